namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// A stock's unit numbers as the unit conversion (reelfn_0_StokBirimHesapla) takes them: the
    /// stock card's units 1 to 4.
    /// </summary>
    public static class STOK_BIRIM
    {
        public const int BIRIM1 = 1;
        public const int BIRIM2 = 2;
        public const int BIRIM3 = 3;
        public const int BIRIM4 = 4;
    }
}
