/*
 * One row of a despatch document's detail list, described with DataAnnotations metadata. The id
 * columns, file bytes, extension and row number carry Display Order -1 and Editable(false). The
 * descriptive columns carry only display names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSDespatchDocuments
{
    public class TMSDespatchDocumentDetailSelectDto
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
        /// Shows the value as two-digit day, month and four-digit year separated by dots, then
        /// 24-hour hours and minutes.
        /// </summary>
        [DisplayName("İşlem Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime TransactionDate { get; set; }

        [DisplayName("Açıklama")]
        public string DetailDescription { get; set; }

        /// <summary>
        /// The file's raw bytes travel inside the row itself, next to Extension, rather than as a
        /// separate reference.
        /// </summary>
        [DisplayName("Dosya")]
        [Display(Order = -1)]
        [Editable(false)]
        public byte[] FileContent { get; set; }


        [DisplayName("Dosya Uzantısı")]
        [Display(Order = -1)]
        [Editable(false)]
        public string Extension { get; set; }



        /// <summary>
        /// RowNo is marked like the id columns, so it is metadata on the row rather than a visible
        /// column.
        /// </summary>
        [DisplayName("RowNo")]
        [Display(Order = -1)]
        [Editable(false)]
        public int RowNo { get; set; }
    }
}
