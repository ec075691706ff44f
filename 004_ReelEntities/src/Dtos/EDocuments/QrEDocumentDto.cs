/*
 * Holds e-document fields for display. Every property is read-only in the UI, all are strings
 * except sevkzamani, and some carry Display(Order = -1). The property names are lower-case, so any
 * binding that matches by exact name depends on that spelling; renaming a property breaks such a
 * match.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.EDocuments
{
    public class QrEDocumentDto
    {
        [DisplayName("VKN")]
        [Editable(false)]
        public string vkntckn { get; set; }
        [DisplayName("Alıcı VKN")]
        [Display(Order = -1)]
        [Editable(false)]
        public string avkntckn { get; set; }
        [DisplayName("Senaryo")]
        [Display(Order = -1)]
        [Editable(false)]
        public string senaryo { get; set; }
        [DisplayName("Tip")]
        [Display(Order = -1)]
        [Editable(false)]
        public string tip { get; set; }
        /// <summary>
        /// tarih and sevktarihi are strings, so no date formatting or parsing applies to them,
        /// unlike sevkzamani.
        /// </summary>
        [DisplayName("Tarih")]
        [Editable(false)]
        public string tarih { get; set; }
        [DisplayName("İrsaliyeNo")]
        [Editable(false)]
        public string no { get; set; }
        [DisplayName("ETTN")]
        [Editable(false)]
        public string ettn { get; set; }
        [DisplayName("Sevk Tarihi")]
        [Editable(false)]
        public string sevktarihi { get; set; }
        /// <summary>
        /// The format shows only 24-hour hours and minutes, so a time of 14:05:30 displays as
        /// 14:05.
        /// </summary>
        [DisplayName("Sevk Zamanı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "{0:HH:mm}", ApplyFormatInEditMode = true)]
        public DateTime sevkzamani { get; set; }
        [DisplayName("Tasiyici VKN")]
        [Display(Order = -1)]
        [Editable(false)]
        public string tasiyicivkn { get; set; }
        [DisplayName("Plaka")]
        [Editable(false)]
        public string plaka { get; set; }
    }
}
