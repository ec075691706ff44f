namespace Reel.Entities.Enums
{
    /// <summary>
    /// Kind of marketplace statement entries asked for.
    /// </summary>
    public enum CurrentAccountStatementTransactionTypes
    {
    }
}
