/*
 * Date range filter for work order queries, holding a start and end date.
 */
using System;

namespace Reel.Entities.ViewModels.TechnicalServiceWorkOrderViewModels
{
    public class TechnicalServiceWorkOrderParameterDto
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
