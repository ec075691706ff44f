/*
 * Flattened read model for one project and service link: the link's own Ids, active flag and audit
 * fields, plus project and service details carried alongside.
 */
using System;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.ProjectServiceViewModels
{
    public class ProjectServiceViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int ProjectId { get; set; }
        public int ServiceId { get; set; }

        /// <summary>
        /// These describe the project and service named by ProjectId and ServiceId; this class does
        /// not keep them in step.
        /// </summary>
        public string ProjectCode { get; set; }
        public string ProjectName { get; set; }
        public string ProjectDescription { get; set; }
        public int ProjectCurrentAccountId { get; set; }
        public int ProjectInvoiceCurrentAccountId { get; set; }
        public string ServiceCode { get; set; }
        public string ServiceName { get; set; }
    }
}
