/*
 * Describes one read-only row of a working type interval list: the audit users and dates, the
 * group and type names, and the interval's start and end. Every property is Editable(false). The
 * formats show time for the audit dates but only the day for the interval bounds.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.VehicleWorkingTypeIntervals
{
    public class VehicleWorkingTypeIntervalListDto
    {

        [DisplayName("#")]
        [Editable(false)]
        public int Id { get; set; }
        /// <summary>
        /// CreatedBy and LastModifiedBy are strings here, unlike the int CreatedBy in the upsert
        /// DTO, so they cannot be passed back as ids unchanged.
        /// </summary>
        [DisplayName("Oluşturan Kullanıcı")]
        [Editable(false)]
        public string CreatedBy { get; set; }
        [DisplayName("Oluşturulma Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Nullable, as is LastModifiedBy, so a row can have no update date or user.
        /// </summary>
        [DisplayName("Güncellenme Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? LastModifiedDate { get; set; }
        [DisplayName("Güncelleyen Kullanıcı")]
        [Editable(false)]
        public string LastModifiedBy { get; set; }
        [DisplayName("Araç Çalışma Ana Grubu")]
        [Editable(false)]
        public string VehicleMasterGroupName { get; set; }
        [DisplayName("Araç Çalışma Alt Grubu")]
        [Editable(false)]
        public string SpecialGroupName { get; set; }
        [DisplayName("Çalışma Tipi")]
        [Editable(false)]
        public string VehicleWorkingTypeName { get; set; }
        [DisplayName("Başlangıç Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Nullable, unlike StartDate, so an interval can be listed without an end date.
        /// </summary>
        [DisplayName("Bitiş Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime? EndDate { get; set; }
    }
}
