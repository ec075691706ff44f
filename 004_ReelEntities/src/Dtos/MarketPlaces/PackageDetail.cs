/*
 * Holds a per-line quantity for package splits, a package number request per order line and cargo
 * company, and the package number and barcode returned.
 */
namespace Reel.Entities.Dtos.MarketPlaces
{
    /// <summary>
    /// SplitPackageParameterDto.Details holds a list of these.
    /// </summary>
    public class PackageDetail
    {
        public string OrderLineId { get; set; }
        public int Quantity { get; set; }
    }

    public class PackageNumberRequest
    {
        public string OrderLineId { get; set; }
        public int Quantity { get; set; }
        public string CargoCompany { get; set; }
    }

    public class PackageNumberResponse
    {
        public string PackageNumber { get; set; }
        public string Barcode { get; set; }
    }
    
}
