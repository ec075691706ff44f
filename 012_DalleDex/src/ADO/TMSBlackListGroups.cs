namespace DalleDex.ADO
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Table class for black list groups, keyed by Code and Name. The nvarchar-N descriptions give
    /// column lengths: TableName 150, Code 100 and Name 250 characters.
    /// </summary>
    public class TMSBlackListGroups : GenerateTables
    {
        /// <summary>
        /// A null row gives a null group. A string column that is null stays null here, since no
        /// empty-string default is applied.
        /// </summary>
        public TMSBlackListGroup ToEntityModel(TMSBlackListGroups entity)
        {
            if (entity == null)
            return null;

            // The string fields are copied as they are, with no trimming or length check against
            // the nvarchar limits. Longer values are therefore not caught at this point.
            return new TMSBlackListGroup()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                TableName = entity.TableName,
                Code = entity.Code,
                Name = entity.Name,
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TMSBlackListGroups"/> class.
        /// </summary>
        public TMSBlackListGroups(SqlCommand km, bool create = false) :base(km, create) //Class constructor
        {

        }


        
        /// <summary>
        /// Gets or sets property value TMSBlackListGroup.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListGroup.
        /// </summary>
        [Description("int")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListGroup.
        /// </summary>
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListGroup.
        /// </summary>
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListGroup.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListGroup.
        /// </summary>
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListGroup.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListGroup.
        /// </summary>
        [Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListGroup.
        /// </summary>
        [Description("nvarchar-150")]
        public string TableName { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListGroup.
        /// </summary>
        [Description("nvarchar-100")]
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets property value TMSBlackListGroup.
        /// </summary>
        [Description("nvarchar-250")]
        public string Name { get; set; }
    }
}
