/*
 * Adds no members to QuantityDto, so it has exactly the same shape under a separate type.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    public class OutstandingQuantityDto : QuantityDto
    {
    }
}
