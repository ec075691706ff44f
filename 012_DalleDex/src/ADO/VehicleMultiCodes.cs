/*
 * Holds one record that ties a VehicleId and a CurrentAccountId to a PlateNumber and a
 * Description, alongside the shared audit and status columns, and maps it to a VehicleMultiCode
 * entity. Description attributes name each column's SQL Server type. The constructor forwards its
 * SqlCommand and create flag to GenerateTables, and ToEntityModel copies the twelve properties
 * from its argument.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;


namespace DalleDex.ADO
{
    public class VehicleMultiCodes : GenerateTables
    {
        #region checked
        /// <summary>
        /// Id carries the asterisked int tag; the other int columns carry plain int.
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
        public int CurrentAccountId { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int VehicleId { get; set; }
        #endregion
        #region checked
        /// <summary>
        /// This PlateNumber is tagged nvarchar-25, wider than the nvarchar-10 tag on the
        /// PlateNumber of Vehicles and Trailers. The property itself enforces neither length.
        /// </summary>
        [Description("nvarchar-25")]
        public string PlateNumber { get; set; }
        #endregion
        #region checked
        [Description("nvarchar-100")]
        public string Description { get; set; }
        #endregion

        #region checked
        #region model maker
        /// <summary>
        /// Maps the parameter, not the instance it is called on, and returns a new entity each
        /// call.
        /// </summary>
        public VehicleMultiCode ToEntityModel(VehicleMultiCodes entity)
        {
            // A null record gives a null entity rather than an exception.
            if (entity == null) return null;
            // Strings are assigned by reference and numbers by value. A null PlateNumber therefore
            // stays null on the entity, and a CurrentAccountId of 0 stays 0.
            return new VehicleMultiCode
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
                CurrentAccountId = entity.CurrentAccountId,
                VehicleId = entity.VehicleId,
                PlateNumber = entity.PlateNumber,
                Description = entity.Description
                #endregion
            };
        }
        #endregion
        #endregion

        /// <summary>
        /// The constructor only forwards its SqlCommand and create flag to the base class.
        /// </summary>
        public VehicleMultiCodes(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
