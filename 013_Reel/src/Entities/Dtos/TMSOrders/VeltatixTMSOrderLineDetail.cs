/*
 * One imported detail in the Veltatix DTO tree, mirroring the VeltatixTMSOrderLineDetails columns
 * plus an Id. Product and measures are nullable, while the two category ids and Kind are required.
 */
using System;
using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class VeltatixTMSOrderLineDetail : IDto
    {
        public int Id { get; set; }
        /// <summary>
        /// The header key, kept next to the line key, matching the column DeleteVeltatixOrder
        /// deletes by.
        /// </summary>
        public int VeltatixTMSOrderId { get; set; }
        public int VeltatixTMSOrderLineId { get; set; }
        public int TMSCategoryId { get; set; }
        public Nullable<int> TMSProductId { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        public int PlasetCategoryId { get; set; }
        public Nullable<decimal> Weight { get; set; }
        public Nullable<decimal> Length { get; set; }
        public Nullable<decimal> Width { get; set; }
        public Nullable<decimal> Height { get; set; }
        public Nullable<decimal> Volume { get; set; }
        public Nullable<decimal> Desi { get; set; }
        public Nullable<int> Plaset { get; set; }
        public byte Kind { get; set; }
    }
}
