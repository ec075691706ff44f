using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Idefix
{
    /// <summary>
    /// Body of the split package call: each detail is a new package made of the listed lines.
    /// </summary>
    public class SplitPackageDto
    {
        public List<SplitPackageDetail> splitPackageDetails { get; set; }
    }

    public class SplitPackageDetail
    {
        public List<SplitPackageItem> items { get; set; }
    }

    public class SplitPackageItem
    {
        public int id { get; set; }
    }
}
