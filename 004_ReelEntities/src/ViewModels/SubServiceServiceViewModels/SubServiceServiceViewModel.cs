/*
 * A view model that links a service to a sub-service by their ids and names. The audit and active
 * fields are marked Display(Order = -1) and Editable(false) but have no captions. Both ids share
 * the same order and have captions. Id has no attributes at all.
 */
using Reel.Core.Entities;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.SubServiceServiceViewModels
{
    public class SubServiceServiceViewModel : IViewModel
    {
        public int Id { get; set; }

        /// <summary>
        /// Each audit field pairs Order = -1 with Editable(false), so consumers that honor these
        /// attributes group them together and do not offer them for editing.
        /// </summary>
        [Display(Order = -1)]
        [Editable(false)]
        public int CreatedBy { get; set; }

        [Display(Order = -1)]
        [Editable(false)]
        public DateTime CreatedDate { get; set; }

        [Display(Order = -1)]
        [Editable(false)]
        public int? LastModifiedBy { get; set; }

        [Display(Order = -1)]
        [Editable(false)]
        public DateTime? LastModifiedDate { get; set; }

        [Display(Order = -1)]
        [Editable(false)]
        public int? DeletedBy { get; set; }

        [Display(Order = -1)]
        [Editable(false)]
        public DateTime? DeletedDate { get; set; }

        [Display(Order = -1)]
        [Editable(false)]
        public bool IsActive { get; set; }

        /// <summary>
        /// ServiceId and SubServiceId are non-nullable ints, so an unset link reads 0, not null.
        /// </summary>
        [Display(Order = -1)]
        [DisplayName("Hizmet Id")]
        public int ServiceId { get; set; }

        [DisplayName("Hizmet Adı")]
        public string ServiceName { get; set; }

        [Display(Order = -1)]
        [DisplayName("Alt Hizmet Id")]
        public int SubServiceId { get; set; }

        /// <summary>
        /// SubServiceName reuses the same caption string as ServiceName, so a UI that reads
        /// captions will show both columns with identical headers.
        /// </summary>
        [DisplayName("Hizmet Adı")]
        public string SubServiceName { get; set; }
    }
}
