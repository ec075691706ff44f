namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// Stock detail tracking kind (STOKLAR.sto_detay_takip): 0 none, 1 and 2 lot tracked, 3 serial tracked,
    /// as the screens compare the column.
    /// </summary>
    public enum STDetayTakip
    {
        Normal = 0,
        Partili = 1,
        PartiLotSeri = 2,
        Serili = 3
    }
}
