/*
 * Searches, fetches and adds stock records, either locally through STOKLAR_MDL or through the
 * remote API. Each public method checks the session's localdencalis flag at call time. The
 * matching ...Lokal method passes the session o straight to a new STOKLAR_MDL. The remote path
 * serializes the input object to JSON and sends it as the only element of the argument list to a
 * path under session.apipath.
 */
using Newtonsoft.Json;
using RestSharp;
using ReelClassLibrary.MIKRO.STOKLAR;
using ZallaNix.MIKRO.Models;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Data.SqlClient;

using Reel.Core.Utilities;
using JalmeRia;
using System.Collections.Generic;
using static JalmeRia.Params;

namespace ZallaNix.MIKRO.Models
{
    using STOKLAR_MDL = ZallaNix.MIKRO.MDL.STOKLAR_MDL;
    public class STOKLAR_MODEL : BaseModel
    {
        public STOKLAR_MODEL(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// The whole STOKARAMA object travels as one JSON string on the remote path.
        /// </summary>
        public DefaultReturn StokArama(STOKARAMA data)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = StokAramaLokal(data);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apistoklar/StokArama", new List<String>() { Tools.tojson(data) }, session, this.GetType().ToString());
            }
            return result;
        }
        public DefaultReturn StokAramaLokal(STOKARAMA data)
        {
            DefaultReturn result = new DefaultReturn();
            STOKLAR_MDL mdl = new STOKLAR_MDL();
            result = mdl.StokArama(o, data);
            return result;
        }



        public DefaultReturn StokGetir(STOKGETIRGIRDI data)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = StokGetirLokal(data);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apistoklar/StokGetir", new List<String>() { Tools.tojson(data) }, session, this.GetType().ToString());
            }
            return result;
        }
        public DefaultReturn StokGetirLokal(STOKGETIRGIRDI data)
        {
            DefaultReturn result = new DefaultReturn();
            STOKLAR_MDL mdl = new STOKLAR_MDL();
            result = mdl.StokGetir(o, data);
            return result;
        }


        /// <summary>
        /// Only the local path uses dsdata. The remote path serializes and sends data alone.
        /// </summary>
        public DefaultReturn StokEkle(STOKEKLE data, List<STOKEKLE> dsdata)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = StokEkleLokal(data, dsdata);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apistoklar/StokGetir", new List<String>() { Tools.tojson(data) }, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Both the single record and the list go to STOKLAR_MDL.StokEkle together with the
        /// session.
        /// </summary>
        public DefaultReturn StokEkleLokal(STOKEKLE data, List<STOKEKLE> dsdata)
        {
            DefaultReturn result = new DefaultReturn();
            STOKLAR_MDL mdl = new STOKLAR_MDL();
            result = mdl.StokEkle(o, data, dsdata);
            return result;
        }
    }
}
