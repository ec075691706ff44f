using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    /// <summary>
    /// Cargo operations for incoming parcels and outgoing shipments; every method reports failure
    /// through its result rather than by throwing.
    /// Works with cargo shipments: looking up incoming cargo by barcode, recording it and creating
    /// shipments.
    /// </summary>
    public interface ICargoManagementService
    {
        IResult AddIncomingCargo(IncomingCargoDetailDto model);
        IDataResult<List<CargoCompanyTypeDto>> CargoProviders();
        /// <summary>
        /// The barcode is read through the given cargo company type and customer code.
        /// </summary>
        IDataResult<IncomingCargoDetailDto> GetIncomingCargoInfoByBarcodeNumber(int cargoCompanyType, string barcodeNumber, string CargoCustomerCode);
        IDataResult<CreateShipmentResponse> CreateShipment(CreateCargoShipmentDto createCargoShipment);
    }
}
