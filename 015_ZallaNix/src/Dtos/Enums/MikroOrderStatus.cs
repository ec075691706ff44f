/*
 * Order status filter choices, each with Turkish display text in its Description attribute;
 * Undefined (0) is the select prompt.
 */
using System.ComponentModel;

namespace ZallaNix.Dtos.Enums
{
    public enum MikroOrderStatus
    {
        [Description("Seçiniz..")]
        Undefined = 0,

        [Description("Açık Siparişler")]
        OpenOrders  = 10,

        [Description("Kapalı Siparişler")]
        ClosedOrders = 20,

        [Description("Tüm Siparişler")]
        AllOrders =30
    }
}
