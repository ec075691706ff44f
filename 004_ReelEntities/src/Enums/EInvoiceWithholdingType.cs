namespace Reel.Entities.Enums
{
    /// <summary>
    /// Withholding kind (sip_Tevkifat_turu) of a Mikro order line: the codes of
    /// TeldaRia.enumarations.TevkifatTurleri (2/10 is 8, 9/10 is 2).
    /// </summary>
    public enum EInvoiceWithholdingType
    {
        WithholdingCode908 = 8,
        WithholdingCode801 = 2,
    }
}
