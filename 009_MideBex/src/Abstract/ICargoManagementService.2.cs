using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using System.Collections.Generic;


namespace MideBex.Abstract
{
    /// <summary>
    /// Works with cargo shipments: looking up incoming cargo by barcode, recording it and creating
    /// shipments.
    /// </summary>
    public interface ICargoManagementService
    {
        /// <summary>
        /// The barcode is read through the given cargo company type and customer code.
        /// </summary>
        IDataResult<IncomingCargoDetailDto> GetIncomingCargoInfoByBarcodeNumber(int cargoCompanyType, string barcodeNumber, string CargoCustomerCode);
        IDataResult<List<CargoCompanyTypeDto>> CargoProviders();
        IResult AddIncomingCargo(IncomingCargoDetailDto model);
        IDataResult<CreateShipmentResponse> CreateShipment(CreateCargoShipmentDto createCargoShipment);
    }
}
