/*
 * Attaches a MuhasebeGrupKodu string to one department, identified by its integer DepartmentId.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete.IxvaTo
{
    /// <summary>
    /// Row of the ValtavoDepartmentInfos table (DalleDex.ADO.ValtavoDepartmentInfos).
    /// </summary>
    public class ValtavoDepartmentInfo : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int DepartmentId { get; set; }
        /// <summary>
        /// A free string with no length or format check in this class. The type allows null.
        /// </summary>
        public string MuhasebeGrupKodu { get; set; }
    }
}
