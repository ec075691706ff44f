/*
 * Holds one chart-of-account group record, made of the eight shared audit and status columns plus
 * Code, Name and Description, and maps it to a UniformChartOfAccountGroup entity. Each property's
 * Description attribute names its SQL Server column type. The constructor only forwards its
 * SqlCommand and create flag to GenerateTables. ToEntityModel copies the eleven properties from
 * its argument into a new entity, returning null for a null argument.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;


namespace DalleDex.ADO
{
    public class UniformChartOfAccountGroups : GenerateTables
    {
        #region checked
        /// <summary>
        /// As in the other classes here, Id alone has the int tag followed by an asterisk.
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
        /// Code is tagged nvarchar-50, while Name and Description are tagged nvarchar-250. None of
        /// the three properties enforces a length or rejects null.
        /// </summary>
        [Description("nvarchar-50")]
        public string Code { get; set; }
        #endregion
        #region checked
        [Description("nvarchar-250")]
        public string Name { get; set; }
        #endregion
        #region checked
        [Description("nvarchar-250")]
        public string Description { get; set; }
        #endregion

        #region checked
        #region model maker
        /// <summary>
        /// Reads only the parameter, not this instance. For example, a group with Code "A1" and a
        /// null LastModifiedDate maps to an entity with Code "A1" and a null LastModifiedDate.
        /// </summary>
        public UniformChartOfAccountGroup ToEntityModel(UniformChartOfAccountGroups entity)
        {
            if (entity == null) return null;
            // The copy is field by field, so a column added above must also be added here or it
            // never reaches the entity.
            return new UniformChartOfAccountGroup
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
                Code = entity.Code,
                Name = entity.Name,
                Description = entity.Description
                #endregion
            };
        }
        #endregion
        #endregion

        /// <summary>
        /// The body adds nothing; both arguments go directly to the base constructor.
        /// </summary>
        public UniformChartOfAccountGroups(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
