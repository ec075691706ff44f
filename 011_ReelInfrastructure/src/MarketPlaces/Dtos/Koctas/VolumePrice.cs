namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    /// <summary>
    /// A volume price of an offer; no field of it is read.
    /// </summary>
    public class VolumePrice
    {
    }
}
