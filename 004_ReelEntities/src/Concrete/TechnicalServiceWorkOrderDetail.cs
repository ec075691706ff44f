/*
 * One line of a technical service work order: a stock code and quantity, service and guarantee
 * types, a serial number, a replacement stock code, and break and repair notes.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the TechnicalServiceWorkOrderDetails table (DalleDex.ADO.TechnicalServiceWorkOrderDetails).
    /// </summary>
    public class TechnicalServiceWorkOrderDetail : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int TechnicalServiceWorkOrderId { get; set; }
        /// <summary>
        /// RowNumber is a byte, so the rows of a work order can be numbered only from 0 to 255.
        /// </summary>
        public byte RowNumber { get; set; }
        public string StockCode { get; set; }
        public decimal Quantity { get; set; }
        public byte ServiceTypeId { get; set; }
        /// <summary>
        /// ChangeStockCode is a string kept separate from StockCode. Like every string here, it is
        /// null in a new instance.
        /// </summary>
        public string ChangeStockCode { get; set; }
        public byte GuaranteeType { get; set; }
        public string SerialNumber { get; set; }
        public string BreakNote { get; set; }
        public string RepairNote { get; set; }
        public string RepairPersonel { get; set; }
    }
}
