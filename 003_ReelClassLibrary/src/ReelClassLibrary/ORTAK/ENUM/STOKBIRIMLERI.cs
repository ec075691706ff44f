namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// Unit numbers of LANVEVIK_BIRIMLERI rows; the box unit is stored as unit 6.
    /// </summary>
    public enum STOKBIRIMLERI
    {
        BOX = 6
    }
}
