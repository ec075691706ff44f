/*
 * Describes records that link a SubServiceId to a ServiceId as a GenerateTables subclass, tagging
 * each property with a SQL type string, and converts them into SubServiceService entities. The
 * constructor only passes its command and flag to the base class.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    /// <summary>
    /// SubServiceId and ServiceId are non-nullable int, so an id that is never assigned keeps the
    /// default 0 rather than null and is copied as 0.
    /// </summary>
    public class SubServiceServices : GenerateTables
    {
        /// <summary>
        /// Copies all ten properties by name: the eight audit and status fields plus the two link
        /// ids. For example, SubServiceId 4 and ServiceId 9 reach the entity unchanged.
        /// </summary>
        public SubServiceService ToEntityModel(SubServiceServices entity)
        {
            // Null in, null out, with no exception.
            if (entity == null)
                return null;

            return new SubServiceService
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                SubServiceId = entity.SubServiceId,
                ServiceId = entity.ServiceId,
            };
        }

        /// <summary>
        /// create defaults to false and is forwarded with the command unchanged.
        /// </summary>
        public SubServiceServices(SqlCommand km, bool create = false) : base(km, create)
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
        /// Int
        ///</summary>
        [Description("int")]
        public int SubServiceId { get; set; }

        /// <summary>
        /// Int
        ///</summary>
        [Description("int")]
        public int ServiceId { get; set; }

    }

}
