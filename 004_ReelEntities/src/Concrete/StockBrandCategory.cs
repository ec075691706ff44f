/*
 * Link record pairing a StockBrand with a category. Unlike its neighbours it does not implement
 * IEntity and carries only creation and activity columns.
 */
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the StockBrandCategories table (DalleDex.ADO.StockBrandCategories).
    /// </summary>
    public class StockBrandCategory
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool IsActive { get; set; }
        public int StockBrandId { get; set; }
        public int CategoryId { get; set; }
    }
}
