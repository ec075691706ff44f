/*
 * Saves and lists the ana grup codes and names attached to a carikod in the
 * REEL_FINANS_STOK_ANA_GRUPLARI table. Kaydet and Listele each choose between local SQL work and a
 * remote endpoint by the session's localdencalis flag. The Lokal methods report through a
 * DefaultReturn, whose Basarili flag and Sonuc text carry success or the exception. Saving only
 * inserts new rows, inside one serializable transaction. Listing narrows the stored columns to the
 * Satir shape before returning JSON.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using DalleDex.Finans.REELFINANS.Kartlar;
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.FinansYonetimi.REELFINANS.Kartlar
{
    public class mdl_57_stokanagruplari : BaseModel
    {
        /// <summary>
        /// Row shape shared by saving and listing; the DisplayName attributes supply column
        /// captions, and sag_guid is carried in listings but not read when saving.
        /// </summary>
        public class Satir
        {
            public Guid sag_guid {  get; set; }
            [DisplayName("Ana Grup Kodu")]
            public string sag_anagrupkodu { get; set; }
            [DisplayName("Ana Grup Adı")]
            public string sag_anagrupadi { get; set; }
        }
        
        public mdl_57_stokanagruplari(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// In remote mode only carikod is sent to the Kaydet endpoint under session.apipath; the
        /// data list is not part of that request.
        /// </summary>
        public DefaultReturn Kaydet(List<Satir> data,string carikod)
        {
            DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                 dr = KaydetLokal(data, carikod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/Kaydet", new List<string> { carikod }, this.session, this.GetType().Name);
            }
            return dr;
        }

        public DefaultReturn KaydetLokal(List<Satir> data, string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    // Switching to masterdb before the record helper and the transaction are
                    // created means every insert runs in that database.
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // One record object is reused for all rows; each pass overwrites every field
                    // it sets before calling Insert, so no value leaks from one row to the next.
                    REEL_FINANS_STOK_ANA_GRUPLARI sag = new REEL_FINANS_STOK_ANA_GRUPLARI(command);
                    // A single serializable transaction makes the batch all-or-nothing: the first
                    // Insert that reports failure rolls back the rows already written and its
                    // DefaultReturn is returned.
                    SqlTransaction transaction = connection.BeginTransaction(IsolationLevel.Serializable);
                    command.Transaction = transaction;

                    foreach (Satir satir in data)
                    {
                        sag.sag_carikod = Tools.getstring(carikod);
                        sag.sag_anagrupadi = Tools.getstring(satir.sag_anagrupadi);
                        sag.sag_anagrupkodu = Tools.getstring(satir.sag_anagrupkodu);
                        // Create and last-update stamps both take the current local time and the
                        // session user.
                        sag.sag_lastupdate = DateTime.Now;
                        sag.sag_lastupuser = o.session.userid;
                        sag.sag_createdate = DateTime.Now;
                        sag.sag_createuser= o.session.userid;
                        // Each row gets a freshly generated guid, so an incoming sag_guid is never
                        // reused.
                        sag.sag_guid= Guid.NewGuid();
                        dr = sag.Insert(command);

                        if (!dr.Basarili)
                        {
                            transaction.Rollback();
                            return dr;
                        }

                    }
                    // Also reached for an empty list, which commits nothing and still reports
                    // success; Sonuc keeps whatever the last Insert returned.
                    transaction.Commit();
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili= false;
                dr.Sonuc=ex.ToString();
            }
            return dr;
        }

        public DefaultReturn Listele(string carikod)
        {
            DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLokal(carikod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/Listele", new List<string> { carikod }, this.session, this.GetType().Name);
            }
            return dr;
        }

        public DefaultReturn ListeleLokal(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(o.session.masterdb);

                    SqlCommand command = connection.CreateCommand();
                    REEL_FINANS_STOK_ANA_GRUPLARI sag = new REEL_FINANS_STOK_ANA_GRUPLARI(command);
                    // Matches carikod exactly, unlike the LIKE filter used for bank records, so
                    // only rows stored under that precise code are returned.
                    command.CommandText = "select * from REEL_FINANS_STOK_ANA_GRUPLARI with(nolock) where sag_carikod=@carikod";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@carikod", Tools.getstring(carikod));
                    SqlDataAdapter adpt = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    adpt.Fill(dt);

                    List<Satir> liste= new List<Satir>();

                    // The DataTable goes to JSON and back as Satir, so only the guid, code and
                    // name columns survive. Json.NET ignores members the target type lacks, which
                    // drops sag_carikod and the audit stamps before the list is serialized again.
                    liste = JsonConvert.DeserializeObject<List<Satir>>(Tools.tojson(dt));

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(liste);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
    }
}
