/*
 * Calls a remote JSON API by posting a list of strings, then copies the Basarili, Sonuc and
 * Hatakodu fields of the reply into a DefaultReturn. GetApiSonuc2 puts the serialized session and
 * the ns string at the front of the list and then delegates. reelclient applies the per-request
 * timeout that WebClient lacks.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using static TeldaRia.DefaultReturn;

namespace ZallaNix.OrtakTanimlar
{
    public static class StaticClasses
    {
        public static DefaultReturn GetApiSonuc(string path, List<string> liste, SessionUser session = null)
        {
            bool localapikullaniyor = false;

            DefaultReturn sonuc;
            // Runs at most twice: the first failure when a session is given switches to the local
            // API address and loops again, and every other outcome reaches the break.
            while (true)
            {
                // A fresh result on each pass, so a retry carries nothing over from the failed
                // attempt.
                sonuc = new DefaultReturn();
                try
                {
                    using (var client = new reelclient())
                    {
                        // In milliseconds, so 9000000 is 2.5 hours.
                        client.Timeout = 9000000;
                        client.Headers[System.Net.HttpRequestHeader.Accept] = "application/json";
                        client.Headers[System.Net.HttpRequestHeader.ContentType] = "application/json";
                        // UploadData sends a POST with the JSON array as the body. A reply that is
                        // not a JSON object makes JObject.Parse throw, and it is handled like a
                        // network error, including the retry.
                        byte[] response = client.UploadData(path, Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(liste)));
                        var jsonresult = JObject.Parse(Encoding.UTF8.GetString(response));
                        if (Tools.getbool(Tools.getstring(jsonresult["Basarili"])))
                        {
                            sonuc.Sonuc = Tools.getstring(jsonresult["Sonuc"]);
                            sonuc.Basarili = true;
                            // Both branches copy Sonuc and Hatakodu the same way, and only
                            // Basarili differs; Hatakodu goes through a byte before the cast.
                            sonuc.Hatakodu = (Hatakodlari)Tools.getbyte(jsonresult["Hatakodu"]);
                        }
                        else
                        {
                            sonuc.Basarili = false;
                            sonuc.Sonuc = Tools.getstring(jsonresult["Sonuc"]);
                            sonuc.Hatakodu = (Hatakodlari)Tools.getbyte(jsonresult["Hatakodu"]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    //Localde yerel adrese gidiyor bu durumda localapipath kullanacak
                    if (session != null)
                    {
                        if (localapikullaniyor == false)
                        {
                            localapikullaniyor = true;
                            // If path does not contain session.apipath, Replace leaves it as it is
                            // and the same address is tried once more.
                            path = path.Replace(session.apipath, session.localapipath);
                            continue;
                        }
                    }

                    sonuc.Basarili = false;
                    sonuc.Sonuc = "Beklenmeyen Hata" + Environment.NewLine + "Path : " + path + Environment.NewLine + ex.ToString();
                }
                break;
            }

            return sonuc;
        }
        /// <summary>
        /// No session is passed on, so calls made through here never get the local-address retry.
        /// </summary>
        public static DefaultReturn GetApiSonuc2(string path, List<string> liste, SessionUser session, string ns)
        {
            List<string> gliste = new List<string>();
            gliste.Add(Tools.tojson(session));
            gliste.Add(ns);
            foreach (string l in liste) gliste.Add(l);

            return GetApiSonuc(path, gliste);

        }
        /// <summary>
        /// GetWebRequest is overridden so that Timeout is set on every request this client creates.
        /// </summary>
        public class reelclient : WebClient
        {
            public int Timeout { get; set; }
            protected override WebRequest GetWebRequest(Uri address)
            {
                var result = base.GetWebRequest(address);
                result.Timeout = this.Timeout;
                return result;
            }
        }
    }
}
