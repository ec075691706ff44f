namespace DalleDex.ADO
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using DalleDex.Structure;
    using Reel.Entities.Concrete;

    /// <summary>
    /// Table class for the rows of a despatch document, each linked to an order-line waybill
    /// number. RowNo is a tinyint, so it is limited to 0 to 255 rows per document.
    /// </summary>
    public class TMSDespatchDocumentDetails : GenerateTables
    {
        /// <summary>
        /// Returns null for a null row. Otherwise it copies every field, including the document
        /// type and reference number, both nvarchar-50.
        /// </summary>
        public TMSDespatchDocumentDetail ToEntityModel(TMSDespatchDocumentDetails entity)
        {
            if (entity == null)
            return null;

            // RowNo is a byte, so a value above 255 cannot be held. Numbering past that point
            // would overflow before it reaches the database.
            return new TMSDespatchDocumentDetail()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                TMSDespatchDocumentId = entity.TMSDespatchDocumentId,
                TMSOrderLineWaybillNumberId = entity.TMSOrderLineWaybillNumberId,
                TransactionDate = entity.TransactionDate,
                DocumentType = entity.DocumentType,
                DocumentReferenceNumber = entity.DocumentReferenceNumber,
                DetailDescription = entity.DetailDescription,
                RowNo = entity.RowNo,
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TMSDespatchDocumentDetails"/> class.
        /// </summary>
        public TMSDespatchDocumentDetails(SqlCommand km, bool create = false) :base(km, create) //Class constructor
        {

        }


        
        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentDetail.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentDetail.
        /// </summary>
        [Description("int")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentDetail.
        /// </summary>
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentDetail.
        /// </summary>
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentDetail.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentDetail.
        /// </summary>
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentDetail.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentDetail.
        /// </summary>
        [Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentDetail.
        /// </summary>
        [Description("int")]
        public int TMSDespatchDocumentId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentDetail.
        /// </summary>
        [Description("int")]
        public int TMSOrderLineWaybillNumberId { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentDetail.
        /// </summary>
        [Description("datetime2")]
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentDetail.
        /// </summary>
        [Description("nvarchar-50")]
        public string DocumentType { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentDetail.
        /// </summary>
        [Description("nvarchar-50")]
        public string DocumentReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentDetail.
        /// </summary>
        [Description("nvarchar-150")]
        public string DetailDescription { get; set; }

        /// <summary>
        /// Gets or sets property value TMSDespatchDocumentDetail.
        /// </summary>
        [Description("tinyint")]
        public byte RowNo { get; set; }
    }
}
