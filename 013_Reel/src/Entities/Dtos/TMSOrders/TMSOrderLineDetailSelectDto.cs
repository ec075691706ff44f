/*
 * One line detail in the GetById result, taken from the third result set of reelsp_168_GetById,
 * with product, plaset, packaging status and packaging type names next to their ids.
 */
using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderLineDetailSelectDto:IDto
    {
        public int Id { get; set; }

        /// <summary>
        /// GetById matches this against TMSOrderLineSelectDto.Id to attach the detail to its line;
        /// a detail whose line is absent is not returned.
        /// </summary>
        public int TMSOrderLineId { get; set; }

        public int TMSProductId { get; set; }

        public string TMSProductName { get; set; }

        public int? PlasetId { get; set; }

        public string PlasetName { get; set; }

        public int? PackagingStatuId { get; set; }

        public string PackagingStatuName { get; set; }

        public int? PackagingTypeId { get; set; }

        public string PackagingTypeName { get; set; }

        public string Description { get; set; }

        public decimal Quantity { get; set; }

        public decimal Weight { get; set; }

        public decimal Length { get; set; }

        public decimal Width { get; set; }

        public decimal Height { get; set; }

        public decimal Volume { get; set; }

        public decimal Desi { get; set; }

        /// <summary>
        /// GetById sorts each line's details by this value.
        /// </summary>
        public int RowNo { get; set; }


    }
}
