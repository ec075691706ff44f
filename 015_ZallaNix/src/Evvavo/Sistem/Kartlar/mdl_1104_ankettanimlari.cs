/*
 * Stores and serves survey definitions in the session's master database: survey rows for each
 * audience combination, teacher–course detail rows, and score descriptions, along with the
 * listings and deletions for each. Each wrapper method checks the session's localdencalis flag and
 * either runs its local twin over SqlClient or calls the matching apireelist/api_1104 endpoint
 * through StaticClasses.GetApiSonuc2, returning a DefaultReturn whose Basarili and Sonuc carry the
 * outcome. The local insert and update paths open a connection, switch to the master database,
 * share one SqlCommand among all entity objects, and run inside a ReadCommitted transaction that
 * stops at the first failed step. Rows written for one survey share anket_grup_guid, which detail
 * and score rows point back to; the listings group on it and Sil deletes by it. The read methods
 * return their table as JSON in Sonuc and turn a missing-table error into a BilgiYok result.
 */
namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using ZallaNix;
    using ZallaNix.OrtakTanimlar;
    using TeldaRia;
    using TeldaRia.Utilities;
    using DalleDex.Evvavo.Sistem.Kartlar;
    using System.Linq;

    /// <summary>
    /// Keeps no state of its own. Every method reads o, which supplies the connection string, the
    /// master database name and the session flags, and session, which supplies the API base path;
    /// the constructor hands both to BaseModel.
    /// </summary>
    public class mdl_1104_ankettanimlari : BaseModel
    {
        /// <summary>
        /// Both arguments go straight to BaseModel. The methods below depend on them from the first
        /// call: the local paths read o.connectionstring and o.session, and the remote paths read
        /// session.apipath.
        /// </summary>
        public mdl_1104_ankettanimlari(Oturum o, SessionUser session)
                : base(o, session)
        {
        }

        #region Generic class

        /// <summary>
        /// Input for Kaydet and KaydenAnketePuanAciklamasi. KaydetLokal copies the header values
        /// (name, academic year, şube, dates) onto every survey row it writes. ds drives the
        /// audience rows, ds2 the teacher–course detail rows and dsSoru the score descriptions.
        /// KaydenAnketePuanAciklamasiLocal reads only dsSoru.
        /// </summary>
        public class Baseclass
        {
            public string anket_adi { get; set; }
            /// <summary>
            /// Spelled akedimik here; KaydetLokal and Guncellelocal copy it into the entity's
            /// anket_akademikyil column as text.
            /// </summary>
            public string anket_akedimikyil { get; set; }

            /// <summary>
            /// Stored as plain text on each survey row; AnketlerAkademikyilVeSubeyeGorelocal
            /// matches it exactly, together with the academic year.
            /// </summary>
            public string anket_sube { get; set; }
            /// <summary>
            /// Only the date part is stored. A start and end on the same day pass the date check,
            /// whatever their times.
            /// </summary>
            public DateTime anket_baslangictarihi { get; set; }
            public DateTime anket_bitistarihi { get; set; }
            /// <summary>
            /// KaydetLokal draws a new anket_grup_guid for each entry, so two entries become two
            /// separate survey groups with the same name. An empty list is refused. A null list
            /// throws, and the catch returns the exception text.
            /// </summary>
            public List<Src> ds { get; set; }
            /// <summary>
            /// Teacher–course pairs for the detail table. In KaydetLokal they are linked to
            /// anket.anket_grup_guid as it stands after the ds loop, which is the group guid of the
            /// last ds entry.
            /// </summary>
            public List<Src2> ds2 { get; set; }
            /// <summary>
            /// Score descriptions. KaydetLokal refuses an empty list when it reaches the score
            /// step, and KaydenAnketePuanAciklamasiLocal refuses one before running any query.
            /// </summary>
            public List<SrcSoru> dsSoru { get; set; }
        }

        /// <summary>
        /// Input for OgretmenEkle. It carries only the detail lists, because the survey guid is
        /// passed to that method as a separate argument.
        /// </summary>
        public class BaseclassOgr
        {
            public List<Src2> ds2 { get; set; }
        }

        /// <summary>
        /// One audience entry. KaydetLokal reads only the okul, sınıf, şube and öğrenci lists. It
        /// expands them level by level in that order and writes one survey row per combination,
        /// with Guid.Empty for every level below the first empty list. A list that is null when its
        /// level is reached throws and ends in the catch.
        /// </summary>
        public class Src
        {
            public string anket_guid { get; set; }
            public List<string> anket_okulduzeyi_guid { get; set; }
            public List<string> anket_sinifduzeyi_guid { get; set; }
            public List<string> anket_sinif_sube_sube { get; set; }
            public List<string> anket_ogretmen_guid { get; set; }
            public List<string> anket_ders_guid { get; set; }
            public List<string> anket_ogrenci_guid { get; set; }
        }

        /// <summary>
        /// One teacher–course entry. KaydetLokal and OgretmenEkleLocal read only anket_ders_guid
        /// and anket_ogretmen_guid. Each course is paired with each teacher, and a pair is stored
        /// only when REEL_OGRETMEN_DETAY_TANIMLARI already links the two.
        /// </summary>
        public class Src2
        {
            public List<string> anket_ogretmen_guid { get; set; }
            public List<string> anket_ders_guid { get; set; }
            public List<string> anket_ogrenci_guid { get; set; }
            public List<string> anket_brans_guid { get; set; }
        }

        /// <summary>
        /// One points value with its description. puan is text that Tools.Tamsayi converts before
        /// storage. The meaning of puan_guid depends on the caller: PuanAciklamasiGuncellelocal
        /// treats it as the score row's own guid, KaydenAnketePuanAciklamasiLocal treats it as the
        /// group guid of the survey the score belongs to, and KaydetLokal does not read it.
        /// </summary>
        public class SrcSoru
        {
            public string puan { get; set; }

            public string aciklama { get; set; }

            public string puan_guid { get; set; }
        }

        /// <summary>
        /// Single-row update input, with every guid held as text. Guncellelocal reads anket_guid as
        /// a survey group guid, while GuncelleDetaylocal reads it as a detail row guid.
        /// GuncelleDetaylocal counts a guid field as unset only when it is null or exactly the
        /// zero-guid text it compares against.
        /// </summary>
        public class SrcGuncelle
        {
            public string anket_guid { get; set; }
            public string anket_akedimikyil { get; set; }
            public string anket_sube { get; set; }
            public string anket_okulduzeyi_guid { get; set; }
            public string anket_sinifduzeyi_guid { get; set; }
            public string anket_sinif_sube_sube { get; set; }
            public string anket_ogrenci_guid { get; set; }
            public string anket_ogretmen_guid { get; set; }
            public string anket_brans_guid { get; set; }
            public string anket_ders_guid { get; set; }
            public DateTime anket_baslangictarihi { get; set; }
            public DateTime anket_bitistarihi { get; set; }
        }

        #endregion Generic class

        /// <summary>
        /// Chooses where the save runs. With the session's localdencalis flag on, KaydetLokal
        /// writes to SQL Server directly; otherwise the remote endpoint answers and its
        /// DefaultReturn comes back unchanged.
        /// </summary>
        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            // Tools.getbool turns the session flag into a boolean. All the wrapper methods below
            // use the same test to pick the local or the remote path.
            if (Tools.getbool(this.o.session.localdencalis))
            {
                dr = KaydetLokal(bc);
            }
            else
            {
                // The remote URL is session.apipath followed by apireelist/api_1104/ and the
                // method name. GetApiSonuc2 receives an empty string list, the session and this
                // class's name.
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}{"apireelist/api_1104/" + "Kaydet"}", new List<string>(), session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Writes a complete survey in one transaction, in this order: header validation, audience
        /// rows from ds, detail rows from ds2, then score rows from dsSoru. The first failed Insert
        /// rolls back and returns its message prefixed with "Kayıt Hatası: ". Any exception returns
        /// the full exception text with Basarili false.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    // The connection is switched to the session's master database before any
                    // entity is built, because every query below names its tables without a
                    // database prefix.
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // All entity objects are built on the same cmd. Each query step below
                    // therefore sets CommandText and clears Parameters first, so parameters from
                    // an earlier step are not sent again.
                    REEL_ANKET_TANIMLARI anket = new REEL_ANKET_TANIMLARI(cmd);
                    REEL_SINIF_OKUL_DUZEYLERI sod = new REEL_SINIF_OKUL_DUZEYLERI(cmd);
                    REEL_SINIIF_SUBELERI ss = new REEL_SINIIF_SUBELERI(cmd);
                    REEL_OGRETMEN_DETAY_TANIMLARI ogrt = new REEL_OGRETMEN_DETAY_TANIMLARI(cmd);
                    REEL_DERSLER ders = new REEL_DERSLER(cmd);
                    REEL_ANKET_DETAY_TANIMLARI anketdetay = new REEL_ANKET_DETAY_TANIMLARI(cmd);
                    REEL_ANKET_PUAN_KARSILIKLARI soru = new REEL_ANKET_PUAN_KARSILIKLARI(cmd);
                    // A single anket object is cleared once and then reused for every row. Each
                    // branch below assigns all four audience guids, the year, the şube and a new
                    // anket_guid, so no value carries over from the previous insert.
                    anket.Temizle();

                    SqlTransaction tr = con.BeginTransaction(IsolationLevel.ReadCommitted);
                    // The command has to be enlisted in the transaction: SqlClient refuses to
                    // execute a command on a connection with a pending transaction unless the
                    // command's Transaction is set.
                    cmd.Transaction = tr;
                    // Only the date parts are compared. An end time earlier than the start time on
                    // the same day therefore passes.
                    if (Tools.getdate(bc.anket_bitistarihi).Date < Tools.getdate(bc.anket_baslangictarihi).Date)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Bitiş Tarihi Başlangıç Tarihinden Sonraki Önceki Bir Tarihi Olamaz";
                        tr.Rollback();
                        return dr;
                    }

                    // The name check runs after the date-order check, so a request with both
                    // problems reports the date problem.
                    if (string.IsNullOrEmpty(Tools.getstring(bc.anket_adi)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Anket Adını Tanımlamalısınız";
                        tr.Rollback();
                        return dr;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(bc.anket_baslangictarihi)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Anket Başlangıç Tarihini Tanımlamalısınız";
                        tr.Rollback();
                        return dr;
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(bc.anket_bitistarihi)))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Anket Bitiş Tarihini Tanımlamalısınız";
                        tr.Rollback();
                        return dr;
                    }

                    // ds needs at least one entry. If ds is null, this access throws and the catch
                    // returns the exception text.
                    if (bc.ds.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Anket Detay Bilgilerini Girmelisiniz";
                        tr.Rollback();
                        return dr;
                    }

                    // Each ds entry becomes its own survey group. The audit fields, name and dates
                    // are set once per entry, and a new anket_grup_guid is drawn that every row
                    // written for this entry shares.
                    foreach (var item in bc.ds)
                    {
                        anket.anket_createdate = DateTime.Now;
                        anket.anket_createuser = o.session.userid;
                        anket.anket_lastupdate = DateTime.Now;
                        anket.anket_lastupuser = o.session.userid;
                        anket.anket_adi = Tools.getstring(bc.anket_adi);
                        anket.anket_grup_guid = Guid.NewGuid();

                        // Both dates are stored without their time part, which is what makes the
                        // day-level check above consistent with the stored values.
                        anket.anket_baslangictarihi = Tools.getdate(bc.anket_baslangictarihi).Date;
                        anket.anket_bitistarihi = Tools.getdate(bc.anket_bitistarihi).Date;

                        // Expansion example: okul [A], sınıf [B, C], şube [S1, S2] and no
                        // students. If both A–B and A–C exist in REEL_SINIF_OKUL_DUZEYLERI, the
                        // result is four rows: (A,B,S1), (A,B,S2), (A,C,S1), (A,C,S2), each with
                        // an empty student guid. The same input with three students gives twelve
                        // rows.
                        if (item.anket_okulduzeyi_guid.Count > 0)
                        {
                            foreach (var item2 in item.anket_okulduzeyi_guid)
                            {
                                if (item2.Length > 0)
                                {
                                    // With no sınıf düzeyi given, one row is written for each
                                    // non-empty okul düzeyi, with the lower levels empty.
                                    if (item.anket_sinifduzeyi_guid.Count > 0)
                                    {
                                        foreach (var item3 in item.anket_sinifduzeyi_guid)
                                        {
                                            // An empty sınıf string falls to the else branch below
                                            // and writes an okul-only row for it.
                                            if (item3.Length > 0)
                                            {
                                                // The şube and student levels are expanded only when
                                                // şubes are given; otherwise a single row is written
                                                // for the okul–sınıf pair.
                                                if (item.anket_sinif_sube_sube.Count > 0)
                                                {
                                                    //--- Sınıf Okul Düzeyi Kontrol Et

                                                    cmd.CommandText = "select * from REEL_SINIF_OKUL_DUZEYLERI with(nolock) where sod_okulguid=@sod_okulguid and sod_sinifguid=@sod_sinifguid";
                                                    cmd.Parameters.Clear();
                                                    cmd.Parameters.AddWithValue("@sod_okulguid", Tools.getguid(item2));
                                                    cmd.Parameters.AddWithValue("@sod_sinifguid", Tools.getguid(item3));
                                                    // The okul–sınıf pair is looked up in
                                                    // REEL_SINIF_OKUL_DUZEYLERI first. If ReadData finds
                                                    // no such pair, this pair adds no rows and no
                                                    // message, and the loop continues with the next
                                                    // sınıf.
                                                    if (sod.ReadData(cmd))
                                                    {
                                                        // Şube strings are not checked for emptiness here;
                                                        // each one is converted with Tools.getguid and
                                                        // written.
                                                        foreach (var item4 in item.anket_sinif_sube_sube)
                                                        {
                                                            // The whole student list is repeated under every
                                                            // şube. Two şubes and two students give four rows
                                                            // for one okul–sınıf pair.
                                                            if (item.anket_ogrenci_guid.Count > 0)
                                                            {
                                                                foreach (var item5 in item.anket_ogrenci_guid)
                                                                {
                                                                    // --- Okulu Sınıfa Bağlı Şekilde Kaydet
                                                                    anket.anket_okulduzeyi_guid = Tools.getguid(item2);
                                                                    anket.anket_sinifduzeyi_guid = Tools.getguid(item3);
                                                                    anket.anket_sinif_sube_sube = Tools.getguid(item4);
                                                                    anket.anket_akademikyil = Tools.getstring(bc.anket_akedimikyil);
                                                                    anket.anket_sube = Tools.getstring(bc.anket_sube);
                                                                    anket.anket_ogrenci_guid = Tools.getguid(item5);
                                                                    // A new anket_guid for each row keeps the expanded
                                                                    // rows distinct, while anket_grup_guid ties them
                                                                    // together for listing and deletion.
                                                                    anket.anket_guid = Guid.NewGuid();
                                                                    dr = anket.Insert(cmd);
                                                                    // The first failed insert rolls back every row
                                                                    // written so far in this call, including rows from
                                                                    // earlier ds entries.
                                                                    if (!dr.Basarili)
                                                                    {
                                                                        tr.Rollback();
                                                                        dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                                                        return dr;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // --- Okulu Sınıfa Bağlı Şekilde Kaydet
                                                                anket.anket_okulduzeyi_guid = Tools.getguid(item2);
                                                                anket.anket_sinifduzeyi_guid = Tools.getguid(item3);
                                                                anket.anket_sinif_sube_sube = Tools.getguid(item4);
                                                                anket.anket_akademikyil = Tools.getstring(bc.anket_akedimikyil);
                                                                anket.anket_sube = Tools.getstring(bc.anket_sube);
                                                                // Şubes but no students: one row per şube, with the
                                                                // student guid stored empty.
                                                                anket.anket_ogrenci_guid = Guid.Empty;
                                                                anket.anket_guid = Guid.NewGuid();
                                                                dr = anket.Insert(cmd);
                                                                if (!dr.Basarili)
                                                                {
                                                                    tr.Rollback();
                                                                    dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                                                    return dr;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // --- Okulu Sınıfa Bağlı Şekilde Kaydet
                                                    anket.anket_okulduzeyi_guid = Tools.getguid(item2);
                                                    anket.anket_sinifduzeyi_guid = Tools.getguid(item3);
                                                    // Sınıf given but no şube: the şube and student
                                                    // guids are stored empty.
                                                    anket.anket_sinif_sube_sube = Guid.Empty;
                                                    anket.anket_akademikyil = Tools.getstring(bc.anket_akedimikyil);
                                                    anket.anket_sube = Tools.getstring(bc.anket_sube);
                                                    anket.anket_ogrenci_guid = Guid.Empty;
                                                    anket.anket_guid = Guid.NewGuid();
                                                    dr = anket.Insert(cmd);
                                                    if (!dr.Basarili)
                                                    {
                                                        tr.Rollback();
                                                        dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                                        return dr;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // --- Okulu Sınıfa Bağlı Şekilde Kaydet
                                                anket.anket_okulduzeyi_guid = Tools.getguid(item2);
                                                // This branch handles an empty string inside the
                                                // sınıf list and keeps only the okul level.
                                                anket.anket_sinifduzeyi_guid = Guid.Empty;
                                                anket.anket_sinif_sube_sube = Guid.Empty;
                                                anket.anket_akademikyil = Tools.getstring(bc.anket_akedimikyil);
                                                anket.anket_sube = Tools.getstring(bc.anket_sube);
                                                anket.anket_ogrenci_guid = Guid.Empty;
                                                anket.anket_guid = Guid.NewGuid();
                                                dr = anket.Insert(cmd);
                                                if (!dr.Basarili)
                                                {
                                                    tr.Rollback();
                                                    dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                                    return dr;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // --- Okulu Sınıfa Bağlı Şekilde Kaydet
                                        anket.anket_okulduzeyi_guid = Tools.getguid(item2);
                                        anket.anket_sinifduzeyi_guid = Guid.Empty;
                                        anket.anket_sinif_sube_sube = Guid.Empty;
                                        anket.anket_akademikyil = Tools.getstring(bc.anket_akedimikyil);
                                        anket.anket_sube = Tools.getstring(bc.anket_sube);
                                        anket.anket_ogrenci_guid = Guid.Empty;
                                        anket.anket_guid = Guid.NewGuid();
                                        dr = anket.Insert(cmd);
                                        if (!dr.Basarili)
                                        {
                                            tr.Rollback();
                                            dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                            return dr;
                                        }
                                    }
                                }
                                else
                                {
                                    // An empty string inside the okul list writes a row with every
                                    // audience guid empty.
                                    anket.anket_okulduzeyi_guid = Guid.Empty;
                                    anket.anket_sinifduzeyi_guid = Guid.Empty;
                                    anket.anket_sinif_sube_sube = Guid.Empty;
                                    anket.anket_akademikyil = Tools.getstring(bc.anket_akedimikyil);
                                    anket.anket_sube = Tools.getstring(bc.anket_sube);
                                    anket.anket_ogrenci_guid = Guid.Empty;
                                    anket.anket_guid = Guid.NewGuid();
                                    dr = anket.Insert(cmd);
                                    if (!dr.Basarili)
                                    {
                                        tr.Rollback();
                                        dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                        return dr;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An entry whose okul list is empty still produces one row, with all
                            // audience guids empty.
                            anket.anket_okulduzeyi_guid = Guid.Empty;
                            anket.anket_sinifduzeyi_guid = Guid.Empty;
                            anket.anket_sinif_sube_sube = Guid.Empty;
                            anket.anket_akademikyil = Tools.getstring(bc.anket_akedimikyil);
                            anket.anket_sube = Tools.getstring(bc.anket_sube);
                            anket.anket_ogrenci_guid = Guid.Empty;
                            anket.anket_guid = Guid.NewGuid();
                            dr = anket.Insert(cmd);
                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                return dr;
                            }
                        }
                    }

                    //Anket Detayı Yani Öğretmen Ders

                    foreach (var item11 in bc.ds2)
                    {
                        // Detail rows are written after all ds entries. anket_detay_anket_guid
                        // takes the group guid that anket holds at that point, which belongs to
                        // the last ds entry processed.
                        anketdetay.anket_detay_createdate = DateTime.Now;
                        anketdetay.anket_detay_createuser = o.session.userid;
                        anketdetay.anket_detay_lastupdate = DateTime.Now;
                        anketdetay.anket_detay_lastupuser = o.session.userid;
                        anketdetay.anket_detay_anket_guid = Tools.getguid(anket.anket_grup_guid);
                        // Each entry falls into one of three cases. Courses with teachers write
                        // one row per teacher–course pair found in REEL_OGRETMEN_DETAY_TANIMLARI.
                        // Courses without teachers write one row per course with the teacher
                        // empty. No courses writes one row with both guids empty.
                        if (item11.anket_ders_guid.Count > 0)
                        {
                            foreach (var item12 in item11.anket_ders_guid)
                            {
                                if (item11.anket_ogretmen_guid.Count > 0)
                                {
                                    foreach (var item13 in item11.anket_ogretmen_guid)
                                    {
                                        cmd.CommandText = @"select ogretmen_detay_dersguid from REEL_OGRETMEN_DETAY_TANIMLARI with(nolock)
where ogretmen_guid = @ogretmen and ogretmen_detay_dersguid = @ders";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@ogretmen", Tools.getguid(item13));
                                        cmd.Parameters.AddWithValue("@ders", Tools.getguid(item12));
                                        // ExecuteScalar returns the first column of the first
                                        // matching row, or null when the teacher is not linked to
                                        // this course; Tools.getstring turns that into the text
                                        // tested next. Because the WHERE clause matches
                                        // ogretmen_detay_dersguid to the requested course, the
                                        // stored ders guid equals item12's guid.
                                        string sonuc = Tools.getstring(cmd.ExecuteScalar());
                                        // Unlinked pairs are skipped without a message. Example:
                                        // courses [D1, D2] and teacher [T1], where only T1–D2 is
                                        // linked, write one detail row.
                                        if (sonuc != "")
                                        {
                                            anketdetay.anket_detay_ogretmen_guid = Tools.getguid(item13);
                                            anketdetay.anket_detay_ders_guid = Tools.getguid(sonuc);
                                            anketdetay.anket_detay_guid = Guid.NewGuid();

                                            dr = anketdetay.Insert(cmd);
                                            if (!dr.Basarili)
                                            {
                                                tr.Rollback();
                                                dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                                return dr;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Courses sent without any teacher are stored with an empty
                                    // teacher guid, and no REEL_OGRETMEN_DETAY_TANIMLARI lookup is
                                    // made.
                                    anketdetay.anket_detay_ogretmen_guid = Guid.Empty;
                                    anketdetay.anket_detay_ders_guid = Tools.getguid(item12);
                                    anketdetay.anket_detay_guid = Guid.NewGuid();
                                    dr = anketdetay.Insert(cmd);
                                    if (!dr.Basarili)
                                    {
                                        tr.Rollback();
                                        dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                        return dr;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An entry with no courses still writes one row with both teacher and
                            // course guids empty.
                            anketdetay.anket_detay_ogretmen_guid = Guid.Empty;
                            anketdetay.anket_detay_ders_guid = Guid.Empty;
                            anketdetay.anket_detay_guid = Guid.NewGuid();
                            dr = anketdetay.Insert(cmd);
                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                return dr;
                            }
                        }

                        //SORU değerlendirmesi

                        if (bc.dsSoru.Count > 0)
                        {
                            // Each score row links to the same group guid as the detail rows. The
                            // points text goes through Tools.Tamsayi before storage, and each row
                            // gets a new guid of its own.
                            foreach (var item1 in bc.dsSoru)
                            {
                                soru.anket_puan_karsiliklari_createdate = DateTime.Now;
                                soru.anket_puan_karsiliklari_lastupuser = o.session.userid;
                                soru.anket_puan_karsiliklari_lastupdate = DateTime.Now;
                                soru.anket_puan_karsiliklari_lastupuser = o.session.userid;
                                soru.anket_puan_karsiliklari_puan = Tools.Tamsayi(item1.puan);
                                soru.anket_puan_karsiliklari_aciklama = Tools.getstring(item1.aciklama);
                                soru.anket_puan_anket_guid = Tools.getguid(anket.anket_grup_guid);
                                soru.anket_puan_karsiliklari_guid = Guid.NewGuid();
                                dr = soru.Insert(cmd);
                                if (!dr.Basarili)
                                {
                                    tr.Rollback();
                                    dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                    return dr;
                                }
                            }
                        }
                        else
                        {
                            // An empty dsSoru ends the save with this message. Returning skips
                            // Commit, and closing the connection at the end of the using block
                            // rolls back the rows inserted earlier in this call.
                            dr.Basarili = false;
                            dr.Sonuc = "Anket Soru Değerlendirme Puanlarını Girmelisiniz";
                            return dr;
                        }

                        // The success message is set only after every insert for the current entry
                        // has succeeded. Commit then makes the rows written in this call permanent
                        // together.
                        dr.Sonuc = "Kayıt Başarılı";
                        dr.Basarili = true;
                        tr.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                // A null list, a database error or any other exception ends here. ex.ToString()
                // puts the exception type, message and stack trace into Sonuc.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Same local-or-remote switch as Kaydet: with the flag on it runs OgretmenEkleLocal,
        /// otherwise the api_1104/OgretmenEkle endpoint.
        /// </summary>
        public DefaultReturn OgretmenEkle(BaseclassOgr bc, Guid anket_guid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                dr = OgretmenEkleLocal(bc, anket_guid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}{"apireelist/api_1104/" + "OgretmenEkle"}", new List<string>(), session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Adds teacher–course detail rows to an existing survey in one transaction. It applies the
        /// same three cases as the detail step of KaydetLokal, but links every row to the
        /// anket_guid argument as given. No check is made that a survey with that guid exists.
        /// </summary>
        public DefaultReturn OgretmenEkleLocal(BaseclassOgr bc, Guid anket_guid)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ANKET_DETAY_TANIMLARI anketdetay = new REEL_ANKET_DETAY_TANIMLARI(cmd);
                    // The single anketdetay object is cleared once and reused. Each branch sets
                    // teacher, course and a new detail guid before every insert, so nothing
                    // carries over.
                    anketdetay.Temizle();

                    SqlTransaction tr = con.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = tr;

                    //Anket Detayı Yani Öğretmen Ders

                    foreach (var item11 in bc.ds2)
                    {
                        anketdetay.anket_detay_createdate = DateTime.Now;
                        anketdetay.anket_detay_createuser = o.session.userid;
                        anketdetay.anket_detay_lastupdate = DateTime.Now;
                        anketdetay.anket_detay_lastupuser = o.session.userid;
                        // The survey link and the audit values are the same for every row written
                        // from this entry.
                        anketdetay.anket_detay_anket_guid = Tools.getguid(anket_guid);
                        if (item11.anket_ders_guid.Count > 0)
                        {
                            foreach (var item12 in item11.anket_ders_guid)
                            {
                                if (item11.anket_ogretmen_guid.Count > 0)
                                {
                                    foreach (var item13 in item11.anket_ogretmen_guid)
                                    {
                                        cmd.CommandText = @"select ogretmen_detay_dersguid from REEL_OGRETMEN_DETAY_TANIMLARI with(nolock)
where ogretmen_guid = @ogretmen and ogretmen_detay_dersguid = @ders";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@ogretmen", Tools.getguid(item13));
                                        cmd.Parameters.AddWithValue("@ders", Tools.getguid(item12));
                                        // A teacher not linked to the course in
                                        // REEL_OGRETMEN_DETAY_TANIMLARI yields null, which
                                        // Tools.getstring turns into empty text, and that pair is
                                        // skipped.
                                        string sonuc = Tools.getstring(cmd.ExecuteScalar());
                                        if (sonuc != "")
                                        {
                                            anketdetay.anket_detay_ogretmen_guid = Tools.getguid(item13);
                                            anketdetay.anket_detay_ders_guid = Tools.getguid(sonuc);
                                            anketdetay.anket_detay_guid = Guid.NewGuid();

                                            // The first failed insert rolls back every detail row
                                            // written earlier in this call and returns with "Kayıt
                                            // Hatası: " in front of the message.
                                            dr = anketdetay.Insert(cmd);
                                            if (!dr.Basarili)
                                            {
                                                tr.Rollback();
                                                dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                                return dr;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Courses given without teachers are stored with an empty
                                    // teacher guid.
                                    anketdetay.anket_detay_ogretmen_guid = Guid.Empty;
                                    anketdetay.anket_detay_ders_guid = Tools.getguid(item12);
                                    anketdetay.anket_detay_guid = Guid.NewGuid();
                                    dr = anketdetay.Insert(cmd);
                                    if (!dr.Basarili)
                                    {
                                        tr.Rollback();
                                        dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                        return dr;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An entry with no courses still writes one placeholder row with both
                            // guids empty.
                            anketdetay.anket_detay_ogretmen_guid = Guid.Empty;
                            anketdetay.anket_detay_ders_guid = Guid.Empty;
                            anketdetay.anket_detay_guid = Guid.NewGuid();
                            dr = anketdetay.Insert(cmd);
                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                return dr;
                            }
                        }

                        // Commit comes after this entry's inserts. Any earlier insert failure has
                        // already rolled back and returned before reaching it.
                        dr.Sonuc = "Kayıt Başarılı";
                        dr.Basarili = true;
                        tr.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including a null list in ds2, return the full exception text with
                // Basarili false.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }

        /// <summary>
        /// Local mode runs ListeleLocal with the name filter; remote mode calls the
        /// api_1104/Listele endpoint.
        /// </summary>
        public DefaultReturn Listele(string anketadi)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                dr = ListeleLocal(anketadi);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}{"apireelist/api_1104/" + "Listele"}", new List<string>(), session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Lists one row per survey group. Rows that share group guid, name, dates, year and şube
        /// collapse into one through the GROUP BY, and the table comes back as JSON in Sonuc.
        /// </summary>
        public DefaultReturn ListeleLocal(string anketadi)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ANKET_TANIMLARI tb = new REEL_ANKET_TANIMLARI(cmd);
                    // anketadi is used as the LIKE pattern exactly as given, with no wildcards
                    // added. A value ending in % matches by prefix, while plain text needs a full
                    // match apart from LIKE's own wildcard characters. An empty string matches
                    // every row through the @anket_adi='' branch.
                    cmd.CommandText = @"select anket_sube,anket_akademikyil,anket_grup_guid,anket_adi,anket_baslangictarihi,anket_bitistarihi from REEL_ANKET_TANIMLARI with(nolock) where (anket_adi like @anket_adi or @anket_adi='')

group by anket_adi,anket_baslangictarihi,anket_bitistarihi,anket_grup_guid,anket_akademikyil,anket_sube";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@anket_adi", Tools.getstring(anketadi));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable ds = new DataTable();
                    da.Fill(ds);
                    dr.Basarili = true;
                    // Tools.tojson serialises the DataTable. An empty result is still reported as
                    // success, with an empty table in the JSON.
                    dr.Sonuc = Tools.tojson(ds);
                }
                catch (Exception ex)
                {
                    string hata = ex.Message;
                    // SQL Server reports a missing table with a message starting "Invalid object
                    // name". That case returns the "define a survey" message with Hatakodu
                    // BilgiYok, so callers can tell "nothing defined yet" from a real failure.
                    // Other errors return the full exception text.
                    bool xhata = hata.StartsWith("Invalid object name");
                    if (xhata)
                    {
                        dr.Sonuc = "Anket Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.BilgiYok;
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
        /// Routes the unfiltered detail listing to ListeleDetaylarlocal or to the
        /// api_1104/ListeleDetaylar endpoint.
        /// </summary>
        public DefaultReturn ListeleDetaylar()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                dr = ListeleDetaylarlocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}{"apireelist/api_1104/" + "ListeleDetaylar"}", new List<string>(), session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Returns every detail row of every survey as JSON, with no filter; picking out one
        /// survey's details is left to the caller.
        /// </summary>
        public DefaultReturn ListeleDetaylarlocal()
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ANKET_DETAY_TANIMLARI tb = new REEL_ANKET_DETAY_TANIMLARI(cmd);
                    cmd.CommandText = @"select * from REEL_ANKET_DETAY_TANIMLARI with(nolock)";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable ds = new DataTable();
                    da.Fill(ds);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);
                }
                catch (Exception ex)
                {
                    string hata = ex.Message;
                    // Same missing-table handling as ListeleLocal: a missing detail table becomes
                    // the BilgiYok result instead of an exception text.
                    bool xhata = hata.StartsWith("Invalid object name");
                    if (xhata)
                    {
                        dr.Sonuc = "Anket Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.BilgiYok;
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
        /// Routes deletion of a whole survey group to SilLocal or to the api_1104/Sil endpoint.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                dr = SilLocal(guid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}{"apireelist/api_1104/" + "Sil"}", new List<string>(), session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Deletes a survey group from REEL_ANKET_TANIMLARI without a transaction. It first loads
        /// every row whose anket_grup_guid matches guid, then reloads each row by anket_guid and
        /// deletes it by anket_id. Detail and score rows linked to the group are not removed here;
        /// SilDetay and PuanAciklamasiSil remove those one at a time.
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
                    REEL_ANKET_TANIMLARI anket = new REEL_ANKET_TANIMLARI(cmd);
                    REEL_ANKET_DETAY_TANIMLARI anketdetay = new REEL_ANKET_DETAY_TANIMLARI(cmd);
                    cmd.CommandText = @"select * from REEL_ANKET_TANIMLARI with(nolock) where anket_grup_guid=@anket_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@anket_guid", Tools.getguid(guid));
                    DataTable dtd = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dtd);
                    // If no row matches, dr.Basarili keeps the value a new DefaultReturn starts
                    // with, and that value picks the message below.
                    if (dtd.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtd.Rows.Count; i++)
                        {
                            cmd.CommandText = @"select * from REEL_ANKET_TANIMLARI with(nolock) where anket_guid=@anket_guid2";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@anket_guid2", Tools.getguid(dtd.Rows[i]["anket_guid"]));
                            // A row that ReadData cannot find on the second read is skipped, and
                            // the previous result stays in dr.Basarili.
                            if (anket.ReadData(cmd))
                            {
                                // Each Delete overwrites Basarili, so the message follows the last
                                // row only. Example: three rows where only the first delete fails
                                // still returns "Anket Silindi". Rows deleted before a failure
                                // stay deleted because no transaction is open.
                                dr.Basarili = anket.Delete(cmd, Tools.Tamsayi(dtd.Rows[i]["anket_id"]));
                            }
                        }
                    }
                    if (dr.Basarili)
                    {
                        dr.Sonuc = "Anket Silindi";
                    }
                    else
                    {
                        dr.Sonuc = "Anket Silinemedi";
                    }
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }

            return dr;
        }

        /// <summary>
        /// Routes the deletion of one score description to PuanAciklamasiSillocal or to the
        /// api_1104/PuanAciklamasiSil endpoint.
        /// </summary>
        public DefaultReturn PuanAciklamasiSil(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                dr = PuanAciklamasiSillocal(guid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}{"apireelist/api_1104/" + "PuanAciklamasiSil"}", new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Deletes one score description found by its own guid, without a transaction. ReadData
        /// loads the row, and Delete removes it by the id ReadData filled in.
        /// </summary>
        public DefaultReturn PuanAciklamasiSillocal(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ANKET_PUAN_KARSILIKLARI anketpuan = new REEL_ANKET_PUAN_KARSILIKLARI(cmd);
                    cmd.CommandText = @"select * from REEL_ANKET_PUAN_KARSILIKLARI with(nolock) where anket_puan_karsiliklari_guid=@anket_puan_karsiliklari_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@anket_puan_karsiliklari_guid", Tools.getguid(guid));
                    // An unknown guid skips the delete. The Basarili value of a new DefaultReturn
                    // then decides which message is returned.
                    if (anketpuan.ReadData(cmd))
                    {
                        dr.Basarili = anketpuan.Delete(cmd, Tools.Tamsayi(anketpuan.anket_puan_karsiliklari_id));
                    }

                    if (dr.Basarili)
                    {
                        dr.Sonuc = "Puan Açıklaması Silindi";
                    }
                    else
                    {
                        dr.Sonuc = "Puan Açıklaması Silinemedi";
                    }
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }

            return dr;
        }

        /// <summary>
        /// Routes a survey row update to Guncellelocal or to the api_1104/Guncelle endpoint.
        /// </summary>
        public DefaultReturn Guncelle(SrcGuncelle bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                dr = Guncellelocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}{"apireelist/api_1104/" + "Guncelle"}", new List<string>(), session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Rewrites the audience fields, year, şube and dates of a survey row in one transaction.
        /// The row is looked up by anket_grup_guid using bc.anket_guid, so when a group has several
        /// rows only the row ReadData loads is changed. The survey name is not assigned and keeps
        /// the value that was read.
        /// </summary>
        public DefaultReturn Guncellelocal(SrcGuncelle bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ANKET_TANIMLARI anket = new REEL_ANKET_TANIMLARI(cmd);

                    REEL_ANKET_DETAY_TANIMLARI anketdetay = new REEL_ANKET_DETAY_TANIMLARI(cmd);
                    REEL_SINIF_OKUL_DUZEYLERI sod = new REEL_SINIF_OKUL_DUZEYLERI(cmd);
                    REEL_SINIIF_SUBELERI ss = new REEL_SINIIF_SUBELERI(cmd);
                    REEL_SUBE_OKUL_DUZEY_ILISKISI so = new REEL_SUBE_OKUL_DUZEY_ILISKISI(cmd);

                    anket.Temizle();
                    SqlTransaction tr = con.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = tr;

                    // Same day-level date rule as in KaydetLokal, applied before any read so an
                    // invalid range never reaches the database.
                    if (Tools.getdate(bc.anket_bitistarihi).Date < Tools.getdate(bc.anket_baslangictarihi).Date)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Bitiş Tarihi Başlangıç Tarihinden Sonraki Önceki Bir Tarihi Olamaz";
                        tr.Rollback();
                        return dr;
                    }

                    cmd.CommandText = @"select * from REEL_ANKET_TANIMLARI with(nolock) where anket_grup_guid=@anket_grup_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@anket_grup_guid", Tools.getguid(bc.anket_guid));
                    anket.ReadData(cmd);
                    anket.anket_lastupdate = DateTime.Now;
                    anket.anket_lastupuser = o.session.userid;
                    // Each SrcGuncelle guid is text converted with Tools.getguid, so the updated
                    // row holds a single value per audience level instead of the lists that Kaydet
                    // expands.
                    anket.anket_okulduzeyi_guid = Tools.getguid(bc.anket_okulduzeyi_guid);
                    anket.anket_sinifduzeyi_guid = Tools.getguid(bc.anket_sinifduzeyi_guid);
                    anket.anket_sinif_sube_sube = Tools.getguid(bc.anket_sinif_sube_sube);
                    anket.anket_akademikyil = Tools.getstring(bc.anket_akedimikyil);
                    anket.anket_sube = Tools.getstring(bc.anket_sube);
                    anket.anket_ogrenci_guid = Tools.getguid(bc.anket_ogrenci_guid);
                    anket.anket_baslangictarihi = Tools.getdate(bc.anket_baslangictarihi).Date;
                    anket.anket_bitistarihi = Tools.getdate(bc.anket_bitistarihi).Date;
                    // A failed Update rolls back and returns with "Güncelleme Hatası: " in front
                    // of the entity's message.
                    dr = anket.Update(cmd);
                    if (!dr.Basarili)
                    {
                        tr.Rollback();
                        dr.Sonuc = "Güncelleme Hatası: " + dr.Sonuc;
                        return dr;
                    }

                    dr.Sonuc = "Kayıt Başarılı";
                    dr.Basarili = true;
                    tr.Commit();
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
        /// Routes a score description update to PuanAciklamasiGuncellelocal or to the
        /// api_1104/PuanAciklamasiGuncelle endpoint.
        /// </summary>
        public DefaultReturn PuanAciklamasiGuncelle(SrcSoru bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                dr = PuanAciklamasiGuncellelocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}{"apireelist/api_1104/" + "PuanAciklamasiGuncelle"}", new List<string>(), session, GetType().Name);
            }
            return dr;
        }

        /// <summary>
        /// Changes the points and description of one score row inside a transaction. The row is
        /// found by bc.puan_guid, read as the row's own guid, and its survey link stays as read.
        /// </summary>
        public DefaultReturn PuanAciklamasiGuncellelocal(SrcSoru bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ANKET_PUAN_KARSILIKLARI anketpuan = new REEL_ANKET_PUAN_KARSILIKLARI(cmd);

                    anketpuan.Temizle();
                    SqlTransaction tr = con.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = tr;

                    cmd.CommandText = @"select * from REEL_ANKET_PUAN_KARSILIKLARI with(nolock) where anket_puan_karsiliklari_guid=@anket_puan_karsiliklari_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@anket_puan_karsiliklari_guid", Tools.getguid(bc.puan_guid));
                    anketpuan.ReadData(cmd);
                    anketpuan.anket_puan_karsiliklari_lastupdate = DateTime.Now;
                    anketpuan.anket_puan_karsiliklari_lastupuser = o.session.userid;

                    // puan is converted with Tools.Tamsayi. Unlike
                    // KaydenAnketePuanAciklamasiLocal, this method does not check whether another
                    // score of the same survey already uses the new value.
                    anketpuan.anket_puan_karsiliklari_puan = Tools.Tamsayi(bc.puan);
                    anketpuan.anket_puan_karsiliklari_aciklama = Tools.getstring(bc.aciklama);
                    dr = anketpuan.Update(cmd);
                    if (!dr.Basarili)
                    {
                        tr.Rollback();
                        dr.Sonuc = "Güncelleme Hatası: " + dr.Sonuc;
                        return dr;
                    }

                    dr.Sonuc = "Kayıt Başarılı";
                    dr.Basarili = true;
                    tr.Commit();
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
        /// Routes a detail row update to GuncelleDetaylocal or to the api_1104/GuncelleDetay
        /// endpoint.
        /// </summary>
        public DefaultReturn GuncelleDetay(SrcGuncelle bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                dr = GuncelleDetaylocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}{"apireelist/api_1104/" + "GuncelleDetay"}", new List<string>(), session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Reassigns teacher, branch and course on one detail row after checking the combination
        /// against master data. The row is read by anket_detay_guid from bc.anket_guid. A value
        /// counts as given only when it is neither null nor the exact zero-guid text, so any other
        /// spelling of an empty guid is treated as given.
        /// </summary>
        public DefaultReturn GuncelleDetaylocal(SrcGuncelle bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ANKET_TANIMLARI anket = new REEL_ANKET_TANIMLARI(cmd);

                    REEL_ANKET_DETAY_TANIMLARI anketdetay = new REEL_ANKET_DETAY_TANIMLARI(cmd);
                    REEL_SINIF_OKUL_DUZEYLERI sod = new REEL_SINIF_OKUL_DUZEYLERI(cmd);
                    REEL_SINIIF_SUBELERI ss = new REEL_SINIIF_SUBELERI(cmd);
                    REEL_DERSLER ders = new REEL_DERSLER(cmd);
                    REEL_OGRETMEN_DETAY_TANIMLARI ogretmen = new REEL_OGRETMEN_DETAY_TANIMLARI(cmd);

                    anket.Temizle();
                    SqlTransaction tr = con.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = tr;

                    cmd.CommandText = @"select * from REEL_ANKET_DETAY_TANIMLARI with(nolock) where anket_detay_guid=@anket_detay_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@anket_detay_guid", Tools.getguid(bc.anket_guid));
                    anketdetay.ReadData(cmd);
                    // When branch and course are both given, REEL_DERSLER must list the course
                    // under that branch; otherwise the update rolls back and stops. Example:
                    // branch B with a course whose ders_bransguid is a different branch returns
                    // the message below.
                    if (bc.anket_brans_guid != "00000000-0000-0000-0000-000000000000" && bc.anket_brans_guid != null)
                    {
                        if (bc.anket_ders_guid != "00000000-0000-0000-0000-000000000000" && bc.anket_ders_guid != null)
                        {
                            cmd.CommandText = @"select * from REEL_DERSLER with(nolock) where ders_bransguid=@bransguid and ders_guid=@dersguid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@bransguid", Tools.getguid(bc.anket_brans_guid));
                            cmd.Parameters.AddWithValue("@dersguid", Tools.getguid(bc.anket_ders_guid));
                            if (!ders.ReadData(cmd))
                            {
                                dr.Basarili = false;
                                dr.Sonuc = "Branşa Ait Ders Tanımlaması yapabilirsiniz";
                                tr.Rollback();
                                return dr;
                            }
                        }
                    }

                    // When teacher, branch and course are all given, REEL_OGRETMEN_DETAY_TANIMLARI
                    // must hold a row tying the teacher to that branch and course. If the branch
                    // is missing, neither check runs and the values are stored as sent.
                    if (bc.anket_brans_guid != "00000000-0000-0000-0000-000000000000" && bc.anket_brans_guid != null)
                    {
                        if (bc.anket_ders_guid != "00000000-0000-0000-0000-000000000000" && bc.anket_ders_guid != null)
                        {
                            if (bc.anket_ogretmen_guid != "00000000-0000-0000-0000-000000000000" && bc.anket_ogretmen_guid != null)
                            {
                                cmd.CommandText = @"
select * from REEL_OGRETMEN_DETAY_TANIMLARI with(nolock) where ogretmen_guid=@ogretmen and ogretmen_detay_bransguid=@bransguid and ogretmen_detay_dersguid=@dersguid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@ogretmen", Tools.getguid(bc.anket_ogretmen_guid));
                                cmd.Parameters.AddWithValue("@bransguid", Tools.getguid(bc.anket_brans_guid));
                                cmd.Parameters.AddWithValue("@dersguid", Tools.getguid(bc.anket_ders_guid));
                                if (!ogretmen.ReadData(cmd))
                                {
                                    dr.Basarili = false;
                                    dr.Sonuc = "Branş Ve Derse Ait Öğretmen Tanımlamalısınız";
                                    tr.Rollback();
                                    return dr;
                                }
                            }
                        }
                    }

                    // All three guids are overwritten on every call. A caller that changes only
                    // the teacher must resend the current branch and course, or those fields are
                    // replaced too.
                    anketdetay.anket_detay_lastupdate = DateTime.Now;
                    anketdetay.anket_detay_lastupuser = o.session.userid;
                    anketdetay.anket_detay_ogretmen_guid = Tools.getguid(bc.anket_ogretmen_guid);
                    anketdetay.anket_detay_brans_guid = Tools.getguid(bc.anket_brans_guid);
                    anketdetay.anket_detay_ders_guid = Tools.getguid(bc.anket_ders_guid);
                    // A failed Update rolls back and reports "Güncelleme Hatası: " followed by the
                    // entity's message.
                    dr = anketdetay.Update(cmd);
                    if (!dr.Basarili)
                    {
                        tr.Rollback();
                        dr.Sonuc = "Güncelleme Hatası: " + dr.Sonuc;
                        return dr;
                    }

                    dr.Sonuc = "Kayıt Başarılı";
                    dr.Basarili = true;
                    tr.Commit();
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
        /// Routes the deletion of one detail row to SilDetaylocal or to the api_1104/SilDetay
        /// endpoint.
        /// </summary>
        public DefaultReturn SilDetay(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                dr = SilDetaylocal(guid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}{"apireelist/api_1104/" + "SilDetay"}", new List<string>(), session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Deletes one detail row found by its own guid, without a transaction. It uses the same
        /// read-then-delete-by-id steps as PuanAciklamasiSillocal, and an unknown guid falls to the
        /// Basarili of a new DefaultReturn.
        /// </summary>
        public DefaultReturn SilDetaylocal(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_ANKET_TANIMLARI anket = new REEL_ANKET_TANIMLARI(cmd);
                    REEL_ANKET_DETAY_TANIMLARI anketdetay = new REEL_ANKET_DETAY_TANIMLARI(cmd);

                    cmd.CommandText = @"select * from REEL_ANKET_DETAY_TANIMLARI with(nolock) where anket_detay_guid=@anket_detay_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@anket_detay_guid", Tools.getguid(guid));

                    if (anketdetay.ReadData(cmd))
                    {
                        dr.Basarili = anketdetay.Delete(cmd, Tools.Tamsayi(anketdetay.anket_detay_id));
                    }

                    if (dr.Basarili)
                    {
                        dr.Sonuc = "Anket Detayı Silindi";
                    }
                    else
                    {
                        dr.Sonuc = "Anket Detayı Silinemedi";
                    }
                }
                catch (Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// Routes the survey name listing to AnketOzetBilgiListelelocal or to the
        /// api_1104/AnketOzetBilgiListele endpoint.
        /// </summary>
        public DefaultReturn AnketOzetBilgiListele()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                dr = AnketOzetBilgiListelelocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}{"apireelist/api_1104/" + "AnketOzetBilgiListele"}", new List<string>(), session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Lists each survey group once, as name and group guid, in JSON.
        /// </summary>
        public DefaultReturn AnketOzetBilgiListelelocal()
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ANKET_TANIMLARI tb = new REEL_ANKET_TANIMLARI(cmd);
                    // Grouping on both columns gives one row per group when all rows of a group
                    // share one name, which holds for the rows KaydetLokal writes.
                    cmd.CommandText = @"select anket_adi,anket_grup_guid from REEL_ANKET_TANIMLARI with(nolock) 

group by anket_grup_guid,anket_adi";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable ds = new DataTable();
                    da.Fill(ds);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);
                }
                catch (Exception ex)
                {
                    string hata = ex.Message;
                    bool xhata = hata.StartsWith("Invalid object name");
                    if (xhata)
                    {
                        dr.Sonuc = "Anket Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.BilgiYok;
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
        /// Passes the audience filters to AnketKimlerGorebilirlocal in local mode, or calls the
        /// api_1104/AnketKimlerGorebilir endpoint otherwise.
        /// </summary>
        public DefaultReturn AnketKimlerGorebilir(string akademikyil, string sube, string okulduzeyi, string sinifduzeyi, string sinifsube, string ogrenciguid, string ogretmenguid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                dr = AnketKimlerGorebilirlocal(akademikyil, sube, okulduzeyi, sinifduzeyi, sinifsube, ogrenciguid,ogretmenguid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}{ "apireelist/api_1104/" + "AnketKimlerGorebilir"}", new List<string>(), session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Asks the stored procedure reelistsp_1104_anketkimlergorebilir which surveys match the
        /// given audience and returns its result set as JSON. The guid arguments are converted with
        /// Tools.getguid; the academic year and şube are sent as text.
        /// </summary>
        public DefaultReturn AnketKimlerGorebilirlocal(string akademikyil, string sube, string okulduzeyi, string sinifduzeyi, string sinifsube, string ogrenciguid,string ogretmenguid)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ANKET_TANIMLARI tb = new REEL_ANKET_TANIMLARI(cmd);
                    // The exec passes values by position, so the procedure receives sınıf düzeyi
                    // third and okul düzeyi fourth, the reverse of this method's parameter order.
                    // Keep this order matched to the procedure's declared parameters when changing
                    // either side.
                    cmd.CommandText = @"exec reelistsp_1104_anketkimlergorebilir @akademikyil,@sube,@sinifduzeyi,@okulduzeyi,@anket_sinif_sube_sube,@anket_ogrenci_guid,@ogretmenguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                    cmd.Parameters.AddWithValue("@sinifduzeyi", Tools.getguid(sinifduzeyi));
                    cmd.Parameters.AddWithValue("@okulduzeyi", Tools.getguid(okulduzeyi));
                    cmd.Parameters.AddWithValue("@anket_sinif_sube_sube", Tools.getguid(sinifsube));
                    cmd.Parameters.AddWithValue("@anket_ogrenci_guid", Tools.getguid(ogrenciguid));
                    cmd.Parameters.AddWithValue("@ogretmenguid", Tools.getguid(ogretmenguid));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable ds = new DataTable();
                    da.Fill(ds);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);
                }
                catch (Exception ex)
                {
                    string hata = ex.Message;
                    // A missing procedure raises a different SQL Server message than a missing
                    // table. Only a missing object reported as "Invalid object name" during the
                    // procedure's run reaches the BilgiYok branch.
                    bool xhata = hata.StartsWith("Invalid object name");
                    if (xhata)
                    {
                        dr.Sonuc = "Anket Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.BilgiYok;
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
        /// Routes the listing of all score descriptions to PuanAciklamalariListlocal or to the
        /// api_1104/PuanAciklamalariList endpoint.
        /// </summary>
        public DefaultReturn PuanAciklamalariList()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                dr = PuanAciklamalariListlocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}{"apireelist/api_1104/" + "PuanAciklamalariList"}", new List<string>(), session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Lists every score description of every survey, with its points, text, own guid and
        /// survey name, as JSON.
        /// </summary>
        public DefaultReturn PuanAciklamalariListlocal()
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ANKET_PUAN_KARSILIKLARI tb = new REEL_ANKET_PUAN_KARSILIKLARI(cmd);
                    // The survey name comes from a correlated subquery that takes the first row
                    // whose group guid equals the score's anket_puan_anket_guid. A score whose
                    // survey has no rows left still appears, with a NULL name.
                    cmd.CommandText = @"SELECT anket_puan_karsiliklari_puan,anket_puan_karsiliklari_aciklama,(select top 1 anket_adi from REEL_ANKET_TANIMLARI with(nolock) where anket_grup_guid=anket_puan_anket_guid) as anket_adi ,anket_puan_karsiliklari_guid FROM REEL_ANKET_PUAN_KARSILIKLARI with(nolock)

";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable ds = new DataTable();
                    da.Fill(ds);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);
                }
                catch (Exception ex)
                {
                    string hata = ex.Message;
                    bool xhata = hata.StartsWith("Invalid object name");
                    if (xhata)
                    {
                        dr.Sonuc = "Anket Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.BilgiYok;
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
        /// Routes the adding of score descriptions to KaydenAnketePuanAciklamasiLocal or to the
        /// api_1104/KaydenAnketePuanAciklamasi endpoint.
        /// </summary>
        public DefaultReturn KaydenAnketePuanAciklamasi(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                dr = KaydenAnketePuanAciklamasiLocal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}{"apireelist/api_1104/" + "KaydenAnketePuanAciklamasi"}", new List<string>(), session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Adds score descriptions to existing surveys in one transaction, refusing a points value
        /// the same survey already has. Here puan_guid carries the survey group guid. Items are
        /// checked and inserted one at a time, in list order.
        /// </summary>
        public DefaultReturn KaydenAnketePuanAciklamasiLocal(Baseclass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_ANKET_PUAN_KARSILIKLARI soru = new REEL_ANKET_PUAN_KARSILIKLARI(cmd);
                    soru.Temizle();

                    SqlTransaction tr = con.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = tr;
                    // An empty list is refused before any query runs, so nothing has been written
                    // yet.
                    if (bc.dsSoru.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Ankete Puan Giriniz";
                        return dr;
                    }

                    foreach (var item1 in bc.dsSoru)
                    {
                        // Önce Kayıt Kontrolü Yapılır; var olan kayıt varsa uyarı döner, yoksa kayıt yapılır

                        cmd.CommandText = @"SELECT * FROM REEL_ANKET_PUAN_KARSILIKLARI with(nolock)
where anket_puan_anket_guid = @anket_puan_anket_guid and anket_puan_karsiliklari_puan = @puan ";
                        cmd.Parameters.Clear();
                        // Both values go to the query as the raw strings received, not through
                        // Tools.getguid or Tools.Tamsayi as in the insert below, so this
                        // comparison relies on SQL Server converting them.
                        cmd.Parameters.AddWithValue("@anket_puan_anket_guid", item1.puan_guid);
                        cmd.Parameters.AddWithValue("@puan", item1.puan);

                        // The check runs inside the same transaction, so a points value repeated
                        // within dsSoru finds the row inserted a moment earlier. Example: scores
                        // 1, 2, 2 insert 1 and 2, then stop on the second 2 with the "daha önce"
                        // message.
                        if (!soru.ReadData(cmd))
                        {
                            soru.anket_puan_karsiliklari_createdate = DateTime.Now;
                            soru.anket_puan_karsiliklari_lastupuser = o.session.userid;
                            soru.anket_puan_karsiliklari_lastupdate = DateTime.Now;
                            soru.anket_puan_karsiliklari_lastupuser = o.session.userid;
                            soru.anket_puan_karsiliklari_puan = Tools.Tamsayi(item1.puan);
                            soru.anket_puan_karsiliklari_aciklama = Tools.getstring(item1.aciklama);
                            // The survey link is the converted puan_guid, which ties this score to
                            // the group that PuanAciklamalariListlocal joins on.
                            soru.anket_puan_anket_guid = Tools.getguid(item1.puan_guid);
                            soru.anket_puan_karsiliklari_guid = Guid.NewGuid();
                            dr = soru.Insert(cmd);
                            if (!dr.Basarili)
                            {
                                tr.Rollback();
                                dr.Sonuc = "Kayıt Hatası: " + dr.Sonuc;
                                return dr;
                            }
                        }
                        else
                        {
                            // Returning here skips Commit, and closing the connection at the end
                            // of the using block rolls back the rows inserted earlier in this
                            // call. In the 1, 2, 2 example, 1 and 2 are discarded as well, so a
                            // call saves either all its items or none.
                            dr.Basarili = false;
                            dr.Sonuc = item1.puan + " Puan İçin Daha Önce Açıklama Girilmiştir. Güncelleme Yapabilirsiniz";
                            return dr;
                        }
                    }
                    // Commit runs only after every item has passed the duplicate check and been
                    // inserted.
                    dr.Sonuc = "Kayıt Başarılı";
                    dr.Basarili = true;
                    tr.Commit();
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
        /// Routes the year-and-şube survey filter to AnketlerAkademikyilVeSubeyeGorelocal or to the
        /// api_1104/AnketlerAkademikyilVeSubeyeGore endpoint.
        /// </summary>
        public DefaultReturn AnketlerAkademikyilVeSubeyeGore(string akademikyil, string sube)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis))
            {
                dr = AnketlerAkademikyilVeSubeyeGorelocal(akademikyil, sube);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2($"{session.apipath}{"apireelist/api_1104/" + "AnketlerAkademikyilVeSubeyeGore"}", new List<string>(), session, GetType().Name);
            }

            return dr;
        }

        /// <summary>
        /// Lists the surveys of one academic year and şube, one row per group guid and name, as
        /// JSON.
        /// </summary>
        public DefaultReturn AnketlerAkademikyilVeSubeyeGorelocal(string akademikyil, string sube)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_ANKET_DETAY_TANIMLARI tb = new REEL_ANKET_DETAY_TANIMLARI(cmd);
                    // Both filters are exact text matches, so a year or şube written differently
                    // from the stored value returns an empty table, which still counts as success.
                    cmd.CommandText = @"select anket_grup_guid,anket_adi from REEL_ANKET_TANIMLARI with(nolock) where anket_akademikyil=@akademikyil and anket_sube=@sube

group by anket_grup_guid,anket_adi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable ds = new DataTable();
                    da.Fill(ds);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);
                }
                catch (Exception ex)
                {
                    string hata = ex.Message;
                    bool xhata = hata.StartsWith("Invalid object name");
                    if (xhata)
                    {
                        dr.Sonuc = "Anket Tanımlamalısınız ...";
                        dr.Basarili = false;
                        dr.Hatakodu = DefaultReturn.Hatakodlari.BilgiYok;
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
    }
}
