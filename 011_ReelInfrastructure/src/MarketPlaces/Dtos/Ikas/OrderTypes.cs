namespace Reel.Infrastructure.MarketPlaces.Dtos.Ikas
{
    // Types of order model fields that the order queries do not ask for, so no reply fills
    // them and nothing reads them; they are declared without members.

    public enum OrderPackageFulfillStatusEnum { }
    public enum OrderAmountTypeEnum { }
    public enum CampaignTypeEnum { }
    public enum OrderAdjustmentEnum { }
    public enum ProductUnitTypeEnum { }
    public enum OrderLineItemStatusEnum { }
    public enum ProductOptionTypeEnum { }
    public enum PaymentMethodTypeEnum { }
    public enum SFAnalyticsTrafficSourceEnum { }
    public enum UserAgentDeviceType { }

    public class AbandonedCartFlow { }
    public class AvailableShippingMethod { }
    public class CartV2CampaignOffer { }
    public class Invoice { }
    public class BundleProductOrderLine { }
}
