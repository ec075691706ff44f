/*
 * Request wrapper whose constructor pre-creates MikroProformaOrderViewModel, so a new request
 * carries a non-null order with an empty Details list.
 */
namespace ReelClassLibrary.WMS.MikroProformaOrders
{
    public class MikroProformaOrderAddRequest
    {
        public MikroProformaOrderAddRequest()
        {
            MikroProformaOrder = new MikroProformaOrderViewModel();
        }
        public MikroProformaOrderViewModel MikroProformaOrder { get; set; }
    }
}
