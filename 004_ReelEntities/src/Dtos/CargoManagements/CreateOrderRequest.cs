/*
 * Holds input for creating an order: a token, the order, its piece list, a recipient and a sender.
 * The constructor fills each property with an empty object, so a new request has no null members.
 */
#region Using
using System.Collections.Generic;
#endregion
namespace Reel.Entities.Dtos.CargoManagements
{
        /// <summary>
        /// api/order/create-order
        /// Kargo hareketlerinde kullanılan yeni sipariş oluşturma servisidir
        /// </summary>
    public class CreateOrderRequest
    {
        public CreateOrderRequest()
        {
            Token = new LoginModelResponse();
            Order = new OrderDto();
            OrderPieceLists = new List<OrderPieceListDto>();
            Recipient = new Recipient();
            Sender = new Recipient();
        }

        public LoginModelResponse Token { get; set; }

        public OrderDto Order { get; set; }

        public List<OrderPieceListDto> OrderPieceLists { get; set; }

        public Recipient Recipient { get; set; }

        /// <summary>
        /// Sender reuses the Recipient type, so sender and recipient share one address shape.
        /// </summary>
        public Recipient Sender { get; set; }

    }
}
