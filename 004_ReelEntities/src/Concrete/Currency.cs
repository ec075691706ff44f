/*
 * Holds one currency as plain properties: the audit block plus a symbol and a name.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the Currencies table (DalleDex.ADO.Currencies).
    /// </summary>
    public class Currency : IEntity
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
        /// Symbol is a string, so it holds symbols of more than one character as well as single
        /// ones.
        /// </summary>
        public string Symbol { get; set; }
        public string Name { get; set; }
    }
}
