/*
 * Holds one record tying a VehicleId to a VehicleWorkingTypeId over a StartDate and an optional
 * EndDate, alongside the shared audit and status columns. It maps that record to a
 * VehicleWorkingTypeInterval entity. Description attributes name each column's SQL Server type.
 * The constructor forwards its SqlCommand and create flag to GenerateTables, and ToEntityModel
 * copies the twelve properties from its argument.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;


namespace DalleDex.ADO
{
    public class VehicleWorkingTypeIntervals : GenerateTables
    {
        #region checked
        /// <summary>
        /// Only Id is tagged int with an asterisk.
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
        public int VehicleId { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int VehicleWorkingTypeId { get; set; }
        #endregion
        #region checked
        /// <summary>
        /// StartDate is a non-nullable date, so an unassigned one holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        [Description("date")]
        public DateTime StartDate { get; set; }
        #endregion
        #region checked
        /// <summary>
        /// EndDate is the only nullable non-audit column here, so a record may have a start and no
        /// end. Nothing here checks that EndDate falls on or after StartDate.
        /// </summary>
        [Description("date")]
        public DateTime? EndDate { get; set; }
        #endregion

        #region checked
        #region model maker
        /// <summary>
        /// Builds the entity from the parameter alone. A record starting on a given day with
        /// EndDate null maps to an entity with the same StartDate and a null EndDate.
        /// </summary>
        public VehicleWorkingTypeInterval ToEntityModel(VehicleWorkingTypeIntervals entity)
        {
            // Returns null rather than throwing when given null.
            if (entity == null) return null;
            // Both dates are copied as they are, including a time component, since nothing here
            // strips the time from the DateTime values.
            return new VehicleWorkingTypeInterval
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
                VehicleId = entity.VehicleId,
                VehicleWorkingTypeId = entity.VehicleWorkingTypeId,
                StartDate = entity.StartDate,
                EndDate = entity.EndDate
                #endregion
            };
        }
        #endregion
        #endregion

        /// <summary>
        /// The body adds nothing; the SqlCommand and create flag go directly to GenerateTables.
        /// </summary>
        public VehicleWorkingTypeIntervals(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
