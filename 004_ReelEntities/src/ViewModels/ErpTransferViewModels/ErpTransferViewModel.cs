/*
 * Describes one ERP transfer entry: the source TableName and TableId, a Type, a boolean Statu and
 * error text. It also carries the shared audit fields.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.ViewModels.ErpTransferViewModels
{
    public class ErpTransferViewModel : IViewModel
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
        /// Statu is a bool here. The marketplace models use a string Statu, so the two cannot be
        /// copied across directly.
        /// </summary>
        public bool Statu { get; set; }
        /// <summary>
        /// TableId is a string, unlike the int Id, so it can hold any key written as text.
        /// </summary>
        public string TableId { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }

    }
}
