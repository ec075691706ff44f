namespace DalleDex.ADO
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Table class for the lookup of despatch editing reasons. Code, Name and Description are each
    /// nvarchar-255.
    /// </summary>
    public class TMSDespatchEditingReasons : GenerateTables
    {
        /// <summary>
        /// A null row gives null. The strings are copied without trimming or a length check.
        /// </summary>
        public TMSDespatchEditingReason ToEntityModel(TMSDespatchEditingReasons entity)
        {
            if (entity == null)
            return null;

            // IsActive is copied as it stands. This mapping does not filter out inactive or
            // deleted reasons.
            return new TMSDespatchEditingReason()
            {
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
                Description = entity.Description,
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TMSDespatchEditingReasons"/> class.
        /// </summary>
        public TMSDespatchEditingReasons(SqlCommand km, bool create = false) :base(km, create) //Class constructor
        {

        }


        
        /// <summary>
        /// Gets or sets property value TMSDespatchEditingReason.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchEditingReason.
        /// </summary>
        [Description("int")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchEditingReason.
        /// </summary>
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchEditingReason.
        /// </summary>
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchEditingReason.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchEditingReason.
        /// </summary>
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchEditingReason.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchEditingReason.
        /// </summary>
        [Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchEditingReason.
        /// </summary>
        [Description("nvarchar-255")]
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchEditingReason.
        /// </summary>
        [Description("nvarchar-255")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchEditingReason.
        /// </summary>
        [Description("nvarchar-255")]
        public string Description { get; set; }
    }
}
