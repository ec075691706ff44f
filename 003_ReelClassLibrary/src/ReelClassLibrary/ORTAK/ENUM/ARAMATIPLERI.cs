namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// Selects whether a search matches on code (KOD, 0) or on name (ISIM, 1).
    /// </summary>
    public enum ARAMATIPLERI
    {
        KOD,
        ISIM,

        // The same members under the names the search fields of the screens use: by code, or by
        // name (title, description).
        KODARA = KOD,
        HESAPKODU = KOD,
        HesapNoGoreArama = KOD,
        ACIKLAMAARA = ISIM,
        HESAPISMI = ISIM,
        HesapUnvaninaGoreArama = ISIM,
        kod = KOD,
        KOD_BASLAMA = KOD,
        aciklama = ISIM,
        ACIKLAMA_ICERIR = ISIM,
        // The warehouses an open order can be taken from: a kind of its own, numbered after the
        // two above.
        Açık_Sipariş = 2
    }
}
