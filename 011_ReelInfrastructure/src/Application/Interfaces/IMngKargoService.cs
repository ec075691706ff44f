using System;
using System.Collections.Generic;
using Reel.Core.Enums;
using Reel.Core.Utilities.Results;
using Reel.Core.Utilities.Security.Jwt;
using Reel.Entities.Dtos.AccountDtos;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.Dtos.LogisticDtos;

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
        IDataResult<CargoDeliveryDetailDto> DeliveryCargoInfoByBarcodeNumber(LoginModelRequest parametre, string barcodeNumber);
    }
}
