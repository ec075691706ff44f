/*
 * Saves and lists vehicle identification cards in the REEL_ARAC_TANITIM_KARTI table of the
 * session's ERP database. Kaydet opens a connection, switches to the ERP database and starts a
 * transaction. Depending on whether ReadData finds a row, it copies every editable field from the
 * incoming evrak onto the data object and calls Update, or calls Insert with a fresh GUID. A
 * failed Update or Insert rolls back and returns that result, and exceptions become a failed
 * DefaultReturn carrying the exception text. Listele runs the local query or the remote API
 * depending on the session's localdencalis flag.
 */
using ReelClassLibrary.PririLia.TMS.Kartlar;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Sistem.Kartlar;
using DalleDex.TMS.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace ZallaNix.TMS.Kartlar
{
    public class mdl_aractanitimkarti : BaseModel
    {
        public mdl_aractanitimkarti(Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// The Oturum parameter hides the inherited o here, so the connection string, database name
        /// and userid come from the argument. No field of evrak is checked before saving.
        /// </summary>
        public DefaultReturn Kaydet(Oturum o, ReelClassLibrary.PririLia.TMS.Kartlar.REEL_ARAC_TANITIM_KARTI evrak)
        {
            DefaultReturn dR = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // Changing the database before the data object is created means every
                    // statement it issues targets the ERP database.
                    conn.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand com = conn.CreateCommand();
                    // A timeout of zero lets the command run without a time limit.
                    com.CommandTimeout = 0;
                    DalleDex.TMS.Kartlar.REEL_ARAC_TANITIM_KARTI par = new DalleDex.TMS.Kartlar.REEL_ARAC_TANITIM_KARTI(com);
                    SqlTransaction sqt = conn.BeginTransaction();
                    // The command has to be enlisted in the transaction before it runs on this
                    // connection, otherwise ADO.NET throws when ReadData executes.
                    com.Transaction = sqt;

                    // The nolock hint reads without shared locks, so the lookup may see rows other
                    // sessions have not yet committed.
                    com.CommandText = "select * from REEL_ARAC_TANITIM_KARTI with(nolock) where aractanitim_guid=@aractanitim_guid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@aractanitim_guid", par.aractanitim_guid);
                    // ReadData's result decides between editing the found row and building a new
                    // one.
                    if (par.ReadData(com))
                    {
                        // Only the last-update stamps change on edit, so the stored creation date
                        // and user are kept.
                        par.aractanitim_lastupdate = DateTime.Now;
                        par.aractanitim_lastupuser = o.session.userid;

                        // Each field is copied as-is, so a value left empty or null on evrak
                        // replaces the stored value on update.
                        par.aractanitim_aciklama = evrak.aractanitim_aciklama;
                        par.aractanitim_calismasekli = evrak.aractanitim_calismasekli;
                        par.aractanitim_firma = evrak.aractanitim_firma;
                        par.aractanitim_plaka = evrak.aractanitim_plaka;
                        par.aractanitim_referans = evrak.aractanitim_referans;
                        par.aractanitim_telefon = evrak.aractanitim_telefon;
                        par.aractanitim_aractipi = evrak.aractanitim_aractipi;
                        par.aractanitim_kasatipi = evrak.aractanitim_kasatipi;
                        par.aractanitim_ruhsatsahibi = evrak.aractanitim_ruhsatsahibi;
                        par.aractanitim_agirlik = evrak.aractanitim_agirlik;
                        par.aractanitim_en = evrak.aractanitim_en;
                        par.aractanitim_boy = evrak.aractanitim_boy;
                        par.aractanitim_yukseklik = evrak.aractanitim_yukseklik;
                        par.aractanitim_adr = evrak.aractanitim_adr;
                        par.aractanitim_marka = evrak.aractanitim_marka;
                        par.aractanitim_model = evrak.aractanitim_model;
                        par.aractanitim_saseno = evrak.aractanitim_saseno;
                        par.aractanitim_motorno = evrak.aractanitim_motorno;
                        par.aractanitim_yakitoran = evrak.aractanitim_yakitoran;
                        par.aractanitim_odemelimiti = evrak.aractanitim_odemelimiti;
                        par.aractanitim_tesciltarihi = evrak.aractanitim_tesciltarihi;
                        par.aractanitim_aciklama = evrak.aractanitim_aciklama;

                        dR = par.Update(com);

                        if (!dR.Basarili)
                        {
                            sqt.Rollback();
                            return dR;
                        }
                    }
                    else
                    {
                        // On the new-row path, Temizle runs on par before any field is set, and
                        // creation and last update both get the same session userid.
                        par.Temizle();
                        par.aractanitim_lastupdate = DateTime.Now;
                        par.aractanitim_lastupuser = o.session.userid;

                        par.aractanitim_createdate = DateTime.Now;
                        par.aractanitim_createuser = o.session.userid;

                        par.aractanitim_aciklama = evrak.aractanitim_aciklama;
                        par.aractanitim_calismasekli = evrak.aractanitim_calismasekli;
                        par.aractanitim_firma = evrak.aractanitim_firma;
                        par.aractanitim_plaka = evrak.aractanitim_plaka;
                        par.aractanitim_referans = evrak.aractanitim_referans;
                        par.aractanitim_telefon = evrak.aractanitim_telefon;
                        par.aractanitim_aractipi = evrak.aractanitim_aractipi;
                        par.aractanitim_kasatipi = evrak.aractanitim_kasatipi;
                        par.aractanitim_ruhsatsahibi = evrak.aractanitim_ruhsatsahibi;
                        par.aractanitim_agirlik = evrak.aractanitim_agirlik;
                        par.aractanitim_en = evrak.aractanitim_en;
                        par.aractanitim_boy = evrak.aractanitim_boy;
                        par.aractanitim_yukseklik = evrak.aractanitim_yukseklik;
                        par.aractanitim_adr = evrak.aractanitim_adr;
                        par.aractanitim_marka = evrak.aractanitim_marka;
                        par.aractanitim_model = evrak.aractanitim_model;
                        par.aractanitim_saseno = evrak.aractanitim_saseno;
                        par.aractanitim_motorno = evrak.aractanitim_motorno;
                        par.aractanitim_yakitoran = evrak.aractanitim_yakitoran;
                        par.aractanitim_odemelimiti = evrak.aractanitim_odemelimiti;
                        par.aractanitim_tesciltarihi = evrak.aractanitim_tesciltarihi;
                        par.aractanitim_aciklama = evrak.aractanitim_aciklama;

                        // The GUID is generated here, so the caller cannot choose the key of a new
                        // card.
                        par.aractanitim_guid = Guid.NewGuid();

                        dR = par.Insert(com);

                        // Rolling back before returning leaves the table untouched when Insert
                        // fails, and dR keeps Insert's failure details.
                        if (!dR.Basarili)
                        {
                            sqt.Rollback();
                            return dR;
                        }
                    }

                    sqt.Commit();
                    // dR is the successful Update or Insert result at this point, and Basarili is
                    // set again after the commit.
                    dR.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // The exception text replaces any earlier Sonuc, so callers see the full stack
                // trace string.
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
            }

            return dR;
        }
        public DefaultReturn Listele()
        {
            DefaultReturn dR = new DefaultReturn();

            // A true localdencalis runs the query here; otherwise the remote Listele endpoint is
            // called with one JSON-encoded 0.
            if (Tools.getbool(o.session.localdencalis))
            {
                dR = ListeleLokal();
            }
            else
            {
                dR = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_arakasatanitimkarti/Listele", new List<String>() { Tools.tojson(0) }, session, this.GetType().Name);
            }

            return dR;
        }
        public DefaultReturn ListeleLokal()
        {
            DefaultReturn dR = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // All columns come back under their raw table names, unlike the aliased
                    // listing of body types.
                    cmd.CommandText = " select * from REEL_ARAC_TANITIM_KARTI with(nolock)";
                    cmd.Parameters.Clear();
                    dR = Tools.Doldur(cmd, false);
                }
            }
            catch (Exception ex)
            {
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
            }

            return dR;
        }
    }
}
