/*
 * Holds one vehicle master group record, made of the shared audit and status columns plus Name and
 * OwnerShipStatu, and maps it to a VehicleMasterGroup entity. Each property's Description
 * attribute names a SQL Server column type. The constructor forwards its SqlCommand and create
 * flag to GenerateTables, and ToEntityModel copies the ten properties from its argument.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;


namespace DalleDex.ADO
{
    public class VehicleMasterGroups : GenerateTables
    {
        #region checked
        /// <summary>
        /// The int tag with an asterisk appears only on Id.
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
        [Description("nvarchar-128")]
        public string Name { get; set; }
        #endregion
        #region checked
        /// <summary>
        /// OwnerShipStatu is a byte tagged tinyint, so it holds 0 to 255. No value in that range is
        /// rejected here, and 0 is what an unset record passes on.
        /// </summary>
        [Description("tinyint")]
        public byte OwnerShipStatu { get; set; }
        #endregion

        #region checked
        #region model maker
        /// <summary>
        /// Builds the entity from the parameter alone; the instance it is called on is not read.
        /// </summary>
        public VehicleMasterGroup ToEntityModel(VehicleMasterGroups entity)
        {
            // Null input returns null rather than throwing.
            if (entity == null) return null;
            return new VehicleMasterGroup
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
                Name = entity.Name,
                OwnerShipStatu = entity.OwnerShipStatu
                #endregion
            };
        }
        #endregion
        #endregion

        /// <summary>
        /// The constructor only hands its SqlCommand and create flag to GenerateTables.
        /// </summary>
        public VehicleMasterGroups(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
