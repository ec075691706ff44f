namespace Reel.Entities.Enums
{
    /// <summary>
    /// Values run 1 to 8 with no zero member, so default(InvoiceCodeTypes) is 0 and matches no
    /// named value; members carry no Description label.
    /// </summary>
    public enum InvoiceCodeTypes
    {
        // ReSharper disable once InconsistentNaming
        SATIS = 1,
        // ReSharper disable once InconsistentNaming
        IADE = 2,
        // ReSharper disable once InconsistentNaming
        TEVKIFAT = 3,
        // ReSharper disable once InconsistentNaming
        ISTISNA = 4,
        // ReSharper disable once InconsistentNaming
        OZELMATRAH = 5,
        // ReSharper disable once InconsistentNaming
        IHRACKAYITLI = 6,
        // ReSharper disable once InconsistentNaming
        SGK = 7,
        // ReSharper disable once InconsistentNaming
        KOMISYONCU = 8
    }
}
