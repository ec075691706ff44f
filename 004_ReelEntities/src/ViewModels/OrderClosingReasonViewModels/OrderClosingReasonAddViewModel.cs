/*
 * Wraps one OrderClosingReason for adding; the constructor creates an empty instance so the
 * property starts non-null until reassigned.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.OrderClosingReasonViewModels
{
    public class OrderClosingReasonAddViewModel : IViewModel
    {
        public OrderClosingReasonAddViewModel()
        {
            OrderClosingReason = new OrderClosingReason();
        }

        public OrderClosingReason OrderClosingReason { get; set; }
    }
}
