using System;
using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    /// <summary>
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
