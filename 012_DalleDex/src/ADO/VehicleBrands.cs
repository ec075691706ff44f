/*
 * Holds one vehicle brand record and maps it to a VehicleBrand entity. Apart from the eight shared
 * audit and status columns, its only data is a Description string. Each property's Description
 * attribute names a SQL Server column type. The constructor forwards the SqlCommand and create
 * flag to GenerateTables, and ToEntityModel copies all nine properties from its argument.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;


namespace DalleDex.ADO
{
    public class VehicleBrands : GenerateTables
    {
        #region checked
        /// <summary>
        /// The trailing asterisk sets Id apart from the plain int audit columns.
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
        /// The property named Description holds the brand text, tagged nvarchar-128. It is distinct
        /// from the Description attributes placed on every property.
        /// </summary>
        [Description("nvarchar-128")]
        public string Description { get; set; }
        #endregion

        #region checked
        #region model maker
        /// <summary>
        /// Reads only the parameter, so calling it on one instance with another as argument maps
        /// the argument.
        /// </summary>
        public VehicleBrand ToEntityModel(VehicleBrands entity)
        {
            // A null argument returns null, which callers must handle before using the entity.
            if (entity == null) return null;
            return new VehicleBrand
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
                Description = entity.Description
                #endregion
            };
        }
        #endregion
        #endregion

        /// <summary>
        /// The constructor only passes its SqlCommand and create flag to GenerateTables.
        /// </summary>
        public VehicleBrands(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
