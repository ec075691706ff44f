using Reel.Entities.Interfaces;
using System;

namespace Reel.Entities.Dtos.TMSOrders
{
    /// <summary>
    /// Filter for the order list: date range plus the user the query runs for.
    /// Passed as is to reelsp_168_GetAllListView; the procedure decides how the dates bound the
    /// range and how UserId filters.
    /// </summary>
    public class TMSOrderListParameterDto : IDto
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int UserId { get; set; }
    }
}
