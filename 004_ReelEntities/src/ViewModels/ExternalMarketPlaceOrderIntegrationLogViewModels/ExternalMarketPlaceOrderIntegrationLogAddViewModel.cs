/*
 * Wraps one ExternalMarketPlaceOrderIntegrationLog entity for adding; the constructor creates it,
 * so the property starts non-null and its fields can be set directly.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.ExternalMarketPlaceOrderIntegrationLogViewModels
{
    public class ExternalMarketPlaceOrderIntegrationLogAddViewModel : IViewModel
    {
        public ExternalMarketPlaceOrderIntegrationLogAddViewModel()
        {
            ExternalMarketPlaceOrderIntegrationLog = new ExternalMarketPlaceOrderIntegrationLog();
        }
        
        public ExternalMarketPlaceOrderIntegrationLog ExternalMarketPlaceOrderIntegrationLog { get; set; }
    }
}
