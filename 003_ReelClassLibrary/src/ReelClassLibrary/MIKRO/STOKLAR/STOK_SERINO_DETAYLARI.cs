/*
 * One serial-number row. Its pointer fields are nullable here, unlike in STOK_RENK_DETAYLARI, and
 * they carry no DisplayName, so attribute-driven consumers show their property names.
 */
using System.ComponentModel;

namespace ReelClassLibrary.MIKRO.STOKLAR
{
    public class STOK_SERINO_DETAYLARI
    {
        [DisplayName("Seri No")]
        public string sto_serino { get; set; }
        [DisplayName("Renk")]
        public string sto_renk_adi { get; set; }
        public int? sto_renk_pointer { get; set; }
        [DisplayName("Beden")]
        public string sto_beden_adi { get; set; }
        public int? sto_beden_pointer { get; set; }
    }
}
