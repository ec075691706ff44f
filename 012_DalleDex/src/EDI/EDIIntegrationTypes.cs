namespace DalleDex.EDI
{
    /// <summary>
    /// Integration type of an EDI order file (REEL_EDI.DosyaIcerik, IntegrationType). The code names
    /// no member and no stored number, so the stored number is read as it is.
    /// </summary>
    public enum EDIIntegrationTypes
    {
    }
}
