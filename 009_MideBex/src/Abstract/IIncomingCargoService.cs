/*
 * Declares the operations for IncomingCargo records: lookup by id, add, edit, delete, a view model
 * list, and a barcode existence check.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.IncomingCargoViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IIncomingCargoService
    {
        IDataResult<IncomingCargo> GetById(int incomingCargoId);
        IDataResult<IncomingCargo> Add(IncomingCargo incomingCargo);
        IDataResult<IncomingCargo> Edit(IncomingCargo incomingCargo);
        IResult Delete(int incomingCargoId);
        IDataResult<List<IncomingCargoViewModel>> GetAll();
        /// <summary>
        /// Checks the barcode together with an integer cargo company type, and returns only an
        /// IResult with no data.
        /// </summary>
        IResult IsExistsBarcodeNumber(int cargoCompanyType,string barcodeNumber);
    }
}
