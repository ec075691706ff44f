using System;

namespace Reel.Entities.ViewModels.StockBrandViewModels
{
    /// <summary>
    /// One row of reelsp_StockBrandsGetAll: a brand's fields joined with one of its categories
    /// (the category columns are empty for a brand without categories).
    /// </summary>
    public class StockBrandListViewModel
    {
        public int Id { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public byte[] LogoThumb { get; set; }
        public int? StockBrandCompanyId { get; set; }
        public string StockBrandCompanyDisplayName { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string ImageUrl { get; set; }
        public string LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public bool IsActive { get; set; }
        public string DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }

        public int? StockBrandCategoryId { get; set; }
        public int? CategoryId { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public string ParentCategoryName { get; set; }
        public string MainParentCategoryName { get; set; }
    }
}
