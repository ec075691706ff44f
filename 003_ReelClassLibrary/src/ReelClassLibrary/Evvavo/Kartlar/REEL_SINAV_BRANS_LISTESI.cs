/*
 * Extends REEL_BRANSLAR, so each instance also carries brans_guid, brans_kodu and brans_adi. It
 * adds its own Guid key, which is hidden like the inherited one, and two integers.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ReelClassLibrary.Evvavo.Kartlar
{
    public class REEL_SINAV_BRANS_LISTESI : REEL_BRANSLAR
    {
        [DisplayName("Kayıt ID")]
        [Browsable(false)]
        public Guid sbl_guid { get; set; }
        [DisplayName("Sıra No")]
        public int sbl_sirano { get; set; }
        [DisplayName("Soru Sayısı")]
        public int sbl_sorusayisi { get; set; }
    }
}
