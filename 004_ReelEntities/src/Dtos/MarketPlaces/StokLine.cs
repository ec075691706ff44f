/*
 * A stock code with a status string, used in the UpdateStokParameterDto.Details list.
 */
namespace Reel.Entities.Dtos.MarketPlaces
{
    public class StokLine
    {
        public string stockCode { get; set; }
        public string status { get; set; }
    }
}
