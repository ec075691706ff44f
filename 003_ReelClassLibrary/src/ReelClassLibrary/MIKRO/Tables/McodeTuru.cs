namespace ReelClassLibrary.MIKRO.Tables
{
    /// <summary>
    /// Type of a MULTIKOD_TANIMLARI row (mcod_tipi). A customer's own stock code is written with
    /// type 0, as the project module writes it.
    /// </summary>
    public enum McodeTuru
    {
        Musteri = 0
    }
}
