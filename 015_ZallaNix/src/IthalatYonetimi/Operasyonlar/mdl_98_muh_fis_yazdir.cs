/*
 * Lists, prints and counts printouts of the accounting vouchers for an import file. Each public
 * operation checks `localdencalis` in the session: when it is true, the matching `...Lokal` method
 * runs SQL directly on the ERP database; otherwise the call goes through `GetApiSonuc2` to an
 * `apireel` endpoint. The local methods call stored procedures `reelsp_98_*`, or read and write
 * the `EVRAK_ACIKLAMALARI` row that holds a voucher's print count. Results return in a
 * `DefaultReturn`: `Basarili` marks success and `Sonuc` carries JSON or error text.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using static TeldaRia.CommonControls;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using static ZallaNix.OrtakTanimlar.StaticClasses;

namespace ZallaNix.IthalatYonetimi.Operasyonlar
{
    public class mdl_98_muh_fis_yazdir : OrtakTanimlar.BaseModel
    {
        public mdl_98_muh_fis_yazdir(Oturum _o, SessionUser _session) : base(_o, _session)
        {

        }

        /// <summary>
        /// Container that pairs an import code with its voucher rows.
        /// </summary>
        public class EVRAK
        {
            public string ithalatkodu { get; set; }
            public List<DataSource> dataSource { get; set; }
        }
        /// <summary>
        /// One voucher row; property names must match the columns of `reelsp_98_Listele`, because
        /// `ListeleLokal` maps them by name through a JSON round-trip.
        /// </summary>
        public class DataSource
        {
            public bool sec { get; set; }
            public string evrakseri { get; set; }
            public int evraksira { get; set; }
            public string evraktip { get; set; }
            public string evrakcins { get; set; }
            public int satirsayisi { get; set; }
            public DateTime fistarihi { get; set; }
            public int fissirano { get; set; }
            public int dokumsayisi { get; set; }
            public string aciklama { get; set; }
        }

        /// <summary>
        /// Lists the vouchers of an import code, either locally or through the API with the code as
        /// its only argument.
        /// </summary>
        public TeldaRia.DefaultReturn Listele(string ithalatkodu)
        {
            TeldaRia.DefaultReturn returnData = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                returnData = ListeleLokal(ithalatkodu);
            else
                returnData = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_98_muh_fis_yazdir/Listele", new List<string>() { ithalatkodu.ToString() }, session, GetType().Name);
            return returnData;
        }
        /// <summary>
        /// Prints the voucher given by date and sequence number, locally through `YazdirLokal` or
        /// through the API.
        /// </summary>
        public TeldaRia.DefaultReturn Yazdir(DateTime tarih, int sirano)
        {
            TeldaRia.DefaultReturn returnData = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                returnData = YazdirLokal(tarih, sirano);
            else
                returnData = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_98/Yazdir", new List<string>() {}, session, GetType().Name);
            return returnData;
        }
        /// <summary>
        /// Runs `reelsp_98_yazdir` for the current user and voucher, and returns every result set
        /// of the procedure as JSON in `Sonuc`.
        /// </summary>
        public TeldaRia.DefaultReturn YazdirLokal(DateTime tarih, int sirano)
        {
            TeldaRia.DefaultReturn returnData = new TeldaRia.DefaultReturn();
            
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    // A timeout of 0 makes ADO.NET wait with no limit, so a long print procedure
                    // is not cut off.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_98_yazdir @userid,@tarih,@sirano";
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@tarih", tarih);
                    cmd.Parameters.AddWithValue("@sirano", sirano);
                    // `GetDataSet` reports failure through `succeed` and `errormessage` rather
                    // than by throwing; its error text is passed back without change.
                    DATASETDONUS dr = Tools.GetDataSet(cmd);
                    if (!dr.succeed)
                    {
                        returnData.Basarili = false;
                        returnData.Sonuc = dr.errormessage;
                        return returnData;
                    }
                    returnData.Basarili = true;
                    returnData.Sonuc = Tools.tojson(dr.dataSet);
                }
            }
            catch (Exception ex)
            {
                returnData.Basarili = false;
                returnData.Sonuc = ex.ToString();
            }
            return returnData;
        }
        /// <summary>
        /// Runs `reelsp_98_Listele` and returns the rows as a JSON array of `DataSource`.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLokal(string ithalatkodu)
        {
            TeldaRia.DefaultReturn returnData = new TeldaRia.DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // The database is switched through the command's connection, which is the same
                    // `cn` opened above.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_98_Listele @userid,@ithalatkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@ithalatkodu", ithalatkodu);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable data = new DataTable();
                    adp.Fill(data);

                    // The round-trip through JSON turns untyped DataTable rows into `DataSource`
                    // objects; Json.NET ignores columns with no matching property by default, so
                    // only those fields reach `Sonuc`.
                    var list = JsonConvert.DeserializeObject<List<DataSource>>(Tools.tojson(data));
                    returnData.Basarili = true;
                    returnData.Sonuc = Tools.tojson( list);
                }
            }
            catch (Exception ex)
            {
                returnData.Basarili = false;
                // Unlike the other methods here, the exception is serialized to JSON rather than
                // turned into its `ToString()` text.
                returnData.Sonuc = Tools.tojson(ex);
                return returnData;
            }
            return returnData;
        }

        /// <summary>
        /// Records one more printout of a voucher, locally or through the API.
        /// </summary>
        public TeldaRia.DefaultReturn EvrakAciklamaDokumKaydet(DateTime fisTarihi, int fisSirano)
        {
            TeldaRia.DefaultReturn returnData = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                returnData = EvrakAciklamaDokumKaydetLokal(fisTarihi, fisSirano);
            else
                returnData = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_98/EvrakAciklamaDokumKaydet", new List<string>() {}, session, GetType().Name);
            return returnData;
        }
        /// <summary>
        /// Finds the `EVRAK_ACIKLAMALARI` row keyed by file number 2, the voucher date as text and
        /// the sequence number; it raises that row's print count by one, or creates the row with a
        /// count of one more than `Temizle` leaves. It returns the result of `Update` or `Insert`.
        /// </summary>
        public TeldaRia.DefaultReturn EvrakAciklamaDokumKaydetLokal(DateTime fisTarihi, int fisSirano)
        {
            TeldaRia.DefaultReturn returnData = new TeldaRia.DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();

                    EVRAK_ACIKLAMALARI eva = new EVRAK_ACIKLAMALARI();
                    // The lookup key must match what the insert branch writes below, so that the
                    // next call finds and updates the same row instead of inserting another.
                    cmd.CommandText = "select *from EVRAK_ACIKLAMALARI with (nolock) where egk_dosyano=2 and egk_evr_ustkod=@tarih and egk_evr_sira=@sira";
                    cmd.Parameters.Clear();
                    // The date is stored as text in "dd.MM.yyyy" form; day 5 of month 3 becomes
                    // "05.03." followed by the four-digit year, so any change of format breaks the
                    // match with existing rows.
                    cmd.Parameters.AddWithValue("@tarih", fisTarihi.ToString("dd.MM.yyyy"));
                    cmd.Parameters.AddWithValue("@sira", fisSirano);
                    // Any failure of `ReadData`, whether no row or an error, leads to the insert
                    // branch.
                    if (eva.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        // Each call adds exactly one printout to the existing count.
                        eva.egk_evr_doksayisi++;
                        eva.egk_lastup_user = o.session.erp.erpuserno;
                        eva.egk_lastup_date = DateTime.Now;
                        returnData = eva.Update(cmd, o);
                        if (!returnData.Basarili)
                        {
                            return returnData;
                        }
                    }
                    else
                    {
                        // Resets all fields before the new record's values are set.
                        eva.Temizle();
                        eva.egk_fileid = 66;
                        eva.egk_create_user = o.session.erp.erpuserno;
                        eva.egk_create_date = DateTime.Now;
                        eva.egk_lastup_user = o.session.erp.erpuserno;
                        eva.egk_lastup_date = DateTime.Now;
                        eva.egk_dosyano = 2;
                        eva.egk_evr_sira = fisSirano;
                        eva.egk_evr_ustkod = fisTarihi.ToString("dd.MM.yyyy");
                        eva.egk_evr_doksayisi++;
                        // Record id and GUID are generated on the client for each new row.
                        eva.egk_RECid_RECno = o.GetRandomRECidRECno();
                        eva.egk_Guid = Guid.NewGuid();
                        returnData = eva.Insert(cmd, o);
                        if (!returnData.Basarili)
                        {
                            return returnData;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                returnData.Basarili = false;
                returnData.Sonuc = ex.ToString();
            }

            // On the success paths `returnData` is the object returned by `Update` or `Insert`.
            return returnData;
        }
    }

}
