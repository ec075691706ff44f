/*
 * Three kind labels (single, set, sub-product) and three barcode prefixes, paired by name: Tek
 * with UKK, Set with SET, and AltUrun with ALT.
 */
namespace Reel.Core.Constants.Messages
{
    public static class ValtavoKimlikTuru
    {
        public const string Tek = "Tek";
        public const string Set = "Set";
        public const string AltUrun = "Alt Ürün";
        public const string KimlikBarkoduTekPrefix = "UKK";
        public const string KimlikBarkoduSetPrefix = "SET";
        public const string KimlikBarkoduAltUrunPrefix = "ALT";
    }
}
