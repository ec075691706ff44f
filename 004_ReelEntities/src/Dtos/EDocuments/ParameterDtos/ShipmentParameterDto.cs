/*
 * Collects shipment inputs: the delivery address, actual despatch time, driver and licence plate.
 * The carrier party is flattened into plain strings for tax number, two name parts, city,
 * subdivision and country, rather than kept as a PartyDto.
 */
using System;

namespace Reel.Entities.Dtos.EDocuments.ParameterDtos
{
    public class ShipmentParameterDto
    {
        public AddressDto DeliveryAddress { get; set; }
        public DateTime ActualDespatchDatetime { get; set; }
        public PersonDto DriverPerson { get; set; }
        public string LicensePlateID { get; set; }
        public string CarrierPartyTaxNumber { get; set; }
        public string CarrierPartyPartyName1 { get; set; }
        public string CarrierPartyPartyName2 { get; set; }
        public string CarrierPartyCityName { get; set; }
        public string CarrierPartyCitySubdivisionName { get; set; }
        public string CarrierPartyCountryName { get; set; }
    }
}
