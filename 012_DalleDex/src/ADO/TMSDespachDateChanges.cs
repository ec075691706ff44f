namespace DalleDex.ADO
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Table class for date-change records on a despatch. TransactionDate is a "date" column, so
    /// any time part is not kept in the database.
    /// </summary>
    public class TMSDespachDateChanges : GenerateTables
    {
        /// <summary>
        /// A null row gives null. The entity it returns carries the reason, the description and the
        /// status type with its text.
        /// </summary>
        public TMSDespachDateChange ToEntityModel(TMSDespachDateChanges entity)
        {
            if (entity == null)
            return null;

            // Reason, Description and StatuDescription are each nvarchar-250. StatuTypeId defaults
            // to 0 when unset.
            return new TMSDespachDateChange()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                TMSDespatchId = entity.TMSDespatchId,
                TransactionDate = entity.TransactionDate,
                Reason = entity.Reason,
                Description = entity.Description,
                StatuTypeId = entity.StatuTypeId,
                StatuDescription = entity.StatuDescription,
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TMSDespachDateChanges"/> class.
        /// </summary>
        public TMSDespachDateChanges(SqlCommand km, bool create = false) :base(km, create) //Class constructor
        {

        }


        
        /// <summary>
        /// Gets or sets property value TMSDespachDateChange.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespachDateChange.
        /// </summary>
        [Description("int")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespachDateChange.
        /// </summary>
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespachDateChange.
        /// </summary>
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespachDateChange.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespachDateChange.
        /// </summary>
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespachDateChange.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespachDateChange.
        /// </summary>
        [Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespachDateChange.
        /// </summary>
        [Description("int")]
        public int TMSDespatchId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespachDateChange.
        /// </summary>
        [Description("date")]
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespachDateChange.
        /// </summary>
        [Description("nvarchar-250")]
        public string Reason { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespachDateChange.
        /// </summary>
        [Description("nvarchar-250")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespachDateChange.
        /// </summary>
        [Description("int")]
        public int StatuTypeId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespachDateChange.
        /// </summary>
        [Description("nvarchar-250")]
        public string StatuDescription { get; set; }
    }
}
