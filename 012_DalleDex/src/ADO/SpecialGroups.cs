/*
 * Describes special group records as a GenerateTables subclass whose public properties each carry
 * a Description attribute naming a SQL column type, and converts such an object into a
 * SpecialGroup entity. The constructor only forwards its arguments to the base class.
 * ToEntityModel reads only from its argument, never from the instance it is called on, so any
 * SpecialGroups object can convert any other.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    /// <summary>
    /// Id alone is described as "int*". The nullable audit fields (LastModifiedBy, DeletedBy and
    /// their dates) carry the same "int" or "datetime2" text as the required ones, so nullability
    /// shows only in the C# type.
    /// </summary>
    public class SpecialGroups : GenerateTables
    {
        /// <summary>
        /// Copies all eleven properties by name, one to one, with no conversion or checks. For
        /// example, Code "G1" and a null DeletedDate arrive unchanged on the new SpecialGroup.
        /// </summary>
        public SpecialGroup ToEntityModel(SpecialGroups entity)
        {
            // A null argument yields null instead of throwing, so callers must check the result.
            if (entity == null)
                return null;

            return new SpecialGroup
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
                Description = entity.Description,
            };
        }

        /// <summary>
        /// create defaults to false; both arguments reach GenerateTables unchanged.
        /// </summary>
        public SpecialGroups(SqlCommand km, bool create = false) : base(km, create)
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
        /// nvarchar-50
        ///</summary>
        [Description("nvarchar-50")]
        public string Code { get; set; }

        /// <summary>
        /// nvarchar-250
        ///</summary>
        [Description("nvarchar-250")]
        public string Name { get; set; }

        /// <summary>
        /// nvarchar-500
        ///</summary>
        [Description("nvarchar-500")]
        public string Description { get; set; }

    }

}
