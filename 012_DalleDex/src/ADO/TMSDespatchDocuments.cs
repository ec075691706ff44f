namespace DalleDex.ADO
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Table class for a despatch document. It tracks the status, original receipt, blocking,
    /// completion and the WithoutPapers flag.
    /// </summary>
    public class TMSDespatchDocuments : GenerateTables
    {
        /// <summary>
        /// A null row gives null. OriginalDate and CompletedDate are non-nullable, so a document
        /// not yet original or completed carries DateTime.MinValue there. Check the flags, not the
        /// dates.
        /// </summary>
        public TMSDespatchDocument ToEntityModel(TMSDespatchDocuments entity)
        {
            if (entity == null)
            return null;

            // Statu is a tinyint byte, from 0 to 255. The IsOriginal, IsBlocked and IsCompleted
            // flags are copied separately from their dates and user ids.
            return new TMSDespatchDocument()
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
                Statu = entity.Statu,
                DocumentDate = entity.DocumentDate,
                IsOriginal = entity.IsOriginal,
                OriginalDate = entity.OriginalDate,
                OriginalUserId = entity.OriginalUserId,
                Description = entity.Description,
                IsBlocked = entity.IsBlocked,
                BlockeDescription = entity.BlockeDescription,
                IsCompleted = entity.IsCompleted,
                CompletedDate = entity.CompletedDate,
                CompletedUserId = entity.CompletedUserId,
                WithoutPapers = entity.WithoutPapers,
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TMSDespatchDocuments"/> class.
        /// </summary>
        public TMSDespatchDocuments(SqlCommand km, bool create = false) :base(km, create) //Class constructor
        {

        }


        
        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("int")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("int")]
        public int TMSDespatchId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("tinyint")]
        public byte Statu { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("datetime2")]
        public DateTime DocumentDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("bit")]
        public bool IsOriginal { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("datetime2")]
        public DateTime OriginalDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("int")]
        public int OriginalUserId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("nvarchar-150")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("bit")]
        public bool IsBlocked { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("nvarchar-150")]
        public string BlockeDescription { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("bit")]
        public bool IsCompleted { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("datetime2")]
        public DateTime CompletedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("int")]
        public int CompletedUserId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocument.
        /// </summary>
        [Description("bit")]
        public bool WithoutPapers { get; set; }
    }
}
