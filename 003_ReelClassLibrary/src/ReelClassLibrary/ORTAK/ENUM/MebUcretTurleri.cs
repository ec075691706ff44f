namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// Pay kind handed to reelfn_MebBaazMaas.
    /// </summary>
    public enum MebUcretTurleri
    {
        KadroDerece = 1
    }
}
