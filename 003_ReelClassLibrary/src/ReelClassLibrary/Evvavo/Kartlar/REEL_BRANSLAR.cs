/*
 * Record with a Guid key, a code and a name. REEL_SINAV_BRANS_LISTESI derives from it and inherits
 * all three.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ReelClassLibrary.Evvavo.Kartlar
{
    public class REEL_BRANSLAR
    {
        /// <summary>
        /// Browsable(false) hides the key from property grids that honour the attribute.
        /// </summary>
        [DisplayName("Kayıt ID")]
        [Browsable(false)]
        public Guid brans_guid { get; set; }
        [DisplayName("Kodu")]
        public string brans_kodu { get; set; }
        [DisplayName("Adı")]
        public string brans_adi { get; set; }
    }
}
