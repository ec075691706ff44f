/*
 * Keeps ödeme and tahsilat term rows per carikod: each row ties an ana grup and a yurt içi/yurt
 * dışı value to a day count and a percentage. The listing methods read REEL_FINANS_ODEME_VADESI or
 * REEL_FINANS_TAHSILAT_VADESI for one carikod and return the rows as JSON shaped by OdemeVadesi or
 * TahsilatVadesi. KaydetLokal takes both lists in one BaseClass and first checks the carikod
 * through mdl_25_firmatanitimkarti.FirmaGetir. It then requires each group's percentages to total
 * 100 and updates or inserts every row in one serializable transaction. Each public entry point
 * switches between local SQL work and a remote endpoint by the session's localdencalis flag.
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
using System.Linq;

namespace ZallaNix.FinansYonetimi.REELFINANS.Kartlar
{
    public class mdl_58_odemevetahsilatvadeleri : BaseModel
    {
        /// <summary>
        /// Save payload: the carikod plus both term lists, so payment and collection rows are
        /// validated and written together in one call.
        /// </summary>
        public class BaseClass
        {
            public string carikod { get; set; }
            public List<OdemeVadesi> dsodemevadesi { get; set; }
            public List<TahsilatVadesi> dstahsilatvadesi { get; set; }
        }
        /// <summary>
        /// Its percentage is a float while TahsilatVadesi uses decimal; both are passed through
        /// Tools.getdeci before the 100 check and before storage.
        /// </summary>
        public class OdemeVadesi
        {
            public Guid odemevade_guid {  get; set; }
            [DisplayName("Ana Grup Kodu")]
            public string odemevade_anagrupkodu { get; set; }
            [DisplayName("Ana Grup Adı")]
            public string odemevade_anagrupadi { get; set; }
            [DisplayName("Yurt İçi/Yurt Dışı")]
            public string odemevade_yurtici {  get; set; }
            [DisplayName("Ödeme Vade Günü")]
            public int odemevade_gunu { get; set; }
            [DisplayName("Ödeme Vade Yüzdesi")]
            public float odemevade_yuzdesi { get; set; }
        }
        /// <summary>
        /// The guid is what KaydetLokal uses to decide between updating a stored row and inserting
        /// a new one.
        /// </summary>
        public class TahsilatVadesi
        {
            public Guid tahsilatvade_guid {  get; set; }
            [DisplayName("Ana Grup Kodu")]
            public string tahsilatvade_anagrupkodu { get; set; }
            [DisplayName("Ana Grup Adı")]
            public string tahsilatvade_anagrupadi { get; set; }
            [DisplayName("Yurt İçi/Yurt Dışı")]
            public string tahsilatvade_yurtici { get; set; }
            [DisplayName("Tahsilat Vade Günü")]
            public int tahsilatvade_gunu { get; set; }
            [DisplayName("Tahsilat Vade Yüzdesi")]
            public decimal tahsilatvade_yuzde { get; set; }
        }

        public mdl_58_odemevetahsilatvadeleri(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Remote mode sends carikod as the only argument to the OdemeVadesiListele endpoint; local
        /// mode queries the table directly.
        /// </summary>
        public DefaultReturn OdemeVadesiListele(string carikod)
        {
            DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OdemeVadesiListeleLokal(carikod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/OdemeVadesiListele", new List<string> { carikod }, this.session, this.GetType().Name);
            }
            return dr;
        }

        public DefaultReturn OdemeVadesiListeleLokal(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(o.session.masterdb);

                    SqlCommand command = connection.CreateCommand();
                    REEL_FINANS_ODEME_VADESI ovd = new REEL_FINANS_ODEME_VADESI(command);
                    // Exact match on the stored carikod.
                    command.CommandText = "select * from REEL_FINANS_ODEME_VADESI with(nolock) where odemevade_carikod=@carikod";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@carikod", Tools.getstring(carikod));
                    SqlDataAdapter adpt = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    adpt.Fill(dt);

                    List<OdemeVadesi> liste = new List<OdemeVadesi>();

                    // Rows are read back through OdemeVadesi, so only columns whose names match
                    // its properties reach the caller; any other column is dropped by Json.NET.
                    liste = JsonConvert.DeserializeObject<List<OdemeVadesi>>(Tools.tojson(dt));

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

        /// <summary>
        /// Remote mode sends the whole BaseClass, both lists included, as one JSON string to the
        /// OdemeVadesiKaydet endpoint.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc)
        {
            DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaydetLokal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/OdemeVadesiKaydet", new List<string> { Tools.tojson(bc) }, this.session, this.GetType().Name);
            }
            return dr;
        }
        public DefaultReturn KaydetLokal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    mdl_25_firmatanitimkarti m25 = new mdl_25_firmatanitimkarti(o,o.session);
                    // This lookup runs before any write. If FirmaGetir fails, its DefaultReturn
                    // goes back as is and neither table is touched.
                    dr = m25.FirmaGetir(bc.carikod);

                    if (!dr.Basarili)
                    {
                        return dr;
                    }

                    // --Yurt içi/ Yurt dışı oran toplamlarına göre kontrol
                    List<OdemeVadesi> dsdata = (from sx in bc.dsodemevadesi
                                 group sx by new
                                 {
                                     sx.odemevade_anagrupadi,
                                     sx.odemevade_yurtici
                                 } into g
                                 select new OdemeVadesi
                                 {
                                     odemevade_anagrupadi = g.Key.odemevade_anagrupadi,
                                     odemevade_yurtici = g.Key.odemevade_yurtici,
                                     odemevade_yuzdesi = g.Sum(acs => acs.odemevade_yuzdesi)
                                 }).ToList();
                    // Rows are grouped by ana grup name and yurt içi value, and each group's
                    // percentages must sum to exactly 100. Example: two rows for group A, Yurt
                    // İçi, with 60 and 40 pass; 60 and 30 give 90 and stop the save with the
                    // message for A. An empty list forms no groups and passes, while a null list
                    // throws and ends in the catch.
                    foreach (OdemeVadesi satir in dsdata)
                    {
                        if (Tools.getdeci(satir.odemevade_yuzdesi) != 100)
                        {
                            dr.Sonuc= satir.odemevade_anagrupadi + " ait oranlar toplamı %100 olmamıştır!";
                            dr.Basarili = false;
                            return dr;
                        }
                    }
                    // --Yurt içi/ Yurt dışı oran toplamlarına göre kontrol

                    // --Yurt içi/ Yurt dışı tahsilat oran toplamlarına göre kontrol
                    List<TahsilatVadesi> dstdata = (from sx in bc.dstahsilatvadesi
                                                 group sx by new
                                                 {
                                                     sx.tahsilatvade_anagrupadi,
                                                     sx.tahsilatvade_yurtici
                                                 } into g
                                                 select new TahsilatVadesi
                                                 {
                                                     tahsilatvade_anagrupadi = g.Key.tahsilatvade_anagrupadi,
                                                     tahsilatvade_yurtici = g.Key.tahsilatvade_yurtici,
                                                     tahsilatvade_yuzde = g.Sum(acs => acs.tahsilatvade_yuzde)
                                                 }).ToList();
                    // The same check runs for collection terms, summed as decimal. Both checks
                    // finish before the transaction begins, so a failing group leaves both tables
                    // unchanged.
                    foreach (TahsilatVadesi satir in dstdata)
                    {
                        if (Tools.getdeci(satir.tahsilatvade_yuzde) != 100)
                        {
                            dr.Sonuc = satir.tahsilatvade_anagrupadi + " ait oranlar toplamı %100 olmamıştır!";
                            dr.Basarili = false;
                            return dr;
                        }
                    }
                    // --Yurt içi/ Yurt dışı tahsilat oran toplamlarına göre kontrol



                    REEL_FINANS_ODEME_VADESI ovd = new REEL_FINANS_ODEME_VADESI(command);
                    // Both record helpers share the one command, so the transaction attached below
                    // covers reads and writes on both tables.
                    REEL_FINANS_TAHSILAT_VADESI tvd = new REEL_FINANS_TAHSILAT_VADESI(command);

                    // One serializable transaction spans both loops. The first Update or Insert
                    // that reports failure rolls back everything written so far, payment and
                    // collection rows alike.
                    SqlTransaction transaction = connection.BeginTransaction(IsolationLevel.Serializable);
                    command.Transaction = transaction;

                    foreach (OdemeVadesi vade in bc.dsodemevadesi)
                    {
                        // Each incoming row is looked up by its guid; when ReadData finds no row
                        // for it, the else branch inserts a new one.
                        command.CommandText = "select * from REEL_FINANS_ODEME_VADESI with(nolock) where odemevade_guid=@guid";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@guid", vade.odemevade_guid);

                        if (ovd.ReadData(command))
                        {
                            // An existing row only gets its yurt içi value, day count and
                            // percentage replaced. Its ana grup code and name, carikod and audit
                            // stamps are not assigned here, so they keep the values ReadData
                            // loaded.
                            ovd.odemevade_yurtici = Tools.getstring(vade.odemevade_yurtici);
                            ovd.odemevade_gunu = Tools.Tamsayi(vade.odemevade_gunu);
                            ovd.odemevade_yuzde= Tools.getdeci(vade.odemevade_yuzdesi);
                            dr = ovd.Update(command);

                            if (!dr.Basarili)
                            {
                                transaction.Rollback();
                                return dr;
                            }
                        }
                        else
                        {
                            // Every field is assigned before Insert, so nothing read by an earlier
                            // ReadData on the shared record object carries into the new row.
                            ovd.odemevade_carikod = Tools.getstring(bc.carikod);
                            ovd.odemevade_anagrupkodu = Tools.getstring(vade.odemevade_anagrupkodu);
                            ovd.odemevade_anagrupadi = Tools.getstring(vade.odemevade_anagrupadi);
                            ovd.odemevade_yurtici = Tools.getstring(vade.odemevade_yurtici);
                            ovd.odemevade_gunu = Tools.Tamsayi(vade.odemevade_gunu);
                            ovd.odemevade_yuzde = Tools.getdeci(vade.odemevade_yuzdesi);
                            ovd.odemevade_lastupdate = DateTime.Now;
                            ovd.odemevade_lastupuser = o.session.userid;
                            ovd.odemevade_createdate = DateTime.Now;
                            ovd.odemevade_createuser = o.session.userid;
                            // New rows get a freshly generated guid rather than the incoming one.
                            ovd.odemevade_guid = Guid.NewGuid();
                            dr = ovd.Insert(command);
                            if (!dr.Basarili)
                            {
                                transaction.Rollback();
                                return dr;
                            }
                        }

                    }




                    // Collection terms follow the same read-then-update-or-insert pattern against
                    // REEL_FINANS_TAHSILAT_VADESI, still inside the same transaction.
                    foreach (TahsilatVadesi vade in bc.dstahsilatvadesi)
                    {
                        command.CommandText = "select * from REEL_FINANS_TAHSILAT_VADESI with(nolock) where tahsilatvade_guid=@guid";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@guid", vade.tahsilatvade_guid);

                        if (tvd.ReadData(command))
                        {
                            tvd.tahsilatvade_yurtici = Tools.getstring(vade.tahsilatvade_yurtici);
                            tvd.tahsilatvade_gunu = Tools.Tamsayi(vade.tahsilatvade_gunu);
                            tvd.tahsilatvade_yuzde = Tools.getdeci(vade.tahsilatvade_yuzde);
                            dr = tvd.Update(command);

                            if (!dr.Basarili)
                            {
                                transaction.Rollback();
                                return dr;
                            }
                        }
                        else
                        {
                            tvd.tahsilatvade_carikod = Tools.getstring(bc.carikod);
                            tvd.tahsilatvade_anagrupkodu = Tools.getstring(vade.tahsilatvade_anagrupkodu);
                            tvd.tahsilatvade_anagrupadi = Tools.getstring(vade.tahsilatvade_anagrupadi);
                            tvd.tahsilatvade_yurtici = Tools.getstring(vade.tahsilatvade_yurtici);
                            tvd.tahsilatvade_gunu = Tools.Tamsayi(vade.tahsilatvade_gunu);
                            tvd.tahsilatvade_yuzde = Tools.getdeci(vade.tahsilatvade_yuzde);
                            tvd.tahsilatvade_lastupdate = DateTime.Now;
                            tvd.tahsilatvade_lastupuser = o.session.userid;
                            tvd.tahsilatvade_createdate = DateTime.Now;
                            tvd.tahsilatvade_createuser = o.session.userid;
                            tvd.tahsilatvade_guid = Guid.NewGuid();
                            dr = tvd.Insert(command);
                            if (!dr.Basarili)
                            {
                                transaction.Rollback();
                                return dr;
                            }
                        }

                    }


                    // Stored rows for this carikod that are absent from both lists stay in place;
                    // saving only changes or adds rows and never deletes any.
                    transaction.Commit();
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions end here with the exception text, including a null list or a failed
                // lookup query; the open transaction is not committed.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Remote mode sends carikod as the only argument to the TahsilatVadesiListele endpoint;
        /// local mode reads the table itself.
        /// </summary>
        public DefaultReturn TahsilatVadesiListele(string carikod)
        {
            DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = TahsilatVadesiListeleLokal(carikod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/TahsilatVadesiListele", new List<string> { carikod }, this.session, this.GetType().Name);
            }
            return dr;
        }

        public DefaultReturn TahsilatVadesiListeleLokal(string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    connection.ChangeDatabase(o.session.masterdb);

                    SqlCommand command = connection.CreateCommand();
                    REEL_FINANS_TAHSILAT_VADESI ovd = new REEL_FINANS_TAHSILAT_VADESI(command);
                    // Exact match on the stored carikod.
                    command.CommandText = "select * from REEL_FINANS_TAHSILAT_VADESI with(nolock) where tahsilatvade_carikod=@carikod";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@carikod", Tools.getstring(carikod));
                    SqlDataAdapter adpt = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    adpt.Fill(dt);

                    List<TahsilatVadesi> liste = new List<TahsilatVadesi>();

                    // Rows are read back through TahsilatVadesi, so only columns whose names match
                    // its properties are returned.
                    liste = JsonConvert.DeserializeObject<List<TahsilatVadesi>>(Tools.tojson(dt));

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

        /// <summary>
        /// Remote mode sends the list as JSON followed by carikod, as two arguments, to the
        /// TahsilatVadesiKaydet endpoint.
        /// </summary>
        public DefaultReturn TahsilatVadesiKaydet(List<TahsilatVadesi> data, string carikod)
        {
            DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = TahsilatVadesiKaydetLokal(data, carikod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/TahsilatVadesiKaydet", new List<string> { Tools.tojson(data), carikod }, this.session, this.GetType().Name);
            }
            return dr;
        }
        public DefaultReturn TahsilatVadesiKaydetLokal(List<TahsilatVadesi> data, string carikod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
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
