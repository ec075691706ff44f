/*
 * The display model for selecting or editing a current account. It holds audit fields, tax
 * identity, title lines, contact and bank details, e-invoice settings, address ids and text, and a
 * blacklist id. Two read-only properties are derived from the stored ones: Unvan joins the title
 * lines, and IsBlackList tests TMSBlackListId. The constructor creates an empty alias list, so
 * EInvoiceAliases starts non-null. Fields carrying Display Order -1, which include the audit
 * fields and both raw title lines, are marked apart from the captioned business fields that a
 * consumer shows.
 */
using Reel.Entities.ViewModels.EInvoiceAliasViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.CurrentAccountViewModels
{
    public class CurrentAccountSelectViewModel
    {
        /// <summary>
        /// The alias list is created here so code can add entries without a null check. A caller
        /// can still assign null later.
        /// </summary>
        public CurrentAccountSelectViewModel()
        {
            EInvoiceAliases = new List<EInvoiceAliasAddViewModel>();
        }

        [DisplayName("#")]
        [Display(Order = -1)]
        public int Id { get; set; }

        [DisplayName("Oluşturan Kullanıcı")]
        [Display(Order = -1)]
        public int CreatedBy { get; set; }

        /// <summary>
        /// The date shows as a dot-separated two-digit day and month and a four-digit year,
        /// followed by 24-hour hours and minutes.
        /// </summary>
        [DisplayName("Oluşturma Tarihi")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }

        [DisplayName("Güncelleyen Kullanıcı")]
        [Display(Order = -1)]
        public int? LastModifiedBy { get; set; }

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

        [DisplayName("Vergi Dairesi")]
        [Display(Order = -1)]
        public int TaxOfficeID { get; set; }

        [DisplayName("VKN")]
        public string TaxNumber { get; set; }

        [DisplayName("TCKN")]
        public string CitizenNumber { get; set; }

        [DisplayName("Unvan")]
        [Display(Order = -1)]
        public string Title { get; set; }

        [DisplayName("Unvan-2")]
        [Display(Order = -1)]
        public string Title2 { get; set; }

        /// <summary>
        /// Unvan is computed on each read. It returns Title alone when Title2 is null or empty.
        /// Otherwise it returns "Title Title2": "Acme" and "Ltd" give "Acme Ltd". A null Title with
        /// Title2 "X" gives " X", because interpolation renders null as empty.
        /// </summary>
        [DisplayName("Firma Ünvanı")]
        public string Unvan
        {
            get
            {
                string x = string.Empty;
                if (string.IsNullOrEmpty(this.Title2))
                {
                    x = this.Title;
                }
                else
                {
                    x = $"{this.Title} {this.Title2}";
                }

                return x;
            }
        }

        /// <summary>
        /// IsBlackList is true only when TMSBlackListId is greater than zero. An id of 0 (the int
        /// default when unset) or a negative id gives false.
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

        [DisplayName("Telefon")]
        public string PhoneNumber { get; set; }

        [DisplayName("Eposta")]
        public string Email { get; set; }

        [DisplayName("Kep Email")]
        public string KepEmail { get; set; }

        [DisplayName("Mutabakat Email")]
        public string ConsensusEmail { get; set; }

        [DisplayName("IBAN")]
        public string Iban { get; set; }

        [DisplayName("Vade")]
        public int PaymentPlanId { get; set; }

        /// <summary>
        /// IsEInvoice and EInvoiceStartDate are stored independently. The nullable start date may
        /// be null whatever the flag says.
        /// </summary>
        public bool IsEInvoice { get; set; }
        public DateTime? EInvoiceStartDate { get; set; }

        public int CityId { get; set; }
        public int CountyId { get; set; }

        public int RegionId { get; set; }
        public string Adres { get; set; }
        public string PostaKodu { get; set; }
        public int AddressId { get; set; }

        /// <summary>
        /// This id drives IsBlackList above, and it carries no caption of its own.
        /// </summary>
        public int TMSBlackListId { get; set; }
        public List<EInvoiceAliasAddViewModel> EInvoiceAliases { get; set; }
    }
}
