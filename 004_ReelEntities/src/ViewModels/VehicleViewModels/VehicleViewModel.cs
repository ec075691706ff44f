/*
 * Flat, settable row for the vehicle list: the vehicle's own ids, audit columns and dimensions,
 * then the joined name columns, plus one computed flag. IsBlackList is the only derived member;
 * every other property holds whatever the row supplies.
 */
using Reel.Core.Entities;
using System;
using System.ComponentModel;

namespace Reel.Entities.ViewModels.VehicleViewModels
{
    /// <summary>
    /// Vehicle list row: the vehicle's columns with the names of its type, case type, brand, model,
    /// owner, invoice account, trailer, referral and blacklist joined in. The vehicle list query
    /// binds its column aliases to these names.
    /// </summary>
    public class VehicleViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// The modification and deletion audit columns are nullable. A row that was never edited or
        /// deleted carries null here rather than a default date or user id.
        /// </summary>
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int CurrentAccountId { get; set; }
        public int InvoiceCurrentAccountId { get; set; }
        public int VehicleWorkingTypeId { get; set; }
        public int VehicleTypeId { get; set; }
        public int VehicleCaseTypeId { get; set; }
        public int VehicleBrandId { get; set; }
        public int VehicleModelId { get; set; }
        /// <summary>
        /// DisplayName from System.ComponentModel sets the column label that binding-aware grids
        /// show. Only this property and IsBlackList have one.
        /// </summary>
        [DisplayName("Plaka")]
        public string PlateNumber { get; set; }
        public decimal Weight { get; set; }
        public decimal Width { get; set; }
        public decimal Size { get; set; }
        public decimal Height { get; set; }
        public string ChassisNumber { get; set; }
        public string EngineNumber { get; set; }
        public DateTime PlateRegistration { get; set; }
        public string Description { get; set; }
        public string AracTipi { get; set; }
        public string KasaTipi { get; set; }
        public string Marka { get; set; }
        public string Model { get; set; }
        /// <summary>
        /// Tonaj is a separate decimal beside Weight, Width, Size and Height. It is set from the
        /// row and is not computed from them.
        /// </summary>
        public decimal Tonaj { get; set; }
        public string TrailerPlateNumber { get; set; }
        public string AracSahibi { get; set; }
        public string CurrentAccountTitle { get; set; }
        public string CurrentAccountTaxNumber { get; set; }
        public string InvoiceCurrentAccounTitle { get; set; }
        public string InvoiceCurrentAccounTaxNumber { get; set; }
        public string AracCalismaSekli { get; set; }
        public string GuncelAracCalismaSekli { get; set; }
        public bool TreyderGerekli { get; set; }
        /// <summary>
        /// TMSBlackListId is a plain int, not nullable. A row with no blacklist entry has to carry
        /// 0, or any value not above 0, for IsBlackList to read false.
        /// </summary>
        public int TMSBlackListId { get; set; }
        [DisplayName("Kara Liste")]
        public bool IsBlackList
        {
            get
            {
                // Read-only and recomputed on each get. TMSBlackListId 0 gives false and 12 gives
                // true; a negative id also gives false, because only values above zero count.
                return TMSBlackListId > 0;
            }
        }
        public string RecommendationTitle { get; set; }
        public string RecommendationCompanyName { get; set; }
        public string RecommendationPhone { get; set; }
    }
}
