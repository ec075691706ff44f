/*
 * Date range for a list query; both bounds are non-nullable DateTime values.
 */
using System;

namespace ReelClassLibrary.WMS.MikroProformaOrders
{
    public class MikroProformaOrderListRequest
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
