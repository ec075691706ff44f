/*
 * Checks a login request and, on success, returns a newly built SessionUser serialized to JSON in
 * a DefaultReturn. Each public entry point (Giris, Iks_Ogrenci_Girisi, GirisYeni) reads the
 * session's localdencalis flag and either runs its local counterpart or forwards to the matching
 * apireelist/Login endpoint. The local versions first check the branch, the academic year and the
 * company database through mdl_1_veritabanitanitim. They then load the user through
 * mdl_2_kullanicitanitim and compare credentials, stopping at the first failing DefaultReturn. The
 * new session copies API paths, program details and the master database name from the current
 * session, and takes identity and ERP fields from the loaded user and database records.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Sistem.Kartlar;
using DalleDex;
using DalleDex.Evvavo.OlcmeDegerlendirme;
using DalleDex.SystemTables;
using TeldaRia;
using TeldaRia.Utilities;
using Tools = TeldaRia.Tools;

namespace ZallaNix.Evvavo.Sistem
{
    public class mdllogin : BaseModel
    {
        /// <summary>
        /// Login request as sent by the caller. The local login methods read every field through
        /// Tools.getstring before using it, except one later direct read of password in the student
        /// login.
        /// </summary>
        public class BaseClass
        {
            public string sirketkodu { get; set; }
            public string username { get; set; }
            public string password { get; set; }
            public string subekodu { get; set; }
            public string akademikyil { get; set; }
        }

        public mdllogin(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// When the session is set to work locally this runs GirisLokal. Otherwise the
        /// apireelist/Login/Giris endpoint result from GetApiSonuc2 is returned unchanged, with an
        /// empty argument list.
        /// </summary>
        public DefaultReturn Giris(BaseClass bc)
        {
            DefaultReturn dr1 = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr1 = GirisLokal(bc);
            }
            else
            {
                dr1 = StaticClasses.GetApiSonuc2(session.apipath + ("apireelist/Login/Giris"), new List<string>(), this.session, this.GetType().Name);
            }
            return dr1;
        }

        /// <summary>
        /// Checks the request against the master database and builds a session for a user from the
        /// user table. When a lookup fails, its DefaultReturn is returned as is, so the caller gets
        /// that lookup's own message and error code.
        /// </summary>
        public DefaultReturn GirisLokal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Switches the open connection to the session's master database. The same
                    // command is reused later in the user-type switch, so the tcno lookups there
                    // also run in that database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    mdl_1_veritabanitanitim vt_mdl = new mdl_1_veritabanitanitim(this.o, this.session);
                    mdl_2_kullanicitanitim user_mdl = new mdl_2_kullanicitanitim(this.o, this.session);

                    // Checks run in this order: branch, then academic year, then company database.
                    // Each result only gates the login, except the database record, which is kept
                    // because the session's company code and ERP settings come from it.
                    dr = vt_mdl.SubeGetir(Tools.getstring(bc.subekodu));
                    if (!dr.Basarili)
                    {
                        return dr;
                    }
                    dr = vt_mdl.AkademikYilGetir(Tools.getstring(bc.akademikyil));
                    if (!dr.Basarili)
                    {
                        return dr;
                    }
                    dr = vt_mdl.VeritabaniGetir(Tools.getstring(bc.sirketkodu));
                    if (!dr.Basarili)
                    {
                        return dr;
                    }
                    // dr.Sonuc still holds the database record from VeritabaniGetir at this point,
                    // so it must be deserialized before dr is overwritten by the user lookup.
                    REEL_VERITABANLARI vt = Newtonsoft.Json.JsonConvert.DeserializeObject<REEL_VERITABANLARI>(dr.Sonuc);
                    dr = user_mdl.KullaniciGetir(Tools.getstring(bc.username));
                    if (!dr.Basarili)
                    {
                        return dr;
                    }
                    REEL_KULLANICILAR kul = Newtonsoft.Json.JsonConvert.DeserializeObject<REEL_KULLANICILAR>(dr.Sonuc);
                    // Stored and supplied passwords are compared with ordinary string equality,
                    // which is case sensitive. On a mismatch the user lookup's DefaultReturn
                    // object is reused with Basarili set to false and a generic wrong-credentials
                    // message.
                    if (Tools.getstring(kul.user_sifre) != Tools.getstring(bc.password))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kullanıcı Bilgileri Hatalı!";
                        return dr;
                    }
                    // Builds a fresh session with a new random oturumid. User type, type code,
                    // ids, name and start page come from the user record. ERP settings come from
                    // the database record, plus the user's ERP user number. reelist keeps the
                    // requested academic year and branch, with projekodu and sorumlulukmerkezi
                    // left empty.
                    SessionUser ss = new SessionUser
                    {
                        oturumid = Guid.NewGuid(),
                        apipath = this.session.apipath,
                        localapipath = Tools.getstring(this.session.localapipath),
                        localdencalis = Tools.getbool(this.session.localdencalis),
                        kullanicitipi = (enumarations.KullaniciTipleri)Tools.Tamsayi(kul.user_tip),
                        kulanicitipikodu = Tools.getstring(kul.user_tipkodu),
                        userid = Tools.Tamsayi(kul.user_id),
                        userkod = Tools.getstring(kul.user_kod),
                        useradi = Tools.getstring(kul.user_adi),
                        sirketkodu = Tools.getstring(vt.db_kod),
                        mainpagename = Tools.getstring(kul.user_startupview),
                        online = true,
                        usesqlseq = true,
                        erp = new ErpBilgileri
                        {
                            erpmasterdbname = Tools.getstring(vt.db_erpmasterdbname),
                            erpdbname = Tools.getstring(vt.db_erpdbname),
                            erpfirmano = Tools.Tamsayi(vt.db_erpfirmano),
                            erpsubeno = Tools.Tamsayi(vt.db_erpsubeno),
                            erpversiyon = (enumarations.ErpVersions)Tools.Tamsayi(vt.db_erpversiyon),
                            alternatifdoviz = Tools.Tamsayi(vt.db_alternatifdoviz),
                            kurhesapsekli = Tools.Tamsayi(vt.db_kurhesapsekli),
                            erpuserno = Tools.Tamsayi(kul.user_erpuserno)
                        },
                        program = new MainProgram
                        {
                            ApplicationName = this.session.program.ApplicationName,
                            platform = this.session.program.platform
                        },
                        masterdb = this.session.masterdb,
                        reelist = new TeldaRia.Utilities.Reelist
                        {
                            akademikyil = Tools.getstring(bc.akademikyil),
                            projekodu = "",
                            sorumlulukmerkezi = "",
                            subekodu = Tools.getstring(bc.subekodu)
                        }
                    };
                    // Only Veli and Ogrenci users get reelist.userid. It is looked up by matching
                    // user_tipkodu against the tcno column of VELI_BILGILERI or OGRENCILER and
                    // taking the first id found. Personel, CariUser and any other type leave
                    // reelist.userid unset.
                    switch (kul.user_tip)
                    {
                        case (int)enumarations.KullaniciTipleri.Personel:
                            break;
                        case (int)enumarations.KullaniciTipleri.Veli:
                            cmd.CommandText = "select top 1 id from VELI_BILGILERI with(nolock) where tcno=@tcno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@tcno", Tools.getstring(kul.user_tipkodu));
                            // ExecuteScalar gives the first column of the first matching row, or
                            // null when no row matches, and Tools.Tamsayi turns it into the
                            // integer stored in the session.
                            ss.reelist.userid = Tools.Tamsayi(cmd.ExecuteScalar());
                            break;
                        case (int)enumarations.KullaniciTipleri.Ogrenci:
                            cmd.CommandText = "select top 1 id from OGRENCILER with(nolock) where tcno=@tcno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@tcno", Tools.getstring(kul.user_tipkodu));
                            ss.reelist.userid = Tools.Tamsayi(cmd.ExecuteScalar());
                            break;
                        case (int)enumarations.KullaniciTipleri.CariUser:
                            break;
                        default:
                            break;
                    }

                    // On success Sonuc carries the entire new SessionUser as JSON. Any exception
                    // thrown in the steps above instead yields Basarili false with the full
                    // exception text.
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ss);
                }
                catch (Exception Ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = Ex.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// When the session is set to work locally this runs Iks_Ogrenci_Girisi_Local. Otherwise
        /// the apireelist/Login/Iks_Ogrenci_Girisi endpoint result is returned unchanged.
        /// </summary>
        public DefaultReturn Iks_Ogrenci_Girisi(BaseClass bc)
        {
            DefaultReturn dr1 = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr1 = Iks_Ogrenci_Girisi_Local(bc);
            }
            else
            {
                dr1 = StaticClasses.GetApiSonuc2(session.apipath + ("apireelist/Login/Iks_Ogrenci_Girisi"), new List<string>(), this.session, this.GetType().Name);
            }
            return dr1;
        }

        /// <summary>
        /// Student login variant. The same branch, year and database checks run first. The account
        /// is then loaded with Iks_OgrenciGetir as a REEL_SINAVA_BASVURAN_OGRENCILER record, and
        /// the password is checked against a code built from that record's birth date rather than a
        /// stored password.
        /// </summary>
        public DefaultReturn Iks_Ogrenci_Girisi_Local(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    mdl_1_veritabanitanitim vt_mdl = new mdl_1_veritabanitanitim(this.o, this.session);
                    mdl_2_kullanicitanitim user_mdl = new mdl_2_kullanicitanitim(this.o, this.session);

                    dr = vt_mdl.SubeGetir(Tools.getstring(bc.subekodu));
                    if (!dr.Basarili)
                    {
                        return dr;
                    }
                    dr = vt_mdl.AkademikYilGetir(Tools.getstring(bc.akademikyil));
                    if (!dr.Basarili)
                    {
                        return dr;
                    }
                    dr = vt_mdl.VeritabaniGetir(Tools.getstring(bc.sirketkodu));
                    if (!dr.Basarili)
                    {
                        return dr;
                    }
                    REEL_VERITABANLARI vt = Newtonsoft.Json.JsonConvert.DeserializeObject<REEL_VERITABANLARI>(dr.Sonuc);
                    dr = user_mdl.Iks_OgrenciGetir(Tools.getstring(bc.username));
                    if (!dr.Basarili)
                    {
                        return dr;
                    }
                    // dr.Sonuc now holds the student record JSON; the database record was already
                    // read into vt before this overwrite.
                    REEL_SINAVA_BASVURAN_OGRENCILER ogr = Newtonsoft.Json.JsonConvert.DeserializeObject<REEL_SINAVA_BASVURAN_OGRENCILER>(dr.Sonuc);

                    // The parsing expects the birth date as day.month.year followed by a space and
                    // a time. For 5.3.2010 00:00:00, splitting on '.' gives 5, 3 and "2010
                    // 00:00:00". Splitting that last part on ':' gives "2010 00" first, and
                    // splitting that on a space leaves 2010. A value with fewer than two dots
                    // throws an IndexOutOfRangeException, which the catch returns as a failed
                    // result.
                    var ogrdogum = Tools.getstring(ogr.ogr_dogumtarihi);
                    string[] dogumtariheayristir = ogrdogum.Split('.');
                    string[] dogumtariheayristir2 = dogumtariheayristir[2].Split(':');
                    string[] dogumtariheayristir3 = dogumtariheayristir2[0].Split(' ');

                    // A single leading zero is removed from the supplied password, so 05032010
                    // becomes 5032010. An empty password makes Substring throw, which ends in the
                    // catch.
                    var kontrol = Tools.getstring(bc.password).Substring(0, 1);
                    if (kontrol == "0")
                    {
                        bc.password = bc.password.Substring(1, bc.password.Length - 1);
                    }

                    // Only the month is padded to two digits; the day is used as it stands. With
                    // the example date the expected code is 5 + 03 + 2010 = 5032010, which matches
                    // the password 05032010 once its leading zero is stripped. A two-digit day
                    // such as 15 gives 15032010, which matches with no stripping.
                    if (Tools.getstring(dogumtariheayristir[1]).Length == 1)
                    {
                        dogumtariheayristir[1] = "0" + Tools.getstring(dogumtariheayristir[1]);
                    }

                    var dogum = dogumtariheayristir[0] + dogumtariheayristir[1] + dogumtariheayristir3[0];
                    if (Tools.getstring(dogum) != Tools.getstring(bc.password))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kullanıcı Bilgileri Hatalı!";
                        return dr;
                    }
                    // Takes the user id, code and name from the student record, with userkod being
                    // the student's tcno. Unlike the other logins, this session leaves
                    // kullanicitipi, kulanicitipikodu, mainpagename and the ERP user number at
                    // their defaults.
                    SessionUser ss = new SessionUser
                    {
                        oturumid = Guid.NewGuid(),
                        apipath = this.session.apipath,
                        localapipath = Tools.getstring(this.session.localapipath),
                        localdencalis = Tools.getbool(this.session.localdencalis),
                        userid = Tools.Tamsayi(ogr.ogr_id),
                        userkod = Tools.getstring(ogr.ogr_tcno),
                        useradi = Tools.getstring(ogr.ogr_adi),
                        sirketkodu = Tools.getstring(vt.db_kod),
                        online = true,
                        usesqlseq = true,
                        erp = new ErpBilgileri
                        {
                            erpmasterdbname = Tools.getstring(vt.db_erpmasterdbname),
                            erpdbname = Tools.getstring(vt.db_erpdbname),
                            erpfirmano = Tools.Tamsayi(vt.db_erpfirmano),
                            erpsubeno = Tools.Tamsayi(vt.db_erpsubeno),
                            erpversiyon = (enumarations.ErpVersions)Tools.Tamsayi(vt.db_erpversiyon),
                            alternatifdoviz = Tools.Tamsayi(vt.db_alternatifdoviz),
                            kurhesapsekli = Tools.Tamsayi(vt.db_kurhesapsekli)
                        },
                        program = new MainProgram
                        {
                            ApplicationName = this.session.program.ApplicationName,
                            platform = this.session.program.platform
                        },
                        masterdb = this.session.masterdb,
                        reelist = new TeldaRia.Utilities.Reelist
                        {
                            akademikyil = Tools.getstring(bc.akademikyil),
                            projekodu = "",
                            sorumlulukmerkezi = "",
                            subekodu = Tools.getstring(bc.subekodu)
                        }
                    };

                    // There is no user-type switch in this variant, so reelist.userid is not
                    // filled.
                    dr.Basarili = true;

                    dr.Sonuc = Tools.tojson(ss);
                }
                catch (Exception Ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = Ex.ToString();
                }
            }
            return dr;
        }

        /// <summary>
        /// When the session is set to work locally this runs GirisYenilocal. Otherwise the
        /// apireelist/Login/GirisYeni endpoint result is returned unchanged.
        /// </summary>
        public DefaultReturn GirisYeni(BaseClass bc)
        {
            DefaultReturn dr1 = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr1 = GirisYenilocal(bc);
            }
            else
            {
                dr1 = StaticClasses.GetApiSonuc2(session.apipath + ("apireelist/Login/GirisYeni"), new List<string>(), this.session, this.GetType().Name);
            }
            return dr1;
        }

        /// <summary>
        /// Follows the same flow as GirisLokal, with two differences. The branch is checked with
        /// SubeGetirYeni. reelist.akademikyil is set to a fixed literal, so the requested year is
        /// validated by AkademikYilGetir but is not stored in the session.
        /// </summary>
        public DefaultReturn GirisYenilocal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    mdl_1_veritabanitanitim vt_mdl = new mdl_1_veritabanitanitim(this.o, this.session);
                    mdl_2_kullanicitanitim user_mdl = new mdl_2_kullanicitanitim(this.o, this.session);
                    DalleDex.Evvavo.Odev.REEL_VERILEN_ODEVLER ODEVLER = new DalleDex.Evvavo.Odev.REEL_VERILEN_ODEVLER(cmd);
                    DalleDex.Evvavo.Sistem.Kartlar.REEL_KAYNAK_DAGITIM_OZET KAYNAKLAR = new DalleDex.Evvavo.Sistem.Kartlar.REEL_KAYNAK_DAGITIM_OZET(cmd);

                    // SubeGetirYeni stands in for SubeGetir here. Only its Basarili flag matters,
                    // since dr is overwritten by the next lookup.
                    dr = vt_mdl.SubeGetirYeni(Tools.getstring(bc.subekodu));
                    if (!dr.Basarili)
                    {
                        return dr;
                    }
                    dr = vt_mdl.AkademikYilGetir(Tools.getstring(bc.akademikyil));
                    if (!dr.Basarili)
                    {
                        return dr;
                    }
                    dr = vt_mdl.VeritabaniGetir(Tools.getstring(bc.sirketkodu));
                    if (!dr.Basarili)
                    {
                        return dr;
                    }
                    REEL_VERITABANLARI vt = Newtonsoft.Json.JsonConvert.DeserializeObject<REEL_VERITABANLARI>(dr.Sonuc);
                    dr = user_mdl.KullaniciGetir(Tools.getstring(bc.username));
                    if (!dr.Basarili)
                    {
                        return dr;
                    }
                    REEL_KULLANICILAR kul = Newtonsoft.Json.JsonConvert.DeserializeObject<REEL_KULLANICILAR>(dr.Sonuc);
                    // As in GirisLokal, a wrong password reuses the user lookup's DefaultReturn
                    // with Basarili set to false and the generic message.
                    if (Tools.getstring(kul.user_sifre) != Tools.getstring(bc.password))
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Kullanıcı Bilgileri Hatalı!";
                        return dr;
                    }
                    SessionUser ss = new SessionUser
                    {
                        oturumid = Guid.NewGuid(),
                        apipath = this.session.apipath,
                        localapipath = Tools.getstring(this.session.localapipath),
                        localdencalis = Tools.getbool(this.session.localdencalis),
                        kullanicitipi = (enumarations.KullaniciTipleri)Tools.Tamsayi(kul.user_tip),
                        kulanicitipikodu = Tools.getstring(kul.user_tipkodu),
                        userid = Tools.Tamsayi(kul.user_id),
                        userkod = Tools.getstring(kul.user_kod),
                        useradi = Tools.getstring(kul.user_adi),
                        sirketkodu = Tools.getstring(vt.db_kod),
                        mainpagename = Tools.getstring(kul.user_startupview),
                        online = true,
                        usesqlseq = true,
                        erp = new ErpBilgileri
                        {
                            erpmasterdbname = Tools.getstring(vt.db_erpmasterdbname),
                            erpdbname = Tools.getstring(vt.db_erpdbname),
                            erpfirmano = Tools.Tamsayi(vt.db_erpfirmano),
                            erpsubeno = Tools.Tamsayi(vt.db_erpsubeno),
                            erpversiyon = (enumarations.ErpVersions)Tools.Tamsayi(vt.db_erpversiyon),
                            alternatifdoviz = Tools.Tamsayi(vt.db_alternatifdoviz),
                            kurhesapsekli = Tools.Tamsayi(vt.db_kurhesapsekli),
                            erpuserno = Tools.Tamsayi(kul.user_erpuserno)
                        },
                        program = new MainProgram
                        {
                            ApplicationName = this.session.program.ApplicationName,
                            platform = this.session.program.platform
                        },
                        masterdb = this.session.masterdb,
                        reelist = new TeldaRia.Utilities.Reelist
                        {
                            akademikyil = "2021-2022",
                            projekodu = "",
                            sorumlulukmerkezi = "",
                            subekodu = Tools.getstring(bc.subekodu)
                        }
                    };
                    // As in GirisLokal, only Veli and Ogrenci users get reelist.userid, looked up
                    // in the master database by tcno through the same command.
                    switch (kul.user_tip)
                    {
                        case (int)enumarations.KullaniciTipleri.Personel:
                            break;
                        case (int)enumarations.KullaniciTipleri.Veli:
                            cmd.CommandText = "select top 1 id from VELI_BILGILERI with(nolock) where tcno=@tcno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@tcno", Tools.getstring(kul.user_tipkodu));
                            ss.reelist.userid = Tools.Tamsayi(cmd.ExecuteScalar());
                            break;
                        case (int)enumarations.KullaniciTipleri.Ogrenci:
                            cmd.CommandText = "select top 1 id from OGRENCILER with(nolock) where tcno=@tcno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@tcno", Tools.getstring(kul.user_tipkodu));
                            ss.reelist.userid = Tools.Tamsayi(cmd.ExecuteScalar());
                            break;
                        case (int)enumarations.KullaniciTipleri.CariUser:
                            break;
                        default:
                            break;
                    }

                    // On success Sonuc carries the new SessionUser as JSON; any exception above
                    // yields Basarili false with the exception text.
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ss);
                }
                catch (Exception Ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = Ex.ToString();
                }
            }
            return dr;
        }

    }
}
