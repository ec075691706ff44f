/*
 * Brand record for stock items, optionally owned by a StockBrandCompany, with a code, a name, an
 * image URL and a byte-array logo thumbnail.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the StockBrands table (DalleDex.ADO.StockBrands).
    /// </summary>
    public class StockBrand : IEntity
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
        /// Nullable, so a brand can exist without a company.
        /// </summary>
        public int? StockBrandCompanyId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// ImageUrl and LogoThumb are independent: one stores a location as text and the other
        /// stores raw bytes.
        /// </summary>
        public string ImageUrl { get; set; }
        public byte[] LogoThumb { get; set; }
    }
}
