/*
 * Declares an empty internal class with no members.
 */
namespace MideBex.Concrete
{
    internal class TMSDespatchInvoiceDetailManager
    {
    }
}
