/*
 * Manages exam type definitions stored in the REEL_SINAVTUR_TANIMLARI table, with operations to
 * add, delete, list and rename them. Each public operation reads the session flag localdencalis.
 * When it is true, the matching local method runs directly against SQL Server, using
 * o.connectionstring switched to the database named by session masterdb. Otherwise the call goes
 * to an endpoint under session.apipath. Local methods open their own connection and wrap writes in
 * a ReadCommitted transaction. Outcomes come back in a DefaultReturn whose Basarili and Sonuc
 * carry success and message, and exceptions become text in Sonuc instead of being thrown.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.OlcmeDegerlendirme;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ups = ZallaNix.OrtakTanimlar.StaticClasses;

namespace ZallaNix.Evvavo.OlcmeDegerlendirme
{
    /// <summary>
    /// Keeps no state of its own; every method works through the o and session objects handed to
    /// the BaseModel constructor.
    /// </summary>
    public class mdl_1121_SinavTur_Tanimlari: BaseModel
    {
        public mdl_1121_SinavTur_Tanimlari(Oturum o, SessionUser session) : base(o, session)
        {
           
        }

        /// <summary>
        /// Chooses between KaydetLokal and the remote Kaydet endpoint; Tools.getbool turns the
        /// localdencalis setting into the deciding flag.
        /// </summary>
        public DefaultReturn Kaydet(string sinavturadi)
        {
            var uretilensonuc = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                uretilensonuc = KaydetLokal(sinavturadi);
            }
            else
            {
                uretilensonuc = ups.GetApiSonuc2(session.apipath + "apireelist/api_1121/Kaydet", new List<string> { }, session, GetType().Name);
            }

            return uretilensonuc;
        }

        /// <summary>
        /// Inserts one row with a new GUID, stamping the current user and time as both creator and
        /// last updater.
        /// </summary>
        public DefaultReturn KaydetLokal(string sinavturadi)
        {
            var uretilensonuc = new DefaultReturn();
            try
            {
                using (var cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    var cmd = cnn.CreateCommand();
                    // The database switch happens before the table wrapper is built, so the
                    // wrapper's command already targets the master database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    var tbl_REEL_SINAVTUR_TANIMLARI = new REEL_SINAVTUR_TANIMLARI(cmd);
                    tbl_REEL_SINAVTUR_TANIMLARI.Temizle();
                    // The name check runs after the connection opens but before any transaction
                    // starts, so an empty name returns with nothing to roll back; leaving the
                    // using block closes the connection.
                    if (string.IsNullOrEmpty(Tools.getstring(sinavturadi)))
                    {
                        uretilensonuc.Basarili = false;
                        uretilensonuc.Sonuc = "Sınav Türünü Giriniz";
                        return uretilensonuc;
                    }
                    // The transaction must be assigned to cmd, because SqlCommand refuses to
                    // execute on a connection that has a pending local transaction the command
                    // does not carry.
                    var tran = cnn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = tran;
                    // Created and last-update times come from separate DateTime.Now reads, so they
                    // can differ slightly.
                    tbl_REEL_SINAVTUR_TANIMLARI.sinav_tur_createdate = DateTime.Now;
                    tbl_REEL_SINAVTUR_TANIMLARI.sinav_tur_createuser = o.session.userid;
                    tbl_REEL_SINAVTUR_TANIMLARI.sinav_tur_lastupdate = DateTime.Now;
                    tbl_REEL_SINAVTUR_TANIMLARI.sinav_tur_lastupuser = o.session.userid;
                    tbl_REEL_SINAVTUR_TANIMLARI.sinav_tur_adi = Tools.getstring(sinavturadi);
                   
                    tbl_REEL_SINAVTUR_TANIMLARI.sinav_tur_guid = Guid.NewGuid();
                    // Insert's own DefaultReturn replaces the result object; on failure its
                    // message gets a prefix and the transaction is rolled back.
                    uretilensonuc = tbl_REEL_SINAVTUR_TANIMLARI.Insert(cmd);
                    if (!uretilensonuc.Basarili)
                    {
                        tran.Rollback();
                        uretilensonuc.Sonuc = "Kaydetme Hatası: " + uretilensonuc.Sonuc;
                        return uretilensonuc;
                    }
  

                    // The success fields are set before Commit; if Commit throws, the catch block
                    // overwrites both with the exception text.
                    uretilensonuc.Sonuc = "Kayıt Başarılı";
                    uretilensonuc.Basarili = true;
                    tran.Commit();
                }


            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection to committing, ends here; the
                // connection has already been closed by the using block, which discards an
                // uncommitted transaction.
                uretilensonuc.Basarili = false;
                uretilensonuc.Sonuc = ex.ToString();
            }
            return uretilensonuc;
        }

      

        /// <summary>
        /// Same local-or-remote routing as Kaydet, for removing one definition identified by a GUID
        /// string.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            var uretilensonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                uretilensonuc = SilLocal(guid);
            }
            else
            {
                uretilensonuc = ups.GetApiSonuc2(session.apipath + "apireelist/api_1121/Sil", new List<string> { }, session, GetType().Name);
            }

            return uretilensonuc;
        }

        /// <summary>
        /// Looks the row up by GUID, then deletes it by its integer sinav_tur_id, all inside one
        /// transaction.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            var uretilensonuc = new DefaultReturn();
            using (var cnn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cnn.Open();
                    var cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    var tran = cnn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = tran;
                    var REEL_SINAVTUR_TANIMLARI = new REEL_SINAVTUR_TANIMLARI(cmd);
                    // The with(nolock) hint lets the lookup read without taking shared locks.
                    cmd.CommandText = @"select * from REEL_SINAVTUR_TANIMLARI with(nolock) where sinav_tur_guid=@sinav_tur_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinav_tur_guid", Tools.getguid(guid));


                    // Delete runs only when ReadData reports a matching row, and its bool result
                    // becomes Basarili.
                    if (REEL_SINAVTUR_TANIMLARI.ReadData(cmd))
                    {

                        uretilensonuc.Basarili = REEL_SINAVTUR_TANIMLARI.Delete(cmd, Tools.Tamsayi(REEL_SINAVTUR_TANIMLARI.sinav_tur_id));
                    }

                    // A false Basarili at this point rolls the transaction back and returns the
                    // "could not delete" message.
                    if (uretilensonuc.Basarili)
                    {
                        uretilensonuc.Sonuc = "Sınav Türü Silindi";
                    }
                    else
                    {
                        uretilensonuc.Sonuc = "Sınav Türü Silinemedi";
                        uretilensonuc.Basarili = false;
                        tran.Rollback();
                        return uretilensonuc;
                    }
                    // Commit comes before the final Basarili assignment, so a failing commit lands
                    // in the catch block with Basarili false.
                    tran.Commit();
                    uretilensonuc.Basarili = true;
                }
                catch (Exception ex)
                {

                    // The catch sits inside the using block, so the connection is disposed after
                    // the error text is recorded.
                    uretilensonuc.Basarili = false;
                    uretilensonuc.Sonuc = ex.ToString();

                }
            }
            return uretilensonuc;

        }

        /// <summary>
        /// Same routing as the other operations, for fetching all definitions.
        /// </summary>
        public DefaultReturn Listele()
        {
            var uretilensonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                uretilensonuc = Listelelocal();
            }
            else
            {
                uretilensonuc = ups.GetApiSonuc2(session.apipath + "apireelist/api_1121/Listele", new List<string> { }, session, GetType().Name);
            }

            return uretilensonuc;
        }

        /// <summary>
        /// Reads every row into a DataTable, newest sinav_tur_id first, and returns it serialized
        /// as JSON text in Sonuc; no transaction is used for this read.
        /// </summary>
        public DefaultReturn Listelelocal()
        {
            var uretilensonuc = new DefaultReturn();
            using (var cnn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cnn.Open();
                    var cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    cmd.CommandText = "SELECT * FROM REEL_SINAVTUR_TANIMLARI with(nolock) order by sinav_tur_id desc";
                    cmd.Parameters.Clear();
                    var dr = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    dr.Fill(dt);

                    uretilensonuc.Basarili = true;
                    uretilensonuc.Sonuc = Tools.tojson(dt);

                }
                catch (Exception ex)
                {
                    // SQL Server reports a missing table with a message beginning "Invalid object
                    // name". That case gets a prompt to define exam types and the TabloYokYeniden
                    // error code, so callers can tell a missing table apart from other errors,
                    // which keep the full exception text.
                    string str1 = ex.Message;
                    bool sayac = str1.StartsWith("Invalid object name");

                    if (sayac == true)
                    {
                        uretilensonuc.Sonuc = "Sınav Türünü Tanımlamalısınız ...";
                        uretilensonuc.Basarili = false;
                        uretilensonuc.Hatakodu = DefaultReturn.Hatakodlari.TabloYokYeniden;
                    }
                    else
                    {
                        uretilensonuc.Basarili = false;
                        uretilensonuc.Sonuc = ex.ToString();
                    }

                 

                }
            }
            return uretilensonuc;

        }

        /// <summary>
        /// Same routing, for renaming the definition with the given GUID.
        /// </summary>
        public DefaultReturn Guncelle(string sinavturu, Guid guid)
        {
            var uretilensonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                uretilensonuc = GuncelleLocal(sinavturu, guid);
            }
            else
            {
                uretilensonuc = ups.GetApiSonuc2(session.apipath + "apireelist/api_1121/Guncelle", new List<string> { }, session, GetType().Name);
            }
            return uretilensonuc;
        }

        /// <summary>
        /// Re-reads the row by GUID inside a transaction and changes only the name and last-update
        /// stamps; the creation fields and GUID are passed back to Update as they were read.
        /// </summary>
        public DefaultReturn GuncelleLocal(string  sinavturu, Guid guid)
        {
            var uretilensonuc = new DefaultReturn();
            try
            {
               

                using (var cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    var cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    var tbl_REEL_OLCME_SORULARI = new REEL_SINAVTUR_TANIMLARI(cmd);
                    tbl_REEL_OLCME_SORULARI.Temizle();
                    var tran = cnn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = tran;
                    cmd.CommandText = @"select * from REEL_SINAVTUR_TANIMLARI with(nolock) where sinav_tur_guid=@sinav_tur_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sinav_tur_guid", Tools.getguid(guid));
                    if (tbl_REEL_OLCME_SORULARI.ReadData(cmd))
                    {

                        tbl_REEL_OLCME_SORULARI.sinav_tur_lastupdate = DateTime.Now;
                        tbl_REEL_OLCME_SORULARI.sinav_tur_lastupuser = o.session.userid;
                        tbl_REEL_OLCME_SORULARI.sinav_tur_adi = Tools.getstring(sinavturu);
                       

                        // Update's result replaces the object; on failure its message gets a
                        // prefix and the transaction is rolled back before returning.
                        uretilensonuc = tbl_REEL_OLCME_SORULARI.Update(cmd);
                        if (!uretilensonuc.Basarili)
                        {
                            tran.Rollback();
                            uretilensonuc.Sonuc = "Kaydetme Hatası: " + uretilensonuc.Sonuc;
                            return uretilensonuc;
                        }
                       
                    }

                    // Commit follows the success message, so an exception during commit replaces
                    // that message with the exception text.
                    uretilensonuc.Sonuc = "Güncelleme Başarılı";
                    uretilensonuc.Basarili = true;
                    tran.Commit();
                }


            }
            catch (Exception ex)
            {
                // Errors from opening, reading, updating or committing all end up here as Basarili
                // false with ex.ToString() in Sonuc.
                uretilensonuc.Basarili = false;
                uretilensonuc.Sonuc = ex.ToString();
            }
            return uretilensonuc;
        }
    }
}
