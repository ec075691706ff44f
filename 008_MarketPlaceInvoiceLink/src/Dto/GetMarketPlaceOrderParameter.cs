/*
 * Carries the SipGuid key passed to the marketplace-order lookup.
 */
using System;

namespace MarketPlaceInvoiceLink.Dto
{
    public class GetMarketPlaceOrderParameter
    {
        public Guid SipGuid { get; set; }
    }
}
