/*
 * Wraps the e-document serial data-access object in result objects. Each method forwards to the
 * injected IEDocumentSerialDal and turns its return value into a success result. Any exception is
 * caught and returned as an error result carrying the exception's full ToString text.
 * GetDocumentNumber is the only method with logic of its own: it checks the requested serial
 * before asking the Dal for the next number. The class keeps no state beyond the Dal reference set
 * in the constructor, so it imposes no call order.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.EDocumentSerialViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class EDocumentSerialManager : IEDocumentSerialService
    {
        private IEDocumentSerialDal _eDocumentSerialDal;
        public EDocumentSerialManager(IEDocumentSerialDal eDocumentSerialDal)
        {
            _eDocumentSerialDal = eDocumentSerialDal;
        }

        public IDataResult<EDocumentSerial> Add(EDocumentSerial eDocumentSerial)
        {
            try
            {
                return new SuccessDataResult<EDocumentSerial>(_eDocumentSerialDal.Add(eDocumentSerial));
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<EDocumentSerial>(exception.ToString());
            }
        }

        public IResult Delete(int eDocumentSerialId)
        {
            try
            {
                // The Dal's IResult is returned as is, so success, failure and message are decided
                // there; only an exception is turned into an ErrorResult here.
                return _eDocumentSerialDal.Delete(eDocumentSerialId);
            }
            catch (Exception exception)
            {

                return new ErrorResult(exception.ToString());
            }
        }

        public IDataResult<EDocumentSerial> Edit(EDocumentSerial eDocumentSerial)
        {
            try
            {
                return new SuccessDataResult<EDocumentSerial>(_eDocumentSerialDal.Update(eDocumentSerial));
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<EDocumentSerial>(exception.ToString());
            }
        }

        public IDataResult<EDocumentSerial> GetById(int eDocumentSerialId)
        {
            try
            {
                return new SuccessDataResult<EDocumentSerial>(_eDocumentSerialDal.GetById(eDocumentSerialId));
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<EDocumentSerial>(exception.ToString());
            }
        }

        public IDataResult<List<EDocumentSerialViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so if the Dal returns a deferred sequence, errors
                // raised while reading it are caught as well.
                return new SuccessDataResult<List<EDocumentSerialViewModel>>(_eDocumentSerialDal.GetAll().ToList());
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<List<EDocumentSerialViewModel>>(exception.ToString());
            }
        }

        /// <summary>
        /// Evrak Serisinden Bir Sonraki Evrak Numarasını ve IsReadOnly Döner.
        /// </summary>
        public IDataResult<Reel.Entities.Dtos.Documents.DocumentSerialNumberDto> GetDocumentNumber(GetDocumentNumberRequest parameter)
        {
            try
            {     
                // Checks run in order: a null or empty serial is rejected first, then any length
                // other than exactly three. For example, "AB" or "ABCD" fail the second check and
                // "ABC" goes on to the Dal. A null parameter makes this line throw, and the catch
                // returns that as an error result.
                if (string.IsNullOrEmpty(parameter.SerialNumber))
                {
                    return new ErrorDataResult<Reel.Entities.Dtos.Documents.DocumentSerialNumberDto>("Evrak Seri Giriniz!");
                }
                if (parameter.SerialNumber.Length!=3)
                {
                    return new ErrorDataResult<Reel.Entities.Dtos.Documents.DocumentSerialNumberDto>("Evrak Seri 3 Karakter Olmalıdır!");
                }
                return new SuccessDataResult<Reel.Entities.Dtos.Documents.DocumentSerialNumberDto>(_eDocumentSerialDal.GetDocumentNumber(parameter));
            }
            catch (Exception exception)
            {
                return new ErrorDataResult<Reel.Entities.Dtos.Documents.DocumentSerialNumberDto>(exception.ToString());
            }
        }
    }
}
