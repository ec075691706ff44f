/*
 * Lists the window titles for two menu numbers, one title for each form action: new, edit and
 * show.
 */
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.Sistem.Ortak;
using System.Collections.Generic;

namespace ReelClassLibrary.Data
{
    public class MENUFORM_ISIMLERI_LIST
    {
        /// <summary>
        /// Returns a fresh list of six entries on each call. Menus 1120 and 1122 each appear three
        /// times, once per FORMISLEMLERI value, so a title is picked by menuno and islemtipi
        /// together; for example, 1122 with DUZENLE gives "Puan Türü Düzenle". The GOSTER entry is
        /// the bare name without a verb.
        /// </summary>
        public List<MENUFORM_ISIMLERI> GetList()
        {
            List<MENUFORM_ISIMLERI> lst = new List<MENUFORM_ISIMLERI>
            {
                 new MENUFORM_ISIMLERI { menuadi = "Yeni Optik Form", menuno = 1120, islemtipi = FORMISLEMLERI.YENI},
                new MENUFORM_ISIMLERI { menuadi = "Optik Form Düzenle", menuno = 1120, islemtipi = FORMISLEMLERI.DUZENLE},
                new MENUFORM_ISIMLERI { menuadi = "Optik Form", menuno = 1120, islemtipi = FORMISLEMLERI.GOSTER},
                new MENUFORM_ISIMLERI { menuadi = "Yeni Puan Türü", menuno = 1122, islemtipi = FORMISLEMLERI.YENI},
                new MENUFORM_ISIMLERI { menuadi = "Puan Türü Düzenle", menuno = 1122, islemtipi = FORMISLEMLERI.DUZENLE},
                new MENUFORM_ISIMLERI { menuadi = "Puan Türü", menuno = 1122, islemtipi = FORMISLEMLERI.GOSTER}
            };

            return lst;
        }

    }
}
