/*
 * A class record with a Guid, code and name; each column has a display label, and only the Guid
 * carries Display(Order = -1).
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.Evvavo.Sistem.Kartlar
{
    public class REEL_SINIFLAR
    {
        [DisplayName("Kayıt ID")]
        [Display(Order = -1)]
        public Guid snf_guid { get; set; }
        [DisplayName("Sınıf Kodu")]
        public string snf_kodu { get; set; }
        [DisplayName("Sınıf Adı")]
        public string snf_adi { get; set; }
    }
}
