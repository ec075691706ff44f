/*
 * Wraps the MikroProformaOrder record itself rather than its view model; the constructor
 * pre-creates it so it starts non-null.
 */
namespace ReelClassLibrary.WMS.MikroProformaOrders
{
    public class MikroProformaOrderAddViewModel
    {
        public MikroProformaOrderAddViewModel()
        {
            MikroProformaOrder = new MikroProformaOrder();
        }
        public MikroProformaOrder MikroProformaOrder { get; set; }
    }
}
