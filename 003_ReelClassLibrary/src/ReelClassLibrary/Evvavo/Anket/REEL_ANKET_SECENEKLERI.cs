/*
 * One option of a survey question, tied back to its question by option_soruguid, with an order
 * number, a label string and a decimal value.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ReelClassLibrary.Evvavo.Anket
{
    public class REEL_ANKET_SECENEKLERI
    {
        /// <summary>
        /// option_guid has the same DisplayName as option_soruguid, so a UI that shows both columns
        /// by label cannot tell them apart. Editable(false) marks both as read-only.
        /// </summary>
        [DisplayName("Kayıt ID"), Display(Order = -1), Editable(false)]
        public Guid option_guid { get; set; }
        [DisplayName("Kayıt ID"), Display(Order = -1), Editable(false)]
        public System.Guid option_soruguid { get; set; }
        [DisplayName("No")]
        public int option_sirano { get; set; }
        [DisplayName("Seçenek")]
        public string option_baslik { get; set; }
        [DisplayName("Değer")]
        public decimal option_deger { get; set; }
        [DisplayName("Cevap"), Display(Order = -1), Editable(false)]
        public string option_cevap { get; set; }
    }
}
