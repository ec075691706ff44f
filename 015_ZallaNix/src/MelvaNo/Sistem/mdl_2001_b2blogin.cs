/*
 * Logs a user in and builds a new session object for them. Giris, VeritabaniGetir and
 * KullaniciGetir each pick a route by the session's localdencalis flag. Their local variants query
 * REEL_VERITABANLARI and REEL_KULLANICILAR directly, while the others call apimelvano/Login
 * endpoints. GirisLokal chains the two lookups: first the company database by company code, then
 * the user by user code. It then checks the password and returns a new SessionUser as JSON in
 * Sonuc. Each method reports failure by setting Basarili to false, with a short Turkish message or
 * the exception text in Sonuc.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZallaNix.OrtakTanimlar;
using DalleDex.SystemTables;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.MelvaNo.Sistem
{
    public class mdl_2001_b2blogin : BaseModel
    {
        public mdl_2001_b2blogin(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// This is the login entry point, and bc carries the company code, user code and password.
        /// The remote route sends an empty argument list, so bc is read only on the local route.
        /// </summary>
        public DefaultReturn Giris(BaseClass bc,Oturum _o)
        {
           
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = GirisLokal(bc,_o);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + @"apimelvano/Login/Giris", new List<string> { }, session, this.GetType().Name);
            }
            return result;
        }
        public DefaultReturn GirisLokal(BaseClass bc, Oturum _o)
        {
            DefaultReturn result = new DefaultReturn();
            using (SqlConnection conn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    // The company record comes first, and its fields fill the erp part of the new
                    // session. When the local lookup fails, Sonuc holds a plain message rather
                    // than JSON. Deserializing that message throws, so the catch below reports the
                    // exception text instead of the message.
                    result = VeritabaniGetir(Tools.getstring(bc.sirketkodu));
                    REEL_VERITABANLARI dbinfo = JsonConvert.DeserializeObject<REEL_VERITABANLARI>(result.Sonuc);

                    // This call reuses result. The user record supplies identity, type, start page
                    // and ERP user number for the session.
                    result = KullaniciGetir(Tools.getstring(bc.username));
                    REEL_KULLANICILAR user = JsonConvert.DeserializeObject<REEL_KULLANICILAR>(result.Sonuc);

                    // Compares the stored user_sifre with the supplied password as plain strings.
                    // On a mismatch the method returns early, and leaving the using block closes
                    // the connection.
                    if (user.user_sifre!=Tools.getstring(bc.password))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Kullanıcı Şifresi Hatalı!";
                        return result;
                    }
                    SessionUser sesuser = new SessionUser();
                    // A fresh GUID is made on each login, so two logins by the same user get
                    // different session ids.
                    sesuser.oturumid = Guid.NewGuid();
                    // Route settings, program settings and masterdb are copied from the current
                    // session, not from the database, so the new session keeps the caller's way of
                    // working.
                    sesuser.apipath = session.apipath;
                    sesuser.localapipath = Tools.getstring(session.localapipath);
                    sesuser.localdencalis = Tools.getbool(session.localdencalis);
                    // user_tip and, below, db_erpversiyon are numbers cast straight to the enums.
                    // A number with no matching member still casts without error.
                    sesuser.kullanicitipi = (enumarations.KullaniciTipleri)Tools.Tamsayi(user.user_tip);
                    sesuser.kulanicitipikodu = Tools.getstring(user.user_tipkodu);
                    sesuser.userid = Tools.Tamsayi(user.user_id);
                    sesuser.userkod = Tools.getstring(user.user_kod);
                    sesuser.useradi = Tools.getstring(user.user_adi);
                    sesuser.sirketkodu = Tools.getstring(dbinfo.db_kod);
                    sesuser.mainpagename = Tools.getstring(user.user_startupview);
                    sesuser.online = true;
                    sesuser.usesqlseq = true;
                    sesuser.erp = new ErpBilgileri();
                    sesuser.erp.erpmasterdbname = Tools.getstring(dbinfo.db_erpmasterdbname);
                    sesuser.erp.erpdbname = Tools.getstring(dbinfo.db_erpdbname);
                    sesuser.erp.erpfirmano = Tools.Tamsayi(dbinfo.db_erpfirmano);
                    sesuser.erp.erpsubeno = Tools.Tamsayi(dbinfo.db_erpsubeno);
                    sesuser.erp.erpversiyon = (enumarations.ErpVersions)Tools.Tamsayi(dbinfo.db_erpversiyon);
                    sesuser.erp.alternatifdoviz = Tools.Tamsayi(dbinfo.db_alternatifdoviz);
                    sesuser.erp.kurhesapsekli = Tools.Tamsayi(dbinfo.db_kurhesapsekli);
                    sesuser.erp.erpuserno = Tools.Tamsayi(user.user_erpuserno);
                    sesuser.program = new MainProgram();
                    sesuser.program.ApplicationName = session.program.ApplicationName;
                    sesuser.program.platform = session.program.platform;
                    sesuser.program.tabformkullan = session.program.tabformkullan;
                    sesuser.masterdb = session.masterdb;
                    // Only a Cari-type user gets carikod, and it comes from the current session's
                    // kulanicitipikodu rather than from the user record. Other user types leave
                    // carikod unset.
                    if (sesuser.kullanicitipi == enumarations.KullaniciTipleri.Cari)
                    {
                        sesuser.carikod = Tools.getstring(session.kulanicitipikodu);
                    }
                    sesuser.plasiyerkodu = Tools.getstring(session.plasiyerkodu);
                    
                     result.Basarili = true;
                    // Sonuc holds the whole new session as JSON.
                    result.Sonuc = Tools.tojson( sesuser);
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
        /// Returns the REEL_VERITABANLARI row for a company code. The remote route passes dbkod as
        /// its single argument.
        /// </summary>
        public DefaultReturn VeritabaniGetir(string dbkod)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = VeritabaniGetirLokal(dbkod);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + @"apimelvano/Login/VeritabaniGetir", new List<string> {dbkod }, session, this.GetType().Name);
            }
            return result;
        }
        public DefaultReturn VeritabaniGetirLokal(string dbkod)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {

                // A null or empty code fails before any connection opens, and no Hatakodu is set,
                // unlike the not-found case below.
                if (string.IsNullOrEmpty(dbkod))
                {
                    result.Basarili = false;
                    result.Sonuc = "Şirket Kodunu Giriniz!";
                    return result;
                }
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    REEL_VERITABANLARI dtable = new REEL_VERITABANLARI(command);
                    // NOLOCK reads without waiting on locks. The code is passed as a parameter,
                    // not joined into the SQL text.
                    command.CommandText = "Select * from REEL_VERITABANLARI with (NOLOCK) where DB_kod = @kod";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@kod", Tools.getstring(dbkod));
                    // ReadData fills dtable from the command and tells whether a row was found.
                    // The filled dtable object itself is serialized into Sonuc.
                    if (dtable.ReadData(command))
                    {
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dtable);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Şirket Bulunamadı!";
                        // KayitYok lets callers tell a missing company apart from other failures.
                        result.Hatakodu = DefaultReturn.Hatakodlari.KayitYok;
                    }
                }

            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
                return result;
            }
            return result;
        }
        /// <summary>
        /// Works the same way as VeritabaniGetir but is keyed by user code, and the remote route
        /// sends username as its single argument.
        /// </summary>
        public DefaultReturn KullaniciGetir(string username)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = KullaniciGetirLocal(username);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + @"apimelvano/Login/KullaniciGetir", new List<string> { username }, session, this.GetType().Name);
            }
            return result;
        }
        public DefaultReturn KullaniciGetirLocal(string username)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {

                // A null or empty user code fails here without a Hatakodu, while a user code that
                // matches no row gets KayitYok below.
                if (string.IsNullOrEmpty(username))
                {
                    result.Basarili = false;
                    result.Sonuc = "Kullanıcı Kodunu Giriniz!";
                    return result;
                }
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand command = conn.CreateCommand();
                    REEL_KULLANICILAR dtable = new REEL_KULLANICILAR(command);
                    // The match is on user_kod, so the username parameter is the user code.
                    command.CommandText = "select * from REEL_KULLANICILAR with(nolock) where user_kod=@kod";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@kod", Tools.getstring(username));
                    if (dtable.ReadData(command))
                    {
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(dtable);
                    }
                    else 
                    {
                        result.Basarili = false;
                        result.Sonuc = "Kullanıcı Bulunamadı!";
                        result.Hatakodu = DefaultReturn.Hatakodlari.KayitYok;
                    }
                }

            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
                return result;
            }
            return result;

        }



        /// <summary>
        /// Holds the login form data that GirisLokal reads. Each field goes through Tools.getstring
        /// before use.
        /// </summary>
        public class BaseClass
        {
            public string sirketkodu { get; set; }
            public string username { get; set; }
            public string password { get; set; }

        }
    }
}
