/*
 * Holds one XSLT stylesheet as raw bytes, together with a byte profile type, over the audit block.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the EDocumentXslts table (DalleDex.ADO.EDocumentXslts).
    /// </summary>
    public class EDocumentXslt : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public byte EDocumentProfileIDType { get; set; }
        /// <summary>
        /// XsltData is a byte array, so the stylesheet is kept as bytes and any text encoding is
        /// left to the code that reads it.
        /// </summary>
        public byte[] XsltData { get; set; }
    }
}
