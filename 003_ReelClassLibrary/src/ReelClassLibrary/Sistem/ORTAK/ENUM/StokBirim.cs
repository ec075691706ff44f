namespace ReelClassLibrary.Sistem.ORTAK.ENUM
{
    /// <summary>
    /// Unit pointer of a stock line: the first unit is pointer 1.
    /// </summary>
    public enum StokBirim
    {
        BirinciBirim = 1
    }
}
