/*
 * Holds one detail row of a despatch loading document: the parent document id, a waybill number
 * id, a transaction time, a document type, a reference number, a description and a row number,
 * plus the shared audit and active columns. Each property carries a SQL Server type string. The
 * constructor forwards a SqlCommand and create flag to GenerateTables, and ToEntityModel copies
 * all fifteen properties into a Reel TMSDespatchLoadingDocumentDetail.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using Reel.Entities.Concrete;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class TMSDespatchLoadingDocumentDetails : GenerateTables
    {
        /// <summary>
        /// Returns null for a null argument; otherwise it copies each value from the argument into
        /// a new entity, strings by reference and everything else by value.
        /// </summary>
        public TMSDespatchLoadingDocumentDetail ToEntityModel(TMSDespatchLoadingDocumentDetails entity)
        {
            if (entity != null)
            {
                return new TMSDespatchLoadingDocumentDetail()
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
            else
                return null;
        }

        /// <summary>
        /// create has no default here, so callers must always supply it.
        /// </summary>
        public TMSDespatchLoadingDocumentDetails(SqlCommand km, bool create) : base(km, create)
        {

        }

        [System.ComponentModel.Description("int*")]
        public int Id { get; set; }
        [System.ComponentModel.Description("int")]
        public int CreatedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime CreatedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public int? LastModifiedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime? LastModifiedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public int? DeletedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime? DeletedDate { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool IsActive { get; set; }
        [System.ComponentModel.Description("int")]
        public int TMSDespatchDocumentId { get; set; }
        [System.ComponentModel.Description("int")]
        public int TMSOrderLineWaybillNumberId { get; set; }
        /// <summary>
        /// TransactionDate is not nullable, so a row whose time was never set reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime TransactionDate { get; set; }
        /// <summary>
        /// DocumentType and DocumentReferenceNumber are tagged nvarchar-50, and DetailDescription
        /// nvarchar-150. The class stores longer strings as given and applies no length limit
        /// itself.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string DocumentType { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string DocumentReferenceNumber { get; set; }
        /// <summary>
        /// DetailDescription is null until a caller sets it.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-150")]
        public string DetailDescription { get; set; }
        /// <summary>
        /// RowNo is a byte, so a document can number its rows only from 0 to 255. Incrementing 255
        /// in an unchecked context wraps to 0 and would repeat an earlier number.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte RowNo { get; set; }

    }
}
