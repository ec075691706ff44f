using System;

namespace Reel.Entities.Dtos.TMSOrders
{
    /// <summary>
    /// Filter for the order list: date range plus the user the query runs for.
    /// </summary>
    public class TMSOrderListParameterDto
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int UserId { get; set; }
    }
}
