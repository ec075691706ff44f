namespace Reel.Entities.Enums
{
    /// <summary>
    /// VAT pointer (sip_vergi_pntr) of a Mikro order line, by rate: the stored codes of
    /// ReelClassLibrary.ORTAK.ENUM.KDVORANLARI. 2% and 16% are not in that list; nothing numbers them,
    /// so they follow its last code.
    /// </summary>
    public enum TaxRatesErp
    {
        ZERO = 1,
        Percent1 = 2,
        Percent10 = 6,
        Percent20 = 7,
        Percent2 = 8,
        Percent16 = 9,
    }
}
