/*
 * Stores FTP server definitions and reads back the FTP and file-path settings used for file
 * attachments. Each public operation checks the session's localdencalis flag first. When the flag
 * is set, the operation works directly against SQL Server in the session's master database.
 * Otherwise it forwards the request to the matching apireel/api_41 endpoint through GetApiSonuc2.
 * Both paths report their outcome through a DefaultReturn, whose Sonuc carries a message, a JSON
 * payload or exception text. The settings come back as JSON shaped like
 * mdl_42_dosyaekleri.Ayarbase, the type that upload routine takes as its FTP and folder
 * configuration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using TeldaRia.Utilities;
using TeldaRia;
namespace ZallaNix.Sistem.Kartlar
{
    public class mdl_41_ftptanimlari
        : OrtakTanimlar.BaseModel
    {
        public mdl_41_ftptanimlari(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Routes the save: local mode writes the row directly, while remote mode sends bc
        /// serialized to JSON as the single argument of the api_41/Kaydet call.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool() == true)
                dr = KaydetLocal(bc);
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_41/Kaydet", new List<string> { bc.tojson() }, session, this.GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Inserts one REEL_FTP_BILGILERI row inside a serializable transaction and returns the
        /// insert's own DefaultReturn when that insert fails.
        /// </summary>
        public DefaultReturn KaydetLocal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // FTP definitions live in the master database, not the company database, so
                    // the connection is switched before any table access.
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    var reel_ftp_bilgileri = new DalleDex.SystemTables.REEL_FTP_BILGILERI(cmd);
                    // The transaction is attached to cmd only after the table object has been
                    // built with it, so the insert issued through cmd runs inside this
                    // transaction.
                    var trans = cn.BeginTransaction(System.Data.IsolationLevel.Serializable);
                    cmd.Transaction = trans;
                    // The creation and last-update audit fields get the same current date and the
                    // same session user id, because this path only ever inserts new rows.
                    reel_ftp_bilgileri.ftp_createdate = DateTime.Now.getdate();
                    reel_ftp_bilgileri.ftp_createuser = o.session.userid.Tamsayi();
                    reel_ftp_bilgileri.ftp_lastupdate = DateTime.Now.getdate();
                    reel_ftp_bilgileri.ftp_lastupuser = o.session.userid.Tamsayi();
                    reel_ftp_bilgileri.ftp_servername = bc.ftpservername.getstring();
                    reel_ftp_bilgileri.ftp_port = bc.ftpport.getstring();
                    reel_ftp_bilgileri.ftp_kullaniciadi = bc.kullaniciadi.getstring();
                    reel_ftp_bilgileri.ftp_sifre = bc.sifre.getstring();
                    reel_ftp_bilgileri.ftp_guid = Guid.NewGuid();
                    dr = reel_ftp_bilgileri.Insert(cmd);
                    // A failed insert is rolled back and its DefaultReturn is passed through
                    // unchanged, so the caller sees the insert's own message.
                    if (dr.Basarili == false)
                    {
                        trans.Rollback();
                        return dr;
                    }
                    dr.Sonuc = "Kayıt Başarılı ...";
                    dr.Basarili = true;
                    trans.Commit();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed Open or ChangeDatabase, becomes a failed
                // result whose Sonuc holds the full exception text.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Takes no arguments. In remote mode it calls api_41/Ftp_Bilgileri with an empty argument
        /// list.
        /// </summary>
        public DefaultReturn Ftp_Bilgileri()
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool() == true)
                dr = Ftp_BilgileriLocal();
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_41/Ftp_Bilgileri", new List<string> { }, session, this.GetType().Name);
            }
            return dr;
        }
        public DefaultReturn Ftp_BilgileriLocal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    var reel_ftp_bilgileri = new DalleDex.SystemTables.REEL_FTP_BILGILERI(cmd);
                    // The procedure receives the user id, this class's type name as @ns and an
                    // empty @ctrl. Only the first returned row is used.
                    cmd.CommandText = "exec apireel_41_ftpbilgileri @userid,@ns,@ctrl";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid.Tamsayi());
                    cmd.Parameters.AddWithValue("@ns", GetType().getstring());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Basarili is set before the row is read. If the procedure returns no rows,
                    // dt.Rows[0] throws, and the catch below turns the result back into a failure.
                    dr.Basarili = true;
                    // Column names map onto Ayarbase properties: dosyayolu becomes localpath and
                    // ftpsunucu becomes the server. The resulting JSON in Sonuc is the
                    // configuration that mdl_42_dosyaekleri.YukleveKaydet expects.
                    var server_ayar = new mdl_42_dosyaekleri.Ayarbase
                    {
                        localpath = dt.Rows[0]["dosyayolu"].getstring(),
                        ftpuser = dt.Rows[0]["ftpuser"].getstring(),
                        ftppass = dt.Rows[0]["ftppass"].getstring(),
                        ftpsunucu = dt.Rows[0]["ftpsunucu"].getstring(),
                        httppath = dt.Rows[0]["httppath"].getstring(),
                        ftppath = dt.Rows[0]["ftppath"].getstring()
                    };
                    dr.Sonuc = server_ayar.tojson();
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
        /// Input shape for Kaydet. Each value is passed through getstring before it is written to
        /// the table.
        /// </summary>
        public class BaseClass
        {
            public string ftpservername { get; set; }
            public string ftpport { get; set; }
            public string kullaniciadi { get; set; }
            public string sifre { get; set; }
        }
    }
}
