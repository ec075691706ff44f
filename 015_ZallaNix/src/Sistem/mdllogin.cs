/*
 * Entry points of the login module. Each public method checks o.session.localdencalis and then
 * either calls the matching local method in the other partial file or sends its argument as JSON
 * to the matching route under session.apipath through StaticClasses.GetApiSonuc2. The file also
 * holds the request types for login, password change and menu check, and the licence lookup that
 * local login calls.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex.ADO;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System.Net;
using Newtonsoft.Json;
using System.Net.Http;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.Sistem.Kartlar;
using DalleDex.SystemTables;

namespace ZallaNix.Sistem
{
    public partial class mdllogin : BaseModel
    {
        /// <summary>
        /// Key passed to Tools.Encrypt when local login stores the user's password in the
        /// SessionUser.
        /// </summary>
        private string _encryptKey = "[ENCRYPTION_KEY]";

        public mdllogin(Oturum o, SessionUser session) : base(o, session)
        {

        }

        #region ANA METODLAR
        /// <summary>
        /// In remote mode the whole BaseClass, including the password, is sent as the single JSON
        /// argument.
        /// </summary>
        public DefaultReturn Giris(BaseClass bc)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool()) sonuc = GirisLokal(bc);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apilogin/Giris", new List<string> { bc.tojson() }, session, GetType().Name);
            return sonuc;
        }
        public DefaultReturn ChangePassword(SifreDegistirme bc)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool()) sonuc = ChangePasswordLokal(bc);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apilogin/ChangePassword", new List<string> { bc.tojson() }, session, GetType().Name);
            return sonuc;
        }
        /// <summary>
        /// Checkdb and SessionLogout send an empty argument list, so the remote side works only
        /// from the session passed with the call.
        /// </summary>
        public DefaultReturn Checkdb()
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool()) sonuc = CheckdbLokal();
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apisistem/Checkdb", new List<string> { }, session, GetType().Name);
            return sonuc;
        }
        public DefaultReturn MenuKontrol(Menu bc)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool()) sonuc = MenuKontrolLokal(bc);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apisistem/MenuKontrol", new List<string> { bc.tojson() }, session, GetType().Name);
            return sonuc;
        }
        public DefaultReturn SessionLogout()
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool()) sonuc = SessionLogoutLocal();
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apisistem/SessionLogout", new List<string> { }, session, GetType().Name);
            return sonuc;
        }
        #endregion


        #region LOGIN
        /// <summary>
        /// Login request. dbkod picks the company database record, username picks the user record,
        /// and password is compared with the stored user_sifre.
        /// </summary>
        public class BaseClass
        {
            public string dbkod { get; set; }
            public string username { get; set; }
            public string password { get; set; }
        }
        #endregion
        #region ŞİFRE DEĞİŞTİRME
        /// <summary>
        /// Password change request. All three fields must be non-empty, and NewPassword must equal
        /// ConfirmPassword.
        /// </summary>
        public class SifreDegistirme
        {
            public string OldPassword { get; set; }
            public string NewPassword { get; set; }
            public string ConfirmPassword { get; set; }
        }
        #endregion

        #region MENUKONTROL
        /// <summary>
        /// When cariislem is true, MenuKontrolLokal validates carikod before the permission
        /// procedure runs.
        /// </summary>
        public class Menu
        {
            public bool cariislem { get; set; }
            public string carikod { get; set; }
            public int menuno { get; set; }
        }
        #endregion

        #region lisenceCheck


        /// <summary>
        /// Sends the key in the query string with a five-second timeout and blocks on Result. Only
        /// a 200 response is parsed, and its Success and Message become the result. Any exception,
        /// including a timeout or the error EnsureSuccessStatusCode raises, is swallowed and falls
        /// through to Basarili true with Sonuc unset.
        /// </summary>
        public DefaultReturn CheckLisence(string key)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (var httpClient = new HttpClient())
                {
                    httpClient.Timeout = TimeSpan.FromSeconds(5);
                    string url = "http://lisans.example/api/license/licensecheck?key=" + key;
                    HttpResponseMessage response = httpClient.GetAsync(url).Result;
                    response.EnsureSuccessStatusCode();
                    string responseBody = response.Content.ReadAsStringAsync().Result;
                    if (response.IsSuccessStatusCode && response.StatusCode == HttpStatusCode.OK)
                    {
                        LisenceModel lm = JsonConvert.DeserializeObject<LisenceModel>(responseBody);
                        dr.Basarili = lm.Success;
                        dr.Sonuc = lm.Message.getstring();
                        return dr;

                    }
                }
            }
            catch (Exception) { }
            dr.Basarili = true;
            return dr;
        }

        public class LisenceModel
        {
            public bool Success { get; set; }
            public string Message { get; set; }
        }

        #endregion




        /// <summary>
        /// ReelWeb and ReelKısaYolEkran pass GetType().ToString(), the full type name, where the
        /// other entry points pass the short Name.
        /// </summary>
        public DefaultReturn ReelWeb()
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool()) sonuc = ReelWebLokal();
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apisistem/ReelWeb", new List<string>() { }, session, GetType().ToString());
            return sonuc;
        }

        /// <summary>
        /// In remote mode an empty argument list is sent, so MenuNo is used only on the local path.
        /// </summary>
        public DefaultReturn ReelKısaYolEkran(int MenuNo)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (o.session.localdencalis.getbool()) sonuc = ReelKısaYolEkranLokal(MenuNo);
            else sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_0/ReelKısaYolEkran", new List<string>() { }, session, GetType().ToString());
            return sonuc;
        }
    }
}
