/*
 * Logs in to a SOAP e-archive service using settings stored as user parameters, and reports the
 * outcome as a DefaultReturn. Login reads four values from parameter group 203 for the session
 * user and stops at the first blank one with a matching message. It then packs them into one
 * colon-delimited string and calls the client's login. A non-blank reply is returned in Sonuc as
 * the result; any exception is turned into a failed result instead of being thrown.
 */
using Reel.Infrastructure.EMikroService;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using TeldaRia;
using static TeldaRia.enumarations;
using System;

namespace ZallaNix.SatınAlmaYonetimi.Raporlar
{
    public class mdl_270_earsivkontrol : BaseModel
    {
        /// <summary>
        /// SOAP client that Login sends the credential string and password to.
        /// </summary>
        private FirmboxSoapClient Firmbox;
        public mdl_270_earsivkontrol(Utilities.Oturum _o, Utilities.SessionUser _session) : base(_o, _session) { }

        public DefaultReturn Login()
        {
            DefaultReturn dr = new DefaultReturn();

            string VKN = string.Empty;
            string SubeKod = string.Empty;
            string Sifre = string.Empty;
            string UygulamaKodu = string.Empty;

            Params _p = new Params();

            // Each read is scoped to group 203 and the current session's user id, so different
            // users can hold different credentials.
            Params.Parametre parametre = _p.ParametreOku(o, 203, o.session.userid, 0, ParametreNo.Y_203301_EArsivMikroIdVKN);
            VKN = Tools.getstring(parametre.sonuc);

            parametre = _p.ParametreOku(o, 203, o.session.userid, 0, ParametreNo.Y_203304_EArsivMikroIdUygulamaKodu);
            SubeKod = Tools.getstring(parametre.sonuc);

            parametre = _p.ParametreOku(o, 203, o.session.userid, 0, ParametreNo.Y_203302_EArsivMikroIdSubeKodu);
            Sifre = Tools.getstring(parametre.sonuc);

            parametre = _p.ParametreOku(o, 203, o.session.userid, 0, ParametreNo.Y_203303_EArsivMikroIdSifre);
            UygulamaKodu = Tools.getstring(parametre.sonuc);

            string ApplicationKey = string.Empty;
            bool LogoConnectResult = false;

            try
            {
                // Checks run in a fixed order, and only the first blank value is reported, so a
                // user with several empty settings sees one message at a time.
                if (string.IsNullOrWhiteSpace(VKN))
                {
                    dr.Basarili = false;
                    dr.Sonuc = "VKN/TCKN girmediniz.";
                    return dr;
                }
                if (string.IsNullOrWhiteSpace(SubeKod))
                {
                    dr.Basarili = false;
                    dr.Sonuc = "Şube kodu girmediniz.";
                    return dr;
                }
                if (string.IsNullOrWhiteSpace(Sifre))
                {
                    dr.Basarili = false;
                    dr.Sonuc = "Şifre girmediniz.";
                    return dr;
                }
                if (string.IsNullOrWhiteSpace(UygulamaKodu))
                {
                    dr.Basarili = false;
                    dr.Sonuc = "Uygulama anahtarı girmediniz.";
                    return dr;
                }

                // Tagged segments in the order tx, br, ad, ap; e.g. VKN "123", SubeKod "01",
                // UygulamaKodu "X" give "tx:123:br:01:ad:" + ApplicationKey + ":ap:X".
                var parameters = "tx:" + VKN + ":br:" + SubeKod + ":ad:" + ApplicationKey + ":ap:" + UygulamaKodu;
                var deger = Firmbox.login(parameters, Sifre, "v1", LogoConnectResult);

                // A null or whitespace reply counts as a failed login even though no exception was
                // thrown.
                if (string.IsNullOrWhiteSpace(deger))
                {
                    dr.Basarili = false;
                    dr.Sonuc = "Oturum açılamadı!";
                    return dr;
                }

                dr.Basarili = true;
                dr.Sonuc = deger;
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }

            return dr;
        }
    }
}
