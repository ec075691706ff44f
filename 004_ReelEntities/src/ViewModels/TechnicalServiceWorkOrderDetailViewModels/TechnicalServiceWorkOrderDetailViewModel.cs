using Reel.Core.Entities;
using System;

namespace Reel.Entities.ViewModels.TechnicalServiceWorkOrderDetailViewModels
{
    /// <summary>
    /// Flat copy of one work order line, with the service and guarantee types kept as raw bytes.
    /// </summary>
    public class TechnicalServiceWorkOrderDetailViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }

        public DateTime CreatedDate { get; set; }

        public int? LastModifiedBy { get; set; }

        public DateTime? LastModifiedDate { get; set; }

        public int? DeletedBy { get; set; }

        public DateTime? DeletedDate { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// Parent work order of this line.
        /// </summary>
        public int TechnicalServiceWorkOrderId { get; set; }

        /// <summary>
        /// Line position within the order, held as a byte, so it can only run from 0 to 255.
        /// </summary>
        public byte RowNumber { get; set; }

        /// <summary>
        /// Stok Takip Numarası
        /// </summary>
        public string StockCode { get; set; }
        /// <summary>
        /// Miktari
        /// </summary>
        public decimal Quantity { get; set; }

        /// <summary>
        /// Servis Tipi
        /// </summary>
        public byte ServiceTypeId { get; set; }
        /// <summary>
        /// Değiştirilen Ürün Takip Numarası
        /// </summary>
        public string ChangeStockCode { get; set; }

        /// <summary>
        /// Garanti Durumu
        /// </summary>
        public byte GuaranteeType { get; set; }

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
