using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System.Collections.Generic;

namespace ZallaNix.MIKRO.Models
{
    /// <summary>
    /// Payment plan lookups by plan number that run either locally or through the remote API.
    /// </summary>
    public class ODEME_PLANLARI_MODEL : BaseModel
    {
        public ODEME_PLANLARI_MODEL(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Ödeme planı tablosundan odp_no ya göre ödeme planı kodu getirir.
        /// </summary> 
        public DefaultReturn OdemePlanKodu(int odp_no)
        {
            DefaultReturn c = new DefaultReturn();
            // When the session is marked to work locally, the database is read directly. Otherwise
            // the plan number is sent to the API as text.
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                c = OdemePlanKoduLokal(odp_no);
            }
            else
            {
                // The endpoint name must match the method on the API side, because both paths are
                // expected to return the same kind of result.
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apiodemeplanlari/OdemePlanKodu", new List<string>() { odp_no.ToString() }, session, this.GetType().ToString());
            }
            return c;
        }
        /// <summary>
        /// Ödeme planı tablosundan odp_no ya göre ödeme planı kodu getirir.
        /// </summary> 
        public DefaultReturn OdemePlanKoduLokal(int odp_no)
        {
            DefaultReturn c = new DefaultReturn();
            MDL.ODEME_PLANLARI_MDL mdl = new MDL.ODEME_PLANLARI_MDL();
            c = mdl.OdemePlanKodu(o, odp_no);
            return c;
        }

        /// <summary>
        /// Ödeme planı tablosundan odp_no ya göre ödeme planı açıklaması getirir.
        /// </summary>
        public DefaultReturn OdemePlanAdi(int odp_no)
        {
            DefaultReturn c = new DefaultReturn();
            // This uses the same local or remote switch as the code lookup, so both methods always
            // take the same path within one session.
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                c = OdemePlanAdiLokal(odp_no);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apiodemeplanlari/OdemePlanAdi", new List<string>() { odp_no.ToString() }, session, this.GetType().ToString());
            }
            return c;
        }

        /// <summary>
        /// Ödeme planı tablosundan odp_no ya göre ödeme planı açıklaması getirir.
        /// </summary>
        public DefaultReturn OdemePlanAdiLokal(int odp_no)
        {
            DefaultReturn c = new DefaultReturn();
            MDL.ODEME_PLANLARI_MDL mdl = new MDL.ODEME_PLANLARI_MDL();
            c = mdl.OdemePlanAdi(o, odp_no);
            return c;
        }
    }
}
