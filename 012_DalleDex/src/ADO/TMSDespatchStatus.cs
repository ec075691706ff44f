/*
 * Models the despatch status record as a GenerateTables subclass whose properties stand for
 * columns, each tagged with a SQL Server type name through Description. The constructor only
 * forwards the SqlCommand and flag to the base class, and ToEntityModel builds a Reel
 * TMSDespatchStatu from a filled instance by copying all ten properties.
 */
using Reel.Entities.Concrete;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class TMSDespatchStatus : DalleDex.Structure.GenerateTables
    {
        /// <summary>
        /// Reads from the argument, not from this, and returns null for a null argument.
        /// </summary>
        public TMSDespatchStatu ToEntityModel(TMSDespatchStatus entity)
        {
            if (entity == null) return null;
            return new TMSDespatchStatu
            {
                Id=entity.Id,
                CreatedBy=entity.CreatedBy,
                CreatedDate=entity.CreatedDate,
                LastModifiedBy=entity.LastModifiedBy,
                LastModifiedDate=entity.LastModifiedDate,
                DeletedBy=entity.DeletedBy,
                DeletedDate=entity.DeletedDate,
                IsActive=entity.IsActive,
                TMSDespatchId=entity.TMSDespatchId,
                DespatchStatu=entity.DespatchStatu,
            };
        }
        public TMSDespatchStatus(SqlCommand km, Boolean create) : base(km,create)
        {
        }
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// The tag reads int for both required and nullable integers, so nullability is carried
        /// only by the Nullable&lt;int&gt; property type.
        /// </summary>
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }
        [Description("bit")]
        public Boolean IsActive { get; set; }
        [Description("int")]
        public int TMSDespatchId { get; set; }
        /// <summary>
        /// Tagged tinyint and held as a byte, so values range from 0 to 255.
        /// </summary>
        [Description("tinyint")]
        public byte DespatchStatu { get; set; }
    }
}
