/*
 * Looks up a current-account staff member's name and surname by code, either in-process or through
 * the remote API. CariPersonelAdSoyad tests the localdencalis flag of the Oturum's session. When
 * it is true, CariPersonelAdSoyadLokal queries through a new CARI_PERSONEL_TANIMLARI_MDL with the
 * Oturum. Otherwise the code is sent as the single argument to GetApiSonuc2 on the
 * apicaripersoneller path under session.apipath.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System.Collections.Generic;

namespace ZallaNix.MIKRO.Models
{
    public class CARI_PERSONEL_TANIMLARI_MODEL : BaseModel
    {
        public CARI_PERSONEL_TANIMLARI_MODEL(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Cari personelin adını soyadını listeden getirir.
        /// </summary>
        public DefaultReturn CariPersonelAdSoyad(string cariperkod)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                c = CariPersonelAdSoyadLokal(cariperkod);
            }
            else
            {
                // cariperkod.ToString() throws on a null code before any request is made, so only
                // the local path can see a null code.
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apicaripersoneller/CariPersonelAdSoyad", new List<string>() { cariperkod.ToString() }, session, this.GetType().ToString());
            }
            return c;
        }
        /// <summary>
        /// Cari personelin adını soyadını listeden getirir.
        /// </summary>
        public DefaultReturn CariPersonelAdSoyadLokal(string cariperkod)
        {
            DefaultReturn c = new DefaultReturn();
            MDL.CARI_PERSONEL_TANIMLARI_MDL mdl = new MDL.CARI_PERSONEL_TANIMLARI_MDL();
            c = mdl.CariPersonelAdSoyad(o,cariperkod);
            return c;
        }
    }
}
