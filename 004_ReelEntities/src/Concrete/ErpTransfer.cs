/*
 * Records one ERP transfer entry as plain properties: the table and record it concerns, a type, a
 * status flag, and an error code and error text.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the ErpTransfers table (DalleDex.ADO.ErpTransfers).
    /// </summary>
    public class ErpTransfer : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public string TableName { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Statu is a bool, and TableId is a string, so it can store keys of any type in text form.
        /// </summary>
        public bool Statu { get; set; }
        public string TableId { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
    }
}
