namespace Reel.Entities.Enums
{
    /// <summary>
    /// Profile (scenario) of an e-invoice: basic, commercial, e-archive, export or public.
    /// </summary>
    public enum EDocumentProfileIDTypes
    {
        TEMELFATURA = 1,
        TICARIFATURA,
        EARSIVFATURA,
        IHRACAT,
        KAMU,
        EKAMU,
        COMMERCIALKAMU,
        /// <summary>The e-despatch's basic profile, which the dispatch notes' header (reelsp_GetSTHDocumentInfo) gives.</summary>
        TEMELIRSALIYE
    }
}
