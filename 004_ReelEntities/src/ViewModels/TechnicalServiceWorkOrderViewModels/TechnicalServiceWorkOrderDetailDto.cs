using Reel.Core.Entities;
using Reel.Entities.Enums;

namespace Reel.Entities.ViewModels.TechnicalServiceWorkOrderViewModels
{
    /// <summary>
    /// One product line of a work order, as shown on screen, with its stock data and its repair
    /// notes.
    /// </summary>
    public class TechnicalServiceWorkOrderDetailDto 
    {
        /// <summary>
        /// Key of the line. The service type and guarantee members below are nullable enums, so a
        /// line may be left without them.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Stok Takip Numarası
        /// </summary>
        public string StockCode { get; set; }

        /// <summary>
        /// Stok Adı
        /// </summary>
        public string StockName { get; set; }

        /// <summary>
        /// Stok Markası
        /// </summary>
        public string StockBrand { get; set; }

        /// <summary>
        /// Miktari
        /// </summary>
        public decimal Quantity { get; set; }

        /// <summary>
        /// Servis Tipi
        /// </summary>
        public TechnicalServiceTypes? ServiceTypeId { get; set; }

        /// <summary>
        /// Değiştirilen Ürün Takip Numarası
        /// </summary>
        public string ChangeStockCode { get; set; }

        /// <summary>
        /// Garanti Durumu
        /// </summary>
        public TechnicalServiceTypes? GuaranteeType { get; set; }

        /// <summary>
        /// Ürünün Seri Numaras
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Ürünün Arızası
        /// </summary>
        public string BreakNote { get; set; }

        /// <summary>
        /// Ürün Reparasyon Notu
        /// </summary>
        public string RepairNote { get; set; }
        /// <summary>
        /// Reparasyonu Yapan Personel
        /// </summary>
        public string RepairPersonel { get; set; }
    }
}
