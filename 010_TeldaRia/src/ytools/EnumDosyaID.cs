namespace TeldaRia.ytools
{
    /// <summary>
    /// The *_fileid a row carries: the same file ids as enumarations.tabloFileId.
    /// </summary>
    public enum EnumDosyaID
    {
        CARI_HESAPLAR = enumarations.tabloFileId.CARI_HESAPLAR,
        CARI_HESAP_ADRESLERI = enumarations.tabloFileId.CARI_HESAP_ADRESLERI,
        CARI_HESAP_YETKILILERI = enumarations.tabloFileId.CARI_HESAP_YETKILILERI,
    }
}
