/*
 * Describes one incoming e-invoice row for display. Every property has Editable(false), so a UI
 * that honours DataAnnotations shows it read-only. DisplayName supplies the caption and
 * DisplayFormat the text format. Properties with Display(Order = -1) get an explicit order of -1,
 * while the rest set none; how that value is used is up to the consuming UI. The amount fields use
 * the same UBL monetary total names as MonetaryTotalDto.
 */
using Reel.Entities.Enums;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.EDocumentConnectors
{
    public class GetAllIncomingEInvoicesResponse
    {
        /// <summary>
        /// Holds the enum form of the document type, alongside the InvoiceType string below.
        /// </summary>
        [DisplayName("Fatura Tipi")]
        [Editable(false)]
        [Display(Order = -1)]
        public EDocumentTypes EDocumentType { get; set; }
        [DisplayName("Fatura Tipi")]
        [Editable(false)]
        public string InvoiceType { get; set; }
        [DisplayName("Fatura Cinsi")]
        [Editable(false)]
        public string InvoiceTypeCode { get; set; }
        [DisplayName("Cevap Durumu")]
        [Editable(false)]
        public string Status { get; set; }
        [DisplayName("ETTN")]
        [Editable(false)]
        public string ETTN { get; set; }
        [DisplayName("Belge No")]
        [Editable(false)]
        public string DocumentNo { get; set; }
        /// <summary>
        /// Shows day, month and four-digit year separated by dots; the time part is not shown.
        /// </summary>
        [DisplayName("Belge Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime DocumentDate { get; set; }
        /// <summary>
        /// Adds 24-hour hours and minutes to the date pattern, so seconds do not appear.
        /// </summary>
        [DisplayName("Oluşturma Zamanı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime DocumentDatetime { get; set; }
        [DisplayName("Vergi Numarası")]
        [Editable(false)]
        public string TaxNumber { get; set; }
        [DisplayName("Unvan")]
        [Editable(false)]
        public string Title { get; set; }
        /// <summary>
        /// The signature fields and the amount breakdown below have no DisplayName. A UI that needs
        /// a caption for them must take it from elsewhere, such as the property name.
        /// </summary>
        [Editable(false)]
        [Display(Order = -1)]
        public string SignatureID { get; set; }
        [Editable(false)]
        [Display(Order = -1)]
        public string SignatureTitle { get; set; }
        /// <summary>
        /// LineCount and the amounts below default to zero when the connector leaves them unset.
        /// </summary>
        [Editable(false)]
        [Display(Order = -1)]
        public int LineCount { get; set; }
        [Editable(false)]
        [Display(Order = -1)]
        public decimal LineExtensionAmount { get; set; }
        [Editable(false)]
        [Display(Order = -1)]
        public decimal TaxExclusiveAmount { get; set; }
        [Editable(false)]
        [Display(Order = -1)]
        public decimal TaxInclusiveAmount { get; set; }
        [Editable(false)]
        [Display(Order = -1)]
        public decimal AllowanceTotalAmount { get; set; }
        [Editable(false)]
        [Display(Order = -1)]
        public decimal ChargeTotalAmount { get; set; }
        [Editable(false)]
        [Display(Order = -1)]
        public decimal PayableRoundingAmount { get; set; }
        /// <summary>
        /// N2 prints two decimal places with group separators, so 1234.5 shows as 1,234.50 under an
        /// English-style culture. The separators follow the current culture.
        /// </summary>
        [DisplayName("Ödenecek Tutar")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal PayableAmount { get; set; }
        [DisplayName("Para Birimi")]
        [Editable(false)]
        public string DocumentCurrencyCode { get; set; }
        /// <summary>
        /// Read flag of the row, kept separate from the IsRead sent in IncomingInvoiceHtmlRequest.
        /// </summary>
        [DisplayName("Okundu Mu?")]
        [Editable(false)]
        [Display(Order = -1)]
        public bool IsRead { get; set; }
    }
}
