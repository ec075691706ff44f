/*
 * Holds one item of an order line: product, unit, optional packing type, quantity, dimensions,
 * weight, volume and desi, plus Line-prefixed weight, volume and desi values and a RowNo.
 */
using System;
using Reel.Core.Entities;
using Reel.Entities.Enums;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// An order line item entity.
    /// </summary>
    public class TMSOrderLineDetail:EntityBase,IEntity
    {       
        public int Id { get; set; }
        /// <summary>
        /// Mirrors the TMSOrderId column that DeleteOrder uses to remove all of an order's details
        /// without going through its lines.
        /// </summary>
        public int TMSOrderId { get; set; }
        public int TMSOrderLineId { get; set; }
        public int CurrentAccountId { get; set; }
        public int ProductId { get; set; }
        public int UnitId { get; set; }
        public Nullable<int> PackingTypeId { get; set; }
        public decimal Quantity { get; set; }
        public decimal Weight { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Height { get; set; }
        public decimal Volume { get; set; }
        public decimal Desi { get; set; }
        public decimal LineWeight { get; set; }
        public decimal LineVolume { get; set; }
        public decimal LineDesi { get; set; }
        /// <summary>
        /// GetById sorts each line's details by this value.
        /// </summary>
        public int RowNo { get; set; }
    }
}
