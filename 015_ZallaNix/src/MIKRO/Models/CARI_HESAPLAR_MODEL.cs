/*
 * Searches current accounts either in-process or through the remote API. CariArama reads the
 * localdencalis flag of the Oturum's session. When it is true, CariAramaLokal passes the Oturum
 * and the CARIARAMA criteria to a new CARI_HESAPLAR_MDL. Otherwise the criteria are serialized to
 * JSON and sent as the single argument to GetApiSonuc2.
 */
using ReelClassLibrary.MIKRO.ORTAK;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System.Collections.Generic;

namespace ZallaNix.MIKRO.Models
{
    public class CARI_HESAPLAR_MODEL : BaseModel
    {
        public CARI_HESAPLAR_MODEL(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Cari Hesaplar tablosundan cari arama
        /// </summary>
        public DefaultReturn CariArama(CARIARAMA data)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                 c = CariAramaLokal(data);
            }
            else
            {
                 // The URL base comes from the session given to the constructor, while the flag
                 // tested above came from o.session.
                 c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apicarihesaplar/CariArama", new List<string>() { Tools.tojson(data)}, session,this.GetType().ToString());
            }
            return c;
        }
        /// <summary>
        /// Cari Hesaplar tablosundan cari arama
        /// </summary>
        public DefaultReturn CariAramaLokal(CARIARAMA data)
        {
            DefaultReturn c = new DefaultReturn();
            MDL.CARI_HESAPLAR_MDL mdl = new MDL.CARI_HESAPLAR_MDL();
            c = mdl.CariArama(o,data);
            return c;
        }
    }
}
