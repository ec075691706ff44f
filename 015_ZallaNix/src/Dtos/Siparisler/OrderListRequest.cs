/*
 * Carries order list filter values: a StartDate and EndDate, CariKod and a MikroOrderStatus, with
 * no check here on their order or content.
 */
using ZallaNix.Dtos.Enums;
using System;

namespace ZallaNix.Dtos.Siparisler
{
    public class OrderListRequest
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string CariKod { get; set; }
        public MikroOrderStatus Statu { get; set; }
    }
}
