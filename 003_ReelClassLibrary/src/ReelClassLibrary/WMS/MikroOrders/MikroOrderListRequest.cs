/*
 * Date range filter; neither bound is checked or ordered here.
 */
using System;

namespace ReelClassLibrary.WMS.MikroOrders
{
    public class MikroOrderListRequest
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
