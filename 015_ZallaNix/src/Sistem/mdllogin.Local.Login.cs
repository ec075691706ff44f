/*
 * Runs the direct-database side of login and session handling. GirisLokal loads the company
 * database record and the user record through the card modules, checks the password and passive
 * flag, and checks the licence keyed on the master database's data-file GUID. It then builds a
 * SessionUser with ERP, program, update, folder and optional REELIST data and records it through
 * SessionLogin, which closes the user's active ApplicationSessions rows before inserting the new
 * one. The other methods change the stored password, run the menu-permission procedure, mark the
 * session row inactive on logout and read single parameters. Each method opens its own connection
 * and turns any exception into a failed DefaultReturn that carries the exception text.
 */
using Newtonsoft.Json;
using JalmeRia;
using DalleDex.ADO;
using DalleDex.SystemTables;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.Sistem
{
    public partial class mdllogin
    {
        #region LOGIN

        /// <summary>
        /// Each failing step returns its own DefaultReturn at once, so the caller sees only the
        /// first reason. On success, Sonuc holds the built SessionUser serialized with tojson.
        /// </summary>
        public DefaultReturn GirisLokal(BaseClass bc)
        {
            DefaultReturn result = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Switches to the master database so that the user lookups and the
                    // sys.database_files query below run against that database.
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());

                    Kartlar.mdl_1_veritabanitanitim m1 = new Kartlar.mdl_1_veritabanitanitim(o, session);
                    Kartlar.mdl_2_kullanicitanitim m2 = new Kartlar.mdl_2_kullanicitanitim(o, session);

                    // The card modules return the found row as JSON in Sonuc. It is deserialized
                    // into the table type only after Basarili has been checked.
                    result = m1.VeritabaniGetirLokal(bc.dbkod.getstring());
                    if (!result.Basarili) return result;
                    var dbinfo = JsonConvert.DeserializeObject<REEL_VERITABANLARI>(result.Sonuc);

                    result = m2.KullaniciGetirLokal(bc.username.getstring());
                    if (!result.Basarili) return result;
                    var userinfo = JsonConvert.DeserializeObject<REEL_KULLANICILAR>(result.Sonuc);

                    // The password check comes before the passive check. So a passive user who
                    // types a wrong password gets the wrong-credentials message, not the passive
                    // one.
                    if (userinfo.user_sifre.getstring() != bc.password.getstring())
                    {
                        result.Basarili = false; result.Sonuc = "Kullanıcı Bilgileri Hatalı!";
                        return result;
                    }
                    if (userinfo.user_pasif.getbool())
                    {
                        result.Basarili = false; result.Sonuc = "Kullanıcı Bilgileri Pasif!";
                        return result;
                    }

                    // type=0 selects ROWS data files, not log files. ExecuteScalar returns the
                    // first such file's GUID, which becomes the licence key.
                    cmd.CommandText = "Select file_guid from sys.database_files where type=0";
                    cmd.Parameters.Clear();
                    var filekey = cmd.ExecuteScalar().getstring();
                    // A licence failure ends login here, before any session data is built or
                    // written.
                    result = CheckLisence(filekey);
                    if (!result.Basarili) return result;



                    SessionUser ms = new SessionUser();
                    // The new GUID becomes SessionId in the row that SessionLogin inserts.
                    // SessionLogoutLocal later finds that row through o.session.oturumid.
                    ms.oturumid = Guid.NewGuid();
                    ms.apipath = session.apipath;
                    ms.localapipath = session.localapipath.getstring();
                    ms.localdencalis = session.localdencalis.getbool();
                    // user_tip and, below, db_erpversiyon are read as integers and cast straight
                    // to enums. A number with no named member still casts and yields an unnamed
                    // enum value.
                    ms.kullanicitipi = (KullaniciTipleri)userinfo.user_tip.Tamsayi();
                    ms.kulanicitipikodu = userinfo.user_tipkodu.getstring();
                    ms.userid = userinfo.user_id.Tamsayi();
                    ms.userkod = userinfo.user_kod.getstring();
                    ms.useradi = userinfo.user_adi.getstring();
                    // The session holds the password only in encrypted form, made with the
                    // class-level _encryptKey.
                    ms.PasswordHash = Tools.Encrypt(userinfo.user_sifre, _encryptKey);
                    ms.sirketkodu = dbinfo.db_kod.getstring();
                    ms.mainpagename = userinfo.user_startupview.getstring();
                    ms.online = true;
                    ms.usesqlseq = true;

                    ms.erp = new ErpBilgileri();
                    ms.erp.erpmasterdbname = dbinfo.db_erpmasterdbname.getstring();
                    ms.erp.erpdbname = dbinfo.db_erpdbname.getstring();
                    ms.erp.erpfirmano = dbinfo.db_erpfirmano.Tamsayi();
                    ms.erp.erpsubeno = dbinfo.db_erpsubeno.Tamsayi();
                    ms.erp.erpversiyon = (ErpVersions)dbinfo.db_erpversiyon.Tamsayi();
                    ms.erp.alternatifdoviz = dbinfo.db_alternatifdoviz.Tamsayi();
                    ms.erp.kurhesapsekli = dbinfo.db_kurhesapsekli.Tamsayi();
                    ms.erp.erpuserno = userinfo.user_erpuserno.Tamsayi();

                    // The mapping lookup runs only for MikroV17. If no row matches the user and
                    // ERP type, the four ERP user fields stay unset.
                    if (ms.erp.erpversiyon == ErpVersions.MikroV17)
                    {
                        cmd.CommandText = @"select TOP 1 ErpUserId,ErpUserCode,ErpUserName,EncryptedPassword from UserErpMappings with(nolock) where UserId=@UserId and ErpType=@ErpType";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@UserId", ms.userid);
                        cmd.Parameters.AddWithValue("@ErpType", (int)ms.erp.erpversiyon);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count == 1)
                        {
                            ms.erp.ErpUserId = dt.Rows[0]["ErpUserId"].ToString();
                            ms.erp.ErpUserCode = dt.Rows[0]["ErpUserCode"].ToString();
                            ms.erp.ErpUserName = dt.Rows[0]["ErpUserName"].ToString();
                            ms.erp.EncryptedPassword = dt.Rows[0]["EncryptedPassword"].ToString();
                        }
                    }
                    // Reads the version text from the fixed MikroDesktop database on the same
                    // server, again only for MikroV17.
                    if (ms.erp.erpversiyon == ErpVersions.MikroV17)
                    {
                        cmd.CommandText = "SELECT TOP 1 [Resource] FROM [MikroDesktop].[dbo].[mye_LANGUAGE_RESOURCES_A] WHERE ResID=0";
                        cmd.Parameters.Clear();
                        ms.erp.MikroVersionNo = cmd.ExecuteScalar().getstring();
                    }



                    // Program identity is copied from the incoming session. SessionLogin writes
                    // ApplicationName, ApplicationVersion, DomainName, IPAddress and
                    // WindowsUserName into the session row.
                    ms.program = new MainProgram();
                    ms.program.ApplicationName = session.program.ApplicationName;
                    ms.program.platform = session.program.platform;
                    ms.program.tabformkullan = session.program.tabformkullan;
                    ms.program.ApplicationVersion = session.program.ApplicationVersion;

                    ms.program.DomainName = session.program.DomainName;
                    ms.program.WindowsUserName = session.program.WindowsUserName;
                    ms.program.IPAddress = session.program.IPAddress;


                    ms.masterdb = session.masterdb;

                    // AutoUpdate is always created but filled only when automatic update is on.
                    // Otherwise it keeps UpdateInfo's default values.
                    ms.AutoUpdate = new UpdateInfo();
                    if (session.AutoUpdate.AutomaticUpdate.getbool())
                    {
                        ms.AutoUpdate.ReminderCounter = session.AutoUpdate.ReminderCounter;
                        ms.AutoUpdate.XmlUrl = session.AutoUpdate.XmlUrl;
                        ms.AutoUpdate.UpdateFrequency = session.AutoUpdate.UpdateFrequency;
                        ms.AutoUpdate.AutomaticUpdate = session.AutoUpdate.AutomaticUpdate;
                    }



                    // Academic year and branch code are set only when the master database is
                    // REELIST. For any other master database, ms.reelist keeps the SessionUser
                    // default.
                    if (session.masterdb == "REELIST")
                    {
                        ms.reelist = new Reelist();
                        ms.reelist.akademikyil = dbinfo.db_akademikyil.getstring();
                        ms.reelist.subekodu = dbinfo.db_subekodu.getstring();
                    }

                    ms.folderpath = new DosyaBilgileri();
                    // The null guard covers a session with no folder settings. In that case
                    // ms.folderpath is an empty DosyaBilgileri.
                    if (session.folderpath != null)
                    {
                        ms.folderpath.TemporaryFolder = session.folderpath.TemporaryFolder.getstring();
                        ms.folderpath.LayOutFolder = session.folderpath.LayOutFolder.getstring();
                    }

                    // The DefaultReturn from SessionLogin is not kept. The next lines overwrite
                    // result with success and the serialized session.
                    SessionLogin(ms);
                    result.Basarili = true;
                    result.Sonuc = ms.tojson();

                }
                catch (Exception ex)
                {
                    result.Basarili = false;
                    result.Sonuc = ex.ToString();
                }
            }
            return result;
        }
        /// <summary>
        /// The empty checks run before any connection is opened, in the order old, new, confirm, so
        /// only the first missing field is reported. Next, the stored password for o.session.userid
        /// must equal OldPassword, and only after that is NewPassword compared with
        /// ConfirmPassword. Only then is the row updated. Basarili is set true and Sonuc is left
        /// unset.
        /// </summary>
        public DefaultReturn ChangePasswordLokal(SifreDegistirme bc)
        {
            DefaultReturn result = new DefaultReturn();
            if (string.IsNullOrEmpty(bc.OldPassword))
            {
                result.Basarili = false; result.Sonuc = "Eski Şifrenizi Giriniz!";
                return result;
            }
            if (string.IsNullOrEmpty(bc.NewPassword))
            {
                result.Basarili = false; result.Sonuc = "Yeni Şifrenizi Giriniz!";
                return result;
            }
            if (string.IsNullOrEmpty(bc.ConfirmPassword))
            {
                result.Basarili = false; result.Sonuc = "Doğrulama Şifrenizi Giriniz!";
                return result;
            }
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb.getstring());
                    cmd.CommandText = "select top 1 user_sifre from REEL_KULLANICILAR with(nolock) where user_id=@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    var oldpass = cmd.ExecuteScalar().getstring();
                    if (oldpass != bc.OldPassword)
                    {
                        result.Basarili = false; result.Sonuc = "Girmiş olduğunuz şifre mevcut şifreniz ile uyuşmuyor!";
                        return result;
                    }
                    if (bc.NewPassword != bc.ConfirmPassword)
                    {
                        result.Basarili = false; result.Sonuc = "Yeni şifreniz ile doğrulama şifreniz uyuşmuyor!";
                        return result;
                    }
                    // Updates only the row of the logged-in user from o.session.userid.
                    // ExecuteNonQuery's affected-row count is not inspected.
                    cmd.CommandText = "UPDATE REEL_KULLANICILAR set user_sifre=@newpass where user_id=@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@newpass", bc.NewPassword);
                    cmd.ExecuteNonQuery();
                    result.Basarili = true;
                }
                catch (Exception ex)
                {
                    result.Basarili = false;
                    result.Sonuc = ex.ToString();
                }
            }
            return result;
        }
        #endregion
        #region CHECK DB

        /// <summary>
        /// Opens the fixed MikroDB_V15_DINAMIK database and inserts one REEL_DERS_TANITIM_KARTI row
        /// built from literal values and a new GUID. The insert's DefaultReturn becomes the result.
        /// </summary>
        public DefaultReturn CheckdbLokal()
        {
            DefaultReturn result = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    conn.ChangeDatabase("MikroDB_V15_DINAMIK");
                    SqlCommand cmd = conn.CreateCommand();
                    DalleDex.Evvavo.Kartlar.REEL_DERS_TANITIM_KARTI ders_upd = new DalleDex.Evvavo.Kartlar.REEL_DERS_TANITIM_KARTI(cmd);
                    ders_upd.ders_akademikyil = "AKAMDE";
                    ders_upd.ders_guid = Guid.NewGuid().ToString();
                    ders_upd.ders_subekodu = "SUBE";
                    result = ders_upd.Insert(cmd);
                    if (!result.Basarili) return result;
                }
                catch (Exception ex)
                {
                    result.Basarili = false;
                    result.Sonuc = ex.ToString();
                }
            }
            return result;
        }
        #endregion
        #region KULlANICI MENU KONTROL
        /// <summary>
        /// Runs in the session's ERP database. When cariislem is set, carikod must first be
        /// readable as an account by code. The stored procedure then decides, and only its first
        /// row's Basarili and Sonuc columns are used. If it returns no rows, result keeps what the
        /// account check left, or its defaults when no check ran.
        /// </summary>
        public DefaultReturn MenuKontrolLokal(Menu bc)
        {
            DefaultReturn result = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    if (bc.cariislem.getbool())
                    {
                        WelmeVia.MIKRO.Ortak.CARI_HESAPLAR cari = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                        result = cari.ReadData(cmd, bc.carikod.getstring(), o.session.erp.erpversiyon, okumaTipi.kod);
                        if (!result.Basarili)
                        {
                            // Only Sonuc is replaced with a fixed message. Basarili stays false as
                            // returned by ReadData.
                            result.Sonuc = "Geçersiz Cari! Cari Seçiniz!";
                            return result;
                        }
                    }
                    cmd.CommandText = "exec reelsp_0_MenuKontrol @userid,@cari,@menuno,@cariislem";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@cari", bc.carikod.getstring());
                    cmd.Parameters.AddWithValue("@menuno", bc.menuno.Tamsayi());
                    cmd.Parameters.AddWithValue("@cariislem", bc.cariislem.getbool());
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        result.Basarili = dt.Rows[0]["Basarili"].getbool();
                        result.Sonuc = dt.Rows[0]["Sonuc"].getstring();
                    }
                }
                catch (Exception ex)
                {
                    result.Basarili = false;
                    result.Sonuc = ex.ToString();
                }
            }
            return result;
        }

        #endregion
        #region OTURUM BILGILERI
        /// <summary>
        /// Keeps at most one active session row per user. It first sets IsActive=0 on every active
        /// row this user created, then inserts the new row as active. The database used is
        /// o.session.masterdb from this module, not a field of the session argument.
        /// </summary>
        public DefaultReturn SessionLogin(SessionUser session)
        {
            DefaultReturn result = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();
                    ApplicationSessions sn = new ApplicationSessions(cmd, true);
                    // The same user id fills both LastModifiedBy and the CreatedBy filter, so only
                    // rows created by this user are closed.
                    cmd.CommandText = "UPDATE ApplicationSessions SET LastModifiedBy=@LastModifiedBy,LastModifiedDate=GETDATE(),IsActive=0  where CreatedBy=@LastModifiedBy and IsActive=1";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@LastModifiedBy", session.userid);
                    cmd.ExecuteNonQuery();
                    sn.CreatedDate = DateTime.Now;
                    sn.CreatedBy = session.userid;
                    sn.IsActive = true;
                    sn.SessionId = session.oturumid;
                    sn.CompanyId = session.sirketkodu;
                    sn.ApplicationName = session.program.ApplicationName;
                    sn.ApplicationVersion = session.program.ApplicationVersion;
                    sn.DomainName = session.program.DomainName;
                    sn.IPAddress = session.program.IPAddress;
                    sn.WindowsUserName = session.program.WindowsUserName;
                    // The result of Insert is returned as is, so the caller sees the insert's own
                    // success or message.
                    result = sn.Insert(cmd);
                }
                catch (Exception ex)
                {
                    result.Basarili = false;
                    result.Sonuc = ex.ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// Looks up the row by o.session.oturumid. If ReadData finds no row, nothing is updated and
        /// the call still reports success. The result of Update is not read.
        /// </summary>
        public DefaultReturn SessionLogoutLocal()
        {
            DefaultReturn result = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = conn.CreateCommand();
                    ApplicationSessions sn = new ApplicationSessions(cmd, true);
                    cmd.CommandText = "select * from ApplicationSessions with(NOLOCK) where SessionId=@SessionId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SessionId", o.session.oturumid);
                    if (sn.ReadData(cmd) == true)
                    {
                        sn.LastModifiedBy = o.session.userid;
                        sn.LastModifiedDate = DateTime.Now;
                        sn.IsActive = false;
                        sn.Update(cmd);
                    }
                    result.Basarili = true;
                }
                catch (Exception ex)
                {
                    result.Basarili = false;
                    result.Sonuc = ex.ToString();
                }
            }
            return result;
        }
        #endregion

        #region REEL WEB ACILIYOR MU??
        /// <summary>
        /// Reads one per-user parameter and returns its value text in Sonuc with Basarili true.
        /// CommandTimeout 0 means the command has no time limit. The connection targets the ERP
        /// database, but ParametreOku is given o rather than this command.
        /// </summary>
        public DefaultReturn ReelWebLokal()
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    Params param = new Params();
                    Params.Parametre prm = param.ParametreOku(o, 0, o.session.userid, 0, ParametreNo.Reel_Web_siziT_ekran_acilsin_mi);
                    sonuc.Sonuc = prm.sonuc.getstring();
                    sonuc.Basarili = true;
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Only MenuNo 108 is mapped to a parameter. For any other number, prm stays a new
        /// Parametre, so Sonuc is whatever getstring gives for its unset sonuc, and Basarili is
        /// still true.
        /// </summary>
        public DefaultReturn ReelKısaYolEkranLokal(int MenuNo)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    Params param = new Params();
                    Params.Parametre prm = new Params.Parametre();

                    if (MenuNo == 108) prm = param.ParametreOku(o, 0, o.session.userid, 0, ParametreNo.Reel_KısayollarEkranı_YOŞ_yı_aktifleştir_pasifleştir);


                    sonuc.Sonuc = prm.sonuc.getstring();
                    sonuc.Basarili = true;
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }


        #endregion
    }

}
