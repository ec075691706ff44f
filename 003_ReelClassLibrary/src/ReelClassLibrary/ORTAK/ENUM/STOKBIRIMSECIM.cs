namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// Unit pointer of an order line: the main unit is the stock's first unit (pointer 1).
    /// </summary>
    public enum STOKBIRIMSECIM
    {
        ANABIRIM = 1
    }
}
