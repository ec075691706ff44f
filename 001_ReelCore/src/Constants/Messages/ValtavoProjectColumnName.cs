/*
 * Turkish column labels for project rows. They cover project type and kind, group, tag, supplier
 * and customer product data, tax settings, and up to six units with barcodes and coefficients.
 * Order and customs status, maturity, set details and the accounting group code are also included.
 */
namespace Reel.Core.Constants.Messages
{
    public static class ValtavoProjectColumnName
    {
        /// <summary>
        /// Field names mix Turkish and English, and SiparisTipi and KimlikTuru carry the project
        /// type and project kind labels.
        /// </summary>
        public const string SiparisTipi = "Proje Tipi";
        public const string KimlikTuru = "Proje Türü";
        public const string DepartmanCode = "Grup Kodu";
        public const string DepartmentName = "Grup Adı";
        /// <summary>
        /// Description is labelled 'Etiket' (tag) and the department fields are labelled 'Grup'
        /// (group), so the grid headers differ from the property names.
        /// </summary>
        public const string Description = "Etiket";
        public const string ErpProjectId = "Mikro Proje Kodu";
        public const string ProjectCode = "Proje Kodu";
        public const string ProjectName = "Proje İsmi";
        public const string TedarikciKodu = "Tedarikci Cari Kod";
        public const string TedarikciUnvan = "Tedarikci Cari Unvan";
        public const string SupplierStockName = "Tedarikci Ürün İsmi";
        public const string SupplierModelNo = "Tedarikci Model No";
        public const string CustomerStockCode = "Müşteri Stok Kodu";
        public const string CustomerStockName = "Müşteri Ürün İsmi";
        /// <summary>
        /// The VAT label, followed by three special consumption tax labels: how the tax applies,
        /// the rate or amount, and the list number.
        /// </summary>
        public const string VergiIsim = "KDV";
        public const string OtvUygulama = "ÖTV Uygulama";
        public const string OtvTutarOran = "ÖTV Oran/Tutar";
        public const string OtvListeNo = "ÖTV Liste No";
        /// <summary>
        /// There are six unit name labels. Barcode labels cover only units 1 to 4, and coefficient
        /// labels cover units 2 to 6.
        /// </summary>
        public const string BirimAdi1 = "1. Birim Adı";
        public const string BirimAdi2 = "2. Birim Adı";
        public const string BirimAdi3 = "3. Birim Adı";
        public const string BirimAdi4 = "4. Birim Adı";
        public const string BirimAdi5 = "5. Birim Adı";
        public const string BirimAdi6 = "6. Birim Adı";
        public const string BarkodNo1 = "1. Birim Barkod No";
        public const string BarkodNo2 = "2. Birim Barkod No";
        public const string BarkodNo3 = "3. Birim Barkod No";
        public const string BarkodNo4 = "4. Birim Barkod No";
        public const string Katsayi2 = "2. Birim Katsayı";
        public const string Katsayi3 = "3. Birim Katsayı";
        public const string Katsayi4 = "4. Birim Katsayı";
        public const string Katsayi5 = "5. Birim Katsayı";
        public const string Katsayi6 = "6. Birim Katsayı";
        public const string SiparisDurumu = "Sipariş Durumu";
        public const string GTIPKodu = "GTIP Kodu";
        public const string GumrukVergiOrani = "Gümrük Vergi Oranı";
        public const string GumrukOnayDurumu = "Gümrük Onay Durumu";
        public const string Maturity = "Vade";
        public const string SetDetails = "Set Detayları";
        public const string MuhasebeGrupKodu = "Muhasebe Grup Kodu";
    }
}
