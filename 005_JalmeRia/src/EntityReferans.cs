using static TeldaRia.enumarations;

namespace JalmeRia
{
    /// <summary>
    /// Settings that the modules name by the column they fill, each the setting number that
    /// holds it.
    /// </summary>
    public static class EntityReferans
    {
        public static class Kolon
        {
            /// <summary>The pallet label barcode that new pallet barcodes start from.</summary>
            public const ParametreNo ÖrnekPaletBarKodu = ParametreNo.Ekran_ETIKET_BILGILERI_Palet_Etiket_Barkod_Numarasi_1;
        }
    }
}
