namespace DalleDex.ADO
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Table class for status history rows of a despatch document. Unlike the other tables it has
    /// no modified, deleted or active columns, only the creation audit fields.
    /// </summary>
    public class TMSDespatchDocumentStatus : GenerateTables
    {
        /// <summary>
        /// Returns null for a null row, and otherwise copies the five columns.
        /// </summary>
        public TMSDespatchDocumentStatu ToEntityModel(TMSDespatchDocumentStatus entity)
        {
            if (entity == null)
            return null;

            // Statu is the same tinyint byte used on the document itself.
            return new TMSDespatchDocumentStatu()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                TMSDespatchDocumentId = entity.TMSDespatchDocumentId,
                Statu = entity.Statu,
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TMSDespatchDocumentStatus"/> class.
        /// </summary>
        public TMSDespatchDocumentStatus(SqlCommand km, bool create = false) :base(km, create) //Class constructor
        {

        }


        
        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentStatu.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentStatu.
        /// </summary>
        [Description("int")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentStatu.
        /// </summary>
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentStatu.
        /// </summary>
        [Description("int")]
        public int TMSDespatchDocumentId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentStatu.
        /// </summary>
        [Description("tinyint")]
        public byte Statu { get; set; }
    }
}
