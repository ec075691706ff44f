/*
 * Records, for one StockId and DepartmentCode, the ErpStockId and MuhasebeGrupKodu strings to use.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete.IxvaTo
{
    /// <summary>
    /// Row of the ValtavoStockErpCodes table (DalleDex.ADO.ValtavoStockErpCodes).
    /// </summary>
    public class ValtavoStockErpCode : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int StockId { get; set; }
        /// <summary>
        /// A string code, while ValtavoDepartmentInfo links by the integer DepartmentId. The two
        /// classes cannot be matched directly on these fields.
        /// </summary>
        public string DepartmentCode { get; set; }
        public string ErpStockId { get; set; }
        public string MuhasebeGrupKodu { get; set; }
    }
}
