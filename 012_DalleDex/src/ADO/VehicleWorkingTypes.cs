/*
 * Holds one vehicle working type record and maps it to a VehicleWorkingType entity. Besides the
 * shared audit and status columns, it carries two group ids, a Code and a Name, and three bit
 * flags. Each property's Description attribute names a SQL Server column type. The constructor
 * forwards its SqlCommand and create flag to GenerateTables. ToEntityModel copies all fifteen
 * properties from its argument into a new entity and returns null for a null argument.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;


namespace DalleDex.ADO
{
    public class VehicleWorkingTypes : GenerateTables
    {
        #region checked
        /// <summary>
        /// The asterisk after int distinguishes Id from the plain int group id columns below.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int CreatedBy { get; set; }
        #endregion
        #region checked
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        #endregion
        #region checked
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int? DeletedBy { get; set; }
        #endregion
        #region checked
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }
        #endregion
        #region checked
        [Description("bit")]
        public bool IsActive { get; set; }
        #endregion
        #region checked
        /// <summary>
        /// VehicleMasterGroupId and SpecialGroupId are both non-nullable ints, so a record always
        /// carries numbers for them, 0 when unset, and the mapping passes those numbers on as they
        /// are.
        /// </summary>
        [Description("int")]
        public int VehicleMasterGroupId { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int SpecialGroupId { get; set; }
        #endregion
        #region checked
        /// <summary>
        /// Code and Name share the nvarchar-128 tag; neither property limits its length or rejects
        /// null.
        /// </summary>
        [Description("nvarchar-128")]
        public string Code { get; set; }
        #endregion
        #region checked
        [Description("nvarchar-128")]
        public string Name { get; set; }
        #endregion
        #region checked
        /// <summary>
        /// IsSelfOwned, IsManagement and IsCreateEmptyDespatch are independent non-nullable bools.
        /// Nothing here stops more than one from being true, and each reads false when unset.
        /// </summary>
        [Description("bit")]
        public bool IsSelfOwned { get; set; }
        #endregion
        #region checked
        [Description("bit")]
        public bool IsManagement { get; set; }
        #endregion
        #region checked
        [Description("bit")]
        public bool IsCreateEmptyDespatch { get; set; }
        #endregion

        #region checked
        #region model maker
        /// <summary>
        /// Only the parameter is read, never this instance. A new property must be added to the
        /// initializer as well, or the entity keeps its own default for it.
        /// </summary>
        public VehicleWorkingType ToEntityModel(VehicleWorkingTypes entity)
        {
            // A null record maps to null without an exception.
            if (entity == null) return null;
            // Values are copied by name. For example, a record with IsSelfOwned true and
            // IsManagement false yields an entity with the same two flags.
            return new VehicleWorkingType
            {
                #region Db acces implementation
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                VehicleMasterGroupId = entity.VehicleMasterGroupId,
                SpecialGroupId = entity.SpecialGroupId,
                Code = entity.Code,
                Name = entity.Name,
                IsSelfOwned = entity.IsSelfOwned,
                IsManagement = entity.IsManagement,
                IsCreateEmptyDespatch = entity.IsCreateEmptyDespatch
                #endregion
            };
        }
        #endregion
        #endregion

        /// <summary>
        /// The constructor only forwards both arguments to GenerateTables.
        /// </summary>
        public VehicleWorkingTypes(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
