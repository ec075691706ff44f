/*
 * Holds one branch definition record with creation and update audit columns, a code, a name and an
 * active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_BRANS_TANIMLARI
    {
        public int brans_id { get; set; }
        public Guid brans_guid { get; set; }
        public DateTime brans_createdate { get; set; }
        public int brans_createuser { get; set; }
        public DateTime brans_lastupdate { get; set; }
        public int brans_lastupuser { get; set; }

        /// <summary>
        /// StringLength only takes effect where data-annotation validation runs; assigning a longer
        /// code directly to the property still succeeds.
        /// </summary>
        [StringLength(25, ErrorMessage = "Branş Kodu Maksimum 25 Karakter Girebilirsiniz!")]
        public string brans_kodu { get; set; }
        public string brans_adi { get; set; }
        public bool brans_aktif { get; set; }
    }
}
