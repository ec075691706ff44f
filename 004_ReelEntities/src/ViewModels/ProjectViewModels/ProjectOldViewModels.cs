/*
 * Defines the project carriers: an add model that nests fresh Project and Service entities, a
 * small grid lookup row, and a wide view model with DataAnnotations for grid display. In the view
 * model, most key and audit columns use the negative Order marker and Editable(false), which
 * leaves a few captioned text and number columns visible.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.ProjectViewModels
{
    public class ProjectAddViewModel : IViewModel
    {
        /// <summary>
        /// Both nested entities are created here so the add form can bind into them at once, while
        /// ProjectServiceId and SubServiceId sit outside them as plain ints that default to 0.
        /// </summary>
        public ProjectAddViewModel()
        {
            Project = new Project();
            Service = new Service();
        }
        public Project Project { get; set; }
        public Service Service { get; set; }
        public int ProjectServiceId { get; set; }
        public int SubServiceId { get; set; }
    }
    /// <summary>
    /// Carries no Editable or Order attributes, so every column takes the defaults of whatever grid
    /// shows it.
    /// </summary>
    public class ProjectGridLookupViewModel
    {
        [DisplayName("Id")]
        public int Id { get; set; }

        [DisplayName("Proje Kodu")]
        public string Code { get; set; }

        [DisplayName("Proje Adı")]
        public string Name { get; set; }

        [DisplayName("Proje")]
        public string Proje { get; set; }
    }
    public class ProjectViewModel : IViewModel
    {
        [DisplayName("Id")]
        [Editable(false)]
        public int Id { get; set; }

        /// <summary>
        /// This is an int user key rather than a user name.
        /// </summary>
        [DisplayName("Oluşturan Kullanıcı")]
        [Editable(false)]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Formatted day first on a 24-hour clock to the minute, and LastModifiedDate uses the same
        /// pattern.
        /// </summary>
        [DisplayName("Oluşturma Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }


        [DisplayName("Değiştiren Kullanıcı")]
        [Editable(false)]
        public int? LastModifiedBy { get; set; }

        [DisplayName("Değiştirme Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? LastModifiedDate { get; set; }


        [DisplayName("DeletedBy")]
        [Display(Order = -1)]
        [Editable(false)]
        public int? DeletedBy { get; set; }

        [DisplayName("DeletedDate")]
        [Display(Order = -1)]
        [Editable(false)]
        public DateTime? DeletedDate { get; set; }


        [DisplayName("IsActive")]
        [Display(Order = -1)]
        [Editable(false)]
        public bool IsActive { get; set; }


        /// <summary>
        /// CurrentAccountId and InvoiceCurrentAccountId are separate keys, each paired with its own
        /// title further down, so the invoicing account may differ from the main account.
        /// </summary>
        [DisplayName("CurrentAccountId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int CurrentAccountId { get; set; }


        [DisplayName("InvoiceCurrentAccountId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int InvoiceCurrentAccountId { get; set; }


        [DisplayName("MainProjectId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int MainProjectId { get; set; }


        [DisplayName("Code")]
        [Display(Order = -1)]
        [Editable(false)]
        public string Code { get; set; }

        /// <summary>
        /// Name, CurrentAccountTitle, ServiceName, Maturity and ErpProjectId are the only columns
        /// without Editable(false), and every other property here carries it.
        /// </summary>
        [DisplayName("Proje Adı")]
        public string Name { get; set; }


        [DisplayName("Açıklama")]
        [Display(Order = -1)]
        [Editable(false)]
        public string Description { get; set; }

        [DisplayName("Firma Ünvanı")]
        public string CurrentAccountTitle { get; set; }


        [DisplayName("Fatura Firması Ünvanı")]
        [Display(Order = -1)]
        [Editable(false)]
        public string InvoiceCurrentAccountTitle { get; set; }


        [DisplayName("ProjectServiceId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int ProjectServiceId { get; set; }


        [DisplayName("ServiceId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int ServiceId { get; set; }


        [DisplayName("ServiceCode")]
        [Display(Order = -1)]
        [Editable(false)]
        public string ServiceCode { get; set; }

        [DisplayName("Hizmet Tipi")]
        public string ServiceName { get; set; }


        /// <summary>
        /// Nullable here while ServiceId is a plain int, so a project can carry a service with no
        /// sub-service.
        /// </summary>
        [DisplayName("SubServiceId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int? SubServiceId { get; set; }

        [DisplayName("Alt Hizmet Tipi")]
        [Editable(false)]
        public string SubServiceName { get; set; }

        [DisplayName("Vade")]
        public int Maturity { get; set; }

        [DisplayName("Erp Proje Kodu")]
        public string ErpProjectId { get; set; }
    }
}
