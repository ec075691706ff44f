/*
 * Shapes one vehicle working type interval for display, with a plate, the first and last dates, a
 * working type name and an active flag. Every property is marked Editable(false) and has a display
 * name, and Id also carries Display order -1.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.VehicleWorkingTypeIntervals
{
    public class VehicleWorkingTypeIntervalDto
    {
        [DisplayName("Id")]
        [Editable(false)]
        [Display(Order = -1)]
        public int Id { get; set; }
      
        [DisplayName("Plaka")]
        [Editable(false)]
        public string Plaka { get; set; }

        [DisplayName("İlk Tarih")]
        [Editable(false)]
        public DateTime Ilktarih { get; set; }
        /// <summary>
        /// Not nullable, unlike EndDate in the other interval DTOs, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        [DisplayName("Son Tarih")]
        [Editable(false)]
        public DateTime Sontarih { get; set; }

        [DisplayName("Çalışma Tipi")]
        [Editable(false)]
        public string CalismaTipi { get; set; }

        [DisplayName("Aktif")]
        [Editable(false)]
        public bool Aktif { get; set; }
    }
}
