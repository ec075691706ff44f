/*
 * One puandty_ row: its own keys, a parent key in puandty_puanguid, an oturum number, a ders Guid
 * with its name, an order number, the decimal puandty_katsayi and two puantur_ fields.
 * REEL_SINAV_PUAN_HESAPLAMA derives from it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_PUAN_TURLERI_DETAY
    {
        [DisplayName("Satır ID"), Display(Order = -1)]
        public int puandty_id { get; set; }
        [DisplayName("Kayıt ID"), Display(Order = -1)]
        public Guid puandty_guid { get; set; }
        [DisplayName("Puan Kayıt ID"), Display(Order = -1)]
        public Guid puandty_puanguid { get; set; }
        [DisplayName("Oturum No"), Display(Order = -1)]
        public int puandty_oturumno { get; set; }
        [DisplayName("Ders Kayıt ID"), Display(Order = -1)]
        public Guid puandty_dersguid { get; set; }
        [DisplayName("Satır No"), Display(Order = -1)]
        public int puandty_sirano { get; set; }
        [DisplayName("Ders Adı")]
        public string puandty_dersadi { get; set; }
        /// <summary>
        /// puandty_katsayi feeds every computed property of REEL_SINAV_PUAN_HESAPLAMA, so changing
        /// its type or meaning changes all of those results.
        /// </summary>
        [DisplayName("Katsayı")]
        public decimal puandty_katsayi { get; set; }
        [DisplayName("Puan Tur ID"), Display(Order = -1)]
        public Guid puantur_guid { get; set; }
        [DisplayName("Puan Tur Adı"), Display(Order = -1)]
        public string puantur_adi { get; set; }
    }
}
