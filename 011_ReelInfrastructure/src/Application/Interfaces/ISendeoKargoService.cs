/*
 * Declares the Sendeo cargo contract: tokens, barcodes, order creation, measurement updates,
 * city-district lookup and delivery info by barcode. CreateOrderSendeo takes the shared
 * CreateOrderRequest but returns the CreateOrderResponse nested in SendeoKargoDto, while the
 * CreateBarcode aliases keep the shared entity types.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Infrastructure.Cargos.Dtos;
using static Reel.Infrastructure.Cargos.Dtos.SendeoKargoDto;
using CreateBarcodeRequest = Reel.Entities.Dtos.CargoManagements.CreateBarcodeRequest;
using CreateBarcodeResponse = Reel.Entities.Dtos.CargoManagements.CreateBarcodeResponse;

namespace Reel.Application.Interfaces
{
    public interface ISendeoKargoService
    {
        IDataResult<CreateBarcodeResponse> CreateBarcode(CreateBarcodeRequest parameter);
        IDataResult<Reel.Infrastructure.Cargos.Dtos.SendeoKargoDto.CreateOrderResponse> CreateOrderSendeo(Entities.Dtos.CargoManagements.CreateOrderRequest parameter);
        IResult CargoMeasurementUpdate(CargoMeasurementUpdateDto parameter);
        IDataResult<LoginModelResponse> GetToken(LoginModelRequest parameter);
        IDataResult<GetCityDistrictResponse> CityDistrict(GetCityDistrictRequest parameter);
        /// <summary>
        /// Takes a token string, not the LoginModelRequest that the MNG contract uses.
        /// </summary>
        IDataResult<CargoDeliveryDetailDto> DeliveryCargoInfoByBarcodeNumber(String Token, String barcodeNumber);
    }
}
