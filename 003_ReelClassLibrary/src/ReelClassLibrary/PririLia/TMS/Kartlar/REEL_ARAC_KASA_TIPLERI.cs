/*
 * Holds one row whose only field without Display(Order = -1) is the arac_kasaaciklama text. The
 * other fields are the int ID, the GUID, and creation and update stamps with user numbers. Callers
 * set all of them, since the class has no logic.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.PririLia.TMS.Kartlar
{
    public class REEL_ARAC_KASA_TIPLERI
    {
        [DisplayName("Kayıt ID"), Display(Order = -1)]
        public int arac_kasaid { get; set; }

        [DisplayName("Kayıt GUID"), Display(Order = -1)]
        public Guid arac_guid { get; set; }

        /// <summary>
        /// Free text, and nothing here limits its length or requires a value.
        /// </summary>
        [DisplayName("Açıklama")]
        public string arac_kasaaciklama { get; set; }

        [DisplayName("Oluşturma Tarihi"), Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm")]
        public DateTime arac_createdate { get; set; }

        [DisplayName("Oluşturan Kullanıcı"), Display(Order = -1)]
        public int arac_createuser { get; set; }

        [DisplayName("Güncelleme Tarihi"), Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm")]
        public DateTime arac_lastupdate { get; set; }

        [DisplayName("Güncelleyen Kullanıcı"), Display(Order = -1)]
        public int arac_lastupuser { get; set; }
    }


}
