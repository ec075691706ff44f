/*
 * Describes one loading document line for display: its ids, its document type and reference
 * number, the transaction time, a description, and the attached file as raw bytes with its
 * extension. The key, file and row-number columns carry Display Order -1 and Editable(false), and
 * their effect depends on the code that reads these attributes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace Reel.Entities.Dtos.TMSDespatchLoadingDocuments
{
    public class TMSDespatchLoadingDocumentDetailSelectDto
    {
        [DisplayName("Id")]
        [Display(Order = -1)]
        [Editable(false)]
        public int Id { get; set; }
        [DisplayName("TMSOrderLineWaybillNumberId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TMSOrderLineWaybillNumberId { get; set; }
        [DisplayName("Evrak Türü")]
        public string DocumentType { get; set; }
        [DisplayName("Evrak Numarası")]
        public string DocumentReferenceNumber { get; set; }
        /// <summary>
        /// This format shows a two-digit day, a two-digit month and a four-digit year, then 24-hour
        /// time, so 9:05 pm shows as 21:05.
        /// </summary>
        [DisplayName("İşlem Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime TransactionDate { get; set; }
        [DisplayName("Açıklama")]
        public string DetailDescription { get; set; }
        [DisplayName("Dosya")]
        [Display(Order = -1)]
        [Editable(false)]
        public byte[] FileContent { get; set; }
        [DisplayName("Dosya Uzantısı")]
        [Display(Order = -1)]
        [Editable(false)]
        public string Extension { get; set; }
        [DisplayName("RowNo")]
        [Display(Order = -1)]
        [Editable(false)]
        public int RowNo { get; set; }
    }
}
