/*
 * List result whose constructor creates an empty row list, so no rows means an empty list, not
 * null.
 */
using System.Collections.Generic;

namespace ReelClassLibrary.WMS.MikroProformaOrders
{
    public class MikroProformaOrderListResponse
    {
        public MikroProformaOrderListResponse()
        {
            MikroProformaOrders = new List<MikroProformaOrderListViewModel>();
        }
        public List<MikroProformaOrderListViewModel> MikroProformaOrders { get; set; }
    }
}
