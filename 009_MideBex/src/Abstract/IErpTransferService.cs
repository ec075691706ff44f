/*
 * Declares ERP transfer CRUD: fetch, add and edit return the entity in a data result, delete takes
 * an id, and listing returns view models.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ErpTransferViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IErpTransferService
    {
        IDataResult<ErpTransfer> GetById(int erpTransferId);
        IDataResult<ErpTransfer> Add(ErpTransfer erpTransfer);
        IDataResult<ErpTransfer> Edit(ErpTransfer erpTransfer);
        IResult Delete(int erpTransferId);
        IDataResult<List<ErpTransferViewModel>> GetAll();
    }
}
