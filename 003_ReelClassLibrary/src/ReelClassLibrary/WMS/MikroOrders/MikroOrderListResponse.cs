/*
 * Returns order rows in a list created empty, so a response with no rows holds an empty list
 * rather than null by default.
 */
using System.Collections.Generic;

namespace ReelClassLibrary.WMS.MikroOrders
{
    public class MikroOrderListResponse
    {
        public MikroOrderListResponse()
        {
            MikroOrders = new List<MikroOrderListViewModel>();
        }
        public List<MikroOrderListViewModel> MikroOrders { get; set; }
    }
}
