/*
 * PERSONEL_DEVAM_KONTROL_EVRAK groups one date with a list of per-person rows. Each row holds a
 * code, a full name, a MesaiYemegi flag and entry and exit times.
 */
using System.Collections.Generic;

namespace ReelClassLibrary.PririLia.PersonelYonetimi
{
    public class PERSONEL_DEVAM_KONTROL
    {
        public string Personelkodu { get; set; }
        public string PersonelAdSoyad { get; set; }
        public bool MesaiYemegi { get; set; }
        public System.DateTime GirisSaati { get; set; }
        public System.DateTime CikisSaati { get; set; }
    }

    public class PERSONEL_DEVAM_KONTROL_EVRAK
    {
        public System.DateTime Tarih { get; set; }

        /// <summary>
        /// Not initialised, so it stays null until a caller assigns a list.
        /// </summary>
        public List<PERSONEL_DEVAM_KONTROL> DataSource { get; set; }
    }

}
