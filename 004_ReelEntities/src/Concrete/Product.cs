/*
 * Product record that links a unit and a category by id and carries a code, a name, two byte
 * fields and three decimal dimensions; it holds data only.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the Products table (DalleDex.ADO.Products).
    /// </summary>
    public class Product : IEntity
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
        /// <summary>
        /// Frigo and Adr are bytes, not bools, so they can hold any value from 0 to 255.
        /// </summary>
        public byte Frigo { get; set; }
        public byte Adr { get; set; }
        /// <summary>
        /// Width, Size and Height are decimals, and this class states no unit for them.
        /// </summary>
        public decimal Width { get; set; }
        public decimal Size { get; set; }
        public decimal Height { get; set; }
    }
}
