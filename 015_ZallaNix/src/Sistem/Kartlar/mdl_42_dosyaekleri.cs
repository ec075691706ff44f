/*
 * Uploads a batch of local files to an FTP server and records each one as a row in
 * REEL_DOSYA_EKLERI in the ERP database. YukleveKaydet takes its server credentials, remote
 * directory, public HTTP prefix and allowed local folder from an Ayarbase. For every item, it
 * checks that the file lies inside that folder using KlasorIcinde. It then uploads the file,
 * deletes the local copy and inserts the attachment row. All inserts share one serializable
 * transaction that is committed only after the whole list succeeds. Each processed item is
 * rewritten in place to point at its new attachment row.
 */
using System;
using System.Collections.Generic;
using TeldaRia.Utilities;
using TeldaRia;
using System.Data;
using System.Data.SqlClient;
using DalleDex;
using DalleDex.SystemTables;
using System.ServiceModel;
namespace ZallaNix.Sistem.Kartlar
{
    public class mdl_42_dosyaekleri 
        : OrtakTanimlar.BaseModel
    {
        public mdl_42_dosyaekleri(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Processes dsftplist in order and stops at the first failure. The rollback only undoes
        /// database rows; files already uploaded, and local files already deleted, stay as they
        /// are.
        /// </summary>
        public DefaultReturn YukleveKaydet(Ayarbase bc,List<BaseClass> dsftplist)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // Attachment rows go to the company ERP database, unlike the FTP definitions,
                    // which are kept in the master database.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    FtpLib.FtpConnection conn = new FtpLib.FtpConnection(bc.ftpsunucu, bc.ftpuser, bc.ftppass);
                    try
                    {
                        // A failed connect or login returns before any transaction exists, closing
                        // and disposing the FTP connection first.
                        conn.Open();
                        conn.Login();
                    }
                    catch(Exception ex)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ex.ToString();
                        conn.Close();
                        conn.Dispose();
                        return dr;
                    }
                    var reel_dosya_ekle = new DalleDex.SystemTables.REEL_DOSYA_EKLERI(cmd);
                    // A single table object and a single transaction are reused for every item.
                    // Field values are overwritten on each pass before Insert.
                    var trans = cn.BeginTransaction(System.Data.IsolationLevel.Serializable);
                    cmd.Transaction = trans;
                    conn.SetCurrentDirectory(bc.ftppath);
                    foreach(var item in dsftplist)
                    {
                        try
                        {
                            // The folder check and the upload share one catch, so a path outside
                            // the folder and an FTP error both roll back, close the connection and
                            // return that exception's text.
                            if (!KlasorIcinde(bc.localpath, item.localpath))
                                throw new UnauthorizedAccessException("Dosya yolu tanımlı klasörün dışında: " + item.localpath);
                            // The file is stored in the remote directory set above, under
                            // item.filename rather than its local name.
                            conn.PutFile(item.localpath, item.filename);
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            dr.Basarili = false;
                            dr.Sonuc = ex.ToString();
                            conn.Close();
                            conn.Dispose();
                            return dr;
                        }
                        try
                        {
                            // Deleting the local copy is best effort: a failure here is ignored
                            // and does not stop the row from being recorded.
                            System.IO.File.Delete(item.localpath);
                        }
                        catch (Exception) { }
                        reel_dosya_ekle.dosyaek_createdate = DateTime.Now;
                        reel_dosya_ekle.dosyaek_createuser = o.session.userid;
                        reel_dosya_ekle.dosyaek_lastupdate = DateTime.Now;
                        reel_dosya_ekle.dosyaek_lastupuser = o.session.userid;
                        reel_dosya_ekle.dosyaek_tablename = item.tablename.getstring();
                        reel_dosya_ekle.dosyaek_relatedrecno = item.relatedrecno.Tamsayi();
                        reel_dosya_ekle.dosyaek_relatedguid = item.relatedguid.getguid();
                        reel_dosya_ekle.dosyaek_filename = item.filename.getstring();
                        reel_dosya_ekle.dosyaek_uzanti = item.uzanti.getstring();
                        reel_dosya_ekle.dosyaek_guid = Guid.NewGuid();
                        reel_dosya_ekle.dosyaek_httppath = bc.httppath.getstring() + item.filename.getstring();
                        dr = reel_dosya_ekle.Insert(cmd);
                        if(dr.Basarili == false)
                        {
                            trans.Rollback();
                            return dr;
                        }
                        // After a successful insert, the caller's item is redirected to the new
                        // attachment row by its guid, with relatedrecno reset to 0.
                        item.tablename = "REEL_DOSYA_EKLERI";
                        item.relatedguid = reel_dosya_ekle.dosyaek_guid;
                        item.relatedrecno = 0;
                    }
                    // Reached only if every item succeeded. With an empty list, nothing is
                    // uploaded, an empty transaction is committed and the result is still success.
                    trans.Commit();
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
        private static bool KlasorIcinde(string klasor, string yol)
        {
            // With no folder configured, every path is accepted.
            if (string.IsNullOrEmpty(klasor))
                return true;
            // The root is normalized to a single trailing separator. For example, "C:\ekler" and
            // "C:\ekler\" both become "C:\ekler\", so "C:\ekler2\a.txt" does not match. Resolving
            // yol to a full path collapses ".." segments: "C:\ekler\..\x.txt" becomes "C:\x.txt"
            // and is rejected.
            string kok = System.IO.Path.GetFullPath(klasor)
                .TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar)
                + System.IO.Path.DirectorySeparatorChar;
            string tam = System.IO.Path.GetFullPath(yol);
            // The comparison is case-insensitive. A path equal to the root itself fails, because
            // it lacks the trailing separator.
            return tam.StartsWith(kok, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// FTP and folder settings, matching the JSON produced by
        /// mdl_41_ftptanimlari.Ftp_BilgileriLocal.
        /// </summary>
        public class Ayarbase
        {
            public string localpath { get; set; }
            public string httppath { get; set; }  
            public string ftpsunucu { get; set; }
            public string ftpuser { get; set; }
            public string ftppass { get; set; }
            public string ftppath { get; set; }
        }
        /// <summary>
        /// One file to upload. After a successful save, tablename, relatedguid and relatedrecno are
        /// replaced with the attachment row's reference.
        /// </summary>
        public class BaseClass
        {
            public string localpath { get; set; }
            public string tablename { get; set; }
            public int tip { get; set; }
            public string filename { get; set; }
            public string uzanti { get; set; }
            public int relatedrecno { get; set; }
            public Guid relatedguid { get; set; }
        }
    }
}
