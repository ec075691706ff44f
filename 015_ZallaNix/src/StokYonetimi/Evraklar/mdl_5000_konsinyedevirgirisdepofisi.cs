/*
 * Gets the next document sequence number for a consignment transfer entry depot slip. It works
 * either in-process through the sequence-number model or through the web API, depending on the
 * session's local-work flag.
 */
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.MIKRO.STOKLAR;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.GorevYonetimi.Kartlar;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Sistem.Ortak;
using DalleDex.GorevYonetim.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ZallaNix.StokYonetimi.Evraklar
{
    public class mdl_5000_konsinyedevirgirisdepofisi : BaseModel
    {
        public mdl_5000_konsinyedevirgirisdepofisi(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// When the session's localdencalis flag reads as true, the number is computed in-process.
        /// Otherwise menuno and seri are sent as strings to the matching API endpoint, and its
        /// DefaultReturn is passed back unchanged.
        /// </summary>
        public DefaultReturn EvrakSiraNoAl(int menuno, string seri)
        {
            DefaultReturn res = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                res = EvrakSiraNoAlLokal(menuno, seri);
            }
            else
            {
                res = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_5000_konsinyedevirgirisdepofisi/EvrakSiraNoAl", new List<string>() { menuno.ToString(), seri }, session, this.GetType().ToString());
            }
            return res;

        }

        /// <summary>
        /// menuno is not used on this path; only seri reaches the sequence-number model.
        /// </summary>
        public DefaultReturn EvrakSiraNoAlLokal(int menuno, string seri)
        {
            DefaultReturn res = new DefaultReturn();
            mdlevraksiranumarasi evrakSiraNumarasi = new mdlevraksiranumarasi(o, session);
            res = evrakSiraNumarasi.KonsinyeDevirGirisDepoFisiEvrakSiraNo(seri);
            return res;
        }
    }
}
