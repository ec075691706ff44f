/*
 * Dispatches shipment creation and incoming-cargo lookups to a carrier-specific service, chosen by
 * casting an integer company code to CargoCompanyTypes. Only the Yurtici value is routed, to the
 * injected Yurtici service. Any other value throws NotSupportedException, and the surrounding
 * catch turns that into an error result, so callers always receive an IDataResult rather than an
 * exception.
 */
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.Enums;
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.Cargos.Services
{
    public class CargoManagementService : ICargoManagementService
    {
        #region Private Properties
        private IYurticiKargoService _yurticiKargoService;
        private IArasKargoService _arasKargoService;
        #endregion

        #region Constructor
        public CargoManagementService(IYurticiKargoService yurticiKargoService, IArasKargoService arasKargoService)
        {
            _yurticiKargoService = yurticiKargoService;
            _arasKargoService = arasKargoService;
        }
        #endregion

        public IDataResult<CreateShipmentResponse> CreateShipment(CargoUserDto cargoUserDto, int cargoCompanyType, List<ShipmentOrderDto> shipmentOrders)
        {
            try
            {
                // The int is cast without a range check, so an undefined value falls through to
                // the default branch.
                switch ((CargoCompanyTypes)cargoCompanyType)
                {
                    case CargoCompanyTypes.Yurtici:
                        var result = _yurticiKargoService.CreateShipment(cargoUserDto, shipmentOrders);
                        // A failed carrier result is rewrapped as a new error result that carries
                        // only its message.
                        if (!result.Success)
                            return new ErrorDataResult<CreateShipmentResponse>(result.Message);

                        return result;
                    default: throw new NotSupportedException();
                    
                }
            }

            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into the error
                // message, and this also happens for the NotSupportedException of an unrouted
                // carrier.
                return new ErrorDataResult<CreateShipmentResponse>(ex.ToString());
            }
        }
        
        public IDataResult<IncomingCargoDetailDto> GetIncomingCargoInfoByBarcodeNumber(CargoUserDto cargoUserDto,int cargoCompanyType, string barcodeNumber)
        {
            try
            {
                switch ((CargoCompanyTypes)cargoCompanyType)
                {
                    case CargoCompanyTypes.Yurtici:
                        var result = _yurticiKargoService.GetIncomingCargoInfoByBarcodeNumber(cargoUserDto, barcodeNumber);
                        // This follows the same pattern as CreateShipment: a failure is reduced to
                        // its message, and a success is returned as it is.
                        if (!result.Success)
                            return new ErrorDataResult<IncomingCargoDetailDto>(result.Message);

                        return result;
                    default: throw new NotSupportedException();

                }
            }

            catch (Exception ex)
            {
                return new ErrorDataResult<IncomingCargoDetailDto>(ex.ToString());
            }
        }
    }
}
