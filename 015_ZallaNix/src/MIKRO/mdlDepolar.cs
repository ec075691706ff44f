/*
 * Gives BaseModel-based access to a warehouse's name. Locally it delegates to DEPOLAR_MDL, and
 * remotely it calls the same DepoIsmi endpoint that DEPOLAR_MDL uses.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO
{
    public class mdldepolar : BaseModel
    {
        public mdldepolar(Oturum o, SessionUser session) : base(o, session) { }
        public DefaultReturn DepoIsmi(int depono)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = DepoIsmiLokal(depono);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apidepolar/DepoIsmi", new List<string>() { depono.ToString() }, session, GetType().ToString());
            }
            return ret;
        }
        /// <summary>
        /// Passes this model's Oturum along, so DEPOLAR_MDL checks the local flag again. Because
        /// the flag was set to reach this method, it runs its own DepoIsmiLokal.
        /// </summary>
        public DefaultReturn DepoIsmiLokal(int depono)
        {
            DefaultReturn ret = new DefaultReturn();
            DEPOLAR_MDL dplml = new DEPOLAR_MDL();
            ret = dplml.DepoIsmi(o,depono);
            return ret;
        }
    }
}
