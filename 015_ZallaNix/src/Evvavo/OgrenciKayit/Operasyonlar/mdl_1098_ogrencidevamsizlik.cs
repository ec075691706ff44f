/*
 * Records and lists student attendance for one lesson slot. The slot is a date plus lesson number
 * within an academic year, branch code, school level, class level and class section. Each public
 * method checks the session flag localdencalis. When it is true, a paired local method opens a SQL
 * connection, switches to the session's master database and reads or writes through the
 * REEL_OGRENCI_YOKLAMALARI record object and stored procedures. Otherwise the call goes to an
 * apireelist/api_1098 endpoint through GetApiSonuc2. Write paths run in one ReadCommitted
 * transaction that is rolled back at the first failed check or insert. Every path reports back
 * through DefaultReturn: Basarili holds the outcome, and Sonuc holds a message or the queried rows
 * serialized as JSON.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZallaNix.OrtakTanimlar;
using static ZallaNix.OrtakTanimlar.StaticClasses;
using TeldaRia.Utilities;
using TeldaRia;
using DalleDex.Structure;
using DalleDex.Evvavo.OgrenciKayit;
using DalleDex.Evvavo.Kartlar;
using UblTr.Common;

namespace ZallaNix.Evvavo.OgrenciKayit.Operasyonlar
{
    /// <summary>
    /// Derives from BaseModel, whose o and session members supply the connection string, the master
    /// database name, the local-or-remote flag, the API base path and the user id stamped on rows.
    /// </summary>
    public class mdl_1098_ogrencidevamsizlik : BaseModel
    {
        /// <summary>
        /// Payload for Kaydet: the header fields apply to every row written, and ds holds one entry
        /// per student, so one call stores attendance for several students of the same lesson slot.
        /// </summary>
        public class BaseClass
        {
            public string akademikyilkodu { get; set; }
            public string subekodu { get; set; }
            /// <summary>
            /// KaydetLokal passes this through Tools.getdate without taking .Date, unlike the other
            /// methods here.
            /// </summary>
            public DateTime tarih { get; set; }
            public Guid okulduzeyiguid { get; set; }
            public Guid sinifduzeyiguid { get; set; }
            public Guid sinifsubeguid { get; set; }
            /// <summary>
            /// Held as an int here, while the other methods take the lesson number as a string;
            /// KaydetLokal turns it into text with Tools.getstring before storing it.
            /// </summary>
            public int dersno { get; set; }
            public Guid dersguid { get; set; }
            

            /// <summary>
            /// If this is null, the loop in KaydetLokal throws and its catch turns that into a
            /// failed result; if it is empty, nothing is inserted, yet the transaction is still
            /// committed and success is reported.
            /// </summary>
            public List<Src> ds { get; set; }


        }
        /// <summary>
        /// One student's entry inside BaseClass.ds.
        /// </summary>
        public class Src
        {
            /// <summary>
            /// KaydetLokal does not read this value; each inserted row gets a fresh Guid.NewGuid()
            /// instead.
            /// </summary>
            public Guid yoklama_guid { get; set; }
            public Guid devamsizlikturuguid { get; set; }
            public Guid ogrenciguid { get; set; }
        }
        /// <summary>
        /// Hands both objects to BaseModel; the methods below read the connection string, database
        /// name, flag and user id through o and o.session, and the API base path through session.
        /// </summary>
        public mdl_1098_ogrencidevamsizlik(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Picks where the save runs: with localdencalis true it writes straight to the database
        /// through KaydetLokal, otherwise it posts bc, serialized by Tools.tojson as the single
        /// list element, to the api_1098/Kaydet endpoint and returns that call's DefaultReturn as
        /// it comes back.
        /// </summary>
        public DefaultReturn Kaydet(mdl_1098_ogrencidevamsizlik.BaseClass bc)
        {


            DefaultReturn d = new DefaultReturn();

            // Tools.getbool turns the session's localdencalis setting into a bool; true means this
            // process talks to the database itself.
            if (Tools.getbool(o.session.localdencalis))
            {
                d = KaydetLokal(bc);
            }
            else
            {
                // The endpoint URL is built by appending a fixed path to session.apipath; the
                // class name is passed along with the session.
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1098/Kaydet", new List<string> { Tools.tojson(bc) }, session, this.GetType().Name);
            }

            return d;
        }

        /// <summary>
        /// Inserts one attendance row per entry of bc.ds inside one transaction, so either every
        /// student of the batch is stored or, on the first failed check or insert, none are.
        /// </summary>
        public DefaultReturn KaydetLokal(mdl_1098_ogrencidevamsizlik.BaseClass bc)
        {


            DefaultReturn d = new DefaultReturn();

            try
            {
                // The using block closes the connection on every way out, including the early
                // returns after Rollback.
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    SqlCommand scom = Conn.CreateCommand();

                    // Switches to the database named by masterdb before any command runs, so the
                    // table and procedure names below resolve there rather than in the connection
                    // string's default database.
                    scom.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // One record object serves every insert in the loop; its fields are
                    // overwritten for each student, and it runs its SQL through scom.
                    REEL_OGRENCI_YOKLAMALARI REEL_OGRENCI_YOKLAMALARI = new REEL_OGRENCI_YOKLAMALARI(scom);
                    // Reset happens once, before the loop; a field the loop never assigns, such as
                    // yoklama_ogretmenguid, keeps whatever this call left in it for every row.
                    REEL_OGRENCI_YOKLAMALARI.Temizle();

                    SqlTransaction Tran;
                    // The transaction starts before validation, which is why each early return
                    // below calls Rollback before leaving.
                    Tran = Conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    // Commands run by the record object go through scom, so attaching the
                    // transaction here enlists every Insert in it.
                    scom.Transaction = Tran;
                    // Header checks run in this fixed order and stop at the first failure,
                    // returning its Turkish message in Sonuc with Basarili false; nothing has been
                    // written at that point.
                    if (string.IsNullOrEmpty(Tools.getstring(bc.tarih)))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Dersin Tarihini Girmelisiniz";
                        Tran.Rollback();
                        return d;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.okulduzeyiguid)))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Okul Düzeyini Seçmelisiniz";
                        Tran.Rollback();
                        return d;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.sinifduzeyiguid)))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Sınıf Düzeyini Seçmelisiniz";
                        Tran.Rollback();
                        return d;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.sinifsubeguid)))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Sınıf Şubesini Seçmelisiniz";
                        Tran.Rollback();
                        return d;
                    }
                    // dersno is an int here, so this check tests the text that Tools.getstring
                    // makes of it.
                    if (string.IsNullOrEmpty(Tools.getstring(bc.dersno)))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Ders No Seçmelisiniz";
                        Tran.Rollback();
                        return d;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.dersguid)))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Ders Seçmelisiniz";
                        Tran.Rollback();
                        return d;
                    }


                    

                    // Per-student checks sit inside the loop, so a missing student or absence type
                    // in the third entry also undoes the rows already inserted for the first two.
                    foreach (var item in bc.ds)
                    {
                        if (string.IsNullOrEmpty(Tools.getstring(item.ogrenciguid)))
                        {
                            d.Basarili = false;
                            d.Sonuc = "Öğrenci Seçmelisiniz";
                            Tran.Rollback();
                            return d;
                        }
                        if (string.IsNullOrEmpty(Tools.getstring(item.devamsizlikturuguid)))
                        {
                            d.Basarili = false;
                            d.Sonuc = "Öğrenci Devamsızlık Türünü Seçmelisiniz";
                            Tran.Rollback();
                            return d;
                        }

                        // Creation and last-update stamps both take the current time and the
                        // session user, since every row written here is new.
                        REEL_OGRENCI_YOKLAMALARI.yoklama_createdate = DateTime.Now;
                        REEL_OGRENCI_YOKLAMALARI.yoklama_createuser = o.session.userid;
                        REEL_OGRENCI_YOKLAMALARI.yoklama_lastupdate = DateTime.Now;
                        REEL_OGRENCI_YOKLAMALARI.yoklama_lastupuser = o.session.userid;
                        REEL_OGRENCI_YOKLAMALARI.yoklama_akademikyilkodu = Tools.getstring(bc.akademikyilkodu);
                        REEL_OGRENCI_YOKLAMALARI.yoklama_subekodu = Tools.getstring(bc.subekodu);
                        REEL_OGRENCI_YOKLAMALARI.yoklama_tarih = Tools.getdate(bc.tarih);
                        REEL_OGRENCI_YOKLAMALARI.yoklama_okulduzeyiguid = Tools.getguid(bc.okulduzeyiguid);
                        REEL_OGRENCI_YOKLAMALARI.yoklama_sinifduzeyiguid = Tools.getguid(bc.sinifduzeyiguid);
                        REEL_OGRENCI_YOKLAMALARI.yoklama_sinifsubeguid = Tools.getguid(bc.sinifsubeguid);
                        REEL_OGRENCI_YOKLAMALARI.yoklama_dersno = Tools.getstring(bc.dersno);
                        REEL_OGRENCI_YOKLAMALARI.yoklama_ogrenciguid = Tools.getguid(item.ogrenciguid);
                        REEL_OGRENCI_YOKLAMALARI.yoklama_devamsizlikturuguid = Tools.getguid(item.devamsizlikturuguid);
                        REEL_OGRENCI_YOKLAMALARI.yoklama_dersguid=Tools.getguid(bc.dersguid);


                        // A new key per row; the caller's Src.yoklama_guid plays no part.
                        REEL_OGRENCI_YOKLAMALARI.yoklama_guid = Guid.NewGuid();
                        // Insert returns its own DefaultReturn, which replaces d; on failure its
                        // Sonuc is prefixed with the save-error text and the whole batch is rolled
                        // back.
                        d = REEL_OGRENCI_YOKLAMALARI.Insert(scom);
                        if (!d.Basarili)
                        {
                            Tran.Rollback();
                            d.Sonuc = "Kaydetme Hatası: " + d.Sonuc;
                            return d;
                        }
                    }



                    // Reached only after every entry was inserted, or at once when ds is empty.
                    d.Sonuc = "Kayıt Başarılı";
                    d.Basarili = true;
                    
                    // The result is filled in before Commit; if Commit throws, the catch below
                    // overwrites Basarili and Sonuc.
                    Tran.Commit();

                }
            }
            catch (Exception ee)
            {
                // Any exception, including a null ds or a failure to open the connection, lands
                // here, and the full exception text with its stack trace goes into Sonuc.
                d.Basarili = false;
                d.Sonuc = ee.ToString();
            }


            return d;
        }


        /// <summary>
        /// Single-student variant of Kaydet: the local branch upserts one row through KaydetLokal2,
        /// while the remote branch sends an empty argument list, so none of these parameters travel
        /// with that request.
        /// </summary>
        public DefaultReturn Kaydet2(string akademikyil, string sube, string okulduzeyiguid, string sinifduzeyiguid, string dersguid, string sinifsubeguid, DateTime derstarihi, string dersno, string ogretmenguid, string ogrenciguid, string devamsizlikturuguid)
        {


            DefaultReturn d = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                d = KaydetLokal2(akademikyil, sube, okulduzeyiguid, sinifduzeyiguid, dersguid, sinifsubeguid, derstarihi, dersno, ogretmenguid, ogrenciguid, devamsizlikturuguid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1098/Kaydet", new List<string> { }, session, this.GetType().Name);
            }

            return d;
        }

        /// <summary>
        /// Saves one student's attendance for a lesson slot in one transaction: an existing row
        /// with the same key values gets its absence type updated, otherwise a new row is inserted.
        /// </summary>
        public DefaultReturn KaydetLokal2(string akademikyil, string sube, string okulduzeyiguid, string sinifduzeyiguid, string dersguid, string sinifsubeguid, DateTime derstarihi, string dersno, string ogretmenguid, string ogrenciguid, string devamsizlikturuguid)
        {


            DefaultReturn d = new DefaultReturn();

            try
            {
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    SqlCommand scom = Conn.CreateCommand();

                    // Same switch to the masterdb database as in KaydetLokal, for the same reason.
                    scom.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRENCI_YOKLAMALARI REEL_OGRENCI_YOKLAMALARI = new REEL_OGRENCI_YOKLAMALARI(scom);
                    REEL_OGRENCI_YOKLAMALARI.Temizle();

                    SqlTransaction Tran;
                    Tran = Conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    scom.Transaction = Tran;
                    // Same validations in the same order as KaydetLokal; the student and
                    // absence-type checks run once, as there is only one student.
                    if (string.IsNullOrEmpty(Tools.getstring(derstarihi)))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Dersin Tarihini Girmelisiniz";
                        Tran.Rollback();
                        return d;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(okulduzeyiguid)))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Okul Düzeyini Seçmelisiniz";
                        Tran.Rollback();
                        return d;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(sinifduzeyiguid)))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Sınıf Düzeyini Seçmelisiniz";
                        Tran.Rollback();
                        return d;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(sinifsubeguid)))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Sınıf Şubesini Seçmelisiniz";
                        Tran.Rollback();
                        return d;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(dersno)))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Ders No Seçmelisiniz";
                        Tran.Rollback();
                        return d;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(dersguid)))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Ders Seçmelisiniz";
                        Tran.Rollback();
                        return d;
                    }




                    if (string.IsNullOrEmpty(Tools.getstring(ogrenciguid)))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Öğrenci Seçmelisiniz";
                        Tran.Rollback();
                        return d;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(devamsizlikturuguid)))
                    {
                        d.Basarili = false;
                        d.Sonuc = "Öğrenci Devamsızlık Türünü Seçmelisiniz";
                        Tran.Rollback();
                        return d;
                    }

                    // Matches on academic year, branch code, date, school level, class level,
                    // section, lesson number, student and lesson; the teacher is not part of the
                    // match. with(nolock) reads without taking shared locks, even though the
                    // command runs inside the transaction.
                    scom.CommandText = @"select * from REEL_OGRENCI_YOKLAMALARI with(nolock)

where yoklama_akademikyilkodu=@akademikyil and yoklama_subekodu=@subekodu and yoklama_tarih=@tarih and yoklama_okulduzeyiguid=@yoklama_okulduzeyiguid and yoklama_sinifduzeyiguid =@yoklama_sinifduzeyiguid and yoklama_sinifsubeguid=@yoklama_sinifsubeguid and yoklama_dersno=@yoklama_dersno and yoklama_ogrenciguid=@yoklama_ogrenciguid and yoklama_dersguid=@yoklama_dersguid";
                    // scom is reused for every command, so its parameters are cleared first to
                    // leave nothing from an earlier command attached.
                    scom.Parameters.Clear();
                    scom.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    scom.Parameters.AddWithValue("@subekodu", Tools.getstring(sube));
                    // The date is cut to midnight, so a derstarihi of 14:30 is looked up as 00:00
                    // of that day; the insert branch below stores the same midnight value.
                    scom.Parameters.AddWithValue("@tarih", Tools.getdate(derstarihi).Date);
                    scom.Parameters.AddWithValue("@yoklama_okulduzeyiguid", Tools.getguid(okulduzeyiguid));
                    scom.Parameters.AddWithValue("@yoklama_sinifduzeyiguid", Tools.getguid(sinifduzeyiguid));
                    scom.Parameters.AddWithValue("@yoklama_sinifsubeguid", Tools.getguid(sinifsubeguid));
                    scom.Parameters.AddWithValue("@yoklama_dersno", Tools.getstring(dersno));
                    scom.Parameters.AddWithValue("@yoklama_ogrenciguid", Tools.getguid(ogrenciguid));
                    scom.Parameters.AddWithValue("@yoklama_dersguid", Tools.getguid(dersguid));

                    // ReadData returning true means a matching row was found and takes the update
                    // path; false takes the insert path.
                    if (REEL_OGRENCI_YOKLAMALARI.ReadData(scom))
                    {

                        // Only the last-update stamp and the absence type are reassigned; the
                        // creation stamps, teacher and key fields are not touched, so saving the
                        // same student again changes the absence type instead of adding a second
                        // row.
                        REEL_OGRENCI_YOKLAMALARI.yoklama_lastupdate = DateTime.Now;
                        REEL_OGRENCI_YOKLAMALARI.yoklama_lastupuser = o.session.userid;
                        REEL_OGRENCI_YOKLAMALARI.yoklama_devamsizlikturuguid = Tools.getguid(devamsizlikturuguid);

                        // Update runs through scom inside the same transaction; on failure the
                        // transaction is rolled back and the message prefixed, as for Insert.
                        d = REEL_OGRENCI_YOKLAMALARI.Update(scom);
                        if (!d.Basarili)
                        {
                            Tran.Rollback();
                            d.Sonuc = "Kaydetme Hatası: " + d.Sonuc;
                            return d;
                        }
                    }
                    else
                    {
                        // New row: unlike KaydetLokal, this path also stores the teacher.
                        REEL_OGRENCI_YOKLAMALARI.yoklama_createdate = DateTime.Now;
                        REEL_OGRENCI_YOKLAMALARI.yoklama_createuser = o.session.userid;
                        REEL_OGRENCI_YOKLAMALARI.yoklama_lastupdate = DateTime.Now;
                        REEL_OGRENCI_YOKLAMALARI.yoklama_lastupuser = o.session.userid;
                        REEL_OGRENCI_YOKLAMALARI.yoklama_akademikyilkodu = Tools.getstring(akademikyil);
                        REEL_OGRENCI_YOKLAMALARI.yoklama_subekodu = Tools.getstring(sube);
                        REEL_OGRENCI_YOKLAMALARI.yoklama_tarih = Tools.getdate(derstarihi).Date;
                        REEL_OGRENCI_YOKLAMALARI.yoklama_okulduzeyiguid = Tools.getguid(okulduzeyiguid);
                        REEL_OGRENCI_YOKLAMALARI.yoklama_sinifduzeyiguid = Tools.getguid(sinifduzeyiguid);
                        REEL_OGRENCI_YOKLAMALARI.yoklama_sinifsubeguid = Tools.getguid(sinifsubeguid);
                        REEL_OGRENCI_YOKLAMALARI.yoklama_dersno = Tools.getstring(dersno);
                        REEL_OGRENCI_YOKLAMALARI.yoklama_ogrenciguid = Tools.getguid(ogrenciguid);
                        REEL_OGRENCI_YOKLAMALARI.yoklama_devamsizlikturuguid = Tools.getguid(devamsizlikturuguid);
                        REEL_OGRENCI_YOKLAMALARI.yoklama_dersguid = Tools.getguid(dersguid);
                        REEL_OGRENCI_YOKLAMALARI.yoklama_ogretmenguid = Tools.getguid(ogretmenguid);

                        REEL_OGRENCI_YOKLAMALARI.yoklama_guid = Guid.NewGuid();
                        d = REEL_OGRENCI_YOKLAMALARI.Insert(scom);
                        if (!d.Basarili)
                        {
                            Tran.Rollback();
                            d.Sonuc = "Kaydetme Hatası: " + d.Sonuc;
                            return d;
                        }
                    }


                    // Success is reported whether the row was updated or inserted.
                    d.Sonuc = "Kayıt Başarılı";
                    d.Basarili = true;

                    Tran.Commit();

                }
            }
            catch (Exception ee)
            {
                // Any exception returns its full text; no partial write is committed because
                // Commit is the last step in the try.
                d.Basarili = false;
                d.Sonuc = ee.ToString();
            }


            return d;
        }

        /// <summary>
        /// Lists the lesson schedule entries that match the given filters; like the other read
        /// wrappers here, its remote branch sends an empty argument list.
        /// </summary>
        public DefaultReturn Listele(string akademikyil, string sube,string okulduzeyiguid,string sinifduzeyiguid, string dersguid, string sinifsubeguid, DateTime derstarihi, string dersno,string ogretmenguid)
        {
            DefaultReturn d = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                d = Listelelocal(akademikyil, sube, okulduzeyiguid, sinifduzeyiguid, dersguid, sinifsubeguid, derstarihi, dersno, ogretmenguid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1098/Listele", new List<string> { }, session, this.GetType().Name);
            }

            return d;
        }

        /// <summary>
        /// Runs reelistsp_1098_dersprogrami and returns every result row as JSON in Sonuc; no
        /// transaction is opened because nothing is written.
        /// </summary>
        public DefaultReturn Listelelocal(string akademikyil, string sube,string okulduzeyiguid,string sinifduzeyiguid, string dersguid,string sinifsubeguid, DateTime derstarihi, string dersno, string ogretmenguid)
        {
            DefaultReturn d = new DefaultReturn();
            // Here the try sits inside the using, so errors from opening the connection are caught
            // too, and the connection is disposed after the catch has built the result.
            using (SqlConnection Conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    Conn.Open();
                    SqlCommand scom = Conn.CreateCommand();

                    scom.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRENCI_YOKLAMALARI REEL_OGRENCI_YOKLAMALARI = new REEL_OGRENCI_YOKLAMALARI(scom);

                    // EXEC passes the arguments by position, so the order of names in this string,
                    // not the order of the AddWithValue calls, decides which procedure parameter
                    // each value fills.
                    scom.CommandText = @"exec reelistsp_1098_dersprogrami @akademikyil,@subekodu,@ders_programi_okulduzeykodu,@ders_programi_sinifduzeykodu,@ders_programi_ders_guid,@ders_programi_sinif_sube_guid,@ders_programi_baslangic_tarihi,@ders_programi_derssirasi,@ders_programi_ogretmen_guid";
                    scom.Parameters.Clear();
                    scom.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    scom.Parameters.AddWithValue("@subekodu", Tools.getstring(sube));
                    scom.Parameters.AddWithValue("@ders_programi_okulduzeykodu", Tools.getguid(okulduzeyiguid));
                    scom.Parameters.AddWithValue("@ders_programi_sinifduzeykodu", Tools.getguid(sinifduzeyiguid));
                    scom.Parameters.AddWithValue("@ders_programi_ders_guid", Tools.getguid(dersguid));
                    scom.Parameters.AddWithValue("@ders_programi_sinif_sube_guid", Tools.getguid(sinifsubeguid));
                    // Cut to midnight as in the write paths, so the time of day in derstarihi does
                    // not change the result.
                    scom.Parameters.AddWithValue("@ders_programi_baslangic_tarihi", Tools.getdate(derstarihi).Date);
                    scom.Parameters.AddWithValue("@ders_programi_derssirasi", Tools.getstring(dersno));
                    scom.Parameters.AddWithValue("@ders_programi_ogretmen_guid", Tools.getguid(ogretmenguid));


                    SqlDataAdapter da = new SqlDataAdapter(scom);
                    DataTable dt = new DataTable();
                    // Fill uses the already open connection and reads all result rows into dt.
                    da.Fill(dt);
                    // Basarili is set only after Fill returns, so a failed query never reports
                    // success; an empty result still counts as success.
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);

                }
                catch (Exception ex)
                {
                    var err = ex.Message;

                    // SQL Server reports a missing table or view with a message starting "Invalid
                    // object name"; that case maps to the Nesne_yok code and a prompt to define a
                    // lesson schedule, while any other error returns the full exception text.
                    if (err.StartsWith(@"Invalid object name"))
                    {
                        d.Sonuc = "Ders Programı Tanımlamalısınız ...";
                        d.Basarili = false;
                        d.Hatakodu = DefaultReturn.Hatakodlari.Nesne_yok;
                    }
                    else
                    {
                        d.Basarili = false;
                        d.Sonuc = ex.ToString();
                    }
                }
            }
            return d;
        }

        /// <summary>
        /// Lists the lesson order numbers found in the schedule table; it takes no filters.
        /// </summary>
        public DefaultReturn DersNoList()
        {
            DefaultReturn d = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                d = DersNoListlocal();
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1098/DersNoList", new List<string> { }, session, this.GetType().Name);
            }

            return d;
        }

        public DefaultReturn DersNoListlocal()
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection Conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    Conn.Open();
                    SqlCommand scom = Conn.CreateCommand();

                    scom.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));



                    // GROUP BY yields each order number once, sorted ascending; with no WHERE
                    // clause, numbers from every academic year and branch in the table are
                    // included.
                    scom.CommandText = @"select ders_programi_derssirasi from REEL_DERS_PROGRAMI with(nolock)

group by ders_programi_derssirasi order by ders_programi_derssirasi";
                    scom.Parameters.Clear();
                    
                    SqlDataAdapter da = new SqlDataAdapter(scom);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);

                }
                catch (Exception ex)
                {
                    var err = ex.Message;

                    // Same mapping as in Listelelocal, which here covers a missing
                    // REEL_DERS_PROGRAMI table.
                    if (err.StartsWith(@"Invalid object name"))
                    {
                        d.Sonuc = "Ders Programı Tanımlamalısınız ...";
                        d.Basarili = false;
                        d.Hatakodu = DefaultReturn.Hatakodlari.Nesne_yok;
                    }
                    else
                    {
                        d.Basarili = false;
                        d.Sonuc = ex.ToString();
                    }
                }
            }
            return d;
        }

        /// <summary>
        /// Lists the lessons scheduled for a slot, narrowed by teacher; the lesson is what is being
        /// looked up, so no lesson GUID is taken.
        /// </summary>
        public DefaultReturn DersListele(string akademikyil, string sube, string okulduzeyiguid, string sinifduzeyiguid, string sinifsubeguid, DateTime derstarihi, string dersno,string ogretmenguid)
        {
            DefaultReturn d = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                d = DersListeleLocal(akademikyil, sube, okulduzeyiguid, sinifduzeyiguid, sinifsubeguid, derstarihi, dersno,ogretmenguid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1098/DersListele", new List<string> { }, session, this.GetType().Name);
            }

            return d;
        }

        public DefaultReturn DersListeleLocal(string akademikyil, string sube, string okulduzeyiguid, string sinifduzeyiguid, string sinifsubeguid, DateTime derstarihi, string dersno, string ogretmenguid)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection Conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    Conn.Open();
                    SqlCommand scom = Conn.CreateCommand();

                    scom.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));


                    // Eight positional arguments: the same filters as the schedule query, minus
                    // the lesson GUID.
                    scom.CommandText = @"exec reelistsp_1098_tarihevesirayagoredersler @akademikyil,@subekodu,@ders_programi_okulduzeykodu,@ders_programi_sinifduzeykodu,@ders_programi_sinif_sube_guid,@ders_programi_baslangic_tarihi,@ders_programi_derssirasi,@ders_programi_ogretmen_guid";
                    scom.Parameters.Clear();
                    scom.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    scom.Parameters.AddWithValue("@subekodu", Tools.getstring(sube));
                    scom.Parameters.AddWithValue("@ders_programi_okulduzeykodu", Tools.getguid(okulduzeyiguid));
                    scom.Parameters.AddWithValue("@ders_programi_sinifduzeykodu", Tools.getguid(sinifduzeyiguid));
                    scom.Parameters.AddWithValue("@ders_programi_sinif_sube_guid", Tools.getguid(sinifsubeguid));
                    // Midnight of the given date, as in the other queries.
                    scom.Parameters.AddWithValue("@ders_programi_baslangic_tarihi", Tools.getdate(derstarihi).Date);
                    scom.Parameters.AddWithValue("@ders_programi_derssirasi", Tools.getstring(dersno));
                    scom.Parameters.AddWithValue("@ders_programi_ogretmen_guid", Tools.getguid(ogretmenguid));


                    SqlDataAdapter da = new SqlDataAdapter(scom);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);

                }
                catch (Exception ex)
                {
                    var err = ex.Message;

                    if (err.StartsWith(@"Invalid object name"))
                    {
                        d.Sonuc = "Ders Programı Tanımlamalısınız ...";
                        d.Basarili = false;
                        d.Hatakodu = DefaultReturn.Hatakodlari.Nesne_yok;
                    }
                    else
                    {
                        d.Basarili = false;
                        d.Sonuc = ex.ToString();
                    }
                }
            }
            return d;
        }

        /// <summary>
        /// Lists the teachers scheduled for a slot; neither lesson nor teacher is an input here.
        /// </summary>
        public DefaultReturn OgretmenListele(string akademikyil, string sube, string okulduzeyiguid, string sinifduzeyiguid, string sinifsubeguid, DateTime derstarihi, string dersno)
        {
            DefaultReturn d = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                d = OgretmenListelelocal(akademikyil, sube, okulduzeyiguid, sinifduzeyiguid, sinifsubeguid, derstarihi, dersno);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1098/OgretmenListele", new List<string> { }, session, this.GetType().Name);
            }

            return d;
        }

        public DefaultReturn OgretmenListelelocal(string akademikyil, string sube, string okulduzeyiguid, string sinifduzeyiguid, string sinifsubeguid, DateTime derstarihi, string dersno)
        {
            DefaultReturn d = new DefaultReturn();
            using (SqlConnection Conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    Conn.Open();
                    SqlCommand scom = Conn.CreateCommand();

                    scom.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));


                    // Seven positional arguments: the schedule filters without lesson and teacher.
                    scom.CommandText = @"exec reelistsp_1098_tarihevesirayagoreogretmenler @akademikyil,@subekodu,@ders_programi_okulduzeykodu,@ders_programi_sinifduzeykodu,@ders_programi_sinif_sube_guid,@ders_programi_baslangic_tarihi,@ders_programi_derssirasi";
                    scom.Parameters.Clear();
                    scom.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    scom.Parameters.AddWithValue("@subekodu", Tools.getstring(sube));
                    scom.Parameters.AddWithValue("@ders_programi_okulduzeykodu", Tools.getguid(okulduzeyiguid));
                    scom.Parameters.AddWithValue("@ders_programi_sinifduzeykodu", Tools.getguid(sinifduzeyiguid));
                    scom.Parameters.AddWithValue("@ders_programi_sinif_sube_guid", Tools.getguid(sinifsubeguid));
                    scom.Parameters.AddWithValue("@ders_programi_baslangic_tarihi", Tools.getdate(derstarihi).Date);
                    scom.Parameters.AddWithValue("@ders_programi_derssirasi", Tools.getstring(dersno));
                    


                    SqlDataAdapter da = new SqlDataAdapter(scom);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);

                }
                catch (Exception ex)
                {
                    var err = ex.Message;

                    // Same error mapping as the other read methods.
                    if (err.StartsWith(@"Invalid object name"))
                    {
                        d.Sonuc = "Ders Programı Tanımlamalısınız ...";
                        d.Basarili = false;
                        d.Hatakodu = DefaultReturn.Hatakodlari.Nesne_yok;
                    }
                    else
                    {
                        d.Basarili = false;
                        d.Sonuc = ex.ToString();
                    }
                }
            }
            return d;
        }

        /// <summary>
        /// Fills in attendance for a whole class section at once with the default absence type; its
        /// remote branch also sends an empty argument list.
        /// </summary>
        public DefaultReturn TumSubeyiVarsayilanaAta(string akademikyil, string sube, string okulduzeyiguid, string sinifduzeyiguid, string dersguid, string sinifsubeguid, DateTime derstarihi, string dersno, string ogretmenguid)
        {
            DefaultReturn d = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                d = TumSubeyiVarsayilanaAtalocal(akademikyil, sube, okulduzeyiguid, sinifduzeyiguid, dersguid, sinifsubeguid, derstarihi, dersno,ogretmenguid);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1098/TumSubeyiVarsayilanaAta", new List<string> { }, session, this.GetType().Name);
            }

            return d;
        }

        /// <summary>
        /// Inside one transaction, it finds the default absence type and then runs
        /// reelistsp_1098_dersprogrami_subekontrol. Only when that check returns no row does it
        /// insert one row per student listed by reelistsp_1098_dersprogrami.
        /// </summary>
        public DefaultReturn TumSubeyiVarsayilanaAtalocal(string akademikyil, string sube, string okulduzeyiguid, string sinifduzeyiguid, string dersguid, string sinifsubeguid, DateTime derstarihi, string dersno,string ogretmenguid)
        {
            DefaultReturn d = new DefaultReturn();

            try
            {
                using (SqlConnection Conn = new SqlConnection(o.connectionstring))
                {
                    Conn.Open();
                    SqlCommand scom = Conn.CreateCommand();

                    scom.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRENCI_YOKLAMALARI REEL_OGRENCI_YOKLAMALARI = new REEL_OGRENCI_YOKLAMALARI(scom);
                    // A second record object on the same command, used only to read the default
                    // absence type.
                    REEL_DEVAMSIZLIK_TURLERI REEL_DEVAMSIZLIK_TURLERI = new REEL_DEVAMSIZLIK_TURLERI(scom);
                    REEL_OGRENCI_YOKLAMALARI.Temizle();

                    SqlTransaction Tran;
                    Tran = Conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    scom.Transaction = Tran;

                    Guid devguid = Guid.Empty;
                    // Takes a row with devtur_default = 1; its devtur_guid becomes the absence
                    // type of every row inserted below.
                    scom.CommandText = @"select * from REEL_DEVAMSIZLIK_TURLERI with(nolock) where devtur_default =1";
                    scom.Parameters.Clear();
                    if (REEL_DEVAMSIZLIK_TURLERI.ReadData(scom))
                    {
                        // Tools.getguid turns the read devtur_guid value into a Guid.
                        devguid = Tools.getguid(REEL_DEVAMSIZLIK_TURLERI.devtur_guid);
                    }
                    else
                    {
                        // Without a default type nothing can be filled in, so the transaction is
                        // rolled back before any write.
                        Tran.Rollback();
                        d.Basarili = false;
                        d.Sonuc = "Varsayılan Devamsızlık Türü Tanımlamalısınız";
                        return d;
                    }




                    // Nine positional arguments. If ReadData finds a row from this procedure, the
                    // insert block is skipped entirely, yet the method still commits and reports
                    // success.
                    scom.CommandText = @"exec reelistsp_1098_dersprogrami_subekontrol @akademikyil,@subekodu,@tarih,@yoklama_okulduzeyiguid,@yoklama_sinifduzeyiguid,@yoklama_sinifsubeguid,@yoklama_dersno,@yoklama_ogretmenguid,@yoklama_dersguid";
                    scom.Parameters.Clear();
                    scom.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    scom.Parameters.AddWithValue("@subekodu", Tools.getstring(sube));
                    scom.Parameters.AddWithValue("@tarih", Tools.getdate(derstarihi).Date);
                    scom.Parameters.AddWithValue("@yoklama_okulduzeyiguid", Tools.getguid(okulduzeyiguid));
                    scom.Parameters.AddWithValue("@yoklama_sinifduzeyiguid", Tools.getguid(sinifduzeyiguid));
                    scom.Parameters.AddWithValue("@yoklama_sinifsubeguid", Tools.getguid(sinifsubeguid));
                    scom.Parameters.AddWithValue("@yoklama_dersno", Tools.getstring(dersno));
                    scom.Parameters.AddWithValue("@yoklama_ogretmenguid", Tools.getguid(ogretmenguid));
                    scom.Parameters.AddWithValue("@yoklama_dersguid", Tools.getguid(dersguid));

                    if (!REEL_OGRENCI_YOKLAMALARI.ReadData(scom))
                    {
                        // Same procedure and argument order as Listelelocal: year, branch, school
                        // level, class level, lesson, section, date, lesson number, teacher; the
                        // parameter names differ, but only position counts.
                        scom.CommandText = @"exec reelistsp_1098_dersprogrami @akademikyil,@subekodu,@yoklama_okulduzeyiguid,@yoklama_sinifduzeyiguid,@yoklama_dersguid,@yoklama_sinifsubeguid,@tarih,@yoklama_dersno,@yoklama_ogretmenguid";
                        scom.Parameters.Clear();
                        scom.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                        scom.Parameters.AddWithValue("@subekodu", Tools.getstring(sube));
                        scom.Parameters.AddWithValue("@yoklama_okulduzeyiguid", Tools.getguid(okulduzeyiguid));
                        scom.Parameters.AddWithValue("@yoklama_sinifduzeyiguid", Tools.getguid(sinifduzeyiguid));
                        scom.Parameters.AddWithValue("@yoklama_dersguid", Tools.getguid(dersguid));
                        scom.Parameters.AddWithValue("@yoklama_sinifsubeguid", Tools.getguid(sinifsubeguid));
                        scom.Parameters.AddWithValue("@tarih", Tools.getdate(derstarihi).Date);
                        scom.Parameters.AddWithValue("@yoklama_dersno", Tools.getstring(dersno));
                        scom.Parameters.AddWithValue("@yoklama_ogretmenguid", Tools.getguid(ogretmenguid));

                        // Each result row must carry an ogr_guid column, read below as the student
                        // of one inserted row; without it the indexer throws and the catch reports
                        // the error.
                        DataTable dt = new DataTable();
                        SqlDataAdapter da = new SqlDataAdapter(scom);
                        da.Fill(dt);

                        // With zero rows the loop is skipped, and the method commits and reports
                        // success without writing anything.
                        if (dt.Rows.Count > 0)
                        {

                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Every row gets the same header values and devguid; only the
                                // student and the new yoklama_guid change per iteration. For a
                                // section of 25 students, 25 rows are inserted, or none if any
                                // Insert fails.
                                REEL_OGRENCI_YOKLAMALARI.yoklama_createdate = DateTime.Now;
                                REEL_OGRENCI_YOKLAMALARI.yoklama_createuser = o.session.userid;
                                REEL_OGRENCI_YOKLAMALARI.yoklama_lastupdate = DateTime.Now;
                                REEL_OGRENCI_YOKLAMALARI.yoklama_lastupuser = o.session.userid;
                                REEL_OGRENCI_YOKLAMALARI.yoklama_akademikyilkodu = Tools.getstring(akademikyil);
                                REEL_OGRENCI_YOKLAMALARI.yoklama_subekodu = Tools.getstring(sube);
                                REEL_OGRENCI_YOKLAMALARI.yoklama_tarih = Tools.getdate(derstarihi).Date;
                                REEL_OGRENCI_YOKLAMALARI.yoklama_okulduzeyiguid = Tools.getguid(okulduzeyiguid);
                                REEL_OGRENCI_YOKLAMALARI.yoklama_sinifduzeyiguid = Tools.getguid(sinifduzeyiguid);
                                REEL_OGRENCI_YOKLAMALARI.yoklama_sinifsubeguid = Tools.getguid(sinifsubeguid);
                                REEL_OGRENCI_YOKLAMALARI.yoklama_dersno = Tools.getstring(dersno);
                                REEL_OGRENCI_YOKLAMALARI.yoklama_ogrenciguid = Tools.getguid(dt.Rows[i]["ogr_guid"]);
                                REEL_OGRENCI_YOKLAMALARI.yoklama_devamsizlikturuguid = Tools.getguid(devguid);
                                REEL_OGRENCI_YOKLAMALARI.yoklama_dersguid = Tools.getguid(dersguid);

                                REEL_OGRENCI_YOKLAMALARI.yoklama_ogretmenguid=Tools.getguid(ogretmenguid);

                                REEL_OGRENCI_YOKLAMALARI.yoklama_guid = Guid.NewGuid();
                                // The first failing insert rolls back every row inserted earlier
                                // in this loop.
                                d = REEL_OGRENCI_YOKLAMALARI.Insert(scom);
                                if (!d.Basarili)
                                {
                                    Tran.Rollback();
                                    d.Sonuc = "Kaydetme Hatası: " + d.Sonuc;
                                    return d;
                                }
                            }
                        }

                    }

                    // Reached after the loop, or directly when the check found a row or the
                    // schedule listed no students.
                    d.Sonuc = "Kayıt Başarılı";
                    d.Basarili = true;

                    Tran.Commit();

                }
            }
            catch (Exception ee)
            {
                // Exceptions here, such as a missing ogr_guid column or procedure, return the full
                // exception text; unlike the read methods, there is no Invalid object name
                // mapping.
                d.Basarili = false;
                d.Sonuc = ee.ToString();
            }


            return d;
        }



    }
}
