/*
 * Wraps a party with an optional delivery contact; the despatch advice and invoice models reuse it
 * for their customer-side roles.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// CustomerParty (https://sbdart.org.tr/misc/tdd/UBL-TR_Main_Schema_v0.3.1/xsd/common/UBL-CommonAggregateComponents-2.1.xsd?contenttype=application/xml&content=semantics#CustomerPartyType)
    /// </summary>
    public class CustomerPartyDto
    {
        public PartyDto Party { get; set; }

        public ContactDto DeliveryContact { get; set; }
    }
}
