namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum AlisSatis
    {
        /// <summary>
        /// The explicit 0 and 1 values are stored, so do not renumber them.
        /// </summary>
        Alis = 0,
        Satis = 1,

        // The same members under the names the modules use.
        ALIS = Alis,
        SATIS = Satis,
        alis = Alis,
        satis = Satis
    }
}
