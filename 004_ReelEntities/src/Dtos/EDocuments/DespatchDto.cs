/*
 * Records the despatch side of a delivery: identifier, actual despatch date and time as two
 * separate DateTime values, instructions, and the sending address, party and contact. Unset dates
 * stay at DateTime.MinValue.
 */
using System;

namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// Despatch (https://sbdart.org.tr/misc/tdd/UBL-TR_Main_Schema_v0.3.1/xsd/common/UBL-AggregateComponents-2.1.xsd?contenttype=application/xml&content=semantics#DespatchType)
    /// </summary>
    public class DespatchDto
    {
        public string ID { get; set; }
        public DateTime ActualDespatchDate { get; set; }
        public DateTime ActualDespatchTime { get; set; }
        public string Instructions { get; set; }
        public AddressDto DespatchAddress { get; set; }
        public PartyDto DespatchParty { get; set; }
        public ContactDto Contact { get; set; }
    }
}
