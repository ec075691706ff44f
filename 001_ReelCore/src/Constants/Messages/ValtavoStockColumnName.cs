/*
 * Turkish column labels for stock rows. They cover the image, kind, identity code and name,
 * identity barcode, project count, sub-product code and name, material info, set details, and the
 * ERP stock code.
 */
namespace Reel.Core.Constants.Messages
{
    public static class ValtavoStockColumnName
    {
        /// <summary>
        /// Id is labelled with the raw name 'StockId' rather than a translation.
        /// </summary>
        public const string Id = "StockId";
        public const string LogoThumb = "Ürün Görsel";
        public const string KimlikTuru = "Kimlik Türü";
        public const string Code = "Ürün Kimlik Kodu";
        public const string Name = "Ürün İsmi";
        public const string KimlikBarkodu = "Kimlik Barkodu";
        public const string ProjeSayisi = "Proje Sayısı";
        public const string SubStockCode = "Alt Ürün Kimlik Kodu";
        public const string SubStockName = "Alt Ürün Kimlik İsmi";
        public const string MaterialInfo = "Materyal Bilgisi";
        public const string SetDetails = "Set Detayları";
        public const string ErpStockId = "Mikro Stok Kodu";
    }
}
