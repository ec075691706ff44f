/*
 * Read-only projection of a category for display, with audit columns, code, name and parent data
 * under Turkish captions. Every property carries Editable(false), and the three timestamps share
 * one dd.MM.yyyy HH:mm display format. Unlike most sibling models, the audit user fields here are
 * strings rather than numeric ids.
 */
using Reel.Core.Entities;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Reel.Core;
using Reel.Entities.Concrete;
using Reel.Entities.Enums;

namespace Reel.Entities.ViewModels.CategoryViewModels
{
    public class CategoryViewModel : IViewModel
    {
        [DisplayName("ID")]
        [Editable(false)]
        public int Id { get; set; }

        [DisplayName("Oluşturan Kullanıcı")]
        [Editable(false)]
        public string CreatedBy { get; set; }

        /// <summary>
        /// The format shows day, month and a four-digit year, then hours on a 24-hour clock and
        /// minutes.
        /// </summary>
        [DisplayName("Oluşturulma Zamanı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }

        [DisplayName("Son Değiştiren Kullanıcı")]
        [Editable(false)]
        public string LastModifiedBy { get; set; }

        /// <summary>
        /// The modified and deleted timestamps are nullable, so they may stay empty while
        /// CreatedDate always holds a value.
        /// </summary>
        [DisplayName("Son Değiştirilme Zamanı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? LastModifiedDate { get; set; }

        [DisplayName("Silen Kullanıcı")]
        [Editable(false)]
        public string DeletedBy { get; set; }

        [DisplayName("Silinme Zamanı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? DeletedDate { get; set; }

        [DisplayName("Aktif Mi?")]
        [Editable(false)]
        public bool IsActive { get; set; }

        [DisplayName("Kategori Kodu")]
        [Editable(false)]
        public string Code { get; set; }

        [DisplayName("Kategori Adı")]
        [Editable(false)]
        public string Name { get; set; }

        /// <summary>
        /// NodeLevel and ParentId carry Display Order -1, which sets them apart from the
        /// caption-only fields above.
        /// </summary>
        [DisplayName("NodeLevel")]
        [Editable(false)]
        [Display(Order = -1)]
        public int? NodeLevel { get; set; }

        [DisplayName("ParentId")]
        [Editable(false)]
        [Display(Order = -1)]
        public int? ParentId { get; set; }

        /// <summary>
        /// The parent's name is a separate string, and nothing here ties it to ParentId, so the
        /// code that fills the model must keep the two in step.
        /// </summary>
        [DisplayName("Üst Kategori")]
        [Editable(false)]
        public string ParentCategoryName { get; set; }
    }
}
