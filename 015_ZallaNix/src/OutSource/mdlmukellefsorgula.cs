/*
 * Looks up a taxpayer by the vkn in a BaseClass request, either in-process or through the remote
 * API. MukellefSorgula reads the session's localdencalis flag. When it is true,
 * MukellefSorgulaLokal passes the credentials and vkn to ReelOutSourceApp's mdlverginosorgulama.
 * Otherwise the request is serialized to JSON and posted through GetApiSonuc2 to a path under
 * session.apipath. Both paths return a TeldaRia.DefaultReturn.
 */
using System;
using System.Collections.Generic;
using static ZallaNix.OrtakTanimlar.StaticClasses;
using static TeldaRia.Tools;
namespace ZallaNix.OutSource
{
    public class mdlmukellefsorgula: OrtakTanimlar.BaseModel
    {
        public mdlmukellefsorgula(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }

        public TeldaRia.DefaultReturn MukellefSorgula(mdlmukellefsorgula.BaseClass bc)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis) == true)
            {
                sonuc = MukellefSorgulaLokal(bc);
            }
            else
            {
                sonuc = GetApiSonuc2($"{session.apipath}apireel/api_sms/SMSGonder", new List<string>() { tojson(bc) }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        public TeldaRia.DefaultReturn MukellefSorgulaLokal(mdlmukellefsorgula.BaseClass bc)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            try
            {
                ReelOutSourceApp.VerginoSorgulama.mdlverginosorgulama obj = new ReelOutSourceApp.VerginoSorgulama.mdlverginosorgulama();
                sonuc = obj.MukellefSorgula(bc.kullaniciadi, bc.sifre, bc.vkn);
            }
            catch (Exception ex)
            {
                // Any exception from the lookup becomes a failed result whose Sonuc holds the full
                // exception text, so callers get a DefaultReturn instead of a throw.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }
        /// <summary>
        /// Request payload whose three values go positionally to the lookup as user name, password
        /// and vkn; on the remote path the whole object is the JSON argument.
        /// </summary>
        public class BaseClass
        {
            public string kullaniciadi { get; set; }
            public string sifre { get; set; }
            public string vkn { get; set; }
        }
        public class MUKELLEF
        {
            public string vergino { get; set; }
            public string cariunvan { get; set; }
            public string Adi { get; set; }
            public string Soyadi { get; set; }
            public string vergidairesi { get; set; }
            public string il { get; set; }
            public string ilce { get; set; }
            public string adres { get; set; }
        }
    }
}
