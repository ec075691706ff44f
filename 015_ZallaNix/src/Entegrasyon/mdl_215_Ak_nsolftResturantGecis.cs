/*
 * Reads restaurant pass records for a date and menu options from the ERP database, and posts the
 * selected passes back. Each public operation checks the session's localdencalis flag. If it is
 * true, the matching Lokal method runs SQL directly. Otherwise the call goes to the
 * apireel/api_215 endpoint through StaticClasses.GetApiSonuc2. The Lokal methods open a
 * connection, switch to the ERP database and run a reelsp_215 stored procedure. They return a
 * DefaultReturn whose Sonuc holds JSON on success or the exception text on failure. Saving wraps
 * every selected row and its log insert in one transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.Entegrasyon
{
    public class mdl_215_AkınsolftResturantGecis : BaseModel
    {
        public mdl_215_AkınsolftResturantGecis(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Remotely, the date is sent as the only API argument, converted to text by
        /// Tools.getstring.
        /// </summary>
        public DefaultReturn Listele(DateTime Tarih)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dr = ListeleLokal(Tarih);
            else
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}apireel/api_215/Listele", new List<string>()
                {
                    Tools.getstring(Tarih)
                }, session, GetType().ToString());
            return dr;
        }
        public DefaultReturn ListeleLokal(DateTime Tarih)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    // Switching to the session's ERP database name means the procedure is resolved
                    // there, not in the connection string's default database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 makes ADO.NET wait indefinitely for the procedure.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_215_Listele @Tarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Tarih", Tarih);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // An empty result still counts as success and yields the JSON of an empty
                    // table.
                    dr.Sonuc = Tools.tojson(dt);
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                // Exception.ToString includes the type, message and stack trace, so callers
                // receive all of them as Sonuc.
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        public DefaultReturn Menuler()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dr = MenulerLokal();
            else
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}apireel/api_215/Menuler", new List<string>(), session, GetType().ToString());
            return dr;
        }
        public DefaultReturn MenulerLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The current user's id is passed, so the procedure can return a different
                    // menu list for each user.
                    cmd.CommandText = "exec reelsp_215_Menuler @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        public DefaultReturn Kaydet(List<mdl_215_AkınsolftResturantGecis.Liste> _dsevrak, string Menu, DateTime Tarih)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dr = KaydetLokal(_dsevrak, Menu, Tarih);
            else
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}apireel/api_215/Kaydet", new List<string>(), session, GetType().ToString());
            return dr;
        }
        public DefaultReturn KaydetLokal(List<mdl_215_AkınsolftResturantGecis.Liste> _dsevrak, string Menu, DateTime Tarih)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // A null list throws here. The catch turns that into Basarili false with the
                // exception text.
                if (_dsevrak.Count == 0)
                {
                    dr.Basarili = false;
                    dr.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return dr;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    // The log entity gets the same command, and Insert below receives that command
                    // too. Once Transaction is set, its insert runs inside the same transaction as
                    // the procedure calls.
                    DalleDex.Entegrasyon.REEL_RESTURANT_GECIS_AKTARIM Log = new DalleDex.Entegrasyon.REEL_RESTURANT_GECIS_AKTARIM(cmd);
                    // SqlClient requires a command on a connection with a pending local
                    // transaction to have its Transaction property set. Without the next line,
                    // every Execute would throw.
                    SqlTransaction ts = cmd.Connection.BeginTransaction();
                    cmd.Transaction = ts;
                    // Only rows with Sec checked are posted. If the list has 3 rows and none are
                    // checked, nothing is written and the method still commits and reports
                    // success.
                    foreach (var kalemSip in _dsevrak.Where(x => x.Sec == true))
                    {
                        // The procedure is expected to return one row with Basarili and Sonuc
                        // columns. The checks below read both from row 0.
                        cmd.CommandText = "exec reelsp_215_AkınSolftResturantGecisKaydı @GecisId,@Cari,@Menu,@Fiyat";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@GecisId", kalemSip.Id);
                        cmd.Parameters.AddWithValue("@Cari", kalemSip.CariKodu);
                        cmd.Parameters.AddWithValue("@Menu", Menu);
                        cmd.Parameters.AddWithValue("@Fiyat", kalemSip.Fiyati);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        if (Tools.Tamsayi(dt.Rows.Count) == 0)
                        {
                            // Rolling back undoes every row already posted in this call, so a
                            // failure on the third selected row also discards the first two.
                            ts.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = "Procedure Bulunamadı!";
                            return dr;
                        }
                        if (Tools.getbool(dt.Rows[0]["Basarili"]) == false)
                        {
                            ts.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = Tools.getstring(dt.Rows[0]["Sonuc"]);
                            return dr;
                        }
                        //LOG KAYDI ALMA
                        Log.Temizle();
                        // One Log object is reused for every row, and Temizle is called each time
                        // before its fields are refilled.
                        Log.GecısId = kalemSip.Id;
                        Log.Fiyati = kalemSip.Fiyati;
                        Log.Menu = Tools.getstring(Menu);
                        // erpevrakno stores the Sonuc text the procedure returned on success.
                        Log.erpevrakno = Tools.getstring(dt.Rows[0]["Sonuc"]);
                        // The log takes the row's Cari display value, while the procedure above
                        // was given CariKodu.
                        Log.Cari = kalemSip.Cari;
                        Log.Personel = kalemSip.Personel;
                        Log.CreatedDate = DateTime.Now;
                        Log.CreatedBy = (o.session.userid);
                        Log.IsActive = true;
                        // dr is replaced by the insert's result. After the loop, only Basarili is
                        // set again, so Sonuc keeps whatever the last Insert returned.
                        dr = Log.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            ts.Rollback();
                            dr.Basarili = false;
                            // The insert's own message is replaced by a fixed text, so callers do
                            // not see why it failed.
                            dr.Sonuc = "Kayıt Yapılamadı";
                            return dr;
                        }
                    }
                    // Commit is reached only after every selected row passed both the procedure
                    // check and the log insert.
                    ts.Commit();
                    dr.Basarili = true;
                }

            }
            catch (Exception ex)
            {
                // If an exception is thrown inside the loop, no Rollback is called here. The
                // uncommitted transaction is discarded when the using block closes the connection.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Data-bound controls read the DisplayName attributes as column captions. Sec is the
        /// checkbox that KaydetLokal filters on.
        /// </summary>
        public class Liste
        {
            [DisplayName("Id")]
            public int Id { get; set; }
            [DisplayName("Seç")]
            public bool Sec { get; set; }
            [DisplayName("Geçiş Zamanı")]
            public DateTime GecisZamanı { get; set; }
            [DisplayName("Personel")]
            public string Personel { get; set; }
            [DisplayName("Cari")]
            public string Cari { get; set; }
            [DisplayName("Cari Kodu")]
            public string CariKodu { get; set; }
            [DisplayName("Fiyatı")]
            public decimal Fiyati { get; set; }
        }
    }
}
