namespace Reel.Entities.Enums
{
    /// <summary>
    /// Withholding kind (sip_Tevkifat_turu) of a Mikro order line, by rate: the codes of
    /// TeldaRia.enumarations.TevkifatTurleri (2/10 is 8, 9/10 is 2).
    /// </summary>
    public enum TevkifatTuru
    {
        TwentyPercent = 8,
        NinetyPercent = 2,
    }
}
