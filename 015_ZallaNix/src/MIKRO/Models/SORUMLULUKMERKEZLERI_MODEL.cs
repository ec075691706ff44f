/*
 * Returns the name of a responsibility centre, either from SORUMLULUK_MERKEZLERI_MDL against the
 * local database or from the remote API, depending on the session's localdencalis flag.
 */
using Newtonsoft.Json;
using RestSharp;
using ZallaNix.MIKRO.Models;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.Models
{
    public class SORUMLULUKMERKEZLERI_MODEL : BaseModel
    {
        public SORUMLULUKMERKEZLERI_MODEL(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// On the remote path a null srmkodu throws in ToString() before any request is made.
        /// </summary>
        public DefaultReturn SorumlulukMerkeziIsmi(string srmkodu)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = SorumlulukMerkeziIsmiLokal(srmkodu);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apisorumlulukmerkezleri/SorumlulukMerkeziIsmi", new List<String>() { srmkodu.ToString() }, session, this.GetType().ToString());
            }
            return result;
        }
        public DefaultReturn SorumlulukMerkeziIsmiLokal(string srmkodu)
        {
            DefaultReturn result = new DefaultReturn();
            ZallaNix.MIKRO.MDL.SORUMLULUK_MERKEZLERI_MDL mdl = new ZallaNix.MIKRO.MDL.SORUMLULUK_MERKEZLERI_MDL();
            result = mdl.SorumlulukMerkeziIsmi(o, srmkodu);
            return result;
        }
    }
}
