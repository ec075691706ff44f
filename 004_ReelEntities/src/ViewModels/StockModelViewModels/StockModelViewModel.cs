/*
 * A read-only stock model row for display. It adds the brand's id, code, name and owner display
 * name to the model's own code and name, and every field is Editable(false) with a caption. It
 * does not implement IViewModel, and it uses no Display Order.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.StockModelViewModels
{
    public class StockModelViewModel
    {
        [DisplayName("ID")]
        [Editable(false)]
        public int Id { get; set; }

        /// <summary>
        /// The user fields CreatedBy, LastModifiedBy and DeletedBy are strings here, while the
        /// other view models use ints. Values copied between them need conversion.
        /// </summary>
        [DisplayName("Oluşturan Kullanıcı")]
        [Editable(false)]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Only CreatedDate and LastModifiedDate use the dd.MM.yyyy HH:mm pattern. DeletedDate has
        /// no DisplayFormat, so it renders in the consumer's default format.
        /// </summary>
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        [DisplayName("Oluşturulma Zamanı")]
        [Editable(false)]
        public DateTime CreatedDate { get; set; }

        [DisplayName("Son Değiştiren Kullanıcı")]
        [Editable(false)]
        public string LastModifiedBy { get; set; }

        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        [DisplayName("Son Değiştirilme Zamanı")]
        [Editable(false)]
        public DateTime? LastModifiedDate { get; set; }

        [DisplayName("Silen Kullanıcı")]
        [Editable(false)]
        public string DeletedBy { get; set; }

        [DisplayName("Silinme Zamanı")]
        [Editable(false)]
        public DateTime? DeletedDate { get; set; }

        [DisplayName("Aktif Mi?")]
        [Editable(false)]
        public bool IsActive { get; set; }

        /// <summary>
        /// StockBrandId is nullable, so when a model has no brand the brand code, name and owner
        /// strings have nothing to describe.
        /// </summary>
        [DisplayName("Marka ID")]
        [Editable(false)]
        public int? StockBrandId { get; set; }

        [DisplayName("Marka Kodu")]
        [Editable(false)]
        public string StockBrandCode { get; set; }

        [DisplayName("Marka İsmi")]
        [Editable(false)]
        public string StockBrandName { get; set; }

        [DisplayName("Marka Sahibi")]
        [Editable(false)]
        public string StockBrandCompanyDisplayName { get; set; }

        [DisplayName("Model Kodu")]
        [Editable(false)]
        public string Code { get; set; }

        [DisplayName("Model İsmi")]
        [Editable(false)]
        public string Name { get; set; }

    }
}
