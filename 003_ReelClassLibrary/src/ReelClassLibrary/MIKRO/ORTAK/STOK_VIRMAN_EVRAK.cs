/*
 * One header plus a list of lines; the constructor creates both, so a new instance has no null
 * parts until a setter assigns null.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System.Collections.Generic;


namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class STOK_VIRMAN_EVRAK
    {
        public STOK_VIRMAN_EVRAK()
        {
            EVRAK_BILGILERI = new STOK_VIRMAN_EVRAK_BILGILERI();
            SATIR_BILGILERI = new List<STOK_VIRMAN_SATIR_BILGILERI>();
        }
        public STOK_VIRMAN_EVRAK_BILGILERI EVRAK_BILGILERI{ get; set; }

        public List<STOK_VIRMAN_SATIR_BILGILERI> SATIR_BILGILERI { get; set; }
    }
}
