/*
 * Applies the same wrapping to e-document XSLT records. Each call goes to the injected
 * IEDocumentXsltDal, and its return value becomes a success result. An exception becomes an error
 * result with the exception text, and Delete returns the Dal's own IResult.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.EDocumentXsltViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class EDocumentXsltManager : IEDocumentXsltService
    {
        private IEDocumentXsltDal _eDocumentXsltDal;
        public EDocumentXsltManager(IEDocumentXsltDal eDocumentXsltDal)
        {
            _eDocumentXsltDal = eDocumentXsltDal;
        }

        public IDataResult<EDocumentXslt> Add(EDocumentXslt eDocumentXslt)
        {
            try
            {
                return new SuccessDataResult<EDocumentXslt>(_eDocumentXsltDal.Add(eDocumentXslt));
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<EDocumentXslt>(exception.ToString());
            }
        }

        public IResult Delete(int eDocumentXsltId)
        {
            try
            {
                // No ErrorResult is built here unless the Dal throws; a failed delete reported by
                // the Dal passes through with its own message.
                return _eDocumentXsltDal.Delete(eDocumentXsltId);
            }
            catch (Exception exception)
            {

                return new ErrorResult(exception.ToString());
            }
        }

        public IDataResult<EDocumentXslt> Edit(EDocumentXslt eDocumentXslt)
        {
            try
            {
                return new SuccessDataResult<EDocumentXslt>(_eDocumentXsltDal.Update(eDocumentXslt));
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<EDocumentXslt>(exception.ToString());
            }
        }

        public IDataResult<EDocumentXslt> GetById(int eDocumentXsltId)
        {
            try
            {
                // Whatever the Dal's GetById returns is wrapped as a success, because this method
                // adds no check that a row was found.
                return new SuccessDataResult<EDocumentXslt>(_eDocumentXsltDal.GetById(eDocumentXsltId));
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<EDocumentXslt>(exception.ToString());
            }
        }

        public IDataResult<List<EDocumentXsltViewModel>> GetAll()
        {
            try
            {
                // ToList materializes the Dal's sequence inside the try, so enumeration errors
                // land in the catch too.
                return new SuccessDataResult<List<EDocumentXsltViewModel>>(_eDocumentXsltDal.GetAll().ToList());
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<List<EDocumentXsltViewModel>>(exception.ToString());
            }
        }
    }
}
