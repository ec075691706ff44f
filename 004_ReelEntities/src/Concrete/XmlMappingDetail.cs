/*
 * One field pairing under an XmlMapping. It matches FieldName with XmlFieldName and keeps the
 * decimal separator text for that field's numbers, alongside the shared audit stamps.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the XmlMappingDetails table (DalleDex.ADO.XmlMappingDetails).
    /// </summary>
    public class XmlMappingDetail : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Non-nullable key of the parent XmlMapping row; it is 0 on a new instance.
        /// </summary>
        public int XmlMappingId { get; set; }
        public string FieldName { get; set; }
        public string XmlFieldName { get; set; }
        /// <summary>
        /// Kept as a string, so it can hold a separator such as "," or ".".
        /// </summary>
        public string NumberDecimalSeparator { get; set; }
    }
}
