namespace Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada
{
    /// <summary>
    /// Total price object of a package line. Nothing reads it, so it has no members.
    /// </summary>
    public class TotalPrice
    {
    }
}
