namespace Reel.Entities.Enums
{
    /// <summary>
    /// Cargo firm of a shipment; the names the cargo services and screens switch on.
    /// </summary>
    public enum CargoCompanyTypes
    {
        YURTICI = 1,
        ARAS,
        MNG,
        SURAT,
        PTT,
        YURTICI_KARGO,
        ARAS_KARGO,
        MNG_KARGO,
        SURAT_KARGO,
        PTT_KARGO,
        HOROZ_KARGO,
        SENDEO,
        TEXBOX,
        CEVA,
        MOBILPARK,
        KOLAYGELSIN,
        PROCEDORUM,
        HEPSIJET,
        HLNET,
        BOLT,
        Yurtici,
        MNGKargo,
        DHL,
        Trendyol,
        TrendyolExpress,
        CS,
        Pidu
    }
}
