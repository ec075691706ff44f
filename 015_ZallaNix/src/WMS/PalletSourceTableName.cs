namespace ZallaNix.WMS
{
    /// <summary>
    /// The tables a pallet can be printed for; a pallet keeps the member's name as its source
    /// table name, and is looked up by it.
    /// </summary>
    public enum PalletSourceTableName
    {
        MikroOrderDetail,
    }
}
