/*
 * Wraps a supplier PartyDto together with a separate despatch ContactDto.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    public class SupplierPartyDto
    {
        public PartyDto Party { get; set; }
        public ContactDto DespatchContact { get; set; }
    }
}
