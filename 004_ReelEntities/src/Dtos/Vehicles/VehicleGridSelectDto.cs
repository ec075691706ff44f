/*
 * One vehicle row holding an id, a plate, a type name and a trailer-required flag. VehicleId and
 * TrailerIsRequired also carry Display order -1, unlike the plate and type fields.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.Vehicles
{
    public class VehicleGridSelectDto
    {
        [DisplayName("VehicleId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int VehicleId { get; set; }

        [DisplayName("Plaka")]
        [Editable(false)]
        public string PlateNumber { get; set; }

        [DisplayName("Araç Tipi")]
        [Editable(false)]
        public string VehicleTypeName { get; set; }

        [DisplayName("TrailerIsRequired")]
        [Display(Order = -1)]
        [Editable(false)]
        public bool TrailerIsRequired { get; set; }
    }
}
