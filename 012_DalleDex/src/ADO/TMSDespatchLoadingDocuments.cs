/*
 * Holds a despatch loading document header: the despatch id, a status byte, a document date, and
 * three state groups (original, blocked, completed), each with its own flag and supporting fields.
 * Each property carries a SQL Server type string. The constructor forwards its arguments to
 * GenerateTables, and ToEntityModel copies all twenty properties into a Reel
 * TMSDespatchLoadingDocument. No flag updates its related date or user fields automatically.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using Reel.Entities.Concrete;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class TMSDespatchLoadingDocuments : GenerateTables
    {
        /// <summary>
        /// Copies from the argument, not from this instance, and returns null when the argument is
        /// null. The three state groups are copied as they stand, so a true flag with an unset date
        /// maps across unchanged.
        /// </summary>
        public TMSDespatchLoadingDocument ToEntityModel(TMSDespatchLoadingDocuments entity)
        {
            if (entity != null)
            {
                return new TMSDespatchLoadingDocument()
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

                };
            }
            else
                return null;
        }

        /// <summary>
        /// create is optional and defaults to false; both values go to GenerateTables unchanged.
        /// </summary>
        public TMSDespatchLoadingDocuments(SqlCommand km, bool create = false) : base(km, create)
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
        public int TMSDespatchId { get; set; }
        /// <summary>
        /// Statu is a byte matching tinyint (0 to 255); this class gives no meaning to its values.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte Statu { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime DocumentDate { get; set; }
        /// <summary>
        /// IsOriginal, OriginalDate and OriginalUserId are separate properties, and setting the
        /// flag does not fill in the other two.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool IsOriginal { get; set; }
        /// <summary>
        /// OriginalDate and CompletedDate are not nullable, so while their flags are false they
        /// read DateTime.MinValue, and OriginalUserId and CompletedUserId read 0, instead of null.
        /// </summary>
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime OriginalDate { get; set; }
        [System.ComponentModel.Description("int")]
        public int OriginalUserId { get; set; }
        [System.ComponentModel.Description("nvarchar-150")]
        public string Description { get; set; }
        /// <summary>
        /// IsBlocked and BlockeDescription are set independently; clearing the flag leaves the
        /// description text in place.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool IsBlocked { get; set; }
        [System.ComponentModel.Description("nvarchar-150")]
        public string BlockeDescription { get; set; }
        /// <summary>
        /// IsCompleted starts false, and CompletedDate and CompletedUserId must be set by the
        /// caller alongside it.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool IsCompleted { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public System.DateTime CompletedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public int CompletedUserId { get; set; }

    }
}
