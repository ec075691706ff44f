namespace ZallaNix.StokYonetimi.Evraklar
{
    /// <summary>
    /// kon_nakliyedurumu of a consignment transfer line: 1 once accepted at the destination (0 while
    /// on the way), as the transfer modules write sth_nakliyedurumu.
    /// </summary>
    public enum Enum_KonsinyeNakliyeDurumu
    {
        KABUL = 1,
    }
}
