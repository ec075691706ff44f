using System.ComponentModel;

namespace Reel.Entities.Enums
{
    /// <summary>
    /// Work order status written by the cargo intake (TechnicalServiceWorkOrders.WorkOrderStatuType);
    /// the statuses the service screens pick are TechnicalServiceStatuTypes (1-8), so this one
    /// follows their last value.
    /// </summary>
    public enum WorkOrderStatuTypes
    {
        [Description("YOLDA")]
        Ontheway = 9
    }
}
