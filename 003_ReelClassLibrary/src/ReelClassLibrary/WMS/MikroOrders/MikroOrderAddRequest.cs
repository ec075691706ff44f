/*
 * Request wrapper whose constructor pre-creates the order view model, so MikroOrder starts
 * non-null.
 */
namespace ReelClassLibrary.WMS.MikroOrders
{
    public class MikroOrderAddRequest
    {
        public MikroOrderAddRequest()
        {
            MikroOrder = new MikroOrderViewModel();
        }
        public MikroOrderViewModel MikroOrder { get; set; }
    }
}
