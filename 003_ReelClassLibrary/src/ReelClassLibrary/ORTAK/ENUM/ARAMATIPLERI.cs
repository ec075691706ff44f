namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// Selects whether a search matches on code (KOD, 0) or on name (ISIM, 1).
    /// </summary>
    public enum ARAMATIPLERI
    {
        KOD,
        ISIM
    }
}
