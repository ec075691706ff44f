/*
 * Records one cargo package for a marketplace order: its tracking number, the cargo company
 * setting id, send and success flags, and a description.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the MarketPlaceOrderCargoPackets table (DalleDex.ADO.MarketPlaceOrderCargoPackets).
    /// </summary>
    public class MarketPlaceOrderCargoPacket : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int MarketPlaceOrderId { get; set; }
        public string CargoTrackingNumber { get; set; }
        public int CargoCompanySettingsId { get; set; }
        /// <summary>
        /// Both flags default to false and are stored independently. A row can be sent but not
        /// successful, with Description holding the text.
        /// </summary>
        public bool IsSend { get; set; }
        public bool IsSuccess { get; set; }
        public string Description { get; set; }
    }
}
