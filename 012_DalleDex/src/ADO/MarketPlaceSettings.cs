/*
 * Holds one marketplace setting row next to the shared audit columns. It has the marketplace type,
 * a MerchantId, a CargoCompanySettingId, ApiKey and ApiSecret strings, and seller tax, registry
 * and address fields. As a GenerateTables subclass, it forwards the SqlCommand and create flag to
 * the base constructor and declares each column's SQL type in a Description attribute.
 * ToEntityModel copies every one of its properties into a MarketPlaceSetting.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
namespace DalleDex.ADO
{
    public class MarketPlaceSettings : GenerateTables
    {
        /// <summary>
        /// Copies from the argument only and returns null for null. ApiKey and ApiSecret are
        /// assigned like any other column, so the entity receives them unchanged.
        /// </summary>
        public MarketPlaceSetting ToEntityModel(MarketPlaceSettings entity)
        {
            if (entity is null) return null;
            return new MarketPlaceSetting
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                MarketPlaceType = entity.MarketPlaceType,
                MerchantId = entity.MerchantId,
                CargoCompanySettingId = entity.CargoCompanySettingId,
                ApiKey = entity.ApiKey,
                ApiSecret = entity.ApiSecret,
                TaxNumber = entity.TaxNumber,
                TaxOffice = entity.TaxOffice,
                Title = entity.Title,
                MersisNumber = entity.MersisNumber,
                CommercialNumber = entity.CommercialNumber,
                Country = entity.Country,
                City = entity.City,
                County = entity.County,
                Address = entity.Address,
                PostalCode = entity.PostalCode,
                Email = entity.Email
            };
        }

        /// <summary>
        /// create has no default here, so callers must supply it.
        /// </summary>
        public MarketPlaceSettings(SqlCommand km, bool create) : base(km, create)
        {
        }

        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }
        [Description("int")]
        public int? DeletedBy { get; set; }
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        [Description("tinyint")]
        public byte MarketPlaceType { get; set; }
        /// <summary>
        /// MerchantId is a string of up to 50 characters, not a number.
        /// </summary>
        [Description("nvarchar-50")]
        public string MerchantId { get; set; }
        [Description("int")]
        public int CargoCompanySettingId { get; set; }
        [Description("nvarchar-250")]
        public string ApiKey { get; set; }
        [Description("nvarchar-250")]
        public string ApiSecret { get; set; }
        /// <summary>
        /// TaxNumber is limited to 11 characters and PostalCode to 8, much tighter than the 250
        /// used by most strings here, so longer values exceed the declared column size.
        /// </summary>
        [Description("nvarchar-11")]
        public string TaxNumber { get; set; }
        [Description("nvarchar-250")]
        public string TaxOffice { get; set; }
        [Description("nvarchar-500")]
        public string Title { get; set; }
        [Description("nvarchar-250")]
        public string MersisNumber { get; set; }
        [Description("nvarchar-150")]
        public string CommercialNumber { get; set; }
        /// <summary>
        /// Country, City and County allow only 25 characters each, while Address allows 1000.
        /// </summary>
        [Description("nvarchar-25")]
        public string Country { get; set; }
        [Description("nvarchar-25")]
        public string City { get; set; }
        [Description("nvarchar-25")]
        public string County { get; set; }
        [Description("nvarchar-1000")]
        public string Address { get; set; }
        [Description("nvarchar-8")]
        public string PostalCode { get; set; }
        [Description("nvarchar-150")]
        public string Email { get; set; }
    }
}
