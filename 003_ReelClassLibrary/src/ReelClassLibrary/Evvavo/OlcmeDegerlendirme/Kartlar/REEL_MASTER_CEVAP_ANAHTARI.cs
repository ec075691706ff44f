/*
 * Describes one question row of an answer key: the question number, up to three accepted answers,
 * a pairing number, a difficulty level, and Guids for the record, its parent and its session,
 * along with the booklet name. DisplayName sets the column labels a bound grid or property view
 * shows, and Browsable(false) hides every Guid column, the booklet name and the user's answer.
 */
using ReelClassLibrary.Sistem.Ortak;
using System;
using System.ComponentModel;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_MASTER_CEVAP_ANAHTARI
    {
        [DisplayName("Kayıt ID")]
        [Browsable(false)]
        public Guid cvpms_guid { get; set; }
        [DisplayName("Kayıt ID")]
        [Browsable(false)]
        public Guid cvpms_sdlguid { get; set; }
        [DisplayName("Kayıt ID")]
        [Browsable(false)]
        public string cvpms_kitapcikadi { get; set; }
        [DisplayName("Soru No")]
        public int cvpms_soruno { get; set; }
        [DisplayName("Cevap 1")]
        public string cvpms_dogrucevap1 { get; set; }
        [DisplayName("Cevap 2")]
        public string cvpms_dogrucevap2 { get; set; }
        [DisplayName("Cevap 3")]
        public string cvpms_dogrucevap3 { get; set; }
        [DisplayName("Eşlenik")]
        public int cvpms_eslemeno { get; set; }
        /// <summary>
        /// Hidden like the Guid columns, so a grid bound to this type shows the key but not the
        /// answer typed into this field.
        /// </summary>
        [DisplayName("Cevap")]
        [Browsable(false)]
        public string cvpms_usercevap { get; set; }
        [DisplayName("Kayıt ID")]
        [Browsable(false)]
        public Guid cvpms_oturumguid { get; set; }
        [DisplayName("Zorluk Seviyesi")]
        public int cvpms_zorlukseviyesi { get; set; }
    }
}
