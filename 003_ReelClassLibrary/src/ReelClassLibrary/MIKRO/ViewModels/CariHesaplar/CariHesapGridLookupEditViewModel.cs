/*
 * Read-only code-and-title row for a grid lookup; CariKoduUnvan is rebuilt on each read, so "C01"
 * and "Test" give "C01 | Test", and a null title gives "C01 | ".
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.MIKRO.ViewModels.CariHesaplar
{
    public class CariHesapGridLookupEditViewModel
    {
        [DisplayName("Cari No")]
        [Editable(false)]
        public string CariKodu { get; set; }

        [DisplayName("Cari Unvan")]
        [Editable(false)]
        public string CariUnvan { get; set; }

        [DisplayName("Cari")]
        [Editable(false)]
        public string CariKoduUnvan { get { return CariKodu + " | " + CariUnvan; } }
    }
}
