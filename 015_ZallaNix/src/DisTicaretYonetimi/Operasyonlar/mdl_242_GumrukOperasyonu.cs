/*
 * Saves a customs operation for an import tracking record, either in-process or through a remote
 * API call, depending on a session setting.
 */
using System.Collections.Generic;
using System.Transactions;
using ZallaNix.OrtakTanimlar;
using ZallaNix.StokYonetimi.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.DisTicaretYonetimi.Operasyonlar
{
    public partial class mdl_242_GumrukOperasyonu : BaseModel
    {
        public mdl_242_GumrukOperasyonu(Oturum o, SessionUser session) : base(o, session)
        {
        }


        public DefaultReturn GumrukOperasyonKaydet(REEL_ITHALAT_TAKIP evrak,bool AntreDepo,bool Import,bool DepoSevk)
        {
            var donen = new DefaultReturn();

            // The session's localdencalis flag picks the path, and both branches receive the same
            // record and three flags.
            if (o.session.localdencalis.getbool())
            {
                donen = GumrukOperasyonKaydetLokal(evrak, AntreDepo, Import, DepoSevk);
            }
            else
            {
                // Arguments are sent as strings in a fixed order: the record as JSON, then
                // AntreDepo, Import and DepoSevk.
                donen = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_242/GumrukOperasyonKaydet", new List<string> { evrak.tojson(), AntreDepo.getstring(), Import.getstring(), DepoSevk.getstring() }, session, GetType().ToString());
            }
            return donen;
        }

    }
}
