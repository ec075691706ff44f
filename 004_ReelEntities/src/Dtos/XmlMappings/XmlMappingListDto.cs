/*
 * Gives one XML mapping row with display names and date formats. It leaves out the element name
 * and the field list that the detail DTOs keep. Unlike the other display DTOs here, none of its
 * properties is marked Editable(false).
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.XmlMappings
{
    public class XmlMappingListDto
    {
        [DisplayName("#")]
        public int Id { get; set; }

        [DisplayName("Oluşturan Kullanıcı")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Creation and update dates share one format: day, month and year with hours and minutes
        /// in 24-hour form.
        /// </summary>
        [DisplayName("Oluşturma Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Nullable along with LastModifiedDate, so a row can have no update data.
        /// </summary>
        [DisplayName("Güncelleyen Kullanıcı")]
        public int? LastModifiedBy { get; set; }

        [DisplayName("Güncellenme Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? LastModifiedDate { get; set; }


        [DisplayName("Vergi Numarası")]
        public string TaxNumber { get; set; }

        [DisplayName("Firma")]
        public string Title { get; set; }

        [DisplayName("LW Kodu")]
        public string Description { get; set; }

        [DisplayName("XML URL")]
        public string XmlUrl { get; set; }

        [DisplayName("Yineleme")]
        public int Frequency { get; set; }
    }
}
