/*
 * Holds one unit record, made of the shared audit and status columns plus Name and UnitType, and
 * maps it to a Unit entity. The SQL Server type tags sit in the Description attributes. The
 * constructor forwards its SqlCommand and create flag to GenerateTables, and ToEntityModel copies
 * the ten properties from its argument, returning null for null.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;


namespace DalleDex.ADO
{
    public class Units : GenerateTables
    {
        #region checked
        /// <summary>
        /// Id is tagged with an asterisk after int, unlike the plain int tag on UnitType.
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
        /// UnitType is a plain int with no enum attached, so any int value, including 0 when unset,
        /// passes through to the entity unchanged.
        /// </summary>
        [Description("int")]
        public int UnitType { get; set; }
        #endregion

        #region checked
        #region model maker
        /// <summary>
        /// Builds a new Unit from the argument only; the instance the method is called on is not
        /// consulted.
        /// </summary>
        public Unit ToEntityModel(Units entity)
        {
            // Returns null instead of throwing when there is no record to map.
            if (entity == null) return null;
            return new Unit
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
                UnitType = entity.UnitType
                #endregion
            };
        }
        #endregion
        #endregion

        /// <summary>
        /// The body is empty; both parameters pass to the base constructor unchanged.
        /// </summary>
        public Units(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
