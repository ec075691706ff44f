/*
 * The display model for a current-account record in grids or forms. It matches the select model's
 * fields but has no alias list, and it gives TMSBlackListId its own caption and Display Order -1.
 * Audit fields, the tax office id and both raw title lines carry Display Order -1, while the
 * business fields carry only captions. Two read-only properties are derived on each read: Unvan
 * from the title lines and IsBlackList from the blacklist id.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.CurrentAccountViewModels
{
    public class CurrentAccountViewModel : IViewModel
    {
        [DisplayName("#")]
        [Display(Order = -1)]
        public int Id { get; set; }

        [DisplayName("Oluşturan Kullanıcı")]
        [Display(Order = -1)]
        public int CreatedBy { get; set; }

        /// <summary>
        /// The date renders as a two-digit day and month, a four-digit year and 24-hour hours and
        /// minutes, joined by dots and a space.
        /// </summary>
        [DisplayName("Oluşturma Tarihi")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public System.DateTime CreatedDate { get; set; }

        [DisplayName("Güncelleyen Kullanıcı")]
        [Display(Order = -1)]
        public Nullable<int> LastModifiedBy { get; set; }

        [DisplayName("Güncelleme Tarihi")]
        [Display(Order = -1)]
        public Nullable<System.DateTime> LastModifiedDate { get; set; }

        [DisplayName("Silen Kullanıcı")]
        [Display(Order = -1)]
        public Nullable<int> DeletedBy { get; set; }

        [DisplayName("Silinme Tarihi")]
        [Display(Order = -1)]
        public Nullable<System.DateTime> DeletedDate { get; set; }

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
        /// When Title2 is null or empty, Unvan is Title alone, which may be null. Otherwise Title
        /// and Title2 are joined by one space: "Acme" and "Ltd" give "Acme Ltd". A null Title with
        /// a non-empty Title2 yields a leading space.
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
        /// IsBlackList returns true only for a TMSBlackListId above zero. An unset id of 0, or any
        /// negative value, reads as not blacklisted.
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
        /// The e-invoice flag and its nullable start date are set separately; nothing here ties one
        /// to the other.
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
        /// The raw id behind IsBlackList is kept visible to binding and carries Display Order -1
        /// like the audit fields.
        /// </summary>
        [DisplayName("TMSBlackListId")]
        [Display(Order = -1)]
        public int TMSBlackListId { get; set; }
    }
}
