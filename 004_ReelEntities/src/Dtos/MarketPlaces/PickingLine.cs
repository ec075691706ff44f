/*
 * One order line id with a quantity, used in UpdatePackageParameterDto.Details and
 * UpdatePackageRequest.Lines.
 */
namespace Reel.Entities.Dtos.MarketPlaces
{
    public class PickingLine
    {
        public string LineId { get; set; }
        public int Quantity { get; set; }
    }
}
