/*
 * Flattened read model for one product: its own fields and audit trail, plus the Id of its product
 * and current account link and that account's Id and title, so one row carries them all.
 */
using System;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.ProductViewModels
{
    public class ProductViewModel : IViewModel
    {
        public int Id { get; set; }

        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int UnitId { get; set; }
        public int CategoryId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public byte Frigo { get; set; }
        public byte Adr { get; set; }
        public decimal Width { get; set; }
        public decimal Size { get; set; }
        public decimal Height { get; set; }
        /// <summary>
        /// These three come from the linked current account, not from the product itself.
        /// </summary>
        public int ProductCurrentAccountId { get; set; }
        public int CurrentAccountId { get; set; }
        public string CurrentAccountTitle { get; set; }
    }
}
