using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;

namespace Reel.Application.Interfaces
{
    /// <summary>
    /// What every courier client answers: the delivery state of a parcel by its barcode.
    /// </summary>
    public interface ICargoService
    {
        IDataResult<CargoDeliveryDetailDto> DeliveryCargoInfoByBarcodeNumber(LoginModelRequest parameter, string barcodeNumber);
    }
}
