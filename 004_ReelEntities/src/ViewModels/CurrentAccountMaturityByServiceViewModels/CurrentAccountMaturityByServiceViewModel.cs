/*
 * Display model for a per-service maturity on a current account. Every stored field except
 * ServiceCode, ServiceName and Maturity carries Display Order -1. FullTittle, the only member
 * without a setter, builds a combined title from Title and Title2 each time it is read.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Reel.Core.Entities;
using Reel.Entities.Enums;

namespace Reel.Entities.ViewModels.CurrentAccountMaturityByServiceViewModels
{
    public class CurrentAccountMaturityByServiceViewModel : IViewModel
    {
        [DisplayName("#")]
        [Display(Order = -1)]
        public int Id { get; set; }

        [DisplayName("Oluşturan Kullanıcı")]
        [Display(Order = -1)]
        public int CreatedBy { get; set; }

        [DisplayName("Oluşturma Tarihi")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }

        [DisplayName("Güncelleyen Kullanıcı")]
        [Display(Order = -1)]
        public int? LastModifiedBy { get; set; }

        /// <summary>
        /// Only CreatedDate gets the dd.MM.yyyy HH:mm format, and the modified and deleted
        /// timestamps carry no DisplayFormat.
        /// </summary>
        [DisplayName("Güncelleme Tarihi")]
        [Display(Order = -1)]
        public DateTime? LastModifiedDate { get; set; }

        [DisplayName("Silen Kullanıcı")]
        [Display(Order = -1)]
        public int? DeletedBy { get; set; }

        [DisplayName("Silinme Tarihi")]
        [Display(Order = -1)]
        public DateTime? DeletedDate { get; set; }

        [DisplayName("Aktif")]
        [Display(Order = -1)]
        public bool IsActive { get; set; }

        [Display(Order = -1)]
        public int CurrentAccountId { get; set; }

        [Display(Order = -1)]
        public int ServiceId { get; set; }

        [DisplayName("Ünvan 1")]
        [Display(Order = -1)]
        public string Title { get; set; }

        [DisplayName("Ünvan 2")]
        [Display(Order = -1)]
        public string Title2 { get; set; }

        /// <summary>
        /// This property is read-only and computed, so assigning Title or Title2 changes its value
        /// on the next read.
        /// </summary>
        [DisplayName("Ünvan")]
        public string FullTittle
        {
            get
            {
                string x = string.Empty;
                // A null or empty Title2 returns Title alone, for example "Alpha". Otherwise the
                // two are joined with one space, so "Alpha" and "Beta" give "Alpha Beta". A null
                // Title with Title2 "Beta" yields " Beta" with a leading space, because string
                // concatenation treats null as empty.
                if (string.IsNullOrEmpty(Title2))
                {
                    x = Title;
                }
                else
                {
                    x = Title + " " + Title2;
                }
                return x;
            }
        }

        [DisplayName("Hizmet Kodu")]
        public string ServiceCode { get; set; }

        [DisplayName("Hizmet Adı")]
        public string ServiceName { get; set; }

        [DisplayName("Vade")]
        public int Maturity { get; set; }
    }
}
