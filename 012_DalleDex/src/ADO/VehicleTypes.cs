/*
 * Holds one vehicle type record, made of the shared audit and status columns plus Type, Name and
 * TrailerIsRequired, and maps it to a VehicleType entity. Each property's Description attribute
 * names a SQL Server column type. ToEntityModel copies the eleven properties from its argument,
 * returning null for null. Unlike every other class in this document, the constructor passes only
 * the SqlCommand to GenerateTables and takes no create flag.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;


namespace DalleDex.ADO
{
    public class VehicleTypes : GenerateTables
    {
        #region checked
        /// <summary>
        /// Id has the asterisked int tag, like the other classes here.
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
        [Description("int")]
        public int Type { get; set; }
        #endregion
        #region checked
        /// <summary>
        /// Name is the only property in these classes tagged nvarchar-MAX rather than with a
        /// numeric length after the hyphen.
        /// </summary>
        [Description("nvarchar-MAX")]
        public string Name { get; set; }
        #endregion
        #region checked
        /// <summary>
        /// TrailerIsRequired is a non-nullable bool tagged bit, so an unset record reads false and
        /// maps to false.
        /// </summary>
        [Description("bit")]
        public bool TrailerIsRequired { get; set; }
        #endregion

        #region checked
        #region model maker
        /// <summary>
        /// Reads only the parameter, so the instance used for the call and the record being mapped
        /// can be different objects.
        /// </summary>
        public VehicleType ToEntityModel(VehicleTypes entity)
        {
            // Null in, null out, with no exception.
            if (entity == null) return null;
            return new VehicleType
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
                Type = entity.Type,
                Name = entity.Name,
                TrailerIsRequired = entity.TrailerIsRequired
                #endregion
            };
        }
        #endregion
        #endregion

        /// <summary>
        /// This constructor calls the one-argument GenerateTables constructor, so a caller that
        /// passes a create flag to the other classes cannot do so here.
        /// </summary>
        public VehicleTypes(SqlCommand km) : base(km)
        {
        }
    }
}
