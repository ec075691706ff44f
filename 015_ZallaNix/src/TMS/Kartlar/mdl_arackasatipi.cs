/*
 * Saves and lists vehicle body type records in the REEL_ARAC_KASA_TIPLERI table of the session's
 * ERP database. Kaydet checks for a description, then in one transaction either updates the row it
 * finds or inserts a new one, and commits only when Update or Insert reports success. Listele
 * reads the table directly or through the remote API. Every method reports its outcome through
 * DefaultReturn rather than throwing.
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
    public class mdl_arackasatipi : BaseModel
    {
        public mdl_arackasatipi(Oturum o, SessionUser session) : base(o, session) { }
        /// <summary>
        /// The Oturum argument hides the inherited o inside this method, so the connection string,
        /// database and user stamps all come from the caller's object.
        /// </summary>
        public DefaultReturn Kaydet(Oturum o, ReelClassLibrary.PririLia.TMS.Kartlar.REEL_ARAC_KASA_TIPLERI evrak)
        {
            DefaultReturn dR = new DefaultReturn();

            try
            {
                // A null or empty description stops the save before any connection is opened, and
                // the message goes back in Sonuc.
                if (String.IsNullOrEmpty(evrak.arac_kasaaciklama))
                {
                    dR.Basarili = false;
                    dR.Sonuc = "Araç Kasa Tipi Açıklama Giriniz.";
                    return dR;
                }

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();

                    SqlCommand com = conn.CreateCommand();
                    // Switches to the ERP database named in the session before any statement runs,
                    // so table names resolve there.
                    com.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    com.CommandTimeout = 0;
                    DalleDex.TMS.Kartlar.REEL_ARAC_KASA_TIPLERI par = new DalleDex.TMS.Kartlar.REEL_ARAC_KASA_TIPLERI(com);
                    SqlTransaction sqt = conn.BeginTransaction();
                    // ADO.NET will not run a command on a connection with a pending local
                    // transaction unless the command is enlisted, so this has to come before
                    // ReadData, Update and Insert.
                    com.Transaction = sqt;

                    com.CommandText = "select *from REEL_ARAC_KASA_TIPLERI with(nolock) where arac_guid=@arac_guid";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@arac_guid", par.arac_guid);
                    // ReadData picks the branch: true edits the matched row in place, false builds
                    // a new one.
                    if (par.ReadData(com))
                    {
                        par.arac_lastupdate = DateTime.Now;
                        par.arac_lastupuser = o.session.userid;
                        par.arac_kasaaciklama = evrak.arac_kasaaciklama;

                        dR = par.Update(com);

                        if (!dR.Basarili)
                        {
                            sqt.Rollback();
                            return dR;
                        }
                    }
                    else
                    {
                        par.Temizle();
                        par.arac_createdate = DateTime.Now;
                        // The insert stamps creation and last update with the session's ERP user
                        // number, while the update branch above uses the session's userid.
                        par.arac_createuser = o.session.erp.erpuserno;
                        par.arac_lastupdate = DateTime.Now;
                        par.arac_lastupuser = o.session.erp.erpuserno;
                        par.arac_kasaaciklama = evrak.arac_kasaaciklama;
                        par.arac_guid = Guid.NewGuid();

                        dR = par.Insert(com);

                        if (!dR.Basarili)
                        {
                            sqt.Rollback();
                            return dR;
                        }
                    }

                    sqt.Commit();
                    dR.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed Open or ChangeDatabase, becomes a failed
                // result whose Sonuc holds the full exception text.
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
            }


            return dR;
        }
        public DefaultReturn Listele()
        {
            DefaultReturn dR = new DefaultReturn();

            // When localdencalis is true the query runs here; otherwise the API endpoint is called
            // with one JSON-encoded 0 as its argument list.
            if (Tools.getbool(o.session.localdencalis))
            {
                dR = ListeleLokal();
            }
            else
            {
                dR = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_arakasatipleri/Listele", new List<String>() { Tools.tojson(0) }, session, this.GetType().Name);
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
                    // The aliases mean callers get these bracketed display headings instead of the
                    // raw column names.
                    cmd.CommandText = "SELECT \r\narac_guid as [Kayıt GUID]\r\n,arac_kasaaciklama as [Açıklama]\r\n,arac_createdate as [Oluşturma Tarihi]\r\n,arac_createuser as [Oluşturan Kullanıcı]\r\n FROM REEL_ARAC_KASA_TIPLERI with(nolock)";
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
