/*
 * Holds one record that pairs a CurrentAccountId with a VehicleId, alongside the shared audit and
 * status columns, and maps it to a VehicleCurrentAccount entity. Description attributes name each
 * column's SQL Server type. The constructor forwards its SqlCommand and create flag to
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
    public class VehicleCurrentAccounts : GenerateTables
    {
        #region checked
        /// <summary>
        /// Id carries the int tag with an asterisk; the two link columns carry plain int.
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
        /// Both link ids are non-nullable ints, so a record always holds a number for each. An
        /// unassigned one holds 0, and the mapping passes that 0 on.
        /// </summary>
        [Description("int")]
        public int CurrentAccountId { get; set; }
        #endregion
        #region checked
        [Description("int")]
        public int VehicleId { get; set; }
        #endregion

        #region checked
        #region model maker
        /// <summary>
        /// Maps the argument, not this instance. For example, CurrentAccountId 7 and VehicleId 12
        /// become the same two values on the new entity.
        /// </summary>
        public VehicleCurrentAccount ToEntityModel(VehicleCurrentAccounts entity)
        {
            // A null record maps to null without an exception.
            if (entity == null) return null;
            return new VehicleCurrentAccount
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
                VehicleId = entity.VehicleId
                #endregion
            };
        }
        #endregion
        #endregion

        /// <summary>
        /// The body adds nothing; both arguments go straight to the base constructor.
        /// </summary>
        public VehicleCurrentAccounts(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
