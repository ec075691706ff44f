/*
 * Describes one row tied to a MarketPlaceOrderId, as a GenerateTables subclass, holding a cargo
 * tracking number, a CargoCompanySettingsId, send and success flags and a description on top of
 * the shared audit columns. ToEntityModel copies all fourteen properties into
 * Core.MarketPlaceOrderCargoPacket and returns null for a null argument. The constructor forwards
 * its SqlCommand and create flag, with create defaulting to false.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Core = Reel.Entities.Concrete;
using Reel.Entities.Concrete;
using TeldaRia;
using ReelClassLibrary;
using DalleDex.Structure;
namespace DalleDex.ADO
{
    public class MarketPlaceOrderCargoPackets : GenerateTables
    {
        /// <summary>
        /// Reads the entity argument rather than this instance. A caller converting a loaded row
        /// passes that row in, for example x.ToEntityModel(x).
        /// </summary>
        public Core.MarketPlaceOrderCargoPacket ToEntityModel(MarketPlaceOrderCargoPackets entity)
        {
            if (entity == null) { return null; }
            return new Core.MarketPlaceOrderCargoPacket() { Id = entity.Id, CreatedBy = entity.CreatedBy, CreatedDate = entity.CreatedDate, LastModifiedBy = entity.LastModifiedBy, LastModifiedDate = entity.LastModifiedDate, DeletedBy = entity.DeletedBy, DeletedDate = entity.DeletedDate, IsActive = entity.IsActive, MarketPlaceOrderId = entity.MarketPlaceOrderId, CargoTrackingNumber = entity.CargoTrackingNumber, CargoCompanySettingsId = entity.CargoCompanySettingsId, IsSend = entity.IsSend, IsSuccess = entity.IsSuccess, Description = entity.Description};
        }
        public MarketPlaceOrderCargoPackets(SqlCommand km, bool create = false) : base(km, create) { }
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public System.DateTime CreatedDate { get; set; }
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public System.DateTime? LastModifiedDate { get; set; }
        [Description("int")]
        public int? DeletedBy { get; set; }
        [Description("datetime2")]
        public System.DateTime? DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        [Description("int")]
        public int MarketPlaceOrderId { get; set; }
        /// <summary>
        /// CargoTrackingNumber is text of up to 250 characters, so leading zeros in a value such as
        /// "00123" are kept.
        /// </summary>
        [Description("nvarchar-250")]
        public string CargoTrackingNumber { get; set; }
        [Description("int")]
        public int CargoCompanySettingsId { get; set; }
        /// <summary>
        /// IsSend and IsSuccess are separate non-nullable bits, so a row may be sent yet not
        /// successful, and both read false until set.
        /// </summary>
        [Description("bit")]
        public bool IsSend { get; set; }
        [Description("bit")]
        public bool IsSuccess { get; set; }
        [Description("nvarchar-500")]
        public string Description { get; set; }
    }
}
