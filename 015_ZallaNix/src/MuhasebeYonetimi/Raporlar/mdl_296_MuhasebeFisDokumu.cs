/*
 * Lists accounting vouchers, returns print data for one voucher, and keeps a per-voucher print
 * count in EVRAK_ACIKLAMALARI. Each operation comes as a pair: the plain method checks the
 * session's localdencalis flag and either calls its Lokal counterpart or sends the arguments as
 * strings to the matching api_296 endpoint. The Lokal methods open a connection, switch to the ERP
 * database and run a stored procedure or a single lookup, returning JSON in Sonuc.
 * EvrakAciklamaDokumKaydet finds the voucher's row by date and number and increments its count, or
 * inserts a new row.
 */
using WelmeVia.MIKRO.Ortak;
using TeldaRia;
using static TeldaRia.CommonControls;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MuhasebeYonetimi.Raporlar
{
    public class mdl_296_MuhasebeFisDokumu : OrtakTanimlar.BaseModel
    {
        public mdl_296_MuhasebeFisDokumu(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// Arguments go to the remote Yazdir endpoint in seri, sira, Evraktip order, converted with
        /// Tools.getstring.
        /// </summary>
        public DefaultReturn Yazdir(string seri, int sira,int Evraktip)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {//lokalden çalışıyoruz
                c = YazdirLokal(seri,sira,Evraktip);
            }
            else
            {
                c = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_296/Yazdir", new List<string>() { Tools.getstring(seri),Tools.getstring(sira),Tools.getstring(Evraktip) }, session, GetType().Name);
            }
            return c;
        }

        /// <summary>
        /// Runs reelsp_296_yazdir for one document and returns every result set it produces,
        /// serialized together as one JSON DataSet.
        /// </summary>
        public DefaultReturn YazdirLokal(string seri, int sira, int Evraktip)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    Conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand com = Conn.CreateCommand();
                    // No command time limit.
                    com.CommandTimeout = 0;
                    com.CommandText = "exec reelsp_296_yazdir @seri,@sira,@evraktip";
                    com.Parameters.AddWithValue("@seri", seri);
                    com.Parameters.AddWithValue("@sira", sira);
                    com.Parameters.AddWithValue("@evraktip", Evraktip);
                    // Tools.GetDataSet reports failure through succeed and errormessage, which are
                    // returned here without reaching the JSON step.
                    var adp = Tools.GetDataSet(com);
                    if(!adp.succeed)
                    {
                        c.Basarili = false;
                        c.Sonuc = adp.errormessage;
                        return c;
                    }
                    c.Basarili =true;
                    c.Sonuc = Tools.tojson(adp.dataSet);
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        public DefaultReturn Listele(DateTime Ilktarih, DateTime Sontarih, int Evraktip)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {//lokalden çalışıyoruz
                c = ListeleLokal(Ilktarih, Sontarih, Evraktip);
            }
            else
            {
                c = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_296/Listele", new List<string>() { Tools.getstring(Ilktarih), Tools.getstring(Sontarih), Tools.getstring(Evraktip) }, session, GetType().Name);
            }
            return c;
        }

        /// <summary>
        /// Runs reelsp_296_Listele for the date range and document type and reshapes the single
        /// result table into DataSource rows by column name before serializing it again.
        /// </summary>
        public DefaultReturn ListeleLokal(DateTime Ilktarih, DateTime Sontarih, int Evraktip)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // Unlike the other Lokal methods, no CommandTimeout is set here, so the
                    // SqlCommand default applies.
                    cmd.CommandText = "exec reelsp_296_Listele @ilktarih,@sontarih,@evraktip";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilktarih", Ilktarih);
                    cmd.Parameters.AddWithValue("@sontarih", Sontarih);
                    cmd.Parameters.AddWithValue("@evraktip", Evraktip);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable _dt = new DataTable();
                    adp.Fill(_dt);
                    // With Newtonsoft's default settings, columns without a matching DataSource
                    // property are ignored and properties without a column keep their default
                    // values.
                    List<DataSource> List = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DataSource>>(Tools.tojson(_dt));
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(List);
                }
            }
            catch (Exception ex)
            {

                c.Basarili = false;
                // Here the exception object itself is serialized to JSON, whereas the other
                // methods return ex.ToString().
                c.Sonuc = Tools.tojson(ex);
                return c;
            }
            return c;
        }

        public DefaultReturn EvrakAciklamaDokumKaydet(DateTime fisTarihi, int fisSirano)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {//lokalden çalışıyoruz
                c = EvrakAciklamaDokumKaydetLokal(fisTarihi, fisSirano);
            }
            else
            {
                c = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_296/EvrakAciklamaDokumKaydet", new List<string>() { Tools.getstring(fisTarihi), Tools.getstring(fisSirano) }, session, GetType().Name);
            }
            return c;
        }

        /// <summary>
        /// Increments the print count for one voucher, creating its EVRAK_ACIKLAMALARI row on first
        /// use; on success c holds the result of Update or Insert.
        /// </summary>
        public DefaultReturn EvrakAciklamaDokumKaydetLokal(DateTime fisTarihi, int fisSirano)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    EVRAK_ACIKLAMALARI evrakAciklama = new EVRAK_ACIKLAMALARI();
                    // The row is keyed by egk_dosyano 2, the voucher date as dd.MM.yyyy text in
                    // egk_evr_ustkod, and the voucher number in egk_evr_sira; the insert branch
                    // writes the same three values in the same format, so the next call finds that
                    // row.
                    cmd.CommandText = "select * from EVRAK_ACIKLAMALARI with(nolock) where egk_dosyano=2 and egk_evr_ustkod=@tarih and egk_evr_sira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tarih", fisTarihi.ToString("dd.MM.yyyy"));
                    cmd.Parameters.AddWithValue("@sira", fisSirano);
                    // ReadData loads the matching row into evrakAciklama using the session's ERP
                    // version, and its Basarili chooses between the update and insert branches.
                    var evrakAciklamaReadResult = evrakAciklama.ReadData(cmd, o.session.erp.erpversiyon);
                    if (evrakAciklamaReadResult.Basarili)
                    {
                        // The stored count goes up by one and the last-update user and time are
                        // refreshed; creation fields stay as read.
                        evrakAciklama.egk_evr_doksayisi++;
                        evrakAciklama.egk_lastup_user = o.session.erp.erpuserno;
                        evrakAciklama.egk_lastup_date = DateTime.Now;
                        c = evrakAciklama.Update(cmd, o);
                        if (!c.Basarili)
                        {
                            return c;
                        }
                    }
                    else
                    {
                        // Temizle resets the object before the new row's fields are set, and the
                        // count is then incremented from the value it leaves.
                        evrakAciklama.Temizle();
                        evrakAciklama.egk_fileid = 66;
                        evrakAciklama.egk_create_user = o.session.erp.erpuserno;
                        evrakAciklama.egk_create_date = DateTime.Now;
                        evrakAciklama.egk_lastup_user = o.session.erp.erpuserno;
                        evrakAciklama.egk_lastup_date = DateTime.Now;
                        evrakAciklama.egk_dosyano = 2;
                        evrakAciklama.egk_evr_sira = fisSirano;
                        evrakAciklama.egk_evr_ustkod = fisTarihi.ToString("dd.MM.yyyy");
                        evrakAciklama.egk_evr_doksayisi++;
                        // The record id comes from o.GetRandomRECidRECno and each inserted row
                        // gets a new Guid.
                        evrakAciklama.egk_RECid_RECno = o.GetRandomRECidRECno();
                        evrakAciklama.egk_Guid = Guid.NewGuid();
                        c = evrakAciklama.Insert(cmd, o);
                        if (!c.Basarili)
                        {
                            return c;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        /// <summary>
        /// Row shape of the Listele result; property names must match the procedure's column names
        /// for the JSON round trip to fill them.
        /// </summary>
        public class DataSource
        {
            public bool sec { get; set; }
            public string mahsuptipi { get; set; }
            public string olusturan { get; set; }
            public string degistiren { get; set; }
            public DateTime olusturmatarihi { get; set; }
            public DateTime degistirmetarihi { get; set; }
            public int dokumsayisi { get; set; }
            public DateTime fistarihi { get; set; }
            public int fissirano { get; set; }
            public decimal orjinalborc { get; set; }
            public decimal orjinalalacak { get; set; }
            public string doviz { get; set; }
            public string aciklama { get; set; }
            public DateTime evraktarihi { get; set; }
            public string evrakseri { get; set; }
            public int evraksira { get; set; }
            public string belgeno { get; set; }
            public string cariunvan { get; set; }
            public string evraktip { get; set; }
            public string evrakcins { get; set; }
            public string ithalatkodu { get; set; }
            public int satirsayisi { get; set; }
            public string evrakaciklama { get; set; }
        }

        /// <summary>
        /// Holds a list of DataSource rows under dataSource.
        /// </summary>
        public class EVRAK
        {
            public List<DataSource> dataSource { get; set; }
        }
    }
}
