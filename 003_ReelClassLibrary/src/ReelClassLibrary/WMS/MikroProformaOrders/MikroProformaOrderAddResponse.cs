/*
 * Response wrapper built like the add request: its constructor pre-creates the order view model,
 * so it is non-null on a fresh instance.
 */
namespace ReelClassLibrary.WMS.MikroProformaOrders
{
    public class MikroProformaOrderAddResponse
    {
        public MikroProformaOrderAddResponse()
        {
            MikroProformaOrder = new MikroProformaOrderViewModel();
        }

        public MikroProformaOrderViewModel MikroProformaOrder { get; set; }
    }
}
