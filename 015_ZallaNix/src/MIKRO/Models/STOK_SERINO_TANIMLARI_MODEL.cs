/*
 * Searches stock serial numbers and adds serial records, either locally through
 * STOK_SERINO_TANIMLARI_MDL or through the remote API, depending on the session's localdencalis
 * flag. Both add methods take a stock code, a single STOK_SERINO_DETAYLARI and a list of them.
 * Locally, each add method calls the MDL method with the same name, passing the session. Remotely,
 * the three arguments are sent in order as the stock code, then the serial as JSON, then the list
 * as JSON.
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
    using STOK_SERINO_TANIMLARI_MDL = ZallaNix.MIKRO.MDL.STOK_SERINO_TANIMLARI_MDL;
    public class STOK_SERINO_TANIMLARI_MODEL : BaseModel
    {
        public STOK_SERINO_TANIMLARI_MODEL(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// The search input is serialized to a single JSON string for the remote path.
        /// </summary>
        public DefaultReturn StokSeriNoArama(STOKARAMA data)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = StokSeriNoAramaLokal(data);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apistokserinotanimlari/StokSeriNoArama", new List<String>() { Tools.tojson(data) }, session, this.GetType().ToString());
            }
            return result;
        }
        public DefaultReturn StokSeriNoAramaLokal(STOKARAMA data)
        {
            DefaultReturn result = new DefaultReturn();
            STOK_SERINO_TANIMLARI_MDL mdl = new STOK_SERINO_TANIMLARI_MDL();
            result = mdl.StokSeriNoArama(o, data);
            return result;
        }

        /// <summary>
        /// Locally this calls the MDL method SeriNoEkleSeriNoKontrolsuz. A null stokkodu is placed
        /// in the remote argument list as is, without conversion.
        /// </summary>
        public DefaultReturn SeriNoEkleSeriNoKontrolsuz(string stokkodu, STOK_SERINO_DETAYLARI seri, List<STOK_SERINO_DETAYLARI> dsserilistesi)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = SeriNoEkleSeriNoKontrolsuzLokal(stokkodu, seri, dsserilistesi);
            }
            else
            {
                // The position of each element matters: the receiver reads the stock code first,
                // then the serial, then the list.
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apistoklar/StokArama", new List<String>() { stokkodu, Tools.tojson(seri), Tools.tojson(dsserilistesi) }, session, this.GetType().ToString());
            }
            return result;
        }
        public DefaultReturn SeriNoEkleSeriNoKontrolsuzLokal(string stokkodu, STOK_SERINO_DETAYLARI seri, List<STOK_SERINO_DETAYLARI> dsserilistesi)
        {
            DefaultReturn result = new DefaultReturn();
            STOK_SERINO_TANIMLARI_MDL mdl = new STOK_SERINO_TANIMLARI_MDL();
            result = mdl.SeriNoEkleSeriNoKontrolsuz(o, stokkodu, seri, dsserilistesi);
            return result;
        }


        /// <summary>
        /// Locally this calls SeriNoEkleSeriNoKontrollu instead. The remote argument list is built
        /// the same way as in SeriNoEkleSeriNoKontrolsuz.
        /// </summary>
        public DefaultReturn SeriNoEkleSeriNoKontrollu(string stokkodu, STOK_SERINO_DETAYLARI seri, List<STOK_SERINO_DETAYLARI> dsserilistesi)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = SeriNoEkleSeriNoKontrolluLokal(stokkodu, seri, dsserilistesi);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apistoklar/StokArama", new List<String>() { stokkodu, Tools.tojson(seri), Tools.tojson(dsserilistesi) }, session, this.GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// A new MDL instance is created for each call, so nothing is kept between adds on the
        /// local path.
        /// </summary>
        public DefaultReturn SeriNoEkleSeriNoKontrolluLokal(string stokkodu, STOK_SERINO_DETAYLARI seri, List<STOK_SERINO_DETAYLARI> dsserilistesi)
        {
            DefaultReturn result = new DefaultReturn();
            STOK_SERINO_TANIMLARI_MDL mdl = new STOK_SERINO_TANIMLARI_MDL();
            result = mdl.SeriNoEkleSeriNoKontrollu(o, stokkodu, seri, dsserilistesi);
            return result;
        }

    }
}
