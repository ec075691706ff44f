/*
 * Per vehicle type price row, holding two decimal prices, UgramaFiyati and BeklemeFiyati, next to
 * its keys and the vehicle type.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSContract
{
    public class TMSContractVehicleTypesDto
    {


        [DisplayName("#")]
        [Display(Order = -1)]
        [Editable(false)]
        public int Id { get; set; }

        [DisplayName("Satır Id")]
        [Display(Order = -1)]
        [Editable(false)]
        public Guid SatirId { get; set; }


        [DisplayName("Arac Tipi ID")]
        [Display(Order = -1)]
        [Editable(false)]
        public int AracTipiId { get; set; }
        [DisplayName("Arac Tipi")]
        [Editable(false)]
        public string AracTipi { get; set; }


        /// <summary>
        /// The two prices are the only members without Editable(false). Id, SatirId and AracTipiId
        /// also carry Display(Order = -1).
        /// </summary>
        [DisplayName("Uğrama Fiyatı")]
        public decimal UgramaFiyati { get; set; }

        [DisplayName("Bekleme Fiyatı")]
        public decimal BeklemeFiyati { get; set; }

    }
}
