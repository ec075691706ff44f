/*
 * Flat record of the cargo outcome for a marketplace order package. It links to a marketplace
 * setting and a cargo company setting by integer id, and has no behaviour beyond its properties.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the MarketPlaceOrdersCargoResults table (DalleDex.ADO.MarketPlaceOrdersCargoResults).
    /// </summary>
    public class MarketPlaceOrdersCargoResult : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public string OrderNumber { get; set; }
        public string PackageNumber { get; set; }
        public string ReferenceId { get; set; }
        public string InvoiceId { get; set; }
        public string ShipmentId { get; set; }
        public string Statu { get; set; }
        /// <summary>
        /// KargoDesi is a decimal, so fractional values are kept exactly rather than as a
        /// floating-point approximation.
        /// </summary>
        public decimal KargoDesi { get; set; }
        public int BarcodesPieceNumber { get; set; }
        public string BarcodesValue { get; set; }
        public int MarketPlaceSettingId { get; set; }
        public int MarketPlaceType { get; set; }
        /// <summary>
        /// IsSuccess and Message work as a result pair; an unset instance reports false and a null
        /// message.
        /// </summary>
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
        public string BarcodesValueYazilan { get; set; }
        public int CargoCompanySettingId { get; set; }
        public bool AracTeslim { get; set; }
        /// <summary>
        /// AracTeslimTarihi is non-nullable, so a row where AracTeslim is false still carries a
        /// date, DateTime.MinValue if it was never assigned.
        /// </summary>
        public DateTime AracTeslimTarihi { get; set; }
        public string AracTeslimEdenKullanici { get; set; }
        public string AracTeslimAciklamasi { get; set; }
    }
}
