/*
 * Manages teacher records, their branch, course and school-level assignment rows, and the login
 * accounts linked to them. Each public operation is a pair: a dispatcher checks the session's
 * localdencalis flag and either runs the matching local method or forwards to the
 * apievvavo/api_1088 endpoint under session.apipath through StaticClasses.GetApiSonuc2. Each local
 * method opens its own SqlConnection, switches to the session's masterdb and drives the table
 * wrappers through one shared SqlCommand. Inserts and updates run inside a ReadCommitted
 * transaction. Every result comes back in a DefaultReturn whose Sonuc carries either a message or
 * the JSON of a DataTable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;
using DalleDex;
using DalleDex.Evvavo.Sistem.Kartlar;
using DalleDex.SystemTables;
using RestSharp;
using Newtonsoft.Json;
using System.IO;
using static TeldaRia.enumarations;

namespace ZallaNix.Evvavo.Sistem.Kartlar
{
    /// <summary>
    /// Model for the teacher screens. It reads connection and session settings through the members
    /// inherited from BaseModel, so the constructor arguments must be set before any method runs.
    /// </summary>
    public class mdl_1088_ogretmentanimlari : ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Hands both arguments to BaseModel. Every method below reads o.connectionstring and
        /// o.session flags, and the dispatchers also read session.apipath, so a null argument
        /// surfaces only when a method is called.
        /// </summary>
        public mdl_1088_ogretmentanimlari(TeldaRia.Utilities.Oturum o, SessionUser session) : base(o, session) { }

        #region Class


        /// <summary>
        /// Input for KaydetLokal and OgretmenEklelocal. The two lists are combined as a cross
        /// product. Each school-level guid in dsO is paired with each course guid in every Src of
        /// ds, and each pair becomes one detail row. For example, one SrcO with two level guids and
        /// one Src with three courses gives six rows.
        /// </summary>
        public class Baseclass
        {
            public string ogretmen_adi { get; set; }
            public string ogretmen_soyadi { get; set; }
            public string ogretmen_tcno { get; set; }
            public string ogretmen_guid { get; set; }
            public string ogretmen_akademikyil { get; set; }
            public string ogretmen_sube { get; set; }
            public string ogretmen_dis_kaynak_kodu { get; set; }
            /// <summary>
            /// Stored through Tools.getdeci. Because the type is decimal, an omitted JSON value
            /// arrives as 0, not null.
            /// </summary>
            public decimal ogretmen_yillik_ders_saati { get; set; }
            /// <summary>
            /// Branch and course selections. Only the course guids are inserted, and the branch of
            /// each row is read from the course's own REEL_DERSLER row.
            /// </summary>
            public List<Src> ds { get; set; }
            /// <summary>
            /// School-level selections. Every guid in every entry multiplies the number of detail
            /// rows written.
            /// </summary>
            public List<SrcO> dsO { get; set; }

        }
        /// <summary>
        /// Input for KullaniciKaydetlocal. kullanici_adi becomes user_kod and tcno becomes
        /// user_tipkodu, which the list and lookup queries join against ogretmen_tcno. When
        /// sifreotomatikolsunmu is true, kullanici_sifre is ignored and an eight-character password
        /// is generated.
        /// </summary>
        public class KullaniciBaseclass
        {
            public string kullanici_adi { get; set; }
            public string kullanici_sifre { get; set; }
            public string adi { get; set; }
            public string soyad { get; set; }
            public string tcno { get; set; }
            public bool sifreotomatikolsunmu { get; set; }



        }

        public class Src
        {

            /// <summary>
            /// Checked only for being empty through Tools.getstring. Its guids are not written,
            /// because the stored branch comes from each course row.
            /// </summary>
            public List<string> ogretmen_brans { get; set; }
            /// <summary>
            /// Each guid here produces one detail row per school level. A guid with no REEL_DERSLER
            /// row still produces a row.
            /// </summary>
            public List<string> ogretmen_ders { get; set; }
        }
        public class SrcO
        {

            /// <summary>
            /// Each guid becomes the ogretmen_okulduzeyiguid of a separate batch of detail rows.
            /// </summary>
            public List<string> ogretmen_okulduzeyiguid { get; set; }
        }
        /// <summary>
        /// Input for Guncellelocal. ogretmen_guid selects the teacher row to load, and the name, tc
        /// no, branch office, year, external code and hours fields overwrite its values.
        /// </summary>
        public class GuncelleCls
        {
            public string ogretmen_adi { get; set; }
            public string ogretmen_soyadi { get; set; }
            public string ogretmen_tcno { get; set; }
            public string ogretmen_guid { get; set; }
            public string ogretmen_sube { get; set; }
            public string ogretmen_akademikyil { get; set; }
            public string ogretmen_dis_kaynak_kodu { get; set; }
            public decimal ogretmen_yillik_ders_saati { get; set; }
            public string ogretmen_kullanici_sifre { get; set; }
        }
        /// <summary>
        /// Input for GuncelleDetaylocal. ogretmen_detay_guid selects the row, and the branch and
        /// course guids must match the same REEL_DERSLER row or the update is refused.
        /// </summary>
        public class GuncelleDetayCls
        {

            public string ogretmen_bransguid { get; set; }
            public string ogretmen_dersguid { get; set; }
            public string ogretmen_detay_guid { get; set; }
            public string ogretmen_okulduzeyiguid { get; set; }
        }

        /// <summary>
        /// Input for GuncelleOgretmenKullaniciBilgilerilocal. ogretmen_kullaniciadi finds the
        /// current account by user_kod, and ogretmen_kullaniciadiyeni replaces that user_kod.
        /// Passing the same value in both keeps the login name.
        /// </summary>
        public class GuncelleOgretmenKullaniciBilgileriCls
        {
            public string ogretmen_sifre { get; set; }
            public string ogretmen_kullaniciadi { get; set; }
            public string ogretmen_kullaniciadiyeni { get; set; }
            public int? user_tip { get; set; }
            public string kullanicimenutipi { get; set; }
            public string ogretmentcno { get; set; }
        }


        #endregion

        #region Kaydet

        /// <summary>
        /// Chooses between the in-process insert and the remote API. The remote call receives the
        /// JSON of bc as the only list entry plus this class's name, and its DefaultReturn is
        /// passed back unchanged.
        /// </summary>
        public DefaultReturn Kaydet(Baseclass bc)
        {
            DefaultReturn dm = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dm = KaydetLokal(bc);
            else
                dm = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1088/Kaydet", new List<string> { Tools.tojson(bc) }, session, this.GetType().Name);
            return dm;
        }

        /// <summary>
        /// Inserts one teacher and its detail rows. The steps run in a fixed order: a duplicate tc
        /// no check and the field checks first, then a transaction, the teacher insert, and the
        /// detail inserts. The transaction commits only after the last detail row succeeds, so a
        /// failed detail insert also removes the teacher row.
        /// </summary>
        public DefaultReturn KaydetLokal(Baseclass bc)
        {
            DefaultReturn dm = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Switches the connection to the database named by masterdb. All unqualified
                    // table names below resolve there, so this call must come before any wrapper
                    // reads or writes.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // All three wrappers are built on the same cmd. Their reads and writes share
                    // its connection and, once Transaction is assigned, its transaction. Each
                    // query below therefore clears and re-adds parameters before use.
                    REEL_OGRETMENLER reel = new REEL_OGRETMENLER(cmd);
                    REEL_OGRETMEN_DETAY_TANIMLARI reel2 = new REEL_OGRETMEN_DETAY_TANIMLARI(cmd);
                    REEL_KULLANICILAR reel3 = new REEL_KULLANICILAR(cmd);
                    reel.Temizle();
                    reel2.Temizle();

                    // Counts teachers already holding this tc no. Any count above zero returns
                    // before the transaction starts, so nothing is written. A second save with the
                    // same tc no returns the number followed by the "Sistemde Var" message.
                    cmd.CommandText = "select count(*) from REEL_OGRETMENLER with(nolock) where ogretmen_tcno=@tcno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tcno", Tools.getstring(bc.ogretmen_tcno));

                    int sayac = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (sayac > 0)
                    {
                        dm.Basarili = false;
                        dm.Sonuc = bc.ogretmen_tcno + " Tc No' lu Öğretmen Sistemde Var";
                        return dm;

                    }

                    // Validation returns on the first failing field in the order name, surname,
                    // external code, hours. These checks run before BeginTransaction, so no
                    // rollback is needed on these paths.
                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogretmen_adi)))
                    {
                        dm.Basarili = false;
                        dm.Sonuc = "Öğretmen Adını Giriniz";
                        return dm;

                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogretmen_soyadi)))
                    {
                        dm.Basarili = false;
                        dm.Sonuc = "Öğretmen Soyadını Giriniz";
                        return dm;

                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogretmen_dis_kaynak_kodu)))
                    {
                        dm.Basarili = false;
                        dm.Sonuc = "Öğretmen Dış Kaynak Kodunu Giriniz";
                        return dm;

                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogretmen_yillik_ders_saati)))
                    {
                        dm.Basarili = false;
                        dm.Sonuc = "Yıllık Anlaşma Saatini Giriniz";
                        return dm;

                    }


                    // The transaction starts only after every check has passed. Assigning it to
                    // cmd.Transaction is required because SqlClient refuses to execute a command
                    // on a connection with a pending local transaction unless the command is
                    // enlisted in it.
                    SqlTransaction sqltrz = conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    cmd.Transaction = sqltrz;

                    // On insert, the create and last-update stamps hold the same user and nearly
                    // the same time. Later updates change only the last-update pair.
                    reel.ogretmen_createdate = DateTime.Now;
                    reel.ogretmen_createuser = o.session.userid;
                    reel.ogretmen_lastupdate = DateTime.Now;
                    reel.ogretmen_lastupuser = o.session.userid;

                    reel.ogretmen_akademikyil = Tools.getstring(bc.ogretmen_akademikyil);
                    reel.ogretmen_sube = Tools.getstring(bc.ogretmen_sube);
                    // ToUpper uses the current culture. Under a Turkish culture "i" becomes "İ",
                    // so stored names depend on the culture the process runs in.
                    reel.ogretmen_adi = Tools.getstring(bc.ogretmen_adi).ToUpper();
                    reel.ogretmen_soyadi = Tools.getstring(bc.ogretmen_soyadi).ToUpper();
                    reel.ogretmen_tcno = Tools.getstring(bc.ogretmen_tcno);
                    reel.ogretmen_yillik_ders_saati = Tools.getdeci(bc.ogretmen_yillik_ders_saati);
                    reel.ogretmen_dis_kaynak_kodu = Tools.getstring(bc.ogretmen_dis_kaynak_kodu);
                    // The guid is generated here rather than taken from bc. Every detail row
                    // inserted below copies it into its ogretmen_guid to link back to this
                    // teacher.
                    reel.ogretmen_guid = Guid.NewGuid();

                    // Insert reports failure through DefaultReturn, not by throwing. The rollback
                    // therefore has to be explicit, and the database message is kept after the
                    // "Kaydetme Hatası" prefix.
                    dm = reel.Insert(cmd);
                    if (!dm.Basarili)
                    {
                        sqltrz.Rollback();
                        dm.Sonuc = "Kaydetme Hatası: " + dm.Sonuc;
                        return dm;
                    }

                    else
                    {

                        // Loops over levels, then over Src entries, then over courses. The branch
                        // and course emptiness checks run inside, once per level, and a failure
                        // rolls back the teacher insert as well. When dsO or its lists are empty,
                        // no detail rows are written, the teacher still commits, and dm keeps the
                        // teacher Insert result.
                        foreach (SrcO so in bc.dsO)
                        {
                            foreach (string a in so.ogretmen_okulduzeyiguid)
                            {
                                foreach (Src s in bc.ds)
                                {

                                    if (string.IsNullOrEmpty(Tools.getstring(s.ogretmen_brans)))
                                    {
                                        sqltrz.Rollback();
                                        dm.Basarili = false;
                                        dm.Sonuc = "Branş Seçmelisiniz.";
                                        return dm;

                                    }
                                    if (string.IsNullOrEmpty(Tools.getstring(s.ogretmen_ders)))
                                    {
                                        sqltrz.Rollback();
                                        dm.Basarili = false;
                                        dm.Sonuc = "Ders Seçmelisiniz.";
                                        return dm;

                                    }
                                    foreach (string ders in s.ogretmen_ders)
                                    {

                                        // Looks up the course to find its branch. The query runs
                                        // inside the transaction through cmd, while the nolock
                                        // hint leaves the read unblocked by other writers.
                                        cmd.CommandText = "SELECT * FROM REEL_DERSLER with(nolock) where ders_guid=@ders";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@ders", Tools.getguid(ders));

                                        DataTable dt = new DataTable();
                                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                                        da.Fill(dt);

                                        // reel2 is one object reused for every insert, so each
                                        // field is reassigned per row. When no course row is
                                        // found, the branch and course fields keep whatever values
                                        // reel2 already held.
                                        reel2.ogretmen_detay_createdate = DateTime.Now;
                                        reel2.ogretmen_detay_createuser = o.session.userid;
                                        reel2.ogretmen_detay_lastupdate = DateTime.Now;
                                        reel2.ogretmen_detay_lastupuser = o.session.userid;
                                        if (dt.Rows.Count > 0)
                                        {
                                            reel2.ogretmen_detay_bransguid = Tools.getguid(dt.Rows[0]["ders_bransguid"]);
                                            reel2.ogretmen_detay_dersguid = Tools.getguid(ders);
                                        }
                                        reel2.ogretmen_guid = Tools.getguid(reel.ogretmen_guid);
                                        reel2.ogretmen_okulduzeyiguid = Tools.getguid(a);
                                        // A fresh detail guid per row lets the reused reel2 insert
                                        // distinct rows. Without it, every row in the loop would
                                        // share one guid.
                                        reel2.ogretmen_detay_guid = Guid.NewGuid();
                                        dm = reel2.Insert(cmd);
                                        if (!dm.Basarili)
                                        {
                                            sqltrz.Rollback();
                                            dm.Sonuc = "Kaydetme Hatası: " + dm.Sonuc;
                                            return dm;
                                        }

                                    }

                                    // Rewritten after each Src. The value left in dm when the
                                    // loops finish is what the caller receives.
                                    dm.Sonuc = "Kayıt Başarılı";
                                    dm.Basarili = true;

                                }
                            }
                        }
                        // Commits the teacher and all detail rows together. This is reached only
                        // when no insert and no branch or course check failed.
                        sqltrz.Commit();

                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception lands here, including a null ds or dsO. The full exception text
                // goes back in Sonuc. Commit was not reached, so the transaction is left
                // uncommitted when the connection is disposed.
                dm.Basarili = false;
                dm.Sonuc = ex.ToString();
            }
            return dm;
        }
        #endregion

        #region Listele

        /// <summary>
        /// Dispatches the name and surname search to the local query or the remote Listele
        /// endpoint.
        /// </summary>
        public DefaultReturn Listele(string adi, string soyadi)
        {
            DefaultReturn dm = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dm = ListeleLocal(adi, soyadi);
            else
                dm = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1088/Listele", new List<string> { }, session, this.GetType().Name);
            return dm;
        }

        /// <summary>
        /// Returns matching teachers ordered by first name. An extra ogretmen_adisoyadi column
        /// joins first name and surname with one space, so "A" and "B" give "A B".
        /// </summary>
        public DefaultReturn ListeleLocal(string adi, string soyadi)
        {
            DefaultReturn dm = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Must precede the query so REEL_OGRETMENLER resolves in the session's master
                    // database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRETMENLER reel = new REEL_OGRETMENLER(cmd);
                    // Each filter is bypassed when its parameter equals the empty string.
                    // Otherwise the column is matched with LIKE, so the match pattern is whatever
                    // Tools.mysearch produced.
                    cmd.CommandText = @"
select *,  ogretmen_adi+' ' + ogretmen_soyadi as ogretmen_adisoyadi from REEL_OGRETMENLER o with(nolock) 




where (ogretmen_adi like @adi  or @adi='' ) and (ogretmen_soyadi like @soyadi or @soyadi ='') order by ogretmen_adi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@adi", Tools.mysearch(adi));
                    cmd.Parameters.AddWithValue("@soyadi", Tools.mysearch(soyadi));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dm.Basarili = true;
                    // The whole DataTable is serialised into Sonuc, so callers parse JSON out of
                    // the string. An empty table still counts as success.
                    dm.Sonuc = Tools.tojson(dt);

                }
                catch (Exception ex)
                {
                    // SQL Server reports a missing table as "Invalid object name". That case
                    // becomes a prompt to define teachers with Hatakodu Kayitbulunamadi, while any
                    // other error returns the full exception text.
                    string err = ex.Message;
                    bool tablo = err.StartsWith("Invalid object name");
                    if (tablo == true)
                    {
                        dm.Sonuc = "Öğretmen Tanımlamalısınız ...";
                        dm.Basarili = false;
                        dm.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Kayitbulunamadi;

                    }
                    else
                    {
                        dm.Basarili = false;
                        dm.Sonuc = ex.ToString();
                    }
                }



            }
            return dm;
        }



        #endregion

        #region Sil

        /// <summary>
        /// Dispatches deletion of a whole teacher by guid to the local method or the remote Sil
        /// endpoint.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn dm = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dm = SilLocal(guid);
            else
                dm = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1088/Sil", new List<string> { }, session, this.GetType().Name);
            return dm;
        }

        /// <summary>
        /// Deletes a teacher, then its detail rows, then the account whose user_kod equals the
        /// teacher's tc no. No transaction is used, so each Delete takes effect on its own and a
        /// failure partway leaves the earlier deletions in place.
        /// </summary>
        public DefaultReturn SilLocal(string guid)
        {
            DefaultReturn dm = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRETMENLER reel = new REEL_OGRETMENLER(cmd);
                    REEL_OGRETMEN_DETAY_TANIMLARI reel2 = new REEL_OGRETMEN_DETAY_TANIMLARI(cmd);
                    REEL_KULLANICILAR reel3 = new REEL_KULLANICILAR(cmd);


                    cmd.CommandText = "select * from REEL_OGRETMENLER with(nolock) where ogretmen_guid=@ogretmen_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogretmen_guid", Tools.getguid(guid));

                    // ReadData loads the matching row into reel and reports whether one was found.
                    // Only then is the teacher deleted by the ogretmen_id it loaded.
                    if (reel.ReadData(cmd))
                    {
                        dm.Basarili = reel.Delete(cmd, Tools.Tamsayi(reel.ogretmen_id));


                    }
                    // Detail rows are removed only when the teacher delete reported success.
                    if (dm.Basarili)
                    {
                        cmd.CommandText = "select * from REEL_OGRETMEN_DETAY_TANIMLARI with(nolock) where ogretmen_guid=@ogretmen_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ogretmen_guid", Tools.getguid(guid));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);

                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {

                                // Each detail row is deleted by the ogretmen_detay_id read into
                                // the DataTable. The account lookup that follows runs once for
                                // every successfully deleted detail row.
                                dm.Basarili = reel2.Delete(cmd, Tools.Tamsayi(dt.Rows[i]["ogretmen_detay_id"]));
                                if (dm.Basarili)
                                {

                                    cmd.CommandText = "select * from REEL_KULLANICILAR with(nolock) where user_kod=@user_kod";
                                    cmd.Parameters.Clear();
                                    // Uses the tc no that ReadData copied into reel before the
                                    // teacher row was deleted. That in-memory value is still
                                    // present after the database row is gone.
                                    cmd.Parameters.AddWithValue("@user_kod", Tools.getstring(reel.ogretmen_tcno));
                                    if (reel3.ReadData(cmd))
                                    {
                                        dm.Basarili = reel3.Delete(cmd, Tools.Tamsayi(reel3.user_id));
                                        if (dm.Basarili)
                                        {
                                            dm.Sonuc = "Öğretmen Silindi";
                                        }
                                    }
                                }
                            }



                        }

                    }

                    else
                    {
                        dm.Basarili = false;
                        dm.Sonuc = "Öğretmen Silinemedi";

                    }
                    dm.Sonuc = "Öğretmen Silindi";


                    dm.Basarili = true;

                }

                catch (Exception ex)
                {
                    dm.Basarili = false;
                    dm.Sonuc = ex.ToString();
                }
            }
            return dm;
        }
        #endregion

        #region SilDetay

        /// <summary>
        /// Dispatches deletion of a single detail row by its detail guid.
        /// </summary>
        public DefaultReturn SilDetay(string guid)
        {
            DefaultReturn dm = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dm = SilDetaylocal(guid);
            else
                dm = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1088/Sil", new List<string> { }, session, this.GetType().Name);
            return dm;
        }

        /// <summary>
        /// Deletes one detail row, and deletes the teacher as well when no detail rows remain. For
        /// example, a teacher with two rows keeps its record after the first delete ("Öğretmen
        /// Detayı Silindi"), and the second delete also removes the teacher. No transaction is
        /// used.
        /// </summary>
        public DefaultReturn SilDetaylocal(string guid)
        {
            DefaultReturn dm = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRETMENLER reel = new REEL_OGRETMENLER(cmd);
                    REEL_OGRETMEN_DETAY_TANIMLARI reel2 = new REEL_OGRETMEN_DETAY_TANIMLARI(cmd);


                    cmd.CommandText = "select * from REEL_OGRETMEN_DETAY_TANIMLARI with(nolock) where ogretmen_detay_guid=@ogretmen_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogretmen_guid", Tools.getguid(guid));
                    if (reel2.ReadData(cmd))
                    {
                        // The parent teacher guid is read before the delete because the row
                        // holding it is gone afterwards. It is needed for the remaining-row count.
                        cmd.CommandText = "select ogretmen_guid from REEL_OGRETMEN_DETAY_TANIMLARI with(nolock) where ogretmen_detay_guid=@ogretmen_detay_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ogretmen_detay_guid", Tools.getguid(guid));
                        string ogretmenguid = Tools.getstring(cmd.ExecuteScalar());

                        dm.Basarili = reel2.Delete(cmd, Tools.Tamsayi(reel2.ogretmen_detay_id));



                        if (dm.Basarili)
                        {


                            // Counts the teacher's remaining detail rows after the delete. Zero
                            // triggers removal of the teacher record itself.
                            cmd.CommandText = "select count(*) from REEL_OGRETMEN_DETAY_TANIMLARI with(nolock) where ogretmen_guid=@ogretmen_guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ogretmen_guid", Tools.getguid(ogretmenguid));
                            int sayac = Tools.Tamsayi(cmd.ExecuteScalar());
                            if (sayac == 0)
                            {
                                cmd.CommandText = "select * from REEL_OGRETMENLER with(nolock) where ogretmen_guid=@ogretmen_guid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@ogretmen_guid", Tools.getguid(ogretmenguid));
                                if (reel.ReadData(cmd))
                                {

                                    dm.Basarili = reel.Delete(cmd, Tools.Tamsayi(reel.ogretmen_id));
                                    dm.Sonuc = "Öğretmen Silindi";
                                }
                            }
                            else { dm.Sonuc = "Öğretmen Detayı Silindi"; }

                        }

                        else
                        {
                            dm.Sonuc = "Öğretmen Detayı Silinemedi";

                        }
                    }

                    else
                    {
                        dm.Sonuc = "Öğretmen Detayı Silinemedi";

                    }

                }

                catch (Exception ex)
                {
                    dm.Basarili = false;
                    dm.Sonuc = ex.ToString();
                }
            }
            return dm;
        }
        #endregion

        #region Guncelle

        /// <summary>
        /// Dispatches a teacher update to the local method or the remote Guncelle endpoint.
        /// </summary>
        public DefaultReturn Guncelle(GuncelleCls bc)
        {
            DefaultReturn dm = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dm = Guncellelocal(bc);
            else
                dm = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1088/Guncelle", new List<string> { Tools.tojson(bc) }, session, this.GetType().Name);
            return dm;
        }
        /// <summary>
        /// Loads the teacher by guid, validates the input, overwrites the editable fields and calls
        /// Update inside a transaction. Fields not assigned here, such as the guid and the create
        /// stamps, keep the values ReadData loaded.
        /// </summary>
        public DefaultReturn Guncellelocal(GuncelleCls bc)
        {
            DefaultReturn dm = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OGRETMENLER reel = new REEL_OGRETMENLER(cmd);
                    reel.Temizle();

                    // The transaction is opened before the select because cmd is enlisted from
                    // here on, so the read runs under it.
                    SqlTransaction sqltrz = conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    cmd.Transaction = sqltrz;
                    cmd.CommandText = "select * from REEL_OGRETMENLER with(nolock) where ogretmen_guid=@ogretmen_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogretmen_guid", Tools.getguid(bc.ogretmen_guid));
                    reel.ReadData(cmd);

                    // Unlike KaydetLokal, this check set also requires a non-empty tc no. The
                    // checks follow the row load, so the lookup has already run before any input
                    // is rejected.
                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogretmen_adi)))
                    {
                        dm.Basarili = false;
                        dm.Sonuc = "Öğretmen Adını Giriniz";
                        return dm;

                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogretmen_soyadi)))
                    {
                        dm.Basarili = false;
                        dm.Sonuc = "Öğretmen Soyadını Giriniz";
                        return dm;

                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogretmen_tcno)))
                    {
                        dm.Basarili = false;
                        dm.Sonuc = "Öğretmen Tc No Giriniz";
                        return dm;

                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogretmen_dis_kaynak_kodu)))
                    {
                        dm.Basarili = false;
                        dm.Sonuc = "Öğretmen Dış Kaynak Kodunu Giriniz";
                        return dm;

                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogretmen_yillik_ders_saati)))
                    {
                        dm.Basarili = false;
                        dm.Sonuc = "Yıllık Anlaşma Saatini Giriniz";
                        return dm;

                    }



                    // Only the last-update pair is stamped. Create date and create user are
                    // carried over from the loaded row.
                    reel.ogretmen_lastupdate = DateTime.Now;
                    reel.ogretmen_lastupuser = o.session.userid;
                    reel.ogretmen_adi = Tools.getstring(bc.ogretmen_adi).ToUpper();
                    reel.ogretmen_soyadi = Tools.getstring(bc.ogretmen_soyadi).ToUpper();
                    reel.ogretmen_akademikyil = Tools.getstring(bc.ogretmen_akademikyil);
                    reel.ogretmen_sube = Tools.getstring(bc.ogretmen_sube);
                    reel.ogretmen_tcno = Tools.getstring(bc.ogretmen_tcno);
                    reel.ogretmen_dis_kaynak_kodu = Tools.getstring(bc.ogretmen_dis_kaynak_kodu);
                    reel.ogretmen_yillik_ders_saati = Tools.getdeci(bc.ogretmen_yillik_ders_saati);

                    // Update writes the loaded row back with the new values. Failure is reported
                    // through DefaultReturn and causes an explicit rollback.
                    dm = reel.Update(cmd);
                    if (!dm.Basarili)
                    {
                        sqltrz.Rollback();
                        dm.Sonuc = "Güncelleme Hatası: " + dm.Sonuc;
                        return dm;
                    }
                    else
                    {

                        dm.Sonuc = "Kayıt Başarılı";
                        dm.Basarili = true;

                        sqltrz.Commit();

                    }

                }
            }
            catch (Exception ex)
            {
                dm.Basarili = false;
                dm.Sonuc = ex.ToString();

            }

            return dm;
        }
        #endregion
        #region OgretmenDetaylari

        /// <summary>
        /// Dispatches the listing of all detail rows to the local query or the remote endpoint.
        /// </summary>
        public DefaultReturn OgretmenDetaylari()
        {
            DefaultReturn dm = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dm = OgretmenDetaylariLocal();
            else
                dm = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1088/OgretmenDetaylari", new List<string> { }, session, this.GetType().Name);
            return dm;
        }
        /// <summary>
        /// Returns every detail row with the columns of its school level appended. The left join
        /// keeps detail rows whose level guid has no REEL_OKUL_DUZEYLERI match, giving nulls in
        /// those columns, and there is no filter on teacher.
        /// </summary>
        public DefaultReturn OgretmenDetaylariLocal()
        {
            DefaultReturn dm = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRETMEN_DETAY_TANIMLARI reel = new REEL_OGRETMEN_DETAY_TANIMLARI(cmd);
                    cmd.CommandText = @"select * from REEL_OGRETMEN_DETAY_TANIMLARI with(nolock)

left join REEL_OKUL_DUZEYLERI with(nolock) on od_guid=ogretmen_okulduzeyiguid";
                    cmd.Parameters.Clear();



                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dm.Basarili = true;
                    dm.Sonuc = Tools.tojson(dt);

                }
                catch (Exception ex)
                {
                    string err = ex.Message;
                    bool tablo = err.StartsWith("Invalid object name");
                    if (tablo == true)
                    {
                        // A missing detail or level table becomes a prompt to assign branches and
                        // courses, flagged as Kayitbulunamadi.
                        dm.Sonuc = "Öğretmene Branş Ve Ders Tanımlamalısınız ...";
                        dm.Basarili = false;
                        dm.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Kayitbulunamadi;

                    }
                    else
                    {
                        dm.Basarili = false;
                        dm.Sonuc = ex.ToString();
                    }
                }



            }
            return dm;
        }

        #endregion

        #region GuncelleDetay

        /// <summary>
        /// Dispatches a detail-row update to the local method or the remote GuncelleDetay endpoint.
        /// </summary>
        public DefaultReturn GuncelleDetay(GuncelleDetayCls bc)
        {
            DefaultReturn dm = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dm = GuncelleDetaylocal(bc);
            else
                dm = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1088/GuncelleDetay", new List<string> { Tools.tojson(bc) }, session, this.GetType().Name);
            return dm;
        }
        /// <summary>
        /// Changes the branch and course of one detail row. The teacher link and school level keep
        /// their loaded values.
        /// </summary>
        public DefaultReturn GuncelleDetaylocal(GuncelleDetayCls bc)
        {
            DefaultReturn dm = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_OGRETMEN_DETAY_TANIMLARI reel = new REEL_OGRETMEN_DETAY_TANIMLARI(cmd);
                    reel.Temizle();
                    // Requires a REEL_DERSLER row carrying both the given course guid and the
                    // given branch guid. A course that belongs to another branch counts 0 and
                    // returns "Branşa Ait Ders Seçmelisiniz" before any transaction starts.
                    cmd.CommandText = "SELECT count(*) FROM REEL_DERSLER with(nolock) where ders_bransguid=@bransguid and ders_guid=@ders_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@bransguid", Tools.getguid(bc.ogretmen_bransguid));
                    cmd.Parameters.AddWithValue("@ders_guid", Tools.getguid(bc.ogretmen_dersguid));
                    int sayac = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (sayac <= 0)
                    {
                        dm.Basarili = false;
                        dm.Sonuc = "Branşa Ait Ders Seçmelisiniz";
                        return dm;
                    }

                    SqlTransaction sqltrz = conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    cmd.Transaction = sqltrz;
                    cmd.CommandText = "select * from REEL_OGRETMEN_DETAY_TANIMLARI with(nolock) where ogretmen_detay_guid=@ogretmen_detay_guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ogretmen_detay_guid", Tools.getguid(bc.ogretmen_detay_guid));
                    // Loads the detail row into reel, so the Update below writes over that row's
                    // values.
                    reel.ReadData(cmd);

                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogretmen_bransguid)))
                    {
                        dm.Basarili = false;
                        dm.Sonuc = "Öğretmen Branşını Giriniz";
                        return dm;

                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.ogretmen_dersguid)))
                    {
                        dm.Basarili = false;
                        dm.Sonuc = "Öğretmen Dersini Giriniz";
                        return dm;

                    }


                    reel.ogretmen_detay_lastupdate = DateTime.Now;
                    reel.ogretmen_detay_lastupuser = o.session.userid;
                    // Both guids pass through Tools.getguid, the same conversion used in the
                    // branch membership check above, so the stored pair is the pair that was
                    // verified.
                    reel.ogretmen_detay_bransguid = Tools.getguid(bc.ogretmen_bransguid);
                    reel.ogretmen_detay_dersguid = Tools.getguid(bc.ogretmen_dersguid);

                    dm = reel.Update(cmd);
                    if (!dm.Basarili)
                    {
                        sqltrz.Rollback();
                        dm.Sonuc = "Güncelleme Hatası: " + dm.Sonuc;
                        return dm;
                    }
                    else
                    {

                        dm.Sonuc = "Kayıt Başarılı";
                        dm.Basarili = true;

                        sqltrz.Commit();

                    }

                }
            }
            catch (Exception ex)
            {
                dm.Basarili = false;
                dm.Sonuc = ex.ToString();

            }

            return dm;
        }
        #endregion

        #region OgretmenKullaniciBilgileriniListele

        /// <summary>
        /// Dispatches the account listing, filtered by tc no, to the local query or the remote
        /// endpoint.
        /// </summary>
        public DefaultReturn OgretmenKullaniciBilgileriniListele(string tcno)
        {
            DefaultReturn dm = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dm = OgretmenKullaniciBilgileriniListeleLocal(tcno);
            else
                dm = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1088/OgretmenKullaniciBilgileriniListele", new List<string> { }, session, this.GetType().Name);
            return dm;
        }

        /// <summary>
        /// Lists accounts ordered by creation date. Each row carries the columns of the teacher
        /// whose tc no equals the account's user_tipkodu, plus a kullanicitipi column computed by
        /// the database function from user_tip.
        /// </summary>
        public DefaultReturn OgretmenKullaniciBilgileriniListeleLocal(string tcno)
        {
            DefaultReturn dm = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_KULLANICILAR reel = new REEL_KULLANICILAR(cmd);
                    // The left join keeps accounts with no matching teacher, leaving the teacher
                    // columns null. The filter is on user_kod, not on user_tipkodu, and it is
                    // bypassed when the parameter equals the empty string.
                    cmd.CommandText = @"select *,dbo.evvavofn_ReelKullaniciTipAdi(user_tip) as kullanicitipi from REEL_KULLANICILAR with(nolock) 
left join REEL_OGRETMENLER with(nolock) on ogretmen_tcno = user_tipkodu
where (user_kod like @tcno  or @tcno='' ) order by user_createdate";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tcno", Tools.mysearch(tcno));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dm.Basarili = true;
                    dm.Sonuc = Tools.tojson(dt);

                }
                catch (Exception ex)
                {
                    string err = ex.Message;
                    bool tablo = err.StartsWith("Invalid object name");
                    if (tablo == true)
                    {
                        dm.Sonuc = "Öğretmen Tanımlamalısınız ...";
                        dm.Basarili = false;
                        dm.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Kayitbulunamadi;

                    }
                    else
                    {
                        dm.Basarili = false;
                        dm.Sonuc = ex.ToString();
                    }
                }



            }
            return dm;
        }



        #endregion

        #region GuncelleOgretmenKullaniciBilgileri

        /// <summary>
        /// Dispatches the account update to the local method or the remote endpoint.
        /// </summary>
        public DefaultReturn GuncelleOgretmenKullaniciBilgileri(GuncelleOgretmenKullaniciBilgileriCls bc)
        {
            DefaultReturn dm = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dm = GuncelleOgretmenKullaniciBilgilerilocal(bc);
            else
                dm = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1088/GuncelleOgretmenKullaniciBilgileri", new List<string> { Tools.tojson(bc) }, session, this.GetType().Name);
            return dm;
        }
        /// <summary>
        /// Finds the account by its current user_kod and overwrites the login name, password, type,
        /// menu name and user_tipkodu, then updates inside a transaction.
        /// </summary>
        public DefaultReturn GuncelleOgretmenKullaniciBilgilerilocal(GuncelleOgretmenKullaniciBilgileriCls bc)
        {
            DefaultReturn dm = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    REEL_KULLANICILAR reel = new REEL_KULLANICILAR(cmd);
                    reel.Temizle();

                    SqlTransaction sqltrz = conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    cmd.Transaction = sqltrz;
                    cmd.CommandText = "SELECT * FROM REEL_KULLANICILAR with(nolock) where user_kod=@user_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@user_kod", Tools.getstring(bc.ogretmen_kullaniciadi));
                    // The row loaded here supplies the id and the untouched fields, such as the
                    // create stamps and user_adi, for the Update below.
                    reel.ReadData(cmd);



                    reel.user_lastupdate = DateTime.Now;
                    reel.user_lastupuser = o.session.userid;
                    // The password is written as the text received in ogretmen_sifre.
                    reel.user_sifre = Tools.getstring(bc.ogretmen_sifre);
                    reel.user_kod = Tools.getstring(bc.ogretmen_kullaniciadiyeni);
                    // user_tip is nullable in the input and is converted through Tools.Tamsayi
                    // before storing.
                    reel.user_tip = Tools.Tamsayi(bc.user_tip);
                    reel.user_menuadi = Tools.getstring(bc.kullanicimenutipi);
                    reel.user_tipkodu = Tools.getstring(bc.ogretmentcno);

                    dm = reel.Update(cmd);
                    if (!dm.Basarili)
                    {
                        sqltrz.Rollback();
                        dm.Sonuc = "Güncelleme Hatası: " + dm.Sonuc;
                        return dm;
                    }
                    else
                    {

                        dm.Sonuc = "Kayıt Başarılı";
                        dm.Basarili = true;

                        sqltrz.Commit();

                    }

                }
            }
            catch (Exception ex)
            {
                dm.Basarili = false;
                dm.Sonuc = ex.ToString();

            }

            return dm;
        }

        #endregion

        #region Kullanici Kaydet

        /// <summary>
        /// Dispatches account creation to the local method or the remote KullaniciKaydet endpoint.
        /// </summary>
        public DefaultReturn KullaniciKaydet(KullaniciBaseclass bc)
        {
            DefaultReturn dm = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dm = KullaniciKaydetlocal(bc);
            else
                dm = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1088/KullaniciKaydet", new List<string> { Tools.tojson(bc) }, session, this.GetType().Name);
            return dm;
        }
        /// <summary>
        /// Creates a teacher-type login account. The steps run in order: duplicate check, field
        /// checks, password choice, then an insert inside a transaction.
        /// </summary>
        public DefaultReturn KullaniciKaydetlocal(KullaniciBaseclass bc)
        {
            DefaultReturn dm = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_KULLANICILAR reel = new REEL_KULLANICILAR(cmd);
                    reel.Temizle();
                    // The count compares the requested login name against ogretmen_tcno in
                    // REEL_OGRETMENLER, not against existing user_kod values. It returns the
                    // "Sistemde Var" message when any teacher has that tc no.
                    cmd.CommandText = "select count(*) from REEL_OGRETMENLER with(nolock) where ogretmen_tcno=@tcno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tcno", Tools.getstring(bc.kullanici_adi));

                    int sayac = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (sayac > 0)
                    {
                        dm.Basarili = false;
                        dm.Sonuc = bc.kullanici_adi + "  Sistemde Var";
                        return dm;

                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.kullanici_adi)))
                    {
                        dm.Basarili = false;
                        dm.Sonuc = "Kullanıcı Adını Giriniz";
                        return dm;

                    }
                    // A password is required only when automatic generation is off. When it is on,
                    // an empty kullanici_sifre passes.
                    if (bc.sifreotomatikolsunmu == false)
                    {
                        if (string.IsNullOrEmpty(Tools.getstring(bc.kullanici_sifre)))
                        {
                            dm.Basarili = false;
                            dm.Sonuc = "Şifre Giriniz";
                            return dm;

                        }
                    }

                    if (string.IsNullOrEmpty(Tools.getstring(bc.adi)))
                    {
                        dm.Basarili = false;
                        dm.Sonuc = "İsim Giriniz";
                        return dm;

                    }
                    if (string.IsNullOrEmpty(Tools.getstring(bc.soyad)))
                    {
                        dm.Basarili = false;
                        dm.Sonuc = "Soyisim Giriniz";
                        return dm;

                    }

                   
                    string sifre = "";

                    // Draws random bytes from the System.Security.Cryptography generator to build
                    // the password.
                    RandomNumberGenerator r = RandomNumberGenerator.Create();
                    StringBuilder str = new StringBuilder();


                    if (bc.sifreotomatikolsunmu == true)
                    {
                        byte[] b = new byte[1];
                        // Builds eight characters. Bytes of 190 or more are redrawn, and 190 is
                        // 2×95, so each of the 95 outcomes of b % 95 comes from exactly two byte
                        // values. Adding 32 maps these onto codes 32 to 126, the printable ASCII
                        // range including space. For example, byte 100 gives 100 % 95 = 5, then
                        // 37, which is '%', while byte 200 is drawn again.
                        for (int i = 0; i < 8; i++)
                        {
                            do { r.GetBytes(b); } while (b[0] >= 190);
                            int h = 32 + b[0] % 95;
                            char c = Convert.ToChar(h);
                            str.Append(c);
                        }
                        sifre = Tools.getstring(str);
                    }
                    else
                    {
                        sifre = Tools.getstring(bc.kullanici_sifre);
                    }

                    // The transaction starts only after validation and password choice, so the
                    // early returns above need no rollback.
                    SqlTransaction sqltrz = conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    cmd.Transaction = sqltrz;
                    reel.user_createdate = DateTime.Now;
                    reel.user_createuser = o.session.userid;
                    reel.user_lastupdate = DateTime.Now;
                    reel.user_lastupuser = o.session.userid;
                    reel.user_kod = Tools.getstring(bc.kullanici_adi);
                    reel.user_adi = Tools.getstring(bc.adi);
                    
                    reel.user_sifre = Tools.getstring(sifre);
                    // New accounts are created active with group 0. The type is the Ogretmen value
                    // of KullaniciTipleri, and the menu name is fixed to "ÖĞRETMENLER".
                    reel.user_pasif = 0;
                    reel.user_grupid = 0;
                    reel.user_tip = Tools.Tamsayi(KullaniciTipleri.Ogretmen);
                    // Stores the teacher's tc no as user_tipkodu. This is the value the account
                    // list and Ogretmenbilgileritcnoyagorelocal join on.
                    reel.user_tipkodu = Tools.getstring(bc.tcno);
                    reel.user_menuadi = "ÖĞRETMENLER";

                    dm = reel.Insert(cmd);
                    if (!dm.Basarili)
                    {
                        sqltrz.Rollback();
                        dm.Sonuc = "Kaydetme Hatası: " + dm.Sonuc;
                        return dm;
                    }

                    else
                    {
                        // The success message does not contain the password, so a generated
                        // password is held only in user_sifre.
                        dm.Sonuc = "Kullanıcı Oluşturuldu";
                        dm.Basarili = true;
                        sqltrz.Commit();

                    }

                }
            }
            catch (Exception ex)
            {
                dm.Basarili = false;
                dm.Sonuc = ex.ToString();
            }
            return dm;
        }
        #endregion

        #region OgretmenBilgileriSınıfaGore

        /// <summary>
        /// Dispatches the class-based teacher lookup to the local stored procedure or the remote
        /// endpoint.
        /// </summary>
        public DefaultReturn OgretmenBilgileriSinifaGore(List<string> sinifguid, string sube, List<string> okulduzeyguid)
        {
            DefaultReturn dm = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dm = OgretmenBilgileriSinifaGorelocal(sinifguid, sube, okulduzeyguid);
            else
                dm = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1088/OgretmenBilgileriSinifaGore", new List<string> { }, session, this.GetType().Name);
            return dm;
        }

        /// <summary>
        /// Joins the class guids and the school-level guids into comma-separated strings and passes
        /// them, with the branch office, to evvavosp_1088_sinifagore_ogretmenler. The procedure's
        /// result set is returned as JSON.
        /// </summary>
        public DefaultReturn OgretmenBilgileriSinifaGorelocal(List<string> sinifguid, string sube, List<string> okulduzeyguid)
        {
            DefaultReturn dm = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRETMENLER reel = new REEL_OGRETMENLER(cmd);
                    string okulduzeyleri = "";

                    // Appends a comma after each guid and then drops the last character, so
                    // ["a","b"] becomes "a,b". An empty list leaves an empty string, whose
                    // Remove(-1) throws ArgumentOutOfRangeException. The catch then returns
                    // Basarili false with the exception text.
                    foreach (string b in okulduzeyguid)
                    {

                        okulduzeyleri += b + ",";


                    }
                    okulduzeyleri = okulduzeyleri.Remove(okulduzeyleri.Length - 1);
                    string deger = "";
                    foreach (string g in sinifguid)
                    {

                        deger += g + ",";


                    }
                    // The same trim applies to the class list, so both lists must contain at least
                    // one entry.
                    deger = deger.Remove(deger.Length - 1);



                    // Both lists go to the procedure as single string parameters. Splitting them
                    // on commas is left to the procedure.
                    cmd.CommandText = "exec evvavosp_1088_sinifagore_ogretmenler @sinifguid, @sube,@okulduzeyguid";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@sinifguid", Tools.getstring(deger));
                   cmd.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                    cmd.Parameters.AddWithValue("@okulduzeyguid", Tools.getstring(okulduzeyleri));


                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dm.Basarili = true;
                    dm.Sonuc = Tools.tojson(dt);

                }
                catch (Exception ex)
                {
                    string err = ex.Message;
                    bool tablo = err.StartsWith("Invalid object name");
                    if (tablo == true)
                    {
                        dm.Sonuc = "Öğretmen Tanımlamalısınız ...";
                        dm.Basarili = false;
                        dm.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Kayitbulunamadi;

                    }
                    else
                    {
                        dm.Basarili = false;
                        dm.Sonuc = ex.ToString();
                    }
                }



            }
            return dm;
        }

        #endregion

        #region OgretmenBilgileriDerseGore

        /// <summary>
        /// Dispatches the course-based teacher lookup with school levels to the local procedure or
        /// the remote endpoint.
        /// </summary>
        public DefaultReturn OgretmenBilgileriDerseGore(string dersgid, List<string> okulduzeyguid)
        {
            DefaultReturn dm = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dm = OgretmenBilgileriDerseGorelocal(dersgid, okulduzeyguid);
            else
                dm = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1088/OgretmenBilgileriDerseGore", new List<string> { }, session, this.GetType().Name);
            return dm;
        }

        /// <summary>
        /// Passes one course guid, converted by Tools.getguid, and the comma-joined school levels
        /// to evvavosp_1088_dersegore_ogretmenler. As in the class lookup, an empty level list
        /// throws during the trim and is returned as a failure.
        /// </summary>
        public DefaultReturn OgretmenBilgileriDerseGorelocal(string dersguid, List<string> okulduzeyguid)
        {
            DefaultReturn dm = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRETMENLER reel = new REEL_OGRETMENLER(cmd);
                    string okulduzeyleri = "";

                    foreach (string b in okulduzeyguid)
                    {

                        okulduzeyleri += b + ",";


                    }
                    okulduzeyleri = okulduzeyleri.Remove(okulduzeyleri.Length - 1);



                    cmd.CommandText = "exec evvavosp_1088_dersegore_ogretmenler @dersguid,@okulduzeyguid";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@dersguid", Tools.getguid(dersguid));
                    cmd.Parameters.AddWithValue("@okulduzeyguid", Tools.getstring(okulduzeyleri));


                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dm.Basarili = true;
                    dm.Sonuc = Tools.tojson(dt);

                }
                catch (Exception ex)
                {
                    string err = ex.Message;
                    bool tablo = err.StartsWith("Invalid object name");
                    if (tablo == true)
                    {
                        dm.Sonuc = "Öğretmen Tanımlamalısınız ...";
                        dm.Basarili = false;
                        dm.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Kayitbulunamadi;

                    }
                    else
                    {
                        dm.Basarili = false;
                        dm.Sonuc = ex.ToString();
                    }
                }



            }
            return dm;
        }

        #endregion
        #region OgretmenBilgileriDerseGore2


        /// <summary>
        /// Dispatches the course-only teacher lookup to the local procedure or the remote endpoint.
        /// </summary>
        public DefaultReturn OgretmenBilgileriDerseGore2(string dersgid)
        {
            DefaultReturn dm = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dm = OgretmenBilgileriDerseGore2local(dersgid);
            else
                dm = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1088/OgretmenBilgileriDerseGore2", new List<string> { }, session, this.GetType().Name);
            return dm;
        }

        /// <summary>
        /// Calls evvavosp_1088_dersegore_ogretmenler2 with only the course guid. There is no list
        /// joining, so no empty-list failure can arise here.
        /// </summary>
        public DefaultReturn OgretmenBilgileriDerseGore2local(string dersguid)
        {
            DefaultReturn dm = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRETMENLER reel = new REEL_OGRETMENLER(cmd);
                   
                    cmd.CommandText = "exec evvavosp_1088_dersegore_ogretmenler2 @dersguid";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@dersguid", Tools.getguid(dersguid));
                   


                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dm.Basarili = true;
                    dm.Sonuc = Tools.tojson(dt);

                }
                catch (Exception ex)
                {
                    string err = ex.Message;
                    bool tablo = err.StartsWith("Invalid object name");
                    if (tablo == true)
                    {
                        dm.Sonuc = "Öğretmen Tanımlamalısınız ...";
                        dm.Basarili = false;
                        dm.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Kayitbulunamadi;

                    }
                    else
                    {
                        dm.Basarili = false;
                        dm.Sonuc = ex.ToString();
                    }
                }



            }
            return dm;
        }
        #endregion

        #region Ogretmenbilgileritcnoyagore

        /// <summary>
        /// Dispatches the lookup of teacher guids by account type code to the local query or the
        /// remote endpoint.
        /// </summary>
        public DefaultReturn Ogretmenbilgileritcnoyagore(string tipkod)
        {
            DefaultReturn dm = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dm = Ogretmenbilgileritcnoyagorelocal(tipkod);
            else
                dm = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1088/Ogretmenbilgileritcnoyagore", new List<string> { }, session, this.GetType().Name);
            return dm;
        }

        /// <summary>
        /// Returns the ogretmen_guid of teachers whose tc no equals the given user_tipkodu. The
        /// inner join drops teachers without a linked account, and several accounts sharing one
        /// user_tipkodu repeat the same guid.
        /// </summary>
        public DefaultReturn Ogretmenbilgileritcnoyagorelocal(string tipkod)
        {
            DefaultReturn dm = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRETMENLER reel = new REEL_OGRETMENLER(cmd);
                    cmd.CommandText = @"SELECT o.ogretmen_guid FROM REEL_OGRETMENLER o with(nolock) 

inner join REEL_KULLANICILAR k with(nolock) on o.ogretmen_tcno =k.user_tipkodu

where k.user_tipkodu =@tipkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tipkod", Tools.getstring(tipkod));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dm.Basarili = true;
                    dm.Sonuc = Tools.tojson(dt);

                }
                catch (Exception ex)
                {
                    string err = ex.Message;
                    bool tablo = err.StartsWith("Invalid object name");
                    if (tablo == true)
                    {
                        dm.Sonuc = "Öğretmen Tanımlamalısınız ...";
                        dm.Basarili = false;
                        dm.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Kayitbulunamadi;

                    }
                    else
                    {
                        dm.Basarili = false;
                        dm.Sonuc = ex.ToString();
                    }
                }



            }
            return dm;
        }
        #endregion

        #region Ogretmen Ekle
        /// <summary>
        /// Dispatches the bulk assignment of branches, courses and levels to existing teachers.
        /// Only bc is placed in the remote argument list.
        /// </summary>
        public DefaultReturn OgretmenEkle(Baseclass bc,List<string> ogr)
        {
            DefaultReturn dm = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dm = OgretmenEklelocal(bc, ogr);
            else
                dm = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1088/OgretmenEkle", new List<string> { Tools.tojson(bc) }, session, this.GetType().Name);
            return dm;
        }
        /// <summary>
        /// Adds detail rows for every teacher guid in ogr within one transaction. A teacher counts
        /// as found only when it already has at least one detail row. Any missing teacher, empty
        /// selection or failed insert rolls back the rows already added for every teacher. With two
        /// teachers, one level and three courses, six rows are written.
        /// </summary>
        public DefaultReturn OgretmenEklelocal(Baseclass bc, List<string> ogr)
        {
            DefaultReturn dm = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRETMENLER reel = new REEL_OGRETMENLER(cmd);
                    REEL_OGRETMEN_DETAY_TANIMLARI reel2 = new REEL_OGRETMEN_DETAY_TANIMLARI(cmd);
                    REEL_KULLANICILAR reel3= new REEL_KULLANICILAR(cmd);
                    reel.Temizle();
                    reel2.Temizle();

                    SqlTransaction sqltrz = conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    cmd.Transaction = sqltrz;
                    foreach (string ogretmen in ogr)
                    {
                        cmd.CommandText = "select * from REEL_OGRETMEN_DETAY_TANIMLARI with(nolock) where ogretmen_guid=@ogretmen_guid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ogretmen_guid", Tools.getguid(ogretmen));
                        // The lookup is on detail rows, not on REEL_OGRETMENLER. A teacher with no
                        // existing assignments is therefore treated as not found, and the whole
                        // batch is rolled back.
                        if (reel2.ReadData(cmd))
                        {
                            foreach (SrcO x in bc.dsO)
                            {
                                foreach (string a in x.ogretmen_okulduzeyiguid)
                                {
                                    foreach (Src s in bc.ds)
                                    {

                                        if (string.IsNullOrEmpty(Tools.getstring(s.ogretmen_brans)))
                                        {
                                            sqltrz.Rollback();
                                            dm.Basarili = false;
                                            dm.Sonuc = "Branş Seçmelisiniz.";
                                            return dm;

                                        }
                                        if (string.IsNullOrEmpty(Tools.getstring(s.ogretmen_ders)))
                                        {
                                            sqltrz.Rollback();
                                            dm.Basarili = false;
                                            dm.Sonuc = "Ders Seçmelisiniz.";
                                            return dm;

                                        }
                                        // Extra check beyond KaydetLokal: the level list of the
                                        // current SrcO must not be empty according to
                                        // Tools.getstring.
                                        if (string.IsNullOrEmpty(Tools.getstring(x.ogretmen_okulduzeyiguid)))
                                        {
                                            sqltrz.Rollback();
                                            dm.Basarili = false;
                                            dm.Sonuc = "Öğretmen Seçmelisiniz.";
                                            return dm;

                                        }


                                        foreach (string ders in s.ogretmen_ders)
                                        {

                                            cmd.CommandText = "SELECT * FROM REEL_DERSLER with(nolock) where ders_guid=@ders";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@ders", Tools.getguid(ders));

                                            DataTable dt = new DataTable();
                                            SqlDataAdapter da = new SqlDataAdapter(cmd);
                                            da.Fill(dt);

                                            // reel2 still holds the existing row loaded by
                                            // ReadData, so every field that matters is reassigned
                                            // before each insert. When the course row is missing,
                                            // the branch and course fields keep their earlier
                                            // values.
                                            reel2.ogretmen_detay_createdate = DateTime.Now;
                                            reel2.ogretmen_detay_createuser = o.session.userid;
                                            reel2.ogretmen_detay_lastupdate = DateTime.Now;
                                            reel2.ogretmen_detay_lastupuser = o.session.userid;
                                            if (dt.Rows.Count > 0)
                                            {
                                                reel2.ogretmen_detay_bransguid = Tools.getguid(dt.Rows[0]["ders_bransguid"]);
                                                reel2.ogretmen_detay_dersguid = Tools.getguid(ders);
                                            }
                                            // The row links to the teacher guid from ogr.
                                            // bc.ogretmen_guid is not used in this method.
                                            reel2.ogretmen_guid = Tools.getguid(ogretmen);
                                            reel2.ogretmen_okulduzeyiguid = Tools.getguid(a);
                                            // A new guid per row keeps the insert from reusing the
                                            // guid of the row ReadData loaded.
                                            reel2.ogretmen_detay_guid = Guid.NewGuid();
                                            dm = reel2.Insert(cmd);
                                            if (!dm.Basarili)
                                            {
                                                sqltrz.Rollback();
                                                dm.Sonuc = "Kaydetme Hatası: " + dm.Sonuc;
                                                return dm;
                                            }

                                        }

                                        dm.Sonuc = "Kayıt Başarılı";
                                        dm.Basarili = true;

                                    }
                                }
                            }


                        }
                        else
                        {
                            sqltrz.Rollback();
                            dm.Basarili = false;
                            dm.Sonuc = "Öğretmen Bulunamadı ...";
                            return dm;

                        }
                    }
                    // Commits once for all teachers. When ogr is empty, nothing is written and dm
                    // stays as newly constructed.
                    sqltrz.Commit();
                }
            }
            catch (Exception ex)
            {
                dm.Basarili = false;
                dm.Sonuc = ex.ToString();
            }
            return dm;
        }
        #endregion

        #region OgretmenBilgileridersleregore


        /// <summary>
        /// Dispatches the lookup by several courses and a branch office to the local procedure or
        /// the remote endpoint.
        /// </summary>
        public DefaultReturn OgretmenBilgileridersleregore(List<string> dersguid, string sube)
        {
            DefaultReturn dm = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dm = OgretmenBilgileridersleregorelocal(dersguid, sube);
            else
                dm = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1088/OgretmenBilgileridersleregore", new List<string> { }, session, this.GetType().Name);
            return dm;
        }

        /// <summary>
        /// Joins the course guids with commas and passes them, with the branch office, to
        /// evvavosp_1088_dersleregore_ogretmenler. An empty course list throws during the trim and
        /// is returned as a failure with the exception text.
        /// </summary>
        public DefaultReturn OgretmenBilgileridersleregorelocal(List<string> dersguid, string sube)
        {
            DefaultReturn dm = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRETMENLER reel = new REEL_OGRETMENLER(cmd);
                    string deger = "";
                    foreach (string g in dersguid)
                    {

                        deger += g + ",";


                    }
                    deger = deger.Remove(deger.Length - 1);



                    cmd.CommandText = "exec evvavosp_1088_dersleregore_ogretmenler @dersguid, @sube";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@dersguid", Tools.getstring(deger));
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(sube));


                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dm.Basarili = true;
                    dm.Sonuc = Tools.tojson(dt);

                }
                catch (Exception ex)
                {
                    string err = ex.Message;
                    bool tablo = err.StartsWith("Invalid object name");
                    if (tablo == true)
                    {
                        dm.Sonuc = "Öğretmen Tanımlamalısınız ...";
                        dm.Basarili = false;
                        dm.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Kayitbulunamadi;

                    }
                    else
                    {
                        dm.Basarili = false;
                        dm.Sonuc = ex.ToString();
                    }
                }



            }
            return dm;
        }

        #endregion

        #region OgretmenBilgileriSubeyegore

        /// <summary>
        /// Dispatches the lookup by branch office and academic year to the local procedure or the
        /// remote endpoint.
        /// </summary>
        public DefaultReturn OgretmenBilgileriSubeyegore(string sube, string akademikyil)
        {
            DefaultReturn dm = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                dm = OgretmenBilgileriSubeyegorelocal(sube, akademikyil);
            else
                dm = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1088/OgretmenBilgileriSubeyegore", new List<string> { }, session, this.GetType().Name);
            return dm;
        }

        /// <summary>
        /// Passes the branch office and academic year as strings to
        /// evvavosp_1088_subeyegore_ogretmenler and returns its rows as JSON. A missing table is
        /// reported as Kayitbulunamadi, like the other list methods.
        /// </summary>
        public DefaultReturn OgretmenBilgileriSubeyegorelocal(string sube, string akademikyil)
        {
            DefaultReturn dm = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    REEL_OGRETMENLER reel = new REEL_OGRETMENLER(cmd);

                    cmd.CommandText = "exec evvavosp_1088_subeyegore_ogretmenler @sube,@akademikyil";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sube", Tools.getstring(sube));
                    cmd.Parameters.AddWithValue("@akademikyil", Tools.getstring(akademikyil));


                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dm.Basarili = true;
                    dm.Sonuc = Tools.tojson(dt);

                }
                catch (Exception ex)
                {
                    string err = ex.Message;
                    bool tablo = err.StartsWith("Invalid object name");
                    if (tablo == true)
                    {
                        dm.Sonuc = "Öğretmen Tanımlamalısınız ...";
                        dm.Basarili = false;
                        dm.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Kayitbulunamadi;

                    }
                    else
                    {
                        dm.Basarili = false;
                        dm.Sonuc = ex.ToString();
                    }
                }



            }
            return dm;
        }

        #endregion
    }

}
