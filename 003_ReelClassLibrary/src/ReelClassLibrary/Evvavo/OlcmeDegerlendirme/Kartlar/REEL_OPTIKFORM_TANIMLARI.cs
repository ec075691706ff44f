/*
 * Holds an optical form definition: row id, Guid, audit dates and users, academic year, branch and
 * form name. Every column except the name carries Display(Order = -1), which only has an effect in
 * components that read the DisplayAttribute order, and DisplayName supplies the Turkish column
 * labels.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_OPTIKFORM_TANIMLARI
    {
        [DisplayName("Satır ID")]
        [Display(Order = -1)]
        public int optik_form_id { get; set; }
        [DisplayName("Kayıt ID")]
        [Display(Order = -1)]
        public Guid optik_form_guid { get; set; }
        /// <summary>
        /// dd.MM.yyyy shows a two-digit day, a two-digit month and a four-digit year joined by
        /// dots; the same format applies to optik_form_lastupdate.
        /// </summary>
        [DisplayName("Oluşturma Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        [Display(Order = -1)]
        public DateTime optik_form_createdate { get; set; }
        [DisplayName("Oluşturan Kullanıcı")]
        [Display(Order = -1)]
        public int optik_form_createuser { get; set; }
        [DisplayName("Güncelleme Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]

        [Display(Order = -1)]
        public DateTime optik_form_lastupdate { get; set; }
        [DisplayName("Güncelleyen Kullanıcı")]
        [Display(Order = -1)]
        public int optik_form_lastupuser { get; set; }
        [DisplayName("Akademik Yıl")]
        [Display(Order = -1)]
        public string optik_form_akademikyil { get; set; }
        [DisplayName("Şube")]
        [Display(Order = -1)]
        public string optik_form_sube { get; set; }
        [DisplayName("Optik Form Adı")]
        public string optik_form_adi { get; set; }
    }
}
