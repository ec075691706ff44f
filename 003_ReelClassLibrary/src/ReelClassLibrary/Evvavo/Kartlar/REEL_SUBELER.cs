/*
 * Flat record for one sube_ entry: integer and Guid keys, creation and update audit fields, a code
 * and a name, four more text fields and an order number.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.Evvavo.Kartlar
{
    public class REEL_SUBELER
    {
        /// <summary>
        /// Only sube_kod and sube_adi lack Display(Order = -1). Every other property, including the
        /// keys and audit fields, carries that order.
        /// </summary>
        [DisplayName("Satır ID"), Display(Order = -1)]
        public int sube_id { get; set; }
        [DisplayName("Kayıt ID"), Display(Order = -1)]
        public Guid sube_guid { get; set; }
        /// <summary>
        /// Audit dates display as day, month and four-digit year only, while the stored DateTime
        /// keeps its time.
        /// </summary>
        [DisplayName("Oluşturma Tarihi"), Display(Order = -1), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime sube_createdate { get; set; }
        [DisplayName("Oluşturan Kullanıcı"), Display(Order = -1)]
        public int sube_createuser { get; set; }
        [DisplayName("Güncelleme Tarihi"), Display(Order = -1), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime sube_lastupdate { get; set; }
        [DisplayName("Güncelleyen Kullanıcı"), Display(Order = -1)]
        public int sube_lastupuser { get; set; }
        [DisplayName("Şube Kodu")]
        public string sube_kod { get; set; }
        [DisplayName("Şube Adı")]
        public string sube_adi { get; set; }
        [DisplayName("Şube Adresi"), Display(Order = -1)]
        public string sube_adres { get; set; }
        [DisplayName("İl"), Display(Order = -1)]
        public string sube_il { get; set; }
        [DisplayName("İlçe"), Display(Order = -1)]
        public string sube_ilce { get; set; }
        [DisplayName("Sorumluluk Merkezi"), Display(Order = -1)]
        public string sube_sorumlulukmerkezi { get; set; }
        /// <summary>
        /// sube_sirano is a plain stored int, and nothing here keeps it unique.
        /// </summary>
        [DisplayName("Sıra No"), Display(Order = -1)]
        public int sube_sirano { get; set; }
    }
}
