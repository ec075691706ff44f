using System;
using Reel.Core.Entities;
using Reel.Entities.Enums;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// An order line item entity. TMSOrderLineId is nullable here but a required int in the table
    /// wrapper.
    /// </summary>
    public class TMSOrderLineDetail:EntityBase,IEntity
    {       
        public int Id { get; set; }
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
