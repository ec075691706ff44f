/*
 * Sends an SMS through a provider chosen by the request's smsfirma value, either in-process or
 * through the remote API. SMSGonder checks the session's localdencalis flag. When it is true,
 * SMSGonderLokal runs; otherwise the SMS request is serialized to JSON and posted through
 * GetApiSonuc2 to api_sms/SMSGonder under session.apipath. SMSGonderLokal copies the request into
 * the provider's own message type and returns whatever DefaultReturn the provider gives back.
 */
using System;
using System.Collections.Generic;
using static ZallaNix.OrtakTanimlar.StaticClasses;
using static TeldaRia.Tools;
namespace ZallaNix.OutSource
{
    public class mdlsms: OrtakTanimlar.BaseModel
    {
        public mdlsms(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }

        public TeldaRia.DefaultReturn SMSGonder(mdlsms.SMS sms)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            if (getbool(o.session.localdencalis)== true)
            {
                sonuc = SMSGonderLokal(sms);
            }
            else
            {
                sonuc = GetApiSonuc2($"{session.apipath}apireel/api_sms/SMSGonder", new List<string>() { tojson(sms) }, session, this.GetType().ToString());
            }
            return sonuc;
        }

        public TeldaRia.DefaultReturn SMSGonderLokal(mdlsms.SMS sms)
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            try
            {
                // Only SMSFirmalari.MesajPaneli has a handler. Any other provider falls to
                // default, which yields a failed result with a not-found message and sends
                // nothing.
                switch (sms.smsfirma)
                {
                    case TeldaRia.enumarations.SMSFirmalari.MesajPaneli:
                        {
                            ReelOutSourceApp.SMS.mesajpaneli.com.mdlmesajpaneli obj = new ReelOutSourceApp.SMS.mesajpaneli.com.mdlmesajpaneli();
                            ReelOutSourceApp.SMS.mesajpaneli.com.mdlmesajpaneli.SMS_MESAJPANELI nsms = new ReelOutSourceApp.SMS.mesajpaneli.com.mdlmesajpaneli.SMS_MESAJPANELI();
                            nsms.kullaniciadi = sms.kullaniciadi;
                            nsms.sifre = sms.sifre;
                            nsms.smsbaslik = sms.smsbaslik;
                            nsms.mesajicerik = sms.mesajicerik;
                            nsms.TelefonListesi = new List<string>();
                            // The caller's phone list is assigned by reference, so the provider
                            // works on the same list object that the caller passed in.
                            nsms.TelefonListesi = sms.TelefonListesi;
                            sonuc = obj.SmsGonder(nsms);
                        }
                        break;
                    default:
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Sms Firması Bulunamadı!";
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including those thrown inside the provider call, become a failed
                // result that carries the exception text.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }
        /// <summary>
        /// Request payload: smsfirma selects the provider branch, and the other fields map
        /// one-to-one onto the provider message.
        /// </summary>
        public class SMS
        {
            public string kullaniciadi { get; set; }
            public string sifre { get; set; }
            public string smsbaslik { get; set; }
            public string mesajicerik { get; set; }
            public List<string> TelefonListesi { get; set; }
            public TeldaRia.enumarations.SMSFirmalari smsfirma { get; set; }
        }
    }
}
