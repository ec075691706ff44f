/*
 * Holds nine vehicle fields for display, each marked Editable(false) with its own display name.
 * All are strings except the decimal Tonaj and the bool TreyderGerekli, which default to zero and
 * false when no value is set.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.Vehicles
{
    public class VehicleDto
    {
        [DisplayName("Plaka")]
        [Editable(false)]
        public string Plaka { get; set; }

        [DisplayName("Araç Tipi")]
        [Editable(false)]
        public string AracTipi { get; set; }


        [DisplayName("Kasa Tipi")]
        [Editable(false)]
        public string KasaTipi { get; set; }

        [DisplayName("Marka")]
        [Editable(false)]
        public string Marka { get; set; }
        [DisplayName("Model")]
        [Editable(false)]
        public string Model { get; set; }
        [DisplayName("Tonaj")]
        [Editable(false)]
        public decimal Tonaj { get; set; }
        [DisplayName("Araç Sahibi")]
        [Editable(false)]
        public string AracSahibi { get; set; }

        [DisplayName("Arac Çalışma Şekli")]
        [Editable(false)]
        public string AracCalismaSekli { get; set; }
        /// <summary>
        /// A plain bool, so a missing source value cannot be told apart from an explicit false.
        /// </summary>
        [DisplayName("Treyder Gerekli")]
        [Editable(false)]
        public bool TreyderGerekli { get; set; }
    }
}
