/*
 * Wraps the ERP transfer data-access object in result objects. Each method forwards to the
 * injected IErpTransferDal and wraps its return value in a success result. Any exception becomes
 * an error result containing the exception's ToString text.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ErpTransferViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class ErpTransferManager : IErpTransferService
    {
        private IErpTransferDal _erpTransferDal;
        public ErpTransferManager(IErpTransferDal erpTransferDal)
        {
            _erpTransferDal = erpTransferDal;
        }

        public IDataResult<ErpTransfer> Add(ErpTransfer erpTransfer)
        {
            try
            {
                return new SuccessDataResult<ErpTransfer>(_erpTransferDal.Add(erpTransfer));
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<ErpTransfer>(exception.ToString());
            }
        }

        public IResult Delete(int erpTransferId)
        {
            try
            {
                // The Dal's IResult is returned unchanged, so a delete the Dal reports as failed
                // keeps the Dal's message.
                return _erpTransferDal.Delete(erpTransferId);
            }
            catch (Exception exception)
            {

                return new ErrorResult(exception.ToString());
            }
        }

        public IDataResult<ErpTransfer> Edit(ErpTransfer erpTransfer)
        {
            try
            {
                // Edit maps to the Dal's Update; the result carries whatever Update returns.
                return new SuccessDataResult<ErpTransfer>(_erpTransferDal.Update(erpTransfer));
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<ErpTransfer>(exception.ToString());
            }
        }

        public IDataResult<ErpTransfer> GetById(int erpTransferId)
        {
            try
            {
                return new SuccessDataResult<ErpTransfer>(_erpTransferDal.GetById(erpTransferId));
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<ErpTransfer>(exception.ToString());
            }
        }

        public IDataResult<List<ErpTransferViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so errors while enumerating a deferred sequence from
                // the Dal are caught and returned as an error result.
                return new SuccessDataResult<List<ErpTransferViewModel>>(_erpTransferDal.GetAll().ToList());
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<List<ErpTransferViewModel>>(exception.ToString());
            }
        }
    }
}
