/*
 * Extends ICargoService with incoming-cargo queries by barcode or by date range and with shipment
 * creation from a list of orders, each call taking a CargoUserDto.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;

namespace Reel.Application.Interfaces
{
    public interface IYurticiKargoService : ICargoService
    {
        IDataResult<IncomingCargoDetailDto> GetIncomingCargoInfoByBarcodeNumber(CargoUserDto cargoUserDto, string barcodeNumber);
        IDataResult<CreateShipmentResponse> CreateShipment(CargoUserDto cargoUserDto, List<ShipmentOrderDto> shipmentOrders);
        IDataResult<List<IncomingCargoDto>> GetIncomingCargoInfo(CargoUserDto cargoUserDto, DateTime startDate, DateTime endDate);
    }
}
