/*
 * Describes tax office records as a GenerateTables subclass, tagging each property with a SQL type
 * string, and converts them into TaxOffice entities. A record has a Code, a Name and a required
 * CityId, plus the shared created, modified and deleted audit fields. Its constructor takes only
 * the command and calls the one-argument base constructor, so no create flag can be passed through
 * this class.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System.ComponentModel;
using System;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    /// <summary>
    /// Code and Name are both described as nvarchar-128. CityId is a non-nullable int, so an
    /// unassigned CityId stays 0.
    /// </summary>
    public class TaxOffices : GenerateTables
    {
        /// <summary>
        /// Copies all eleven properties by name. For example, CityId 34 with a null DeletedBy maps
        /// to a TaxOffice with the same values.
        /// </summary>
        public TaxOffice ToEntityModel(TaxOffices entity)
        {
            // Returns null for null input.
            if (entity == null)
                return null;

            return new TaxOffice
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                Code = entity.Code,
                Name = entity.Name,
                CityId = entity.CityId,
            };
        }

        /// <summary>
        /// Calls base(km) without a create argument, unlike the other classes here, which forward
        /// one.
        /// </summary>
        public TaxOffices(SqlCommand km) : base(km)
        {
        }
        /// <summary>
        /// Int*
        ///</summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// Int
        ///</summary>
        [Description("int")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Datetime2
        ///</summary>
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Int Nullable
        ///</summary>
        [Description("int")]
        public int? LastModifiedBy { get; set; }

        /// <summary>
        /// Datetime2 Nullable
        ///</summary>
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// Int Nullable
        ///</summary>
        [Description("int")]
        public int? DeletedBy { get; set; }

        /// <summary>
        /// Datetime2 Nullable
        ///</summary>
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }

        /// <summary>
        /// Bit
        ///</summary>
        [Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// nvarchar-128
        ///</summary>
        [Description("nvarchar-128")]
        public string Code { get; set; }

        /// <summary>
        /// nvarchar-128
        ///</summary>
        [Description("nvarchar-128")]
        public string Name { get; set; }

        /// <summary>
        /// Int
        ///</summary>
        [Description("int")]
        public int CityId { get; set; }

    }

}
