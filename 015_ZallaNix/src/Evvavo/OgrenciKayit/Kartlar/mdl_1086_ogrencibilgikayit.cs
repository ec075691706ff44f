/*
 * Registers, edits, deletes and lists students and their guardians for a school records module.
 * Each public operation checks `o.session.localdencalis`. When it is set, the matching `*Local`
 * method runs SQL directly on the connection after switching to the database named by
 * `o.session.masterdb`. Otherwise the call goes to a web API route under `session.apipath`. Writes
 * touch four tables in a set order: student row, school/class level row, then per guardian a
 * guardian row and a student–guardian link row. They run in one ReadCommitted transaction whose
 * failures roll back. Every method answers with a `DefaultReturn` whose `Basarili` flags success
 * and whose `Sonuc` holds a message, exception text or a JSON table.
 */
using DalleDex.Evvavo.OlcmeDegerlendirme;
using DalleDex.Evvavo.OgrenciKayit;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;

namespace ZallaNix.Evvavo.OgrenciKayit.Kartlar
{
    /// <summary>
    /// Model behind the student registration card, built on `BaseModel`, which supplies the `o` and
    /// `session` objects used throughout. The nested types are the JSON payload shapes the card
    /// sends for saving and updating.
    /// </summary>
    public class mdl_1086_ogrencibilgikayit : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Payload for `Kaydet` and `Guncelle`. It holds one student plus any number of guardians,
        /// and is serialized whole with `Tools.tojson` when the call goes to the API.
        /// </summary>
        public class BaseClass
        {
            /// <summary>
            /// Required by both save paths; its properties are read without a null check, so a null
            /// student ends in the outer catch as exception text.
            /// </summary>
            public OgrenciBilgileri ogrenci { get; set; }
            /// <summary>
            /// `Count` is read directly, so a null list throws and reaches the outer catch instead
            /// of meaning "no guardians"; send an empty list when there are none.
            /// </summary>
            public List<DigerVeliBilgileri> digervelibilgileri { get; set; }
        }

        /// <summary>
        /// Student fields as entered on the card. Most map one to one onto `ogr_*` columns, and a
        /// few feed the school level row instead.
        /// </summary>
        public class OgrenciBilgileri
        {
            public string tcno { get; set; }
            public string ad { get; set; }
            public string soyad { get; set; }
            public DateTime dogumtarihi { get; set; }
            public string dogumyeri { get; set; }
            public int? cinsiyet { get; set; }
            public string email { get; set; }
            public string ceptel { get; set; }
            /// <summary>
            /// Together with `sinifduzeyi`, this is a string that is passed through `Tools.getguid`
            /// into the school level row, not the student row. Both must be non-empty for
            /// `KaydetLokal` to proceed.
            /// </summary>
            public string okulduzeyi { get; set; }
            public string sinifduzeyi { get; set; }
            public string gelecegiokul { get; set; }
            public string adres { get; set; }
            public string il { get; set; }
            public string ilce { get; set; }
            public string kangrubu { get; set; }
            /// <summary>
            /// Like `ogrencivelisi`, this is a string on the payload but is stored as a guid via
            /// `Tools.getguid`. `KaydetLokal` rejects the save when it is empty.
            /// </summary>
            public string finansalsorumlu { get; set; }
            public string ogrencivelisi { get; set; }
            public string evtelefonu { get; set; }
            public string semt { get; set; }
            public string ogrencifoto { get; set; }
            /// <summary>
            /// Checked by `GuncelleLocal`: when false, a 12-character `tcno` (the length
            /// `RandomTCNoKontrol` produces) is refused with "Tc No Geçersiz".
            /// </summary>
            public bool ogr_tcnopaylasimi { get; set; }
            /// <summary>
            /// Ignored on insert, where `KaydetLokal` generates a fresh `ogr_guid`. On update it is
            /// the key that selects both the student row and its school level row.
            /// </summary>
            public Guid ogrenciguid { get; set; }
            /// <summary>
            /// Optional; written to `ogrdzy_alanguid` on insert and update.
            /// </summary>
            public Guid? alanguid { get; set; }
        }

        /// <summary>
        /// One guardian entry. It is used both inside `BaseClass` and alone as the `VeliGuncelle`
        /// payload.
        /// </summary>
        public class DigerVeliBilgileri
        {
            public string tcno { get; set; }
            public string ad { get; set; }
            public string soyad { get; set; }
            public DateTime dogumtarihi { get; set; }
            public string email { get; set; }
            public string ceptel { get; set; }
            public string evtel { get; set; }
            public string istel { get; set; }
            public string meslek { get; set; }
            public string evadresi { get; set; }
            public string isadresi { get; set; }
            /// <summary>
            /// `il`/`ilce` fill the home address province and district columns, while
            /// `isil`/`isilce` fill the work address ones.
            /// </summary>
            public string il { get; set; }
            public string ilce { get; set; }
            public string isil { get; set; }
            public string isilce { get; set; }
            public string dogumyeri { get; set; }
            public string yakinlik { get; set; }
            /// <summary>
            /// On insert this caller-supplied value becomes `veli_guid`, and the link row points at
            /// it; no guid is generated for the guardian.
            /// </summary>
            public Guid? satirguid { get; set; }
            public string medenidurum { get; set; }
            /// <summary>
            /// On update this, not `satirguid`, is the key used to find the existing guardian row.
            /// </summary>
            public Guid? veli_guid { get; set; }
            public bool veli_vefat { get; set; }
            /// <summary>
            /// Nullable on the payload and converted with `Tools.getbool` before being stored in
            /// `veli_adresogrenciyleayni`.
            /// </summary>
            public bool? veli_adresbilgisiogrenciyleayni { get; set; }
            public bool veli_tcnopaylasimi { get; set; }
        }

        /// <summary>
        /// Only forwards the session objects to `BaseModel`, which exposes them as `o` and
        /// `session`.
        /// </summary>
        public mdl_1086_ogrencibilgikayit(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// Creates a new student with guardians, either locally through `KaydetLokal` or by posting
        /// the payload as JSON to the `api_1086/Kaydet` route.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            // The same switch opens every public operation in this class: the local path touches
            // the database directly, and the remote path passes a list of string arguments to
            // `StaticClasses.GetApiSonuc2`.
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = KaydetLokal(bc);
            }
            else
            {
                // The whole `BaseClass` is serialized into the single argument, so the API side
                // receives the same shape the local path reads.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1086/Kaydet", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Validates the student, then inserts the student row, its school level row and, for each
        /// guardian, a guardian row and a link row, all in one transaction. A failed `Insert` rolls
        /// back and returns its message prefixed with "Kaydetme Hatası: ". Exceptions are caught
        /// around the whole block and returned as text.
        /// </summary>
        public DefaultReturn KaydetLokal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // The try sits outside the using, so when an exception leaves the block the
                // connection is disposed first. Closing a SqlConnection rolls back a still-pending
                // transaction, which is what undoes partial inserts on exceptions.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Every entity below shares this one command, so each step overwrites
                    // `CommandText` and parameters left by the previous one. Steps must set both
                    // before running.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // The four entity objects are bound to the same command and therefore to the
                    // same connection and, later, the same transaction.
                    REEL_OGRENCILER ogrencibilgi = new REEL_OGRENCILER(cmd);
                    REEL_OKULSINIFDUZEYBILGILERI okulbilgi = new REEL_OKULSINIFDUZEYBILGILERI(cmd);
                    REEL_OGRENCI_VELI_ILISKILERI ogrencivelisi = new REEL_OGRENCI_VELI_ILISKILERI(cmd);
                    REEL_KAYITLI_OGRENCILER ogrencikayitbilgileri = new REEL_KAYITLI_OGRENCILER(cmd);

                    // Resets the student entity before it is used as the target of the duplicate
                    // check below.
                    ogrencibilgi.Temizle();

                    // Validation returns before any transaction exists, so these early exits leave
                    // nothing to roll back.
                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogrenci.tcno)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Tc No Tanımsız";
                        return dr;
                    }

                    // Duplicate check on the TC number; it runs outside the transaction and with
                    // nolock, so it sees uncommitted rows from other sessions too.
                    cmd.CommandText = "select * from REEL_OGRENCILER with(nolock) where ogr_tcno=@tcno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tcno", Tools.getstring(bc.ogrenci.tcno));
                    // A true result means a row with this TC number already exists, and
                    // registration stops with "Öğrenci Tanımlı".
                    if (ogrencibilgi.ReadData(cmd))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Öğrenci Tanımlı";
                        return dr;
                    }

                    // Required fields are checked in a fixed order: TC, duplicate, first name,
                    // surname, birth date, school level, class level, financial responsible,
                    // guardian. Only the first failure is reported.
                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogrenci.ad)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Öğrenci Adını Giriniz";
                        return dr;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogrenci.soyad)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Öğrenci Soyadını Giriniz";
                        return dr;
                    }

                    // `dogumtarihi` is a non-nullable `DateTime`, so this test depends entirely on
                    // how `Tools.getstring` formats a date value.
                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogrenci.dogumtarihi)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Öğrenci Doğum Tarihi Tanımsız";
                        return dr;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogrenci.okulduzeyi)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Öğrenci Okul Düzeyi Tanımsız";
                        return dr;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogrenci.sinifduzeyi)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Öğrenci Sınıf Düzeyi Tanımsız";
                        return dr;
                    }
                    // The financial responsible and the guardian are required even though the
                    // guardian list itself may be empty.
                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogrenci.finansalsorumlu)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Öğrencinin Finansal Sorumlusu Tanımsız.";
                        return dr;
                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogrenci.ogrencivelisi)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Öğrencinin Velisi Tanımsız.";
                        return dr;
                    }

                    // From here on, every command on `cmd` must carry this transaction. Commands
                    // on a connection with an open transaction fail if the transaction is not
                    // assigned.
                    SqlTransaction tr = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = tr;

                    // Create and last-update stamps both take the current time and the session
                    // user on insert.
                    ogrencibilgi.ogr_createdate = DateTime.Now;
                    ogrencibilgi.ogr_createuser = o.session.userid;
                    ogrencibilgi.ogr_lastupdate = DateTime.Now;
                    ogrencibilgi.ogr_lastupuser = o.session.userid;
                    ogrencibilgi.ogr_tcno = Tools.getstring(bc.ogrenci.tcno);
                    ogrencibilgi.ogr_adi = Tools.getstring(bc.ogrenci.ad);
                    ogrencibilgi.ogr_soyadi = Tools.getstring(bc.ogrenci.soyad);
                    ogrencibilgi.ogr_dogumtarihi = Tools.getdate(bc.ogrenci.dogumtarihi);
                    ogrencibilgi.ogr_dogumyeri = Tools.getstring(bc.ogrenci.dogumyeri);
                    ogrencibilgi.ogr_cinsiyet = Tools.Tamsayi(bc.ogrenci.cinsiyet);
                    ogrencibilgi.ogr_email = Tools.getstring(bc.ogrenci.email);
                    ogrencibilgi.ogr_ceptelefonu = Tools.getstring(bc.ogrenci.ceptel);
                    ogrencibilgi.ogr_adres = Tools.getstring(bc.ogrenci.adres);
                    ogrencibilgi.ogr_il = Tools.getstring(bc.ogrenci.il);
                    ogrencibilgi.ogr_ilce = Tools.getstring(bc.ogrenci.ilce);
                    ogrencibilgi.ogr_kangrubu = Tools.getstring(bc.ogrenci.kangrubu);
                    // The string inputs become guids here. What `Tools.getguid` yields for empty
                    // or malformed text decides what is stored.
                    ogrencibilgi.ogr_finansalsorumlu = Tools.getguid(bc.ogrenci.finansalsorumlu);
                    ogrencibilgi.ogr_ogrencivelisi = Tools.getguid(bc.ogrenci.ogrencivelisi);
                    ogrencibilgi.ogr_evtelefonu = Tools.getstring(bc.ogrenci.evtelefonu);
                    ogrencibilgi.ogr_semt = Tools.getstring(bc.ogrenci.semt);
                    ogrencibilgi.ogr_ogrencifoto = Tools.getstring(bc.ogrenci.ogrencifoto);
                    ogrencibilgi.ogr_tcnopaylasimi = Tools.getbool(bc.ogrenci.ogr_tcnopaylasimi);
                    // A new guid is generated for the student; every later row in this method
                    // refers back to it.
                    ogrencibilgi.ogr_guid = Guid.NewGuid();

                    // The insert result replaces `dr`, so on success the message later gets
                    // overwritten with "Kayıt Başarılı".
                    dr = ogrencibilgi.Insert(cmd);
                    if (!dr.Basarili)
                    {
                        tr.Rollback();
                        dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                        return dr;
                    }

                    // Clears the school level entity before its fields are filled for insert.
                    okulbilgi.Temizle();

                    okulbilgi.ogrdzy_createdate = DateTime.Now;
                    okulbilgi.ogrdzy_createuser = o.session.userid;
                    okulbilgi.ogrdzy_lastupdate = DateTime.Now;
                    okulbilgi.ogrdzy_lastupuser = o.session.userid;
                    // Academic year and branch code come from the session, not from the payload,
                    // so the row is tied to the user's current year and branch.
                    okulbilgi.ogrdzy_akademikyilkodu = Tools.getstring(o.session.reelist.akademikyil);
                    okulbilgi.ogrdzy_subekodu = Tools.getstring(o.session.reelist.subekodu);
                    okulbilgi.ogrdzy_sinifduzeyguid = Tools.getguid(bc.ogrenci.sinifduzeyi);
                    okulbilgi.ogrdzy_okulduzeyguid = Tools.getguid(bc.ogrenci.okulduzeyi);
                    okulbilgi.ogrdzy_gelecegiokul = Tools.getstring(bc.ogrenci.gelecegiokul);
                    // Links the school level row to the student just inserted. `GuncelleLocal` and
                    // `Listelelocal` rely on this link through `ogrdzy_ogrenciguid`.
                    okulbilgi.ogrdzy_ogrenciguid = Tools.getguid(ogrencibilgi.ogr_guid);
                    okulbilgi.ogrdzy_alanguid = Tools.getguid(bc.ogrenci.alanguid);
                    // The row gets its own guid. `OgrenciBilgileriniDoldurLocal` takes a parameter
                    // named `@ogrdzy_guid`.
                    okulbilgi.ogrdzy_guid = Guid.NewGuid();

                    dr = okulbilgi.Insert(cmd);
                    if (!dr.Basarili)
                    {
                        tr.Rollback();
                        dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                        return dr;
                    }

                    // One guardian entity and one link entity are reused across all loop
                    // iterations. Each pass reassigns the fields shown, and there is no reset
                    // between guardians.
                    REEL_VELI_BILGILERI veli = new REEL_VELI_BILGILERI(cmd);
                    veli.Temizle();

                    ogrencivelisi.Temizle();

                    // With an empty list the loop is skipped and the student is committed without
                    // guardian rows.
                    if (bc.digervelibilgileri.Count > 0)
                    {
                        foreach (DigerVeliBilgileri item in bc.digervelibilgileri)
                        {
                            // Each guardian gets the same audit stamps as the student row.
                            veli.veli_createdate = DateTime.Now;
                            veli.veli_createuser = o.session.userid;
                            veli.veli_lastupdate = DateTime.Now;
                            veli.veli_lastupuser = o.session.userid;
                            veli.veli_tcno = Tools.getstring(item.tcno);
                            veli.veli_adi = Tools.getstring(item.ad);
                            veli.veli_soyadi = Tools.getstring(item.soyad);
                            veli.veli_dogumtarihi = Tools.getdate(item.dogumtarihi);
                            veli.veli_email = Tools.getstring(item.email);
                            veli.veli_ceptelefonu = Tools.getstring(item.ceptel);
                            veli.veli_evtelefonu = Tools.getstring(item.evtel);
                            veli.veli_istelefonu = Tools.getstring(item.istel);
                            veli.veli_meslek = Tools.getstring(item.meslek);
                            veli.veli_evadresi = Tools.getstring(item.evadresi);
                            veli.veli_isadresi = Tools.getstring(item.isadresi);
                            veli.veli_evadresi_il = Tools.getstring(item.il);
                            veli.veli_evadresi_ilce = Tools.getstring(item.ilce);
                            veli.veli_isadresi_il = Tools.getstring(item.isil);
                            veli.veli_isadresi_ilce = Tools.getstring(item.isilce);
                            veli.veli_yakinlik = Tools.getstring(item.yakinlik);
                            veli.veli_medenidurum = Tools.getstring(item.medenidurum);
                            veli.veli_dogumyeri = Tools.getstring(item.dogumyeri);
                            // The guardian row also stores the student guid directly. `SilLocal`,
                            // `TumOgrencilerlocal` and `GuidOgrenciBilgilerilocal` join or filter
                            // on this column.
                            veli.veli_ogrenciguid = Tools.getguid(ogrencibilgi.ogr_guid);
                            veli.veli_vefat = Tools.getbool(item.veli_vefat);
                            veli.veli_adresogrenciyleayni = Tools.getbool(item.veli_adresbilgisiogrenciyleayni);
                            veli.veli_tcnopaylasimi = Tools.getbool(item.veli_tcnopaylasimi);
                            // The guardian key comes from the payload's `satirguid`. Two entries
                            // with the same value would give two guardian rows the same
                            // `veli_guid`.
                            veli.veli_guid = Tools.getguid(item.satirguid);

                            // Guardian and link inserts are interleaved per entry. A failure on
                            // the third guardian rolls back the student and the first two
                            // guardians as well.
                            dr = veli.Insert(cmd);
                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                                return dr;
                            }

                            // One link row is written per guardian, pairing `ogr_guid` with that
                            // guardian's `veli_guid`, under a freshly generated `iliski_guid`.
                            ogrencivelisi.iliski_createdate = DateTime.Now;
                            ogrencivelisi.iliski_createuser = o.session.userid;
                            ogrencivelisi.iliski_lastupdate = DateTime.Now;
                            ogrencivelisi.iliski_lastupuser = o.session.userid;
                            ogrencivelisi.iliski_ogrenci_guid = Tools.getguid(ogrencibilgi.ogr_guid);
                            // It reads the guid back from the entity just inserted, so it matches
                            // whatever `satirguid` produced.
                            ogrencivelisi.iliski_veli_guid = Tools.getguid(veli.veli_guid);
                            ogrencivelisi.iliski_guid = Guid.NewGuid();

                            dr = ogrencivelisi.Insert(cmd);
                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                                return dr;
                            }
                        }
                    }

                    // Reached only when every insert succeeded; the commit follows, so an
                    // exception in `Commit` still lands in the catch.
                    dr.Sonuc = "Kayıt Başarılı";
                    dr.Basarili = true;
                    tr.Commit();
                }
            }
            catch (Exception e)
            {
                // The full exception text, including stack trace, is returned in `Sonuc` instead
                // of a short message.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Returns the school list for the card, locally or from the `api_1086/OkullarListele`
        /// route.
        /// </summary>
        public DefaultReturn OkullarListele()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OkullarListelelocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1086/OkullarListele", new List<string>() { }, session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Runs a stored procedure with the session's user, branch and academic year and returns
        /// its first result set as JSON.
        /// </summary>
        public DefaultReturn OkullarListelelocal()
        {
            DefaultReturn dr = new DefaultReturn();

            // Unlike `KaydetLokal`, the try sits inside the using, so failures, including a failed
            // `Open`, are caught while the connection still exists.
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // Arguments are passed positionally in the order user id, `@ns`, branch,
                    // academic year; the procedure's parameter order must match.
                    cmd.CommandText = "exec reelistsp_1086_Okullar_listesi @userid,@ns,@sube,@akademikyil";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    // `@ns` is always sent as an empty string in this class.
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(o.session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(o.session.reelist.akademikyil));

                    // `Fill` opens nothing new here because the connection is already open, and it
                    // loads only the first result set into the table.
                    var da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    dr.Basarili = true;
                    // `Sonuc` carries the serialized `DataTable`, so callers parse JSON on success
                    // and plain text on failure.
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    var msg = ex.Message;
                    // SQL Server reports a missing table or procedure as "Invalid object name
                    // ...". That case is flagged with the `TABLO_YOK` error code and a setup
                    // message instead of the raw exception.
                    if (msg.StartsWith("Invalid object name"))
                    {
                        dr.Sonuc = "Okul Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.TABLO_YOK;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ex.ToString();
                    }

                }
            }
            return dr;
        }

        /// <summary>
        /// Returns the occupation list used for guardians, locally or from the
        /// `api_1086/MesleklerListele` route.
        /// </summary>
        public DefaultReturn MesleklerListele()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = MesleklerListelelocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1086/MesleklerListele", new List<string>() { }, session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Same flow as `OkullarListelelocal`, with the same parameters, including the same
        /// missing-object mapping and message, but against the occupations procedure.
        /// </summary>
        public DefaultReturn MesleklerListelelocal()
        {
            DefaultReturn dr = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // Parameter order is user id, `@ns`, branch, academic year.
                    cmd.CommandText = "exec reelistsp_1086_Meslekler @userid,@ns,@sube,@akademikyil";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(o.session.reelist.subekodu));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(o.session.reelist.akademikyil));

                    var da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    var msg = ex.Message;
                    if (msg.StartsWith("Invalid object name"))
                    {
                        dr.Sonuc = "Okul Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.TABLO_YOK;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ex.ToString();
                    }

                }
            }
            return dr;
        }


        /// <summary>
        /// Deletes a student by guid, locally or through the `api_1086/Sil` route.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SilLocal(guid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1086/Sil", new List<string> { }, session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Finds the student by `ogr_guid`, deletes it, then deletes one guardian row that carries
        /// that student guid, inside a transaction. Its result reports whether the student was
        /// found and deleted.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn dr = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRENCILER ogrencibilgi = new REEL_OGRENCILER(cmd);

                    // The transaction is opened before the lookup, so the read below runs inside
                    // it without a nolock hint.
                    SqlTransaction tr = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = tr;

                    // The lookup uses the guid string converted by `Tools.getguid`.
                    cmd.CommandText = "select * from REEL_OGRENCILER where ogr_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", Tools.getguid(guid));

                    // False means no student matched. That branch rolls back and returns "Öğrenci
                    // Bulunamadı ..." without touching other tables.
                    if (ogrencibilgi.ReadData(cmd))
                    {
                        // `Delete` here returns a bool, unlike `Insert`/`Update`, which return a
                        // `DefaultReturn`. Its result goes straight into `Basarili`.
                        dr.Basarili = ogrencibilgi.Delete(cmd, Tools.getguid(ogrencibilgi.ogr_guid));

                        if (dr.Basarili)
                        {
                            REEL_VELI_BILGILERI veli = new REEL_VELI_BILGILERI(cmd);

                            // The guardian lookup reuses the incoming guid. Because the student
                            // matched on it, it equals the deleted student's `ogr_guid`.
                            cmd.CommandText = "select * from REEL_VELI_BILGILERI with(nolock) where veli_ogrenciguid=@ogrenciguid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ogrenciguid", Tools.getguid(guid));
                            // When the student has no guardian row, `Basarili` keeps the student
                            // delete result and the method continues.
                            if (veli.ReadData(cmd))
                            {
                                // Guardian rows are deleted by their integer `veli_id`, not by
                                // guid.
                                dr.Basarili = veli.Delete(cmd, Tools.Tamsayi(veli.veli_id));
                            }

                            // Either delete failing rolls back and sets "Öğrenci Bilgileri
                            // Silinemedi".
                            if (dr.Basarili)
                            {
                                dr.Sonuc = "Öğrenci Bilgileri Silindi";
                            }
                            else
                            {
                                dr.Sonuc = "Öğrenci Bilgileri Silinemedi";
                                dr.Basarili = false;
                                tr.Rollback();
                            }
                        }
                        else
                        {
                            dr.Sonuc = "Öğrenci Bilgileri Silinemedi";
                            dr.Basarili = false;
                            tr.Rollback();
                        }
                    }
                    else
                    {
                        // The not-found case is the only branch that returns before reaching the
                        // commit below.
                        dr.Basarili = false;
                        dr.Sonuc = "Öğrenci Bulunamadı ...";
                        tr.Rollback();
                        return dr;
                    }


                    // `Basarili` is forced to true after the commit, and `Sonuc` keeps whatever
                    // message the branches above set.
                    tr.Commit();

                    dr.Basarili = true;
                }
                catch (Exception e)
                {
                    dr.Basarili = false;
                    dr.Sonuc = e.ToString();
                }
            }

            return dr;
        }

        /// <summary>
        /// Lists students with their school level data, locally or from the `api_1086/Listele`
        /// route.
        /// </summary>
        public DefaultReturn Listele(string adi, string soyadi, string tcno)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = Listelelocal(adi, soyadi, tcno);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1086/Listele", new List<string>() { }, session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Returns, newest first, every student joined with its school level row, optionally
        /// narrowed to one TC number. A combined `adsoyad` column is added in front of all columns.
        /// </summary>
        public DefaultReturn Listelelocal(string adi, string soyadi, string tcno)
        {
            DefaultReturn dr = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // The inner join drops students without a school level row, and a student with
                    // several such rows appears once per row. An empty `@tcno` disables the
                    // filter, so `'' ` returns everyone.
                    cmd.CommandText = @"select  ogr_adi + ' ' + ogr_soyadi as adsoyad, * from REEL_OGRENCILER o with(nolock) 
inner join REEL_OKULSINIFDUZEYBILGILERI odb on o.ogr_guid=odb.ogrdzy_ogrenciguid
where (o.ogr_tcno=@tcno or @tcno='') order by o.ogr_createdate desc
";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@ns", "");
                    // `Tools.mysearch` prepares the TC value. The filter compares with `=`, so the
                    // result depends on what that helper returns for empty or partial input.
                    cmd.Parameters.AddWithValue("@tcno", Tools.mysearch(tcno));
                    cmd.Parameters.AddWithValue("@ad", Tools.mysearch(adi));
                    cmd.Parameters.AddWithValue("@soyad", Tools.mysearch(soyadi));
                    var da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);

                }
                catch (Exception ex)
                {
                    var msg = ex.Message;
                    if (msg.StartsWith("Invalid object name"))
                    {
                        dr.Sonuc = "Öğrenci Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.TABLO_YOK;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ex.ToString();
                    }

                }
            }
            return dr;
        }



        /// <summary>
        /// Looks a student up by TC number, locally through `OgrenciBilgilerilocal` or from the
        /// `api_1086/OgrenciBilgileri` route.
        /// </summary>
        public DefaultReturn TcOgrenciBilgileri(string tcno)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OgrenciBilgilerilocal(tcno);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1086/OgrenciBilgileri", new List<string>() { }, session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Runs the TC-based lookup procedure and returns its first result set as JSON. The three
        /// entity objects created here are not used for the query.
        /// </summary>
        public DefaultReturn OgrenciBilgilerilocal(string tcno)
        {
            DefaultReturn dr = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_VELI_BILGILERI velibilgileri = new REEL_VELI_BILGILERI(cmd);
                    REEL_OGRENCILER ogrencibilgileri = new REEL_OGRENCILER(cmd);
                    REEL_OKULSINIFDUZEYBILGILERI okuldzybilgileri = new REEL_OKULSINIFDUZEYBILGILERI(cmd);

                    // Parameter order is TC number, user id, `@ns`.
                    cmd.CommandText = "exec reelistsp_1086_tcnoyagoreogrencibilgileri @tcno,@userid,@ns";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@tcno", Tools.getstring(tcno));
                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@ns", "");

                    var da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    var msg = ex.Message;
                    if (msg.StartsWith("Invalid object name"))
                    {
                        dr.Sonuc = "Öğrenci Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.TABLO_YOK;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ex.ToString();
                    }

                }
            }
            return dr;
        }

        /// <summary>
        /// Returns guardian records, locally or from the `api_1086/OgrenciVeliBilgileri` route.
        /// </summary>
        public DefaultReturn OgrenciVeliBilgileri()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OgrenciVeliBilgilerilocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1086/OgrenciVeliBilgileri", new List<string>() { }, session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Reads the whole guardian table, oldest first, with no filter by student, branch or user.
        /// </summary>
        public DefaultReturn OgrenciVeliBilgilerilocal()
        {
            DefaultReturn dr = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // The text references no parameters, so the two added below have no effect on
                    // the rows returned.
                    cmd.CommandText = "SELECT * FROM REEL_VELI_BILGILERI order by veli_createdate";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@ns", "");

                    var da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    var msg = ex.Message;
                    if (msg.StartsWith("Invalid object name"))
                    {
                        dr.Sonuc = "Öğrenci Veli Bilgilerini Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.TABLO_YOK;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ex.ToString();
                    }

                }
            }
            return dr;
        }

        /// <summary>
        /// Updates a student and its related rows, locally through `GuncelleLocal` or by posting
        /// the JSON payload to `api_1086/Guncelle`.
        /// </summary>
        public DefaultReturn Guncelle(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = GuncelleLocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1086/Guncelle", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Loads the student by `ogrenciguid`, checks the TC rule, updates the student row, then
        /// the school level row and any guardians found by `veli_guid`, all in one transaction.
        /// Missing rows are skipped rather than reported. If the student itself is not found,
        /// nothing is written and the method still ends with "Güncelleme Başarılı".
        /// </summary>
        public DefaultReturn GuncelleLocal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OGRENCILER ogrencibilgi = new REEL_OGRENCILER(cmd);
                    ogrencibilgi.Temizle();

                    // Here the transaction starts before the lookup, and the lookup is still done
                    // with nolock.
                    SqlTransaction tr = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = tr;

                    // The key is the payload's `ogrenciguid`, and the same key is used again for
                    // the school level row.
                    cmd.CommandText = "select * from REEL_OGRENCILER with(nolock) where ogr_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", Tools.getguid(bc.ogrenci.ogrenciguid));

                    // All writes sit inside this branch.
                    if (ogrencibilgi.ReadData(cmd))
                    {
                        // Only applies when TC sharing is off: a 12-character value, the length
                        // produced by `RandomTCNoKontrol`, is refused. A null `tcno` makes
                        // `Length` throw, which ends in the outer catch.
                        if (!bc.ogrenci.ogr_tcnopaylasimi)
                        {
                            // This return happens after `BeginTransaction` without an explicit
                            // rollback, so the pending transaction ends when the connection is
                            // disposed.
                            if (bc.ogrenci.tcno.Length == 12)
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Tc No Geçersiz";
                                return dr;
                            }
                        }

                        // Create stamps are left untouched; only the last-update user and time
                        // change, alongside every editable student field.
                        ogrencibilgi.ogr_lastupdate = DateTime.Now;
                        ogrencibilgi.ogr_lastupuser = o.session.userid;
                        ogrencibilgi.ogr_tcno = Tools.getstring(bc.ogrenci.tcno);
                        ogrencibilgi.ogr_adi = Tools.getstring(bc.ogrenci.ad);
                        ogrencibilgi.ogr_soyadi = Tools.getstring(bc.ogrenci.soyad);
                        ogrencibilgi.ogr_dogumtarihi = Tools.getdate(bc.ogrenci.dogumtarihi);
                        ogrencibilgi.ogr_dogumyeri = Tools.getstring(bc.ogrenci.dogumyeri);
                        ogrencibilgi.ogr_cinsiyet = Tools.Tamsayi(bc.ogrenci.cinsiyet);
                        ogrencibilgi.ogr_email = Tools.getstring(bc.ogrenci.email);
                        ogrencibilgi.ogr_ceptelefonu = Tools.getstring(bc.ogrenci.ceptel);
                        ogrencibilgi.ogr_adres = Tools.getstring(bc.ogrenci.adres);
                        ogrencibilgi.ogr_il = Tools.getstring(bc.ogrenci.il);
                        ogrencibilgi.ogr_ilce = Tools.getstring(bc.ogrenci.ilce);
                        ogrencibilgi.ogr_kangrubu = Tools.getstring(bc.ogrenci.kangrubu);
                        ogrencibilgi.ogr_finansalsorumlu = Tools.getguid(bc.ogrenci.finansalsorumlu);
                        ogrencibilgi.ogr_ogrencivelisi = Tools.getguid(bc.ogrenci.ogrencivelisi);
                        ogrencibilgi.ogr_evtelefonu = Tools.getstring(bc.ogrenci.evtelefonu);
                        ogrencibilgi.ogr_semt = Tools.getstring(bc.ogrenci.semt);
                        ogrencibilgi.ogr_ogrencifoto = Tools.getstring(bc.ogrenci.ogrencifoto);
                        ogrencibilgi.ogr_tcnopaylasimi = Tools.getbool(bc.ogrenci.ogr_tcnopaylasimi);



                        // Since all fields are reassigned, the update writes the payload's values
                        // even where the card sent empty strings.
                        dr = ogrencibilgi.Update(cmd);
                        if (!dr.Basarili)
                        {
                            tr.Rollback();
                            dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                            return dr;
                        }

                        // A new entity is used for the school level row and filled by the lookup
                        // below.
                        REEL_OKULSINIFDUZEYBILGILERI okulbilgi = new REEL_OKULSINIFDUZEYBILGILERI(cmd);
                        okulbilgi.Temizle();

                        // It finds the school level row via the student guid. When several exist,
                        // which one `ReadData` loads is up to that entity.
                        cmd.CommandText = "select * from REEL_OKULSINIFDUZEYBILGILERI with(nolock) where ogrdzy_ogrenciguid=@guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@guid", Tools.getguid(bc.ogrenci.ogrenciguid));
                        
                        // Guardian updates are nested here, so they run only when a school level
                        // row exists for the student.
                        if (okulbilgi.ReadData(cmd))
                        {
                            okulbilgi.ogrdzy_lastupdate = DateTime.Now;
                            okulbilgi.ogrdzy_lastupuser = o.session.userid;
                            okulbilgi.ogrdzy_akademikyilkodu = Tools.getstring(o.session.reelist.akademikyil);
                            okulbilgi.ogrdzy_subekodu = Tools.getstring(o.session.reelist.subekodu);
                            okulbilgi.ogrdzy_sinifduzeyguid = Tools.getguid(bc.ogrenci.sinifduzeyi);
                            okulbilgi.ogrdzy_okulduzeyguid = Tools.getguid(bc.ogrenci.okulduzeyi);
                            okulbilgi.ogrdzy_gelecegiokul = Tools.getstring(bc.ogrenci.gelecegiokul);
                            okulbilgi.ogrdzy_alanguid = Tools.getguid(bc.ogrenci.alanguid);

                            // Academic year and branch are refreshed from the current session, so
                            // editing in another year or branch moves the row to it.
                            dr = okulbilgi.Update(cmd);
                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                                return dr;
                            }

                            // One guardian entity is reloaded for each list entry by the lookup
                            // inside the loop.
                            REEL_VELI_BILGILERI veli = new REEL_VELI_BILGILERI(cmd);
                            veli.Temizle();


                            // New guardians in the list are not inserted here; only entries whose
                            // `veli_guid` already exists are updated.
                            if (bc.digervelibilgileri.Count > 0)
                            {
                                foreach (DigerVeliBilgileri item in bc.digervelibilgileri)
                                {
                                    // Each iteration rewrites the shared command for its own
                                    // lookup before `ReadData`.
                                    cmd.CommandText = "select * from REEL_VELI_BILGILERI with(nolock) where veli_guid=@guid";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@guid", Tools.getguid(item.veli_guid));


                                    // Entries with no matching guardian row are skipped silently
                                    // and do not affect the result.
                                    if (veli.ReadData(cmd))
                                    {
                                        veli.veli_lastupdate = DateTime.Now;
                                        veli.veli_lastupuser = o.session.userid;
                                        veli.veli_tcno = Tools.getstring(item.tcno);
                                        veli.veli_adi = Tools.getstring(item.ad);
                                        veli.veli_soyadi = Tools.getstring(item.soyad);
                                        veli.veli_dogumtarihi = Tools.getdate(item.dogumtarihi);
                                        veli.veli_email = Tools.getstring(item.email);
                                        veli.veli_ceptelefonu = Tools.getstring(item.ceptel);
                                        veli.veli_evtelefonu = Tools.getstring(item.evtel);
                                        veli.veli_istelefonu = Tools.getstring(item.istel);
                                        veli.veli_meslek = Tools.getstring(item.meslek);
                                        veli.veli_evadresi = Tools.getstring(item.evadresi);
                                        veli.veli_isadresi = Tools.getstring(item.isadresi);
                                        veli.veli_evadresi_il = Tools.getstring(item.il);
                                        veli.veli_evadresi_ilce = Tools.getstring(item.ilce);
                                        veli.veli_isadresi_il = Tools.getstring(item.isil);
                                        veli.veli_isadresi_ilce = Tools.getstring(item.isilce);
                                        veli.veli_yakinlik = Tools.getstring(item.yakinlik);
                                        veli.veli_medenidurum = Tools.getstring(item.medenidurum);
                                        veli.veli_dogumyeri = Tools.getstring(item.dogumyeri);
                                        veli.veli_vefat = Tools.getbool(item.veli_vefat);
                                        veli.veli_tcnopaylasimi = Tools.getbool(item.veli_tcnopaylasimi);
                                        veli.veli_adresogrenciyleayni = Tools.getbool(item.veli_adresbilgisiogrenciyleayni);

                                        // A failing guardian update rolls back the student and
                                        // school level changes made earlier in this call.
                                        dr = veli.Update(cmd);
                                        if (!dr.Basarili)
                                        {
                                            tr.Rollback();
                                            dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                                            return dr;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Commit comes last, so an exception in `Commit` is reported through the catch
                    // with `Basarili` false.
                    dr.Sonuc = "Güncelleme Başarılı";
                    dr.Basarili = true;
                    tr.Commit();
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Deletes a guardian by guid, locally or through the `api_1086/VeliSil` route.
        /// </summary>
        public DefaultReturn VeliSil(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = VeliSilLocal(guid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1086/VeliSil", new List<string> { }, session, GetType().Name);
            }
            return dr;
        }


        /// <summary>
        /// Deletes the guardian row found by `veli_guid` and then one link row pointing at it,
        /// inside a transaction.
        /// </summary>
        public DefaultReturn VeliSilLocal(string guid)
        {
            DefaultReturn dr = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // Both entities share the command, and the transaction is attached to it
                    // below.
                    REEL_VELI_BILGILERI velibilgi = new REEL_VELI_BILGILERI(cmd);
                    REEL_OGRENCI_VELI_ILISKILERI ilisky = new REEL_OGRENCI_VELI_ILISKILERI(cmd);

                    SqlTransaction tr = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = tr;

                    // The lookup runs inside the transaction and without nolock.
                    cmd.CommandText = "select * from REEL_VELI_BILGILERI where veli_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", Tools.getguid(guid));

                    // When no guardian matches, the method rolls back and returns "Öğrenci
                    // Bulunamadı ...", the same text `SilLocal` uses for a missing student.
                    if (velibilgi.ReadData(cmd))
                    {
                        // Deletion is by integer `veli_id` read from the loaded row.
                        dr.Basarili = velibilgi.Delete(cmd, Tools.Tamsayi(velibilgi.veli_id));

                        if (dr.Basarili)
                        {
                            // The link row is looked up by the same incoming guardian guid.
                            cmd.CommandText = "select * from REEL_OGRENCI_VELI_ILISKILERI where iliski_veli_guid=@iliski_veli_guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@iliski_veli_guid", Tools.getguid(guid));
                            // With no link row, `Basarili` keeps the guardian delete result.
                            if (ilisky.ReadData(cmd))
                            {
                                // Only the link row loaded by `ReadData` is deleted.
                                dr.Basarili = ilisky.Delete(cmd, Tools.Tamsayi(ilisky.iliski_id));
                            }

                        }
                    }
                    else
                    {
                        // This is the only early exit; every other path reaches the commit.
                        dr.Basarili = false;
                        dr.Sonuc = "Öğrenci Bulunamadı ...";
                        tr.Rollback();
                        return dr;
                    }


                    // The message, commit and final `Basarili = true` follow whatever the delete
                    // calls returned, so a false from either still ends in a commit and a reported
                    // success.
                    dr.Sonuc = "Veli Silindi.";
                    tr.Commit();

                    dr.Basarili = true;
                }
                catch (Exception e)
                {
                    dr.Basarili = false;
                    dr.Sonuc = e.ToString();
                }
            }

            return dr;
        }

        /// <summary>
        /// Updates a single guardian, locally or by posting the entry as JSON to
        /// `api_1086/VeliGuncelle`.
        /// </summary>
        public DefaultReturn VeliGuncelle(DigerVeliBilgileri bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = VeliGuncelleLocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1086/VeliGuncelle", new List<string>() { Tools.tojson(bc) }, session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Finds the guardian by `veli_guid` and overwrites its editable fields in a transaction.
        /// The student entity created here is not used further.
        /// </summary>
        public DefaultReturn VeliGuncelleLocal(DigerVeliBilgileri bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OGRENCILER ogrencibilgi = new REEL_OGRENCILER(cmd);
                    ogrencibilgi.Temizle();

                    SqlTransaction tr = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = tr;
                    REEL_VELI_BILGILERI veli = new REEL_VELI_BILGILERI(cmd);
                    veli.Temizle();
                    // The guardian lookup runs inside the transaction with nolock.
                    cmd.CommandText = "select * from REEL_VELI_BILGILERI with(nolock) where veli_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", Tools.getguid(bc.veli_guid));
                    // On a match, every listed field is replaced by the payload value, and create
                    // stamps stay as they were.
                    if (veli.ReadData(cmd))
                    {
                        veli.veli_lastupdate = DateTime.Now;
                        veli.veli_lastupuser = o.session.userid;
                        veli.veli_tcno = Tools.getstring(bc.tcno);
                        veli.veli_adi = Tools.getstring(bc.ad);
                        veli.veli_soyadi = Tools.getstring(bc.soyad);
                        veli.veli_dogumtarihi = Tools.getdate(bc.dogumtarihi);
                        veli.veli_email = Tools.getstring(bc.email);
                        veli.veli_ceptelefonu = Tools.getstring(bc.ceptel);
                        veli.veli_evtelefonu = Tools.getstring(bc.evtel);
                        veli.veli_istelefonu = Tools.getstring(bc.istel);
                        veli.veli_meslek = Tools.getstring(bc.meslek);
                        veli.veli_evadresi = Tools.getstring(bc.evadresi);
                        veli.veli_isadresi = Tools.getstring(bc.isadresi);
                        veli.veli_evadresi_il = Tools.getstring(bc.il);
                        veli.veli_evadresi_ilce = Tools.getstring(bc.ilce);
                        veli.veli_isadresi_il = Tools.getstring(bc.isil);
                        veli.veli_isadresi_ilce = Tools.getstring(bc.isilce);
                        veli.veli_yakinlik = Tools.getstring(bc.yakinlik);
                        veli.veli_medenidurum = Tools.getstring(bc.medenidurum);
                        veli.veli_dogumyeri = Tools.getstring(bc.dogumyeri);
                        veli.veli_tcnopaylasimi = Tools.getbool(bc.veli_tcnopaylasimi);
                        veli.veli_vefat = Tools.getbool(bc.veli_vefat);
                        // An update failure rolls back and returns the prefixed message.
                        dr = veli.Update(cmd);
                        if (!dr.Basarili)
                        {
                            tr.Rollback();
                            dr.Sonuc = "Kaydetme Hatası: " + dr.Sonuc;
                            return dr;
                        }

                    }
                    else
                    {
                        // A missing guardian rolls back and returns "Veli Bulunamadı." with
                        // `Basarili` set to true, so callers that only check `Basarili` will not
                        // see the difference.
                        dr.Sonuc = "Veli Bulunamadı.";
                        dr.Basarili = true;
                        tr.Rollback();
                        return dr;

                    }

                    dr.Sonuc = "Güncelleme Başarılı";
                    dr.Basarili = true;
                    tr.Commit();
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }

        /// <summary>
        /// One shared generator for all instances, so repeated calls in quick succession do not
        /// reuse a time-based seed.
        /// </summary>
        private static Random random = new Random();
        /// <summary>
        /// Builds a string of `length` characters drawn from the digits 1–9, so the result never
        /// contains 0.
        /// </summary>
        public static string RandomString(int length)
        {
            // The nine-digit string is repeated `length` times and one random character is picked
            // from each copy. For length 3 there are 9^3 = 729 possible results, and for the 12
            // used below there are 9^12.
            return new string(Enumerable.Repeat("123456789", length)
               .Select(s => s[random.Next(s.Length)]).ToArray());
        }

        /// <summary>
        /// Provides an unused 12-digit number for a student without a TC number, locally or from
        /// the `api_1086/RandomTCNoKontrol` route.
        /// </summary>
        public DefaultReturn RandomTCNoKontrol()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = RandomTCNoKontrolLocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1086/RandomTCNoKontrol", new List<string> { }, session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Draws random 12-digit strings until one is not present in `ogr_tcno`, then returns it in
        /// `Sonuc`. Only the student table is checked, not guardian TC numbers.
        /// </summary>
        public DefaultReturn RandomTCNoKontrolLocal()
        {
            DefaultReturn dr = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_VELI_BILGILERI velibilgileri = new REEL_VELI_BILGILERI(cmd);
                    REEL_OGRENCILER ogrencibilgileri = new REEL_OGRENCILER(cmd);
                    REEL_OKULSINIFDUZEYBILGILERI okuldzybilgileri = new REEL_OKULSINIFDUZEYBILGILERI(cmd);
                    string randomVT;
                    // There is no attempt limit; the loop ends only on a miss or when a query
                    // throws.
                    while (true)
                    {
                        // Twelve characters is also the length `GuncelleLocal` tests for when TC
                        // sharing is off.
                        randomVT = RandomString(12);
                        cmd.CommandText = "select * from REEL_OGRENCILER with(nolock) where ogr_tcno=@tcno";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tcno", Tools.getstring(randomVT));

                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();

                        da.Fill(dt);

                        // The check uses nolock, so a TC number inserted but not yet committed by
                        // another session also counts as taken.
                        if (dt.Rows.Count > 0)
                        {
                            dr.Basarili = false;
                        }
                        else
                        {
                            break;
                        }
                    }

                    // The `false` set on a collision is always overwritten here, because the loop
                    // exits only on an unused value.
                    dr.Basarili = true;
                    dr.Sonuc = Tools.getstring(randomVT);

                }
                catch (Exception ex)
                {
                    var msg = ex.Message;
                    if (msg.StartsWith("Invalid object name"))
                    {
                        dr.Sonuc = "Öğrenci Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.TABLO_YOK;
                    }
                    else
                    {
                        dr.Basarili = false;
                        dr.Sonuc = ex.ToString();
                    }

                }
            }
            return dr;
        }

        /// <summary>
        /// Returns every student with guardian and school level data. Unlike the other wrappers,
        /// the remote path calls the `api_1063/TumOgrenciler` route.
        /// </summary>
        public DefaultReturn TumOgrenciler()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = TumOgrencilerlocal();
            }
            else
            {
                // The route points at the `api_1063` controller, not `api_1086`.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1063/TumOgrenciler", new List<string>() { }, session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Runs a three-table inner join and returns it as JSON. Failures return the raw exception
        /// text, with no missing-table mapping.
        /// </summary>
        public DefaultReturn TumOgrencilerlocal()
        {
            DefaultReturn dr = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // Students lacking a guardian row or a school level row are excluded. A
                    // student with two guardians and one school level row appears twice.
                    cmd.CommandText = @"select * from REEL_OGRENCILER o with(nolock)
inner join REEL_VELI_BILGILERI v with(nolock) on o.ogr_guid = v.veli_ogrenciguid
inner join REEL_OKULSINIFDUZEYBILGILERI odzy with(nolock) on o.ogr_guid = odzy.ogrdzy_ogrenciguid";
                    cmd.Parameters.Clear();

                    var da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
                catch (Exception e)
                {
                    dr.Basarili = false;
                    dr.Sonuc = e.ToString();
                }
            }
            return dr;
        }



        /// <summary>
        /// Returns one student's joined rows by student guid, locally or from the
        /// `api_1086/GuidOgrenciBilgileri` route.
        /// </summary>
        public DefaultReturn GuidOgrenciBilgileri(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = GuidOgrenciBilgilerilocal(guid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1086/GuidOgrenciBilgileri", new List<string>() { }, session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// The same join as `TumOgrencilerlocal`, restricted to one `ogr_guid`. An unknown guid
        /// gives an empty JSON table with `Basarili` true.
        /// </summary>
        public DefaultReturn GuidOgrenciBilgilerilocal(string guid)
        {
            DefaultReturn dr = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // One row comes back per guardian/school-level combination of that student, so
                    // callers must expect repeated student columns.
                    cmd.CommandText = @"select * from REEL_OGRENCILER o with(nolock)
inner join REEL_VELI_BILGILERI v with(nolock) on o.ogr_guid = v.veli_ogrenciguid
inner join REEL_OKULSINIFDUZEYBILGILERI odzy with(nolock) on o.ogr_guid = odzy.ogrdzy_ogrenciguid where o.ogr_guid=@guid";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", Tools.getguid(guid));

                    var da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();

                    da.Fill(dt);

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);

                }
                catch (Exception e)
                {
                    dr.Basarili = false;
                    dr.Sonuc = e.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Loads the data behind the student card's detail view, locally or from the
        /// `api_1086/OgrenciBilgileriniDoldur` route.
        /// </summary>
        public DefaultReturn OgrenciBilgileriniDoldur(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = OgrenciBilgileriniDoldurLocal(guid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_1086/OgrenciBilgileriniDoldur", new List<string>() { }, session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Runs the command, keeps every result set, renames columns whose name contains "msg"
        /// through a database resource lookup, and returns the whole `DataSet` as JSON. The command
        /// must be bound to an open connection, because the rename queries reuse it after `Fill`.
        /// </summary>
        public static DefaultReturn Doldur(SqlCommand km, bool dataset, Oturum o)
        {
            DefaultReturn dr = new DefaultReturn();

            // The adapter captures `km` with its current text, so filling must happen before the
            // loop below changes `CommandText`.
            var da = new SqlDataAdapter(km);

            try
            {
                DataSet ds = new DataSet();
                // Filling a `DataSet` instead of a `DataTable` keeps all result sets the procedure
                // returns, named Table, Table1 and so on.
                da.Fill(ds);
                for (int i = 0; i < ds.Tables.Count; i++)
                {
                    for (int k = 0; k < ds.Tables[i].Columns.Count; k++)
                    {
                        // The match is a substring test, so any column containing "msg" anywhere
                        // in its name is treated as a resource reference.
                        if (ds.Tables[i].Columns[k].ColumnName.Contains("msg"))
                        {
                            string ColName = ds.Tables[i].Columns[k].ColumnName;
                            // The verbatim strings remove a backslash followed by T or O, as two
                            // characters, along with every "#", before the fixed positions below
                            // are read.
                            ColName = ColName.Replace("#", "").Replace(@"\T", "").Replace(@"\O", "");

                            // `km` is reused for the lookups, so after the first renamed column it
                            // no longer holds the original procedure call.
                            km.CommandText = "select dbo.fn_GetResource(@msg,@no,'T')";
                            km.Parameters.Clear();
                            // It takes the single character at index 4 and the integer from index
                            // 6 onward. For "msg_A_25", `@msg` is "A" and `@no` is 25. A name
                            // shorter than 6 characters throws outside the inner try and fails the
                            // whole result.
                            km.Parameters.Add("@msg", SqlDbType.Char, 1).Value = ColName.Substring(4, 1);
                            km.Parameters.Add("@no", SqlDbType.Int).Value = Tools.Tamsayi(ColName.Substring(6, ColName.Length - 6));
                            try
                            {
                                // The inner catch swallows lookup errors, a null scalar and
                                // renames that would duplicate an existing column name, leaving
                                // the column's original name in place.
                                ds.Tables[i].Columns[k].ColumnName = km.ExecuteScalar().ToString();

                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }

                dr.Basarili = true;
                // Newtonsoft serializes the `DataSet` as an object keyed by table name, each
                // holding an array of row objects.
                dr.Sonuc = JsonConvert.SerializeObject(ds);
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            // The adapter is disposed on both success and failure because it sits after the
            // try/catch. Disposing it does not close `km`'s connection.
            da.Dispose();

            return dr;
        }

        /// <summary>
        /// Calls the student detail procedure with one guid and hands the command to `Doldur`,
        /// which builds the result.
        /// </summary>
        public DefaultReturn OgrenciBilgileriniDoldurLocal(string guid)
        {
            DefaultReturn dr = new DefaultReturn();

            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // The procedure's parameter is named after the school level row guid,
                    // `ogrdzy_guid`, and the caller's string is passed to it through
                    // `Tools.getguid`.
                    cmd.CommandText = "exec reelistsp_1086_Ogrenci_Bilgilerini_Listele @ogrdzy_guid";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@ogrdzy_guid", Tools.getguid(guid));

                    // `Doldur` returns a new `DefaultReturn` that replaces this one. Its own catch
                    // handles fill errors, so this outer catch mainly covers `Open` and
                    // `ChangeDatabase` failures.
                    dr.Basarili = true;
                    dr = Doldur(cmd, true, o);

                }
                catch (Exception e)
                {
                    dr.Basarili = false;
                    dr.Sonuc = e.ToString();
                }
            }
            return dr;
        }
    }
}
