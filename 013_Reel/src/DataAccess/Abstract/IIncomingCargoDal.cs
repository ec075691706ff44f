/*
 * Declares data access for incoming cargo records, adding an id fetch and a barcode search to the
 * generic repository.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.IncomingCargoViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IIncomingCargoDal : IEntityRepository<IncomingCargo, IncomingCargoViewModel>
    {
        IncomingCargo GetById(int id);
        /// <summary>
        /// The barcode string is matched together with an integer cargo company type.
        /// </summary>
        IncomingCargo GetByBarcodeNumber(int cargoCompanyType, string barcodeNumber);
    }
}
