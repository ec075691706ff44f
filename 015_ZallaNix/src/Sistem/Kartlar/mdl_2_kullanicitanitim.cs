/*
 * Manages user accounts in the REEL_KULLANICILAR table of the session's master database, and also
 * looks up exam applicants, BABS users and ERP user lists. Most public operations come in pairs. A
 * dispatcher reads o.session.localdencalis and either calls its matching local method or sends its
 * arguments as strings to an API route built from session.apipath through GetApiSonuc2. Each local
 * method opens its own SqlConnection, switches to the target database, and reads or writes through
 * a DalleDex table wrapper bound to one SqlCommand. Results come back as TeldaRia.DefaultReturn,
 * where Basarili is the success flag and Sonuc carries JSON, a message or exception text; the
 * IDataResult methods always query directly. The nested classes are JSON shapes used to turn query
 * results into typed lists.
 */
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using DalleDex.ReelBABS;
using DalleDex.Evvavo.OlcmeDegerlendirme;
using DalleDex.SystemTables;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static TeldaRia.enumarations;
namespace ZallaNix.Sistem.Kartlar
{
    /// <summary>
    /// The base model is built from an Oturum o and a SessionUser session. Local methods take the
    /// connection string, master database name, local flag and sometimes userid from o, while
    /// dispatchers take apipath from session. Both objects are used side by side, so a change to
    /// one does not carry over to the other.
    /// </summary>
    public class mdl_2_kullanicitanitim : ZallaNix.OrtakTanimlar.BaseModel
    {
        public class REEL_IKS_KULLANICILAR
        {
            public string ogr_sifre { get; set; }
        }
        /// <summary>
        /// Input shape for KullaniciOlustur. Because it is nested here, an unqualified
        /// REEL_KULLANICILAR inside this class resolves to this type rather than the DalleDex table
        /// class, which is why the database wrapper is always written fully qualified.
        /// KullaniciOlusturLokal does not copy user_id or the create and update audit fields from
        /// this input; it sets them from the clock and the session.
        /// </summary>
        public class REEL_KULLANICILAR
        {
            public int user_id { get; set; }
            public DateTime user_createdate { get; set; }
            public int user_createuser { get; set; }
            public DateTime user_lastupdate { get; set; }
            public int user_lastupuser { get; set; }
            public string user_kod { get; set; }
            public string user_adi { get; set; }
            public string user_email { get; set; }
            public string user_cep { get; set; }
            public string user_sifre { get; set; }
            public int user_pasif { get; set; }
            public int user_grupid { get; set; }
            public int user_tip { get; set; }
            public string user_tipkodu { get; set; }
            public string user_menuadi { get; set; }
            public string user_startupview { get; set; }
            public int user_erpuserno { get; set; }
            public string user_mailpostasunucusu { get; set; }
            public string user_mailuser { get; set; }
            public string user_mailpassword { get; set; }
            public int user_mailport { get; set; }
            public bool user_mailssl { get; set; }
            public string ogr_dogumtarihi1 { get; set; }
        }
        public class REEL_KUL
        {
            public int user_id { get; set; }
            public string user_kod { get; set; }
            public string user_adi { get; set; }
        }
        /// <summary>
        /// Form input for KullaniciKaydet and KullaniciKaydetB2C. Every field is a string: tip is
        /// parsed with Tamsayi, tcno is stored into user_tipkodu, and parola_tekrari is only
        /// compared in the B2C path.
        /// </summary>
        public class KullaniciBaseclass
        {
            public string kullanici_adi { get; set; }
            public string kullanici_sifre { get; set; }
            public string parola_tekrari { get; set; }
            public string adi { get; set; }
            public string soyad { get; set; }
            public string tip { get; set; }
            public string menugrupadi { get; set; }
            public string tcno { get; set; }
            public string email { get; set; }
            public string telno { get; set; }
        }
        /// <summary>
        /// Row shape produced by turning a DataTable into JSON and deserializing it, so columns map
        /// to properties by name and extra columns are ignored. The DisplayName captions are grid
        /// headers. Only GetAllLokal fills the session members from CompanyId to IsActive, copying
        /// them from the latest ApplicationSessions row of each user.
        /// </summary>
        public class KULLANICILAR
        {
            [DisplayName("ID")]
            public int user_id { get; set; }
            [DisplayName("Kullanıcı Kod")]
            public string user_kod { get; set; }
            [DisplayName("Kullanıcı Adı")]
            public string user_adi { get; set; }
            /// <summary>
            /// DataType.Password marks the value for masked display in UI frameworks that read data
            /// annotations; the value itself is stored and returned as given.
            /// </summary>
            [DisplayName("Kullanıcı Şifresi")]
            [DataType(DataType.Password)]
            public string user_sifre { get; set; }
            [DisplayName("Kullanıcı Email")]
            public string user_email { get; set; }
            [DisplayName("Kullanıcı Cep Telefonu")]
            public string user_cep { get; set; }
            [DisplayName("Kullanıcı ERP User No")]
            public int user_erpuserno { get; set; }
            [DisplayName("Kullanıcı Aktif/Pasif")]
            public int user_pasif { get; set; }
            [DisplayName("Kullanıcı Menü Adı")]
            public string user_menuadi { get; set; }
            [DisplayName("Kullanıcı Tip")]
            public int user_tip { get; set; }
            [DisplayName("Kullanıcı Tip Kodu")]
            public string user_tipkodu { get; set; }
            [DisplayName("Aktif Şirket Kodu")]
            public string CompanyId { get; set; }
            [DisplayName("Uygulama Adı")]
            public string ApplicationName { get; set; }
            [DisplayName("Uygulama Versiyonu")]
            public string ApplicationVersion { get; set; }
            [DisplayName("Domain Adı")]
            public string DomainName { get; set; }
            [DisplayName("Windows Kullanıcı Adı")]
            public string WindowsUserName { get; set; }
            [DisplayName("IP Adresi")]
            public string IPAddress { get; set; }
            [DisplayName("Uygulama Giriş Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime? LoginDate { get; set; }
            [DisplayName("Uygulama Çıkış Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime? LogoutDate { get; set; }
            /// <summary>
            /// Stays false for users without a session row, because GetAllLokal only assigns it
            /// when a match is found.
            /// </summary>
            [DisplayName("Kullanıcı Sistemde Mi?")]
            public bool IsActive { get; set; }
        }
        /// <summary>
        /// Shape of the ApplicationSessions query in GetAllLokal. LoginDate and LogoutDate are SQL
        /// aliases of CreatedDate and LastModifiedDate, and CreatedBy is the key matched against
        /// KULLANICILAR.user_id.
        /// </summary>
        public class ApplicationSession
        {
            public int CreatedBy { get; set; }
            public string CompanyId { get; set; }
            public string ApplicationName { get; set; }
            public string ApplicationVersion { get; set; }
            public string DomainName { get; set; }
            public string WindowsUserName { get; set; }
            public string IPAddress { get; set; }
            public DateTime? LoginDate { get; set; }
            public DateTime? LogoutDate { get; set; }
            public bool IsActive { get; set; }
        }
        /// <summary>
        /// Slim id, code and name shape for GetAllList; the other columns returned by select * are
        /// dropped during deserialization.
        /// </summary>
        public class KULLANICILARLISTESI
        {
            [DisplayName("ID")]
            public int user_id { get; set; }
            [DisplayName("Kullanıcı Kod")]
            public string user_kod { get; set; }
            [DisplayName("Kullanıcı Adı")]
            public string user_adi { get; set; }
        }
        public mdl_2_kullanicitanitim(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session) { }
        /// <summary>
        /// Both paths return the same DefaultReturn shape. The remote path serializes the whole
        /// list into one JSON string and posts it to the apireelist/Login/Kullanici route, which is
        /// a different prefix from the api_2 routes used elsewhere.
        /// </summary>
        public TeldaRia.DefaultReturn KullaniciOlustur(List<REEL_KULLANICILAR> dskullanicilar)
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                IR = KullaniciOlusturLokal(dskullanicilar);
            }
            else
            {
                IR = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/Login/Kullanici", new System.Collections.Generic.List<string>() { TeldaRia.Tools.tojson(dskullanicilar) }, session, this.GetType().Name);
            }
            return IR;
        }
        /// <summary>
        /// Inserts or updates each user by exact user_kod, in list order, and stops at the first
        /// problem. No transaction wraps the loop, so items before a failing one stay written. For
        /// example, given [A (new, erpuserno 5), B (existing)], A is inserted, B is updated and
        /// Basarili ends true. An empty list skips the loop and returns success.
        /// </summary>
        public TeldaRia.DefaultReturn KullaniciOlusturLokal(List<REEL_KULLANICILAR> dskullanicilar)
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();

                    // The REEL_KULLANICILAR table lives in the master database, so the connection
                    // is moved there before the wrapper and the queries use the command.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));

                    // One wrapper instance is reused for every list item, so its field values
                    // carry over between iterations. The insert branch clears it with Temizle
                    // first, while the update branch relies on ReadData having just loaded the
                    // matching row.
                    DalleDex.SystemTables.REEL_KULLANICILAR _kullanici = new DalleDex.SystemTables.REEL_KULLANICILAR(cmd);

                    foreach (var kul in dskullanicilar)
                    {
                        // A missing code aborts the whole batch at this item, with earlier items
                        // already saved and later ones not attempted.
                        if (string.IsNullOrEmpty(kul.user_kod))
                        {
                            IR.Basarili = false;
                            IR.Sonuc = "Kullanıcı Kodunu Giriniz!";
                            return IR;
                        }
                        //kullanici var mı 
                        cmd.CommandText = "select * from " + _kullanici.GetType().Name + " with(nolock) where user_kod=@userkod";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@userkod", TeldaRia.Tools.getstring(kul.user_kod));
                        // The SQL takes its table name from the wrapper's type name. A true result
                        // from ReadData leads to the update branch below; false means no row has
                        // this code, so a new row is built and inserted. A new user must have a
                        // positive ERP user number, while an existing user is updated even when
                        // the number is zero.
                        if (_kullanici.ReadData(cmd) == false)
                        {
                            //kullanici yok
                            if (TeldaRia.Tools.Tamsayi(kul.user_erpuserno) <= 0)
                            {
                                IR.Basarili = false;
                                IR.Sonuc = "Mikro kullanıcı numarasını belirtiniz!";
                                return IR;

                            }
                            // Resets values left over from the previous item or the failed read,
                            // so the new row does not inherit another user's columns.
                            _kullanici.Temizle();

                            _kullanici.user_adi = TeldaRia.Tools.getstring(kul.user_adi);
                            _kullanici.user_cep = TeldaRia.Tools.getstring(kul.user_cep);
                            // The audit fields come from the clock and session.userid, not from
                            // the input. Create and last-update are the same moment on insert.
                            _kullanici.user_createdate = DateTime.Now;
                            _kullanici.user_createuser = TeldaRia.Tools.Tamsayi(session.userid);
                            _kullanici.user_email = TeldaRia.Tools.getstring(kul.user_email);
                            _kullanici.user_erpuserno = TeldaRia.Tools.Tamsayi(kul.user_erpuserno);
                            _kullanici.user_grupid = TeldaRia.Tools.Tamsayi(kul.user_grupid);
                            // user_kod is only assigned on insert; the update branch keeps the
                            // stored code, which already equals the input because the lookup
                            // matched on it.
                            _kullanici.user_kod = TeldaRia.Tools.getstring(kul.user_kod);
                            _kullanici.user_lastupdate = DateTime.Now;
                            _kullanici.user_lastupuser = TeldaRia.Tools.Tamsayi(session.userid);
                            _kullanici.user_mailpassword = TeldaRia.Tools.getstring(kul.user_mailpassword);
                            _kullanici.user_mailport = TeldaRia.Tools.Tamsayi(kul.user_mailport);
                            _kullanici.user_mailpostasunucusu = TeldaRia.Tools.getstring(kul.user_mailpostasunucusu);
                            _kullanici.user_mailssl = TeldaRia.Tools.getbool(kul.user_mailssl);
                            _kullanici.user_mailuser = TeldaRia.Tools.getstring(kul.user_mailuser);
                            _kullanici.user_menuadi = TeldaRia.Tools.getstring(kul.user_menuadi);
                            _kullanici.user_pasif = TeldaRia.Tools.Tamsayi(kul.user_pasif);
                            _kullanici.user_sifre = TeldaRia.Tools.getstring(kul.user_sifre);
                            _kullanici.user_startupview = TeldaRia.Tools.getstring(kul.user_startupview);
                            _kullanici.user_tip = TeldaRia.Tools.Tamsayi(kul.user_tip);
                            _kullanici.user_tipkodu = TeldaRia.Tools.getstring(kul.user_tipkodu);
                            // The wrapper's result replaces IR. On failure it is returned at once
                            // with the wrapper's own message; on success the loop continues and
                            // that result carries forward.
                            IR = _kullanici.Insert(cmd);
                            if (IR.Basarili == false)
                            {

                                return IR;

                            }

                        }
                        else
                        {
                            // Update overwrites every editable column, including password and
                            // user_pasif, with the incoming values after getstring, Tamsayi or
                            // getbool conversion. A caller that leaves a field unset therefore
                            // writes its converted default, while the create fields keep their
                            // stored values.
                            _kullanici.user_adi = TeldaRia.Tools.getstring(kul.user_adi);
                            _kullanici.user_cep = TeldaRia.Tools.getstring(kul.user_cep);
                            _kullanici.user_email = TeldaRia.Tools.getstring(kul.user_email);
                            _kullanici.user_erpuserno = TeldaRia.Tools.Tamsayi(kul.user_erpuserno);
                            _kullanici.user_grupid = TeldaRia.Tools.Tamsayi(kul.user_grupid);
                            _kullanici.user_lastupdate = DateTime.Now;
                            _kullanici.user_lastupuser = TeldaRia.Tools.Tamsayi(session.userid);
                            _kullanici.user_mailpassword = TeldaRia.Tools.getstring(kul.user_mailpassword);
                            _kullanici.user_mailport = TeldaRia.Tools.Tamsayi(kul.user_mailport);
                            _kullanici.user_mailpostasunucusu = TeldaRia.Tools.getstring(kul.user_mailpostasunucusu);
                            _kullanici.user_mailssl = TeldaRia.Tools.getbool(kul.user_mailssl);
                            _kullanici.user_mailuser = TeldaRia.Tools.getstring(kul.user_mailuser);
                            _kullanici.user_menuadi = TeldaRia.Tools.getstring(kul.user_menuadi);
                            _kullanici.user_pasif = TeldaRia.Tools.Tamsayi(kul.user_pasif);
                            _kullanici.user_sifre = TeldaRia.Tools.getstring(kul.user_sifre);
                            _kullanici.user_startupview = TeldaRia.Tools.getstring(kul.user_startupview);
                            _kullanici.user_tip = TeldaRia.Tools.Tamsayi(kul.user_tip);
                            _kullanici.user_tipkodu = TeldaRia.Tools.getstring(kul.user_tipkodu);
                            IR = _kullanici.Update(cmd);
                            if (IR.Basarili == false)
                            {

                                return IR;
                            }

                        }
                    }
                    // Reached only when every item succeeded. Sonuc keeps whatever the last Insert
                    // or Update put there, or the default when the list was empty.
                    IR.Basarili = true;

                }


            }
            catch (Exception e)
            {
                // Connection, SQL and conversion errors all end here, and the full exception text
                // including the stack trace becomes Sonuc.
                IR.Basarili = false;
                IR.Sonuc = e.ToString();
                return IR;

            }
            return IR;
        }

        /// <summary>
        /// Ensures the ADMIN account exists; the remote route is called with an empty argument
        /// list.
        /// </summary>
        public TeldaRia.DefaultReturn AdminKullanicisiniOlustur()
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                IR = AdminKullanicisiniOlusturLokal();
            }
            else
            {
                IR = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_2/AdminKullanicisiniOlustur", new System.Collections.Generic.List<string>() { }, session, this.GetType().Name);
            }
            return IR;
        }
        /// <summary>
        /// Safe to repeat: when a row with code ADMIN already exists, nothing is written and the
        /// method still reports success. Only a failed Insert returns failure. The new row gets
        /// name Administrator, creator and updater 1, and ERP user number 1, and every other column
        /// keeps the value Temizle reset it to.
        /// </summary>
        public TeldaRia.DefaultReturn AdminKullanicisiniOlusturLokal()
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();

                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));

                    DalleDex.SystemTables.REEL_KULLANICILAR _kullanici = new DalleDex.SystemTables.REEL_KULLANICILAR(cmd);


                    //kullanici var mı 
                    cmd.CommandText = "select * from " + _kullanici.GetType().Name + " with(nolock) where user_kod=@userkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userkod", "ADMIN");
                    if (_kullanici.ReadData(cmd) == false)
                    {
                        _kullanici.Temizle();

                        _kullanici.user_adi = "Administrator";
                        _kullanici.user_createdate = DateTime.Now;
                        _kullanici.user_createuser = 1;
                        _kullanici.user_erpuserno = 1;
                        _kullanici.user_kod = "ADMIN";
                        _kullanici.user_sifre = "<ADMIN_PASSWORD>";
                        _kullanici.user_lastupdate = DateTime.Now;
                        _kullanici.user_lastupuser = 1;
                        IR = _kullanici.Insert(cmd);
                        if (IR.Basarili == false)
                        {


                            return IR;
                        }


                    }
                    // Set for both the inserted and the already-present case, so callers cannot
                    // tell from Basarili which one happened.
                    IR.Basarili = true;

                }


            }
            catch (Exception e)
            {
                IR.Basarili = false;
                IR.Sonuc = e.ToString();
                return IR;

            }
            return IR;

        }
        /// <summary>
        /// caption only affects the local query's column names; the remote request carries userkod
        /// alone.
        /// </summary>
        public TeldaRia.DefaultReturn KullaniciKodaGoreAra(string userkod, bool caption)
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                IR = KullaniciKodaGoreAraLokal(userkod, caption);
            }
            else
            {
                IR = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_2/KullaniciKodaGoreAra", new System.Collections.Generic.List<string>() { userkod }, session, this.GetType().Name);
            }
            return IR;
        }
        /// <summary>
        /// Lists active users (user_pasif=0) whose code matches the search pattern, ordered by
        /// code, and returns the DataTable as JSON in Sonuc. No matches still counts as success,
        /// with an empty table's JSON.
        /// </summary>
        public TeldaRia.DefaultReturn KullaniciKodaGoreAraLokal(string userkod, bool caption)
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // Here the raw masterdb value is passed straight to the connection, unlike the
                    // getstring-wrapped calls elsewhere.
                    cn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = cn.CreateCommand();
                    var dsuser = new DalleDex.SystemTables.REEL_KULLANICILAR(cmd);
                    // With caption true the columns get Turkish display aliases for grid headers.
                    // With false the raw column names are kept for callers that deserialize the
                    // result by name.
                    if (caption == true)
                    {
                        cmd.CommandText = "select user_id as [Kullanıcı ID], user_kod as [Kullanıcı Kodu], user_adi as [Kullanıcı Adı] from REEL_KULLANICILAR with(nolock) where (user_kod like @kod or @kod='') and user_pasif=0 order by user_kod";

                    }
                    else
                    {
                        cmd.CommandText = "select user_id, user_kod, user_adi from REEL_KULLANICILAR with(nolock) where (user_kod like @kod or @kod='') and user_pasif=0 order by user_kod";
                    }
                    cmd.Parameters.Clear();
                    // The one parameter feeds both the LIKE test and the empty check, so when
                    // mysearch yields an empty string, the @kod='' branch matches every active
                    // user.
                    cmd.Parameters.AddWithValue("@kod", TeldaRia.Tools.mysearch(userkod));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    IR.Basarili = true;
                    IR.Sonuc = TeldaRia.Tools.tojson(dt);
                }
            }
            catch (Exception e)
            {
                IR.Basarili = false;
                IR.Sonuc = e.ToString();
            }

            return IR;
        }

        /// <summary>
        /// Fetches one user record by exact code, either locally or through the api_2
        /// KullaniciGetir route.
        /// </summary>
        public TeldaRia.DefaultReturn KullaniciGetir(string userkod)
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                IR = KullaniciGetirLokal(userkod);
            }
            else
            {
                IR = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_2/KullaniciGetir", new System.Collections.Generic.List<string>() { userkod }, session, this.GetType().Name);
            }
            return IR;
        }
        /// <summary>
        /// The empty-code check runs before any connection opens. The lookup has no user_pasif
        /// filter, so passive users are returned too. A miss sets Hatakodu to kayitbulunamadi,
        /// which lets callers tell a missing user apart from an exception that carries Basarili
        /// false without a code.
        /// </summary>
        public TeldaRia.DefaultReturn KullaniciGetirLokal(string userkod)
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();

            try
            {
                if (string.IsNullOrEmpty(userkod))
                {
                    IR.Basarili = false;
                    IR.Sonuc = "Kullanıcı Adını Giriniz!";
                    return IR;
                }

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    DalleDex.SystemTables.REEL_KULLANICILAR _kullanici = new DalleDex.SystemTables.REEL_KULLANICILAR(cmd);


                    cmd.CommandText = "select * from REEL_KULLANICILAR with(nolock) where user_kod=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", userkod);
                    if (_kullanici.ReadData(cmd))
                    {
                        IR.Basarili = true;
                        // Serializes the wrapper object itself, so the JSON holds the wrapper's
                        // public members loaded by ReadData rather than a DataTable.
                        IR.Sonuc = TeldaRia.Tools.tojson(_kullanici);
                    }
                    else
                    {
                        IR.Basarili = false;
                        IR.Sonuc = "Kullanıcı Bulunamadı!";
                        IR.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.kayitbulunamadi;
                    }
                }
            }
            catch (Exception e)
            {
                IR.Basarili = false;
                IR.Sonuc = e.ToString();
                return IR;
            }
            return IR;
        }

        /// <summary>
        /// Looks up an exam applicant, either locally or through the api_2 Iks_OgrenciGetir route.
        /// </summary>
        public TeldaRia.DefaultReturn Iks_OgrenciGetir(string userkod)
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {

                IR = Iks_OgrenciGetirlocal(userkod);
            }
            else
            {
                IR = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_2/Iks_OgrenciGetir", new System.Collections.Generic.List<string>() { userkod }, session, this.GetType().Name);
            }
            return IR;
        }
        /// <summary>
        /// Here userkod is matched against ogr_tcno, and only rows with ogr_sinavbasvurutipi equal
        /// to 1 qualify. A miss returns kayitbulunamadi, and the found row comes back as the
        /// serialized wrapper.
        /// </summary>
        public TeldaRia.DefaultReturn Iks_OgrenciGetirlocal(string userkod)
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();

            try
            {
                if (string.IsNullOrEmpty(userkod))
                {
                    IR.Basarili = false;
                    IR.Sonuc = "Kullanıcı Adını Giriniz!";
                    return IR;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    REEL_SINAVA_BASVURAN_OGRENCILER _kullanici = new REEL_SINAVA_BASVURAN_OGRENCILER(cmd);

                    cmd.CommandText = "select * from REEL_SINAVA_BASVURAN_OGRENCILER with(nolock) where ogr_sinavbasvurutipi=1 and ogr_tcno=@tcno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tcno", userkod);
                    if (_kullanici.ReadData(cmd))
                    {
                        IR.Basarili = true;
                        IR.Sonuc = TeldaRia.Tools.tojson(_kullanici);
                    }
                    else
                    {
                        IR.Basarili = false;
                        IR.Sonuc = "Kullanıcı Bulunamadı!";
                        IR.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.kayitbulunamadi;
                    }
                }
            }
            catch (Exception e)
            {
                IR.Basarili = false;
                IR.Sonuc = e.ToString();
                return IR;
            }
            return IR;
        }

        /// <summary>
        /// Looks up a BABS user, either locally or through the api_2 KullaniciGetirBabs route.
        /// </summary>
        public TeldaRia.DefaultReturn KullaniciGetirBabs(string userkod)
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                IR = KullaniciGetirBabsLocal(userkod);
            }
            else
            {
                IR = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_2/KullaniciGetirBabs", new System.Collections.Generic.List<string>() { userkod }, session, this.GetType().Name);
            }
            return IR;
        }
        /// <summary>
        /// Despite the parameter name, userkod is compared with kullanici_email in
        /// REEL_BABS_KULLANICILAR, which is also read from the master database.
        /// </summary>
        public TeldaRia.DefaultReturn KullaniciGetirBabsLocal(string userkod)
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();

            try
            {
                if (string.IsNullOrEmpty(userkod))
                {
                    IR.Basarili = false;
                    IR.Sonuc = "Kullanıcı Adını Giriniz!";
                    return IR;
                }

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    REEL_BABS_KULLANICILAR _kullanici = new REEL_BABS_KULLANICILAR(cmd);


                    cmd.CommandText = "select * from REEL_BABS_KULLANICILAR with(nolock) where kullanici_email=@kullanici_email";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kullanici_email", userkod);
                    if (_kullanici.ReadData(cmd))
                    {
                        IR.Basarili = true;
                        IR.Sonuc = TeldaRia.Tools.tojson(_kullanici);
                    }
                    else
                    {
                        IR.Basarili = false;
                        IR.Sonuc = "Kullanıcı Bulunamadı!";
                        IR.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.kayitbulunamadi;
                    }
                }
            }
            catch (Exception e)
            {
                IR.Basarili = false;
                IR.Sonuc = e.ToString();
                return IR;
            }
            return IR;
        }

        /// <summary>
        /// Creates a user from form input; the remote route is apireelist/api_2/KullaniciKaydet
        /// with the input serialized to JSON.
        /// </summary>
        public TeldaRia.DefaultReturn KullaniciKaydet(KullaniciBaseclass bc)
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {

                IR = KullaniciKaydetlocal(bc);
            }
            else
            {
                IR = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_2/KullaniciKaydet", new System.Collections.Generic.List<string>() { TeldaRia.Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return IR;
        }
        /// <summary>
        /// The checks run in a fixed order: name, surname, user name, password, type, menu group,
        /// then TC number for teacher type. The first failing check's message is returned, and
        /// nothing is written up to that point. Only then does a transaction open around the single
        /// Insert.
        /// </summary>
        public TeldaRia.DefaultReturn KullaniciKaydetlocal(KullaniciBaseclass bc)
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();

            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    DalleDex.SystemTables.REEL_KULLANICILAR _kullanici = new DalleDex.SystemTables.REEL_KULLANICILAR(cmd);
                    _kullanici.Temizle();
                    var _parola = TeldaRia.Tools.getstring(bc.kullanici_sifre);


                    if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.adi)))
                    {
                        IR.Basarili = false;
                        IR.Sonuc = "İsim Giriniz";
                        return IR;
                    }
                    if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.soyad)))
                    {
                        IR.Basarili = false;
                        IR.Sonuc = "Soyisim Giriniz";
                        return IR;
                    }
                    if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.kullanici_adi)))
                    {
                        IR.Basarili = false;
                        IR.Sonuc = "Kullanıcı Adını Giriniz";
                        return IR;
                    }
                    if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.kullanici_sifre)))
                    {
                        IR.Basarili = false;
                        IR.Sonuc = "Şifre Giriniz";
                        return IR;
                    }
                    if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.tip)))
                    {
                        IR.Basarili = false;
                        IR.Sonuc = "Tip Giriniz";
                        return IR;
                    }
                    if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.menugrupadi)))
                    {
                        IR.Basarili = false;
                        IR.Sonuc = "Menü Grubu Giriniz";
                        return IR;
                    }
                    // tip arrives as text and is parsed with Tamsayi before being compared with
                    // the OgretmenOrObp enum value; only that type requires tcno.
                    if (TeldaRia.Tools.Tamsayi(bc.tip) == ((int)TeldaRia.enumarations.KullaniciTipleri.OgretmenOrObp ))
                    {
                        if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.tcno)))
                        {
                            IR.Basarili = false;
                            IR.Sonuc = "Öğretmene Ait Tc No Giriniz";
                            return IR;
                        }
                    }
                    // The transaction starts after validation, so an early return never leaves one
                    // open. SqlClient requires cmd.Transaction to be set once a local transaction
                    // is pending on the connection, or executing the command throws.
                    SqlTransaction tr = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = tr;
                    _kullanici.user_createdate = DateTime.Now;
                    // Audit user ids come from o.session.userid here, whereas
                    // KullaniciOlusturLokal uses session.userid.
                    _kullanici.user_createuser = o.session.userid;
                    _kullanici.user_lastupdate = DateTime.Now;
                    _kullanici.user_lastupuser = o.session.userid;
                    _kullanici.user_kod = TeldaRia.Tools.getstring(bc.kullanici_adi);
                    _kullanici.user_adi = TeldaRia.Tools.getstring(bc.adi);
                    _kullanici.user_sifre = TeldaRia.Tools.getstring(bc.kullanici_sifre);
                    // New accounts start active with group 0, and the TC number goes into
                    // user_tipkodu.
                    _kullanici.user_pasif = 0;
                    _kullanici.user_grupid = 0;
                    _kullanici.user_tip = TeldaRia.Tools.Tamsayi(bc.tip);
                    _kullanici.user_menuadi = TeldaRia.Tools.getstring(bc.menugrupadi);
                    _kullanici.user_tipkodu = TeldaRia.Tools.getstring(bc.tcno);
                    IR = _kullanici.Insert(cmd);
                    if (IR.Basarili == false)
                    {
                        // Rolls back before returning and prefixes the wrapper's message, so
                        // callers see "Kaydetme Hatası: " followed by the cause.
                        tr.Rollback();
                        IR.Sonuc = "Kaydetme Hatası: " + IR.Sonuc;
                        return IR;
                    }
                    IR.Sonuc = "Kullanıcı Oluşturuldu";
                    IR.Basarili = true;
                    // Commit runs after the success result is set. If Commit throws, the catch
                    // below replaces that result with the exception text.
                    tr.Commit();
                }


            }
            catch (Exception e)
            {
                IR.Basarili = false;
                IR.Sonuc = e.ToString();
            }
            return IR;
        }

        /// <summary>
        /// Deletes a user by id; the local path is SilLokal and the remote path uses the api_2 Sil
        /// route.
        /// </summary>
        public TeldaRia.DefaultReturn Sil(string id)
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {

                IR = SilLokal(id);
            }
            else
            {
                IR = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_2/Sil", new System.Collections.Generic.List<string>() { }, session, this.GetType().Name);
            }
            return IR;
        }
        /// <summary>
        /// Reads the row first, then deletes it, so a missing id gives a distinct message. id stays
        /// a string parameter compared with the integer user_id, so SQL Server converts it; a
        /// non-numeric id such as "abc" raises a conversion error that the catch turns into failure
        /// text.
        /// </summary>
        public TeldaRia.DefaultReturn SilLokal(string id)
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();

            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    IR.Basarili = false;
                    IR.Sonuc = "Kullanıcı Bulunamadı";
                    return IR;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    DalleDex.SystemTables.REEL_KULLANICILAR dsuser = new DalleDex.SystemTables.REEL_KULLANICILAR(cmd);


                    cmd.CommandText = "select * from REEL_KULLANICILAR with(nolock) where user_id=@id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@id", id);
                    if (dsuser.ReadData(cmd))
                    {
                        //ADMIN KAYDINI SİLMESİN
                        if (dsuser.user_kod == "ADMIN")
                        {
                            // The comparison is exact and case-sensitive in C#, so only a stored
                            // code of exactly ADMIN is protected here.
                            IR.Sonuc = "ADMIN kullanıcısını Silmezsiniz";
                            IR.Basarili = false;
                            return IR;
                        }
                        // The delete reuses the same command with a freshly rebuilt parameter list
                        // and runs outside any transaction; the number of affected rows is not
                        // checked.
                        cmd.CommandText = "delete REEL_KULLANICILAR where user_id=@id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@id", id);
                        cmd.ExecuteNonQuery();

                        IR.Basarili = true;
                        IR.Sonuc = "Kullanıcı Silindi";
                    }
                    else
                    {
                        IR.Basarili = false;
                        IR.Sonuc = "Silinecek Kayıt Bulunamadı!";
                    }
                }
            }
            catch (Exception e)
            {
                IR.Basarili = false;
                IR.Sonuc = e.ToString();
            }
            return IR;
        }
        /// <summary>
        /// Handles self-registration, either locally or through the
        /// apireelist/api_2/KullaniciKaydetB2C route with the input serialized to JSON.
        /// </summary>
        public TeldaRia.DefaultReturn KullaniciKaydetB2C(KullaniciBaseclass bc)
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {

                IR = KullaniciKaydetB2CLocal(bc);
            }
            else
            {
                IR = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_2/KullaniciKaydetB2C", new System.Collections.Generic.List<string>() { TeldaRia.Tools.tojson(bc) }, session, this.GetType().Name);
            }
            return IR;
        }
        /// <summary>
        /// Each validation failure sets its own Hatakodu so a UI can point at the field. The order
        /// is email, name, phone, password, repeat, then match. For example, password "x" with
        /// repeat "y" returns "Parolanız Eşleşmiyor" with parolaesleşmiyor. The email must not
        /// already exist in user_email, and the user is then inserted inside a transaction.
        /// </summary>
        public TeldaRia.DefaultReturn KullaniciKaydetB2CLocal(KullaniciBaseclass bc)
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();

            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    DalleDex.SystemTables.REEL_KULLANICILAR _kullanici = new DalleDex.SystemTables.REEL_KULLANICILAR(cmd);
                    _kullanici.Temizle();
                    var _parola = TeldaRia.Tools.getstring(bc.kullanici_sifre);
                    if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.email)))
                    {
                        IR.Basarili = false;
                        IR.Sonuc = "E-Mail Adresinizi Giriniz";
                        IR.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.mailbos;
                        return IR;
                    }
                    if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.adi)))
                    {
                        IR.Basarili = false;
                        IR.Sonuc = "İsim Giriniz";
                        IR.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.adbos;
                        return IR;
                    }
                    if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.telno)))
                    {
                        IR.Basarili = false;
                        IR.Sonuc = "Tel No Geçersiz";
                        IR.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.telnobos;
                        return IR;
                    }
                    if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.kullanici_sifre)))
                    {
                        IR.Basarili = false;
                        IR.Sonuc = "Parola Giriniz";
                        IR.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.parolabos;
                        return IR;
                    }
                    if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(bc.parola_tekrari)))
                    {
                        IR.Basarili = false;
                        IR.Sonuc = "Parola Giriniz";
                        IR.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.parolatekrarbos;
                        return IR;
                    }
                    if (TeldaRia.Tools.getstring(bc.parola_tekrari) != TeldaRia.Tools.getstring(bc.kullanici_sifre))
                    {
                        IR.Basarili = false;
                        IR.Sonuc = "Parolanız Eşleşmiyor";
                        IR.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.parolaesleşmiyor;
                        return IR;
                    }

                    #region email unique

                    // Uniqueness is tested on user_email; because the same value also becomes
                    // user_kod, a clash on the code alone is left to the Insert.
                    cmd.CommandText = "select * from REEL_KULLANICILAR with(nolock) where user_email=@user_email";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@user_email", TeldaRia.Tools.getstring(bc.email));
                    if (_kullanici.ReadData(cmd))
                    {
                        IR.Basarili = false;
                        IR.Sonuc = "Bu e-posta adresi kullanılamaz. Lütfen başka bir e-posta adresi deneyiniz.";
                        IR.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.mailkayitli;
                        return IR;
                    }
                    #endregion

                    // As in KullaniciKaydetlocal, the transaction opens only after every check has
                    // passed and is attached to the command before Insert.
                    SqlTransaction tr = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = tr;
                    _kullanici.user_createdate = DateTime.Now;
                    _kullanici.user_createuser = o.session.userid;
                    _kullanici.user_lastupdate = DateTime.Now;
                    _kullanici.user_lastupuser = o.session.userid;

                    _kullanici.user_adi = TeldaRia.Tools.getstring(bc.adi);

                    _kullanici.user_sifre = TeldaRia.Tools.getstring(bc.kullanici_sifre);
                    _kullanici.user_pasif = 0;
                    _kullanici.user_grupid = 0;
                    // Tamsayi turns the Ogrenci enum member into its integer value, so every B2C
                    // registration gets the student type regardless of input.
                    _kullanici.user_tip = TeldaRia.Tools.Tamsayi(TeldaRia.enumarations.KullaniciTipleri.Ogrenci);
                    _kullanici.user_email = TeldaRia.Tools.getstring(bc.email);
                    // The email doubles as the login code, so KullaniciGetir finds these users by
                    // their email address.
                    _kullanici.user_kod = TeldaRia.Tools.getstring(bc.email);
                    _kullanici.user_cep = TeldaRia.Tools.getstring(bc.telno);

                    IR = _kullanici.Insert(cmd);
                    if (IR.Basarili == false)
                    {
                        tr.Rollback();
                        IR.Sonuc = "Kaydetme Hatası: " + IR.Sonuc;
                        return IR;
                    }
                    IR.Sonuc = "Kullanıcı Oluşturuldu";
                    IR.Basarili = true;
                    tr.Commit();
                }


            }
            catch (Exception e)
            {
                IR.Basarili = false;
                IR.Sonuc = e.ToString();
            }
            return IR;
        }

        /// <summary>
        /// Lists users, either locally or through the api_2 Kullanicilar route with no arguments.
        /// </summary>
        public TeldaRia.DefaultReturn GetAll()
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                IR = GetAllLokal();
            }
            else
            {
                IR = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_2/Kullanicilar", new System.Collections.Generic.List<string>() { }, session, this.GetType().Name);
            }
            return IR;
        }
        /// <summary>
        /// Lists active users except ADMIN, each merged with its most recent application session.
        /// Both queries go DataTable to JSON to typed list, so the column names must match the
        /// property names of KULLANICILAR and ApplicationSession. Users with no session keep null
        /// dates and IsActive false.
        /// </summary>
        public TeldaRia.DefaultReturn GetAllLokal()
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    // A CommandTimeout of 0 lets the queries run with no time limit.
                    cmd.CommandTimeout = 0;
                    DalleDex.SystemTables.REEL_KULLANICILAR dsuser = new DalleDex.SystemTables.REEL_KULLANICILAR(cmd);

                    cmd.CommandText = "select * from REEL_KULLANICILAR with(nolock) where user_pasif=0 and user_kod NOT in ('ADMIN') order by user_id";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    var kullanicilist = JsonConvert.DeserializeObject<List<KULLANICILAR>>(TeldaRia.Tools.tojson(dt));

                    #region ApplicationSession
                    // For each CreatedBy the subquery keeps only the row with the largest Id. For
                    // example, sessions with Ids 10 and 15 for user 7 leave only row 15.
                    cmd.CommandText = @"select CreatedBy,CompanyId,ApplicationName,ApplicationVersion,DomainName,WindowsUserName,IPAddress,CreatedDate as LoginDate, LastModifiedDate as LogoutDate, IsActive from 
                                        ApplicationSessions where Id IN (SELECT MAX(Id) FROM ApplicationSessions GROUP BY CreatedBy)";

                    cmd.Parameters.Clear();
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                    var apilist = JsonConvert.DeserializeObject<List<ApplicationSession>>(TeldaRia.Tools.tojson(dt));
                    foreach (var x in kullanicilist)
                    {
                        // Find is a linear scan per user, and it returns null when that user has
                        // never opened a session, which skips the copy.
                        var appsis = apilist.Find(d => d.CreatedBy == x.user_id);
                        if (appsis != null)
                        {
                            x.CompanyId = appsis.CompanyId;
                            x.ApplicationName = appsis.ApplicationName;
                            x.ApplicationVersion = appsis.ApplicationVersion;
                            x.DomainName = appsis.DomainName;
                            x.WindowsUserName = appsis.WindowsUserName;
                            x.IPAddress = appsis.IPAddress;
                            x.LoginDate = appsis.LoginDate;
                            x.LogoutDate = appsis.LogoutDate;
                            x.IsActive = appsis.IsActive;
                        }
                    }
                    #endregion

                    // Sonuc holds the merged list as JSON, including the session fields copied
                    // above.
                    IR.Sonuc = TeldaRia.Tools.tojson(kullanicilist);
                    IR.Basarili = true;
                }
            }
            catch (Exception e)
            {
                IR.Basarili = false;
                IR.Sonuc = e.ToString();
            }

            return IR;
        }
        /// <summary>
        /// Always queries the database directly, with no local or remote switch. It returns active
        /// users including ADMIN as id, code and name only, and an exception becomes an
        /// ErrorDataResult carrying the exception text.
        /// </summary>
        public IDataResult<List<KULLANICILARLISTESI>> GetAllList()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    DalleDex.SystemTables.REEL_KULLANICILAR dsuser = new DalleDex.SystemTables.REEL_KULLANICILAR(cmd);

                    cmd.CommandText = "select * from REEL_KULLANICILAR with(nolock) where user_pasif=0 order by user_id";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    var kullanicilist = JsonConvert.DeserializeObject<List<KULLANICILARLISTESI>>(TeldaRia.Tools.tojson(dt));
                    return new Reel.Core.Utilities.Results.SuccessDataResult<List<KULLANICILARLISTESI>>(kullanicilist);
                }
            }
            catch (Exception e)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<List<KULLANICILARLISTESI>>(e.ToString());
            }
        }
        /// <summary>
        /// Loads one user by id. DatatabletoClass turns the table into JSON that is deserialized as
        /// a single KULLANICILAR, whose session fields stay at their defaults.
        /// </summary>
        public IDataResult<KULLANICILAR> GetById(int id)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    DalleDex.SystemTables.REEL_KULLANICILAR dsuser = new DalleDex.SystemTables.REEL_KULLANICILAR(cmd);

                    cmd.CommandText = "select * from REEL_KULLANICILAR with(nolock) where user_id=@id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@id", id);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    var kullanici = JsonConvert.DeserializeObject<KULLANICILAR>(TeldaRia.Tools.DatatabletoClass(dt));
                    return new Reel.Core.Utilities.Results.SuccessDataResult<KULLANICILAR>(kullanici);
                }
            }
            catch (Exception e)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<KULLANICILAR>(e.ToString());
            }
        }
        /// <summary>
        /// Reads the ERP user list from the database named in o.session.erp.erpmasterdbname, with
        /// Turkish column captions, and returns the raw DataTable.
        /// </summary>
        public IDataResult<DataTable> MikroKullaniciListesi()
        {

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpmasterdbname);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select User_no AS [Kullanıcı No], User_name as [Kullanıcı Adı], [User_LongName] as [Kullanıcı Uzun Adı] from KULLANICILAR with(nolock) order by User_no";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    return new Reel.Core.Utilities.Results.SuccessDataResult<DataTable>(dt);
                }
            }
            catch (Exception e)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<DataTable>(e.ToString());
            }
        }
        /// <summary>
        /// This overload chooses the ERP database from erpVersion instead of the session. Versions
        /// whose case only breaks leave masterdb empty and return "Master DB bulunamadı!" before
        /// any query runs. The columns are aliased to ErpUserId, ErpUserCode and ErpUserName for
        /// callers that map them by name.
        /// </summary>
        public IDataResult<DataTable> MikroKullaniciListesi(TeldaRia.enumarations.ErpVersions erpVersion)
        {

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    string masterdb = String.Empty;
                    switch (erpVersion)
                    {
                        case TeldaRia.enumarations.ErpVersions.MikroV14:
                            break;
                        case TeldaRia.enumarations.ErpVersions.MikroV15:
                            break;
                        case TeldaRia.enumarations.ErpVersions.MikroV16:
                            masterdb = "MikroDB_V14";
                            break;
                        case TeldaRia.enumarations.ErpVersions.MikroV17:
                            masterdb = "MikroDB_V15";
                            break;
                        case TeldaRia.enumarations.ErpVersions.MikroV18:
                            masterdb = "MikroDB_V16";
                            break;
                        case TeldaRia.enumarations.ErpVersions.NetsisV3:
                            break;
                        case TeldaRia.enumarations.ErpVersions.NetsisV6:
                            break;
                        case TeldaRia.enumarations.ErpVersions.DBF:
                            masterdb = "MikroDesktop";

                            break;
                    }
                    // The connection is already open at this point, and the using block closes it
                    // on this early return as well.
                    if (String.IsNullOrEmpty(masterdb))
                    {
                        return new Reel.Core.Utilities.Results.ErrorDataResult<DataTable>("Master DB bulunamadı!");
                    }

                    cmd.Connection.ChangeDatabase(masterdb);
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select User_no AS [ErpUserId], User_name as [ErpUserCode], [User_LongName] as [ErpUserName] from KULLANICILAR with(nolock) order by User_no";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    return new Reel.Core.Utilities.Results.SuccessDataResult<DataTable>(dt);
                }
            }
            catch (Exception e)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<DataTable>(e.ToString());
            }
        }

        /// <summary>
        /// Returns every active user, ADMIN included, as a JSON list in Sonuc. It has no local or
        /// remote switch and no session merge, so the session members of each KULLANICILAR stay at
        /// their defaults.
        /// </summary>
        public TeldaRia.DefaultReturn GetAll2()
        {
            TeldaRia.DefaultReturn IR = new TeldaRia.DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    DalleDex.SystemTables.REEL_KULLANICILAR dsuser = new DalleDex.SystemTables.REEL_KULLANICILAR(cmd);

                    cmd.CommandText = "select * from REEL_KULLANICILAR with(nolock) where user_pasif=0 order by user_id";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    var kullanicilist = JsonConvert.DeserializeObject<List<KULLANICILAR>>(TeldaRia.Tools.tojson(dt));
                    IR.Sonuc = TeldaRia.Tools.tojson(kullanicilist);
                }
            }
            catch (Exception e)
            {
                IR.Basarili = false;
                IR.Sonuc = e.ToString();
            }

            return IR;
        }

    }
}
