namespace Reel.Entities.Enums
{
    /// <summary>
    /// Table a black-list entry points at (vehicle, driver or current account).
    /// </summary>
    public enum BlackListTableNames
    {
        Belirtilmemis = 0,
        Arac,
        Sofor,
        CariKart,
        Vehicle,
        CariHesap,
        S150Kartlar
    }
}
