/*
 * Holds one chart-of-account record and maps it to a UniformChartOfAccount entity. The record has
 * the same shape as the group class, with an extra UniformChartOfAccountGroupId column. Each
 * property's Description attribute names a SQL Server column type, and the constructor passes its
 * SqlCommand and create flag straight to GenerateTables. ToEntityModel copies twelve properties
 * from its argument and turns a null argument into a null result.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities.Concrete;
using System.ComponentModel;
using DalleDex.Structure;


namespace DalleDex.ADO
{
    public class UniformChartOfAccounts : GenerateTables
    {
        #region checked
        /// <summary>
        /// The asterisk after int marks Id apart from every other int column in the class.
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
        /// The group id is a non-nullable int, so every account record carries a value. An
        /// unassigned one holds 0, and 0 is what the entity receives.
        /// </summary>
        [Description("int")]
        public int UniformChartOfAccountGroupId { get; set; }
        #endregion
        #region checked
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
        /// Maps the parameter, not the instance it is called on; the returned entity is new and
        /// shares no object with the argument except its string values.
        /// </summary>
        public UniformChartOfAccount ToEntityModel(UniformChartOfAccounts entity)
        {
            // Null in gives null out, with no exception.
            if (entity == null) return null;
            // Each assignment pairs properties of the same name, so renaming a property on either
            // side requires changing this line as well.
            return new UniformChartOfAccount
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
                UniformChartOfAccountGroupId = entity.UniformChartOfAccountGroupId,
                Code = entity.Code,
                Name = entity.Name,
                Description = entity.Description
                #endregion
            };
        }
        #endregion
        #endregion

        /// <summary>
        /// The constructor only forwards the SqlCommand and create flag to GenerateTables.
        /// </summary>
        public UniformChartOfAccounts(SqlCommand km, bool create) : base(km, create)
        {
        }
    }
}
