/*
 * A driver record for display. It holds audit fields, person and current-account links, personal
 * data and recommendation ids. Its only computed member, IsBlackList, is derived from
 * TMSBlackListId and is not stored. Setting that id is the only way to change the flag, and the id
 * itself is marked with Display Order -1.
 */
using Reel.Core.Entities;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.DriverViewModels
{
    public class DriverViewModel : IViewModel
    {

        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int PersonId { get; set; }
        public int CurrentAccountId { get; set; }
        public string ReferenceTitle { get; set; }
        public string ReferenceNumber { get; set; }
        public string CitizenNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }

        /// <summary>
        /// A read-only flag captioned "Kara Liste". It is true only when TMSBlackListId is
        /// positive. For example, 7 gives true, while 0 or any negative id gives false.
        /// </summary>
        [DisplayName("Kara Liste")]
        public bool IsBlackList
        {
            get
            {
                if (TMSBlackListId > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public DateTime BirthDate { get; set; }
        public string PhoneNumber { get; set; }
        public string EmailAdress { get; set; }
        public string CurrentAccountTitle { get; set; }

        /// <summary>
        /// Display Order is set to -1 here, as on the audit columns of other models in these view
        /// models. What it does is up to the code that reads that order.
        /// </summary>
        [DisplayName("TMSBlackListId")]
        [Display(Order = -1)]
        public int TMSBlackListId { get; set; }

        /// <summary>
        /// These two ids are plain ints, not nullable, so a driver without a recommendation still
        /// holds some number here.
        /// </summary>
        public int RecommendationDriverId { get; set; }
        public int RecommendationId { get; set; }
    }
}
