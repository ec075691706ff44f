/*
 * Saves and reads optical-reader data for exams: scanned answer results go to REEL_SINAV_OKUMA,
 * and raw text content per exam and optic name goes to REEL_OPTIK_TEXTBILGILERI. Each operation is
 * a pair of methods. The plain method reads the session's localdencalis flag and either calls its
 * Local twin or forwards to an api_1046 route under session.apipath. Each Local twin opens
 * o.connectionstring and switches to the session's master database. Every result comes back in a
 * DefaultReturn, whose Basarili flag and Sonuc text carry success, JSON rows or an error message.
 * TxtBilgileriOkuKontrol reports whether an exam already has text rows and TxtBilgileriSil removes
 * them all, so a caller can clear an exam before TxtBilgileriOku, which only inserts.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.OlcmeDegerlendirme;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
namespace ZallaNix.Evvavo.OlcmeDegerlendirme
{
    /// <summary>
    /// Relies on o and session from BaseModel, both handed over by the constructor; o supplies the
    /// connection string and master database name, session the user, branch and academic year.
    /// </summary>
    public class mdl_1046_OptikSonuclari : BaseModel
    {
        public mdl_1046_OptikSonuclari(Oturum o, SessionUser session) : base(o, session)
        {
        }

        #region  Public Functions

        /// <summary>
        /// When Tools.getbool reads localdencalis as true, the insert runs in this process against
        /// SQL Server; otherwise the api_1046 Kaydet route is called and its DefaultReturn is
        /// passed back unchanged.
        /// </summary>
        public DefaultReturn Kaydet(Guid sinavguid, string optiksonucu)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = KaydetLocal(sinavguid, optiksonucu);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1046_OptikSonuclari/Kaydet", new List<string> { }, session, this.GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Inserts one REEL_SINAV_OKUMA row inside a serializable transaction, built on the command
        /// that the entity was created with.
        /// </summary>
        public DefaultReturn KaydetLocal(Guid sinavguid, string optiksonucu)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // The tables are looked up in the database named by session.masterdb, not in
                    // whatever database the connection string opens.
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cm = cn.CreateCommand();
                    REEL_SINAV_OKUMA x = new REEL_SINAV_OKUMA(cm);

                    // The command must be enlisted before anything runs on it, because ADO.NET
                    // rejects a command on a connection with a pending local transaction whose
                    // Transaction property is unset.
                    SqlTransaction myTrans = cn.BeginTransaction(IsolationLevel.Serializable);
                    cm.Transaction = myTrans;

                    // A fresh guid on every call means saving the same exam twice adds a second
                    // row rather than replacing the first.
                    x.guid = Guid.NewGuid();
                    x.sinavguid = sinavguid;
                    x.optiksonucu = Tools.getstring(optiksonucu);
                    // Creation and update stamps and users get the same values on insert. The user
                    // number comes from session.erp, and the branch and academic year come from
                    // session.reelist, tying the row to the current branch and year.
                    x.createdate = Tools.getdate(DateTime.Now);
                    x.lastupdate = Tools.getdate(DateTime.Now);
                    x.createuser = Tools.Tamsayi(session.erp.erpuserno);
                    x.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                    x.subekodu = Tools.getstring(session.reelist.subekodu);
                    x.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
                    d = x.Insert(cm);
                    // On failure the transaction is rolled back and Sonuc is replaced with the
                    // entity's hatamesaji, so the caller sees that message instead of the text
                    // Insert returned.
                    if (!d.Basarili)
                    {
                        myTrans.Rollback();
                        d.Sonuc = x.hatamesaji;
                        return d;
                    }
                    // Sonuc is set before Commit; if Commit throws, the catch below overwrites it
                    // with the exception text and sets Basarili to false.
                    d.Sonuc = "Kaydınız Tamamlanmıştır ...";
                    myTrans.Commit();

                }
            }
            catch (Exception x)
            {
                // The full exception text, including the stack trace, is returned to the caller in
                // Sonuc.
                d.Sonuc = x.ToString();
                d.Basarili = false;
            }

            return d;
        }

        public DefaultReturn List()
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = Listlocal();
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1046_OptikSonuclari/List", new List<string> { }, session, this.GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Runs the parameterless list procedure and serialises every returned row to JSON with
        /// Tools.tojson.
        /// </summary>
        public DefaultReturn Listlocal()
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cm = cn.CreateCommand();

                    cm.CommandText = "exec reelistsp_1046_list";
                    cm.Parameters.Clear();

                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // An empty result counts as failure with a no-data message, so Basarili false
                    // means either no rows or an exception; only Sonuc tells which.
                    if (dt.Rows.Count > 0)
                    {
                        d.Basarili = true;
                        d.Sonuc = Tools.tojson(dt);
                    }
                    else
                    {
                        d.Basarili = false;
                        d.Sonuc = "Veri Bulunmamaktadır!";
                    }
                }
            }
            catch (Exception x)
            {
                d.Sonuc = x.ToString();
                d.Basarili = false;
            }
            return d;
        }

        public DefaultReturn TxtBilgileriOku(string icerik, Guid sinavguid, string optikadi, bool guncellensinmi)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = TxtBilgileriOkulocal(icerik,sinavguid,optikadi, guncellensinmi);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1046_OptikSonuclari/TxtBilgileriOku", new List<string> { }, session, this.GetType().Name);
            }
            return d;
        }


        /// <summary>
        /// Stores the whole content in a single REEL_OPTIK_TEXTBILGILERI row under a new guid.
        /// Existing rows for the exam are left in place, so replacing content takes a
        /// TxtBilgileriSil call first.
        /// </summary>
        public DefaultReturn TxtBilgileriOkulocal(string icerik, Guid sinavguid, string optikadi, bool guncellensinmi)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cm = cn.CreateCommand();
                    SqlTransaction myTrans = cn.BeginTransaction(IsolationLevel.Serializable);
                    cm.Transaction = myTrans;

                    REEL_OPTIK_TEXTBILGILERI x = new REEL_OPTIK_TEXTBILGILERI(cm);
                    x.guid = Guid.NewGuid();
                    x.icerik = icerik;
                    x.sinavguid = sinavguid;
                    x.optikadi = optikadi;                  
                    x.createdate = Tools.getdate(DateTime.Now);
                    x.lastupdate = Tools.getdate(DateTime.Now);
                    x.createuser = Tools.Tamsayi(session.erp.erpuserno);
                    x.lastupuser = Tools.Tamsayi(session.erp.erpuserno);
                    x.subekodu = Tools.getstring(session.reelist.subekodu);
                    x.akademikyilkodu = Tools.getstring(session.reelist.akademikyil);
                    d = x.Insert(cm);
                    if (!d.Basarili)
                    {
                        myTrans.Rollback();
                        d.Sonuc = x.hatamesaji;
                        return d;
                    }
                    d.Sonuc = "Kaydınız Tamamlanmıştır ...";
                    myTrans.Commit();

                }
            }
            catch (Exception x)
            {
                d.Sonuc = x.ToString();
                d.Basarili = false;
            }

            return d;
        }
        public DefaultReturn TxtBilgileriOkuKontrol(Guid sinavguid, string optikadi)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = TxtBilgileriOkuKontrolLocal(sinavguid, optikadi);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1046_OptikSonuclari/TxtBilgileriOkuKontrol", new List<string> { }, session, this.GetType().Name);
            }
            return d;
        }


        /// <summary>
        /// Returns Basarili true when the exam already has text rows, which lets the caller ask the
        /// user before overwriting.
        /// </summary>
        public DefaultReturn TxtBilgileriOkuKontrolLocal(Guid sinavguid, string optikadi)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cm = cn.CreateCommand();
                    // The filter is on sinavguid alone, so rows stored under any optic name count.
                    // nolock reads without shared locks, so rows from inserts still in progress
                    // can be counted.
                    cm.CommandText = "Select * from REEL_OPTIK_TEXTBILGILERI with(nolock) where sinavguid=@sinavguid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@sinavguid", sinavguid);
                    DataTable dt = new DataTable();

                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    da.Fill(dt);
                    // Here true means rows exist, with a confirmation question in Sonuc; for
                    // example, two stored rows for the exam give true. False means no rows or an
                    // exception.
                    if (dt.Rows.Count > 0)
                    {
                        d.Sonuc = "Seçtiğiniz Sınava Ait Sistemde Kayıt Vardır. Güncellensin mi ?";
                        d.Basarili = true;
                        return d;
                    }
                    else d.Basarili = false;                   

                    
                }
            }
            catch (Exception x)
            {
                d.Sonuc = x.ToString();
                d.Basarili = false;
            }
            return d;
        }

        public DefaultReturn TxtBilgileriSil(Guid sinavguid)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = TxtBilgileriSilLocal(sinavguid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1046_OptikSonuclari/TxtBilgileriSil", new List<string> { }, session, this.GetType().Name);
            }
            return d;
        }


        /// <summary>
        /// Deletes every text row of the exam in one statement outside any transaction; the
        /// affected-row count is not read, so success is reported even when nothing matched.
        /// </summary>
        public DefaultReturn TxtBilgileriSilLocal(Guid sinavguid)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cm = cn.CreateCommand();
                    cm.CommandText = "delete from REEL_OPTIK_TEXTBILGILERI where sinavguid=@sinavguid";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@sinavguid", sinavguid);
                    // SQL errors from the delete return only the exception Message, while
                    // connection errors reach the outer catch and return the full ToString text.
                    try
                    {
                        cm.ExecuteNonQuery();
                        d.Basarili = true;
                        d.Sonuc = "Silme İşlemi Başarılı";
                    }
                    catch (Exception x)
                    {
                        d.Basarili = false;
                        d.Sonuc = x.Message;
                    } 
                }
            }
            catch (Exception x)
            {
                d.Sonuc = x.ToString();
                d.Basarili = false;
            }

            return d;
        }

        #endregion

        #region  Private Functions





        #endregion
    }
}
