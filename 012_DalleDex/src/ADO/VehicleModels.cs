/*
 * Holds one vehicle model record, made of the shared audit and status columns plus VehicleBrandId
 * and Description, and maps it to a VehicleModel entity. Each property's Description attribute
 * names a SQL Server column type. The constructor forwards its SqlCommand and create flag to
 * GenerateTables, and ToEntityModel copies the ten properties from its argument, returning null
 * for null.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;


namespace DalleDex.ADO
{
    public class VehicleModels : GenerateTables
    {
        #region checked
        /// <summary>
        /// Id alone is tagged int with a trailing asterisk.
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
        /// VehicleBrandId is a non-nullable int, so every model record carries a brand number, 0
        /// when never assigned.
        /// </summary>
        [Description("int")]
        public int VehicleBrandId { get; set; }
        #endregion
        #region checked
        [Description("nvarchar-128")]
        public string Description { get; set; }
        #endregion

        #region checked
        #region model maker
        /// <summary>
        /// Only the argument is read. A property added to this class reaches the entity only if it
        /// is also assigned in the initializer below.
        /// </summary>
        public VehicleModel ToEntityModel(VehicleModels entity)
        {
            // Returns null for a null argument instead of throwing.
            if (entity == null) return null;
            return new VehicleModel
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
                VehicleBrandId = entity.VehicleBrandId,
                Description = entity.Description
                #endregion
            };
        }
        #endregion
        #endregion

        /// <summary>
        /// The body is empty; both parameters go to GenerateTables unchanged.
        /// </summary>
        public VehicleModels(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
