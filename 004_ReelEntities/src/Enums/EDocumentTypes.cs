namespace Reel.Entities.Enums
{
    /// <summary>
    /// Kind of e-document sent to or read from an integrator.
    /// </summary>
    public enum EDocumentTypes
    {
        EInvoice = 1,
        EArchive = 2,
        EIrsaliye,
        EFatura,
        EFATURA,
        EINVOICE,
        EInvoiceArchive,
        EARSIVFATURA,
        ARCHIVEINVOICE,
        TEMELFATURA,
        FATURA,
        SALESINVOICE
    }
}
