namespace Reel.Entities.Enums
{
    /// <summary>
    /// Format an e-document is fetched in from the integrator.
    /// </summary>
    public enum EDocumentFileExportTypes
    {
        NORMAL = 0,
        PDF,
        Pdf,
        HTML,
        Xml
    }
}
