/*
 * Holds one MarketPlaceSetting record as IViewModel properties: a byte MarketPlaceType, merchant
 * and API strings, a CargoCompanySettingId link, and tax, registry and address text fields. All
 * values are stored as given, and nothing here parses or checks them.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.MarketPlaceSettingViewModels
{
    /// <summary>
    /// Row of MarketPlaceSetting as the data layer lists it (the table's columns).
    /// </summary>
    public class MarketPlaceSettingViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public byte MarketPlaceType { get; set; }
        public string MerchantId { get; set; }
        /// <summary>
        /// This is the only int reference besides Id. Because it is non-nullable, an unset link
        /// reads as 0.
        /// </summary>
        public int CargoCompanySettingId { get; set; }
        public string ApiKey { get; set; }
        public string ApiSecret { get; set; }
        public string TaxNumber { get; set; }
        public string TaxOffice { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// MersisNumber, CommercialNumber and PostalCode are strings, so leading zeros and
        /// non-digit characters survive as entered.
        /// </summary>
        public string MersisNumber { get; set; }
        public string CommercialNumber { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string County { get; set; }
        public string Address { get; set; }
        public string PostalCode { get; set; }
        public string Email { get; set; }
    }
}
