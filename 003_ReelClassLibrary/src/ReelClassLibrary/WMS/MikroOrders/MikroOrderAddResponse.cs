/*
 * Empty class with no members, so it carries no data.
 */
namespace ReelClassLibrary.WMS.MikroOrders
{
    public class MikroOrderAddResponse
    {
    }
}
