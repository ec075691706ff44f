/*
 * Carries cargo packet data for marketplace orders in two shapes. One is a bare request with the
 * tracking, carrier setting and outcome fields, and the other is a full view model that adds the
 * audit columns. The add wrapper nests a request rather than the entity itself.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.MarketPlaceOrderCargoPacketViewModels
{
    /// <summary>
    /// IsSend and IsSuccess are separate flags, so a packet can be recorded as sent yet not
    /// successful.
    /// </summary>
    public class MarketPlaceOrderCargoPacketRequest
    {
        public int MarketPlaceOrderId { get; set; }
        public string CargoTrackingNumber { get; set; }
        public int CargoCompanySettingsId { get; set; }
        public bool IsSend { get; set; }
        public bool IsSuccess { get; set; }
        public string Description { get; set; }
    }
    public class MarketPlaceOrderCargoPacketAddViewModel : IViewModel
    {
        public MarketPlaceOrderCargoPacketAddViewModel()
        {
            // Created up front so the nested request is never null right after construction.
            MarketPlaceOrderCargoPacket = new MarketPlaceOrderCargoPacketRequest();
        }
        public MarketPlaceOrderCargoPacketRequest MarketPlaceOrderCargoPacket { get; set; }
    }
    public class MarketPlaceOrderCargoPacketViewModel : IViewModel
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
        public bool IsSend { get; set; }
        public bool IsSuccess { get; set; }
        public string Description { get; set; }
    }
}
