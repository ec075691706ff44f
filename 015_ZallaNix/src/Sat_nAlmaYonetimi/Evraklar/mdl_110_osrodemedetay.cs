/*
 * Reads, deletes and saves the rows of REEL_OSR_ODEME_SARTLARI that belong to one record, each
 * returning a DefaultReturn whose Basarili flag reports success and whose Sonuc carries the
 * payload or error text. Each public method checks o.session.localdencalis. When it is true, the
 * matching Lokal method runs SQL on the ERP database named in the session. Otherwise the call goes
 * through StaticClasses.GetApiSonuc2 to a route under session.apipath. The Lokal methods each open
 * their own connection, so no state is kept between calls.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.SatisYonetimi.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.SatınAlmaYonetimi.Evraklar
{
    public class mdl_110_osrodemedetay : BaseModel
    {
        public mdl_110_osrodemedetay(Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// Shape of one row as it is serialized back to callers. The attributes set labels and
        /// formats: dates as dd.MM.yyyy, amounts with two decimals (N2), and Display Order -1 sorts
        /// KayitID ahead of the other fields.
        /// </summary>
        public class Data
        {
            [DisplayName("Kayıt ID"), Display(Order = -1)]
            public Guid KayitID { get; set; }
            [DisplayName("Vade Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime VadeTarihi { get; set; }
            [DisplayName("Tutar"), DisplayFormat(DataFormatString = "N2")]
            public decimal Tutar { get; set; }
            [DisplayName("Açıklama")]
            public string Aciklama { get; set; }
        }

        /// <summary>
        /// Sends the id to the remote route as a single string argument when local mode is off.
        /// </summary>
        public DefaultReturn GeyById(Guid kayitID)
        {
            DefaultReturn response = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                response = GeyByIdLokal(kayitID);
            }
            else
            {
                response = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_110/osrodemedetay", new List<string>() { kayitID.ToString() }, session, this.GetType().Name);
            }

            return response;
        }

        /// <summary>
        /// kayitID is matched against ods_osrguid, the owning record, so this returns every row of
        /// that record, not a single row.
        /// </summary>
        public DefaultReturn GeyByIdLokal(Guid kayitID)
        {
            DefaultReturn response = new DefaultReturn();

            try
            {
                List<Data> datasource = new List<Data>();


                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // Switches the open connection to the ERP database so that the unqualified
                    // table name resolves there.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    REEL_OSR_ODEME_SARTLARI tables = new REEL_OSR_ODEME_SARTLARI(cmd);

                    // with(nolock) reads without shared locks and may return rows from
                    // transactions that have not committed yet; ordering by ods_satirno keeps the
                    // rows in line order.
                    cmd.CommandText = "select * from REEL_OSR_ODEME_SARTLARI with(nolock) where ods_osrguid=@osrguid order by ods_satirno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@osrguid", kayitID);

                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);

                    // Each DataTable row becomes one Data object, converted column by column
                    // through the getguid, getdate, getdeci and getstring helpers.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Data data = new Data();
                        data.KayitID = dt.Rows[i]["ods_guid"].getguid();
                        data.VadeTarihi = dt.Rows[i]["ods_vade"].getdate();
                        data.Tutar = dt.Rows[i]["ods_tutar"].getdeci();
                        data.Aciklama = dt.Rows[i]["ods_aciklama"].getstring();

                        datasource.Add(data);
                    }

                    // When no rows match, the call still succeeds and Sonuc holds the serialized
                    // empty list.
                    response.Basarili = true;
                    response.Sonuc = datasource.tojson();
                }
            }
            catch (Exception ex)
            {

                response.Basarili = false;
                // Exception.ToString puts the full exception text, including the stack trace, into
                // Sonuc for the caller.
                response.Sonuc = ex.ToString();
                return response;
            }
            return response;
        }

        public DefaultReturn SatirSil(Guid kayitID)
        {
            DefaultReturn response = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                response = SatirSilLokal(kayitID);
            }
            else
            {
                response = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_110/osrodemedetay", new List<string>() { kayitID.ToString() }, session, this.GetType().Name);
            }
            return response;
        }

        /// <summary>
        /// Unlike GeyByIdLokal, kayitID here is matched against ods_guid, so at most the one row
        /// with that key is removed.
        /// </summary>
        public DefaultReturn SatirSilLokal(Guid kayitID)
        {
            DefaultReturn response = new DefaultReturn();

            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());


                    REEL_OSR_ODEME_SARTLARI tables = new REEL_OSR_ODEME_SARTLARI(cmd);

                    cmd.CommandText = "delete REEL_OSR_ODEME_SARTLARI where ods_guid=@kayitID";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kayitID", kayitID);

                    // The affected row count is not checked, so deleting a key that does not exist
                    // still reports success.
                    cmd.ExecuteNonQuery();

                    // On success Sonuc is left unset, so callers should rely on Basarili alone.
                    response.Basarili = true;

                }
            }
            catch (Exception ex)
            {

                response.Basarili = false;
                response.Sonuc = ex.ToString();
                return response;
            }
            return response;
        }

        public DefaultReturn Kaydet(Data data)
        {
            DefaultReturn response = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                response = KaydetLokal(data);
            }
            else
            {
                response = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_osrodemedetayi/Kaydet", new List<string>() { }, session, this.GetType().ToString());
            }


            return response;
        }

        public DefaultReturn KaydetLokal(Data data)
        {
            DefaultReturn response = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();

                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    REEL_OSR_ODEME_SARTLARI tables = new REEL_OSR_ODEME_SARTLARI(cmd);

                    cmd.CommandTimeout = 0; //timeout süresini sonsuz verir..

                    // SqlCommand requires its Transaction property to be set while the connection
                    // has a pending local transaction; without this line every later command would
                    // throw.
                    var transaction = cn.BeginTransaction();
                    cmd.Transaction = transaction;

                    cmd.CommandText = "select * from REEL_OSR_ODEME_SARTLARI with(nolock) where ods_guid=@ods_guid";
                    cmd.Parameters.Clear();
                    // When ReadData returns true, the existing row is updated; otherwise a new one
                    // is inserted. Either branch rolls back and returns the failing response as it
                    // is.
                    if (tables.ReadData(cmd))
                    {
                        response = tables.Update(cmd);
                        if (response.Basarili == false)
                        {
                            transaction.Rollback();
                            return response;
                        }
                    }
                    else
                    {
                        response = tables.Insert(cmd);
                        if (response.Basarili == false)
                        {
                            transaction.Rollback();
                            return response;
                        }
                    }

                    // Commit runs only after Update or Insert has succeeded. An exception skips it
                    // and returns the exception text.
                    transaction.Commit();
                    response.Basarili = true;
                    // Replaces whatever Sonuc Update or Insert returned with a fixed completion
                    // message.
                    response.Sonuc = "Kayıt Tamamlandı.";
                }
            }
            catch (Exception ex)
            {
                response.Basarili = false;
                response.Sonuc = ex.ToString();
            }

            return response;
        }
    }
}
