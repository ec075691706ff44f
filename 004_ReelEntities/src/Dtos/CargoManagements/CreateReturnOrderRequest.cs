/*
 * Holds input for a return order: a token, the order, a piece list and a shipper. The constructor
 * creates each of them empty, so none is null on a new request. Unlike CreateOrderRequest, it
 * carries a ShipperDto in place of a recipient and a sender.
 */
#region Using
using System.Collections.Generic;
#endregion
namespace Reel.Entities.Dtos.CargoManagements
{
    public class CreateReturnOrderRequest
    {
        public CreateReturnOrderRequest()
        {
            Token = new LoginModelResponse();
            Order = new OrderDto();
            OrderPieceLists = new List<OrderPieceListDto>();
            Shipper = new ShipperDto();
            
        }

        public LoginModelResponse Token { get; set; }

        public OrderDto Order { get; set; }

        public List<OrderPieceListDto> OrderPieceLists { get; set; }

        public ShipperDto Shipper { get; set; }
    }
}
