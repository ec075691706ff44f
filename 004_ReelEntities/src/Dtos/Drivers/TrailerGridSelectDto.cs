/*
 * Row model for a trailer selection grid with an id and a plate number, both Editable(false).
 * TrailerId also carries Display(Order = -1), like DriverId in the driver grid.
 */
#region Using
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
#endregion

namespace Reel.Entities.Dtos.Drivers
{
    public class TrailerGridSelectDto
    {
        [DisplayName("TrailerId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TrailerId { get; set; }


        [DisplayName("Plaka")]
        [Editable(false)]
        public string PlateNumber { get; set; }

    }
}
