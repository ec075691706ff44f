/*
 * Declares the MNG cargo contract: tokens, barcodes, order and return-order creation, return
 * checks, shipment detail by date and delivery info by barcode. CreateOrder and CreateReturnOrder
 * share CreateOrderResponse.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;

namespace Reel.Application.Interfaces
{
    public interface IMngKargoService
    {
        IDataResult<CreateBarcodeResponse> CreateBarcode(CreateBarcodeRequest parameter);
        IDataResult<CreateOrderResponse> CreateOrder(CreateOrderRequest parameter);
        IDataResult<CreateOrderResponse> CreateReturnOrder(CreateReturnOrderRequest parameter);
        IDataResult<CheckReturnOrderResponse> CheckReturnOrder(CheckReturnOrderRequest parameter);
        IDataResult<List<GetShipmentByDateDetailDto>> GetShipmentByDateDetail(GetShipmentByDateDetailRequest parameter);
        IDataResult<LoginModelResponse> GetToken(LoginModelRequest parameter);
        /// <summary>
        /// Takes the login request together with the barcode rather than a token from GetToken.
        /// </summary>
        IDataResult<CargoDeliveryDetailDto> DeliveryCargoInfoByBarcodeNumber(LoginModelRequest parametre, string barcodeNumber);
    }
}
