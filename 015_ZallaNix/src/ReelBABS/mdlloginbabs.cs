/*
 * Logs a user in and hands back a DefaultReturn whose Sonuc holds either an error text or a
 * SessionUser serialized to JSON. Giris picks the path: when the session's localdencalis flag is
 * set it calls GirisLokal, otherwise it posts the credentials to a remote API endpoint and returns
 * that answer unchanged. GirisLokal opens one connection, switches it to the master database and
 * runs three queries in a fixed order on one reused SqlCommand: the user by email and password,
 * the user's single opening company link, then that company's record. Only when all three succeed
 * does it build the session.
 */
using Newtonsoft.Json;
using DalleDex.ReelBABS;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using static TeldaRia.enumarations;

namespace ZallaNix.ReelBABS
{
    public class mdlloginbabs : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Credentials carrier; in the local path username is matched against kullanici_email, and
        /// in the remote path the whole object is sent as JSON.
        /// </summary>
        public class BaseClass
        {

            public string username { get; set; }
            public string password { get; set; }

            public BaseClass() { }

        }

        public mdlloginbabs(Utilities.Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// The local/remote choice reads the flag from o.session, while the remote URL comes from
        /// session; both must be set for the intended path to work.
        /// </summary>
        public DefaultReturn Giris(BaseClass bc)
        {

            DefaultReturn r = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {

                r = GirisLokal(bc);

            }
            else
            {

                List<string> parametreler = new List<string>();
                // The API receives exactly one parameter, the JSON form of the credentials.
                parametreler.Add(Tools.tojson(bc));

                // The endpoint is built by appending a relative route to session.apipath, so
                // apipath is expected to end with a separator.
                r = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/apiloginbabs/Giris", parametreler, session, GetType().Name);

            }

            return r;

        }

        /// <summary>
        /// Every failure, including any exception, comes back as Basarili false with a message in
        /// Sonuc; nothing is thrown to the caller.
        /// </summary>
        public DefaultReturn GirisLokal(BaseClass bc)
        {

            DefaultReturn r = new DefaultReturn();
            using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
            {
                try
                {

                    //** Masterdb'ye bağlan
                    baglanti.Open();

                    SqlCommand cmd = baglanti.CreateCommand();
                    // All three lookups below depend on this switch; without it they would run
                    // against whatever database the connection string names.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    //** masterdb'de kullanıcı kontrolleri
                    REEL_BABS_KULLANICILAR kullanici = new REEL_BABS_KULLANICILAR(cmd);
                    // The three record objects share cmd, which is why CommandText is replaced and
                    // Parameters cleared before each query.
                    REEL_BABS_KULLANICI_FIRMA_LISTESI kullanici_firmalari = new REEL_BABS_KULLANICI_FIRMA_LISTESI(cmd);
                    REEL_BABS_FIRMALAR firma = new REEL_BABS_FIRMALAR(cmd);

                    //kullanıcı kontrolleri
                    cmd.CommandText = "select * from REEL_BABS_KULLANICILAR with(nolock) where kullanici_email=@email and kullanici_sifre=@sifre";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@email", Tools.getstring(bc.username));
                    cmd.Parameters.AddWithValue("@sifre", Tools.getstring(bc.password));

                    // A miss on either email or password gives the same message, so the caller
                    // cannot tell which one was wrong.
                    if (!kullanici.ReadData(cmd))
                    {
                        r.Basarili = false;
                        r.Sonuc = "Kullanıcı Bilgileri Hatalı!";

                        return r;
                    }

                    //kullanıcı firma kontrolleri
                    cmd.CommandText = "select * from REEL_BABS_KULLANICI_FIRMA_LISTESI with(nolock) where user_kullaniciguid=@userguid and user_acilisfirmasi=1";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userguid", Tools.getguid(kullanici.kullanici_guid));

                    SqlDataAdapter adtr = new SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    adtr.Fill(dt);

                    // Exactly one row flagged as opening company is required: a user with zero
                    // such rows, or with two, is refused.
                    if (dt.Rows.Count != 1)
                    {
                        r.Basarili = false;
                        r.Sonuc = "Kullanıcı Bilginize Ait Firma Bilgisi Bulunamadı!";

                        return r;
                    }

                    //firma kontrolü 

                    cmd.CommandText = "select * from REEL_BABS_FIRMALAR with(nolock) where firma_guid=@firmaguid";
                    cmd.Parameters.Clear();
                    // The company is looked up by the user_firmaguid of that single row.
                    cmd.Parameters.AddWithValue("@firmaguid", Tools.getguid(dt.Rows[0]["user_firmaguid"]));
                    if (!firma.ReadData(cmd))
                    {
                        r.Basarili = false;
                        r.Sonuc = "Firma Bilgileri Okunamadı!";

                        return r;
                    }

                    //login bilgisi

                    SessionUser user = new SessionUser();
                    // Each successful login gets a fresh session id.
                    user.oturumid = Guid.NewGuid();
                    user.apipath = session.apipath;
                    user.localapipath = Tools.getstring(session.localapipath);
                    user.localdencalis = Tools.getbool(session.localdencalis);
                    user.kullanicitipi = (KullaniciTipleri)Tools.Tamsayi(kullanici.kullanici_tip);
                    user.kulanicitipikodu = kullanici.kullanici_guid.ToString();
                    user.userid = Tools.Tamsayi(kullanici.kullanici_id);
                    user.userkod = Tools.getstring(kullanici.kullanici_email);

                    // Display name example: ad "A" with empty soyad gives "A"; with soyad "B" it
                    // gives "A B".
                    if (string.IsNullOrEmpty(kullanici.kullanici_soyad))
                    {
                        user.useradi = Tools.getstring(kullanici.kullanici_ad);

                    }
                    else
                    {
                        user.useradi = Tools.getstring(kullanici.kullanici_ad) + " " + Tools.getstring(kullanici.kullanici_soyad);
                    }

                    user.sirketkodu = firma.firma_guid.ToString();
                    user.online = true;
                    user.usesqlseq = true;
                    // ERP settings come from the company record except erpuserno, which comes from
                    // the user.
                    user.erp = new ErpBilgileri();
                    user.erp.erpmasterdbname = Tools.getstring(firma.firma_erpmasterdbname);
                    user.erp.erpdbname = Tools.getstring(firma.firma_erpdbname);
                    user.erp.erpfirmano = Tools.Tamsayi(firma.firma_erpfirmano);
                    user.erp.erpsubeno = Tools.Tamsayi(firma.firma_erpsubeno);
                    user.erp.erpversiyon = (ErpVersions)Tools.Tamsayi(firma.firma_erpversiyon);
                    user.erp.alternatifdoviz = Tools.Tamsayi(firma.firma_alternatifdoviz);
                    user.erp.kurhesapsekli = Tools.Tamsayi(firma.firma_kurhesapsekli);
                    user.erp.erpuserno = Tools.Tamsayi(kullanici.kullanici_erpuserno);

                    // Program settings are copied from the current session, so the new user keeps
                    // the calling application's name and platform.
                    user.program = new Utilities.MainProgram();
                    user.program.ApplicationName = session.program.ApplicationName;
                    user.program.platform = session.program.platform;
                    user.program.tabformkullan = session.program.tabformkullan;

                    user.masterdb = session.masterdb;

                    r.Basarili = true;
                    // Callers must deserialize Sonuc back into a SessionUser on success.
                    r.Sonuc = Tools.tojson(user);


                }
                catch (Exception ex)
                {

                    // Also covers failures in Open and ChangeDatabase; the using block closes the
                    // connection on this path and on the early returns.
                    r.Basarili = false;
                    r.Sonuc = ex.ToString();
                }


            }

            return r;
        }


    }
}
