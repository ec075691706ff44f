namespace Reel.Entities.Enums
{
    /// <summary>
    /// Type of a current account (the TypeId of its CurrentAccountTypes rows); passed to the
    /// stored procedures as its number. A company created from a trip gets type 2.
    /// </summary>
    public enum CurrentAccountTypes
    {
        Customer = 1,
        Firma = 2,
        Supplier = 3,
        Taseron = 4,
        MusteriFirmalari = 5,
        Client = 6
    }
}
