/*
 * Carries the values for updating a cargo result on a marketplace order: a delivery flag with its
 * date, an int user field, a note, and the ReferenceId and ShipmentId strings.
 */
using System;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class MarketPlaceOrdersCargoResultsUpdateDto
    {
        public bool AracTeslim { get; set; }
        public DateTime AracTeslimTarihi { get; set; }
        public int AracTeslimEdenKullanici { get; set; }
        public string AracTeslimAciklamasi { get; set; }
        public string ReferenceId { get; set; }
        public string ShipmentId { get; set; }
    }
}
