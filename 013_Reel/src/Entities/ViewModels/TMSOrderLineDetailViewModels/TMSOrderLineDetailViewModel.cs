using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.TMSOrderLineDetailViewModels
{
    /// <summary>
    /// Row of TMSOrderLineDetail as the data layer lists it (the table's columns).
    /// </summary>
    public class TMSOrderLineDetailViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int TMSOrderId { get; set; }
        public Nullable<int> TMSOrderLineId { get; set; }
        public int TMSProductId { get; set; }
        public Nullable<int> PlasetId { get; set; }
        public Nullable<int> PackagingStatusId { get; set; }
        public Nullable<int> PackagingTypeId { get; set; }
        public string Description { get; set; }
        public decimal Quantity { get; set; }
        public decimal Weight { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Height { get; set; }
        public decimal Volume { get; set; }
        public decimal Desi { get; set; }
    }
}
