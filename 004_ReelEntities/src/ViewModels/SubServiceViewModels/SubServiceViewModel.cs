/*
 * Display model for one sub service in a grid: DisplayName and Display attributes set the column
 * captions and mark the audit columns with Order -1, and ServicesName turns the attached Services
 * list into one sorted, semicolon-separated text column. The constructor creates Services empty,
 * so ServicesName returns an empty string until services are added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Reel.Core.Entities;
using Reel.Entities.ViewModels.ServiceViewModels;
using Reel.Entities.ViewModels.SubServiceServiceViewModels;

namespace Reel.Entities.ViewModels.SubServiceViewModels
{
    public class SubServiceViewModel : IViewModel
    {
        public SubServiceViewModel()
        {
            Services = new List<ServiceGridLookupViewModel>();
        }

        [DisplayName("Id")]
        public int Id { get; set; }

        [DisplayName("Oluşturan Kullanıcı")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Shown with two-digit day and month, four-digit year and 24-hour time.
        /// </summary>
        [DisplayName("Oluşturma Tarihi")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }

        [DisplayName("Güncelleyen Kullanıcı")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public int? LastModifiedBy { get; set; }

        [DisplayName("Güncelleme Tarihi")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public DateTime? LastModifiedDate { get; set; }

        [DisplayName("Silen Kullanıcı")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public int? DeletedBy { get; set; }

        [DisplayName("Silinme Tarihi")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public DateTime? DeletedDate { get; set; }

        [DisplayName("Aktif")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public bool IsActive { get; set; }

        [DisplayName("Alt Hizmet Tipi")]
        public string Name { get; set; }

        [DisplayName("Hizmet Tipleri")]
        public string ServicesName
        {
            get
            {
                string services = string.Empty;

                // Grouping by Name drops duplicate names and OrderBy sorts them, so names B, A, B
                // give the text A;B; before trimming.
                foreach (var service in Services.GroupBy(x => new { x.Name }).OrderBy(x => x.Key.Name))
                {
                    services = services + service.Key.Name + ";";
                }

                // Removes the trailing semicolon; the length check keeps Substring from running on
                // an empty string, where a length of -1 would throw.
                if (services.Length > 0)
                {
                    services = services.Substring(0, services.Length - 1);
                }

                return services;
            }
        }

        [DisplayName("Hizmet Tipleri")]
        public List<ServiceGridLookupViewModel> Services { get; set; }
    }
}
