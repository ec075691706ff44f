/*
 * Data-only record of one marketplace order package, keyed by order number, package number and
 * reference id, together with the marketplace setting and type it belongs to.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the MarketPlaceOrdersPrintLabelAgains table (DalleDex.ADO.MarketPlaceOrdersPrintLabelAgains).
    /// </summary>
    public class MarketPlaceOrdersPrintLabelAgain : IEntity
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
        public int MarketPlaceSettingId { get; set; }
        /// <summary>
        /// MarketPlaceType is an int here while MarketPlaceSetting stores it as a byte, so copying
        /// from the setting widens implicitly but copying back needs an explicit cast.
        /// </summary>
        public int MarketPlaceType { get; set; }
    }
}
