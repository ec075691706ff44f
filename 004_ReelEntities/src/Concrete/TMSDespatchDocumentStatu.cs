/*
 * Logs one status value for a despatch document. Unlike its siblings, it does not implement
 * IEntity and has only creation audit columns.
 */
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the TMSDespatchDocumentStatus table (DalleDex.ADO.TMSDespatchDocumentStatus).
    /// </summary>
    public class TMSDespatchDocumentStatu
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int TMSDespatchDocumentId { get; set; }
        public byte Statu { get; set; }
    }
}
