/*
 * Forwards reference delivery address operations to the injected data access object and wraps each
 * outcome in a result object. Any exception is caught and returned as an error result carrying the
 * exception's full text. Most methods are single pass-through calls. DeleteOrder differs: it runs
 * its data access call inside a TransactionScope, so work done under that ambient transaction is
 * kept only when the call reports success. Lookups, whether by id or by current account plus
 * reference id, hand back the found entity as a success without checking it.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos;
using Reel.Entities.ViewModels.ReferenceDeliveryAdressViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class ReferenceDeliveryAdressManager : IReferenceDeliveryAdressService
    {
        /// <summary>
        /// Assigned only in the constructor and shared by all methods; there is no other state.
        /// </summary>
        IReferenceDeliveryAdressDal _referenceDeliveryAdressDal;

        public ReferenceDeliveryAdressManager(IReferenceDeliveryAdressDal referenceDeliveryAdressDal)
        {
            _referenceDeliveryAdressDal = referenceDeliveryAdressDal;
        }

        public IDataResult<ReferenceDeliveryAdress> Add(ReferenceDeliveryAdress referenceDeliveryAdress)
        {
            try
            {
                return new SuccessDataResult<ReferenceDeliveryAdress>(_referenceDeliveryAdressDal.Add(referenceDeliveryAdress));
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<ReferenceDeliveryAdress>(exc.ToString());
            }
        }

        /// <summary>
        /// The data access result is returned as is, so a failed delete reported there passes
        /// straight through. Only thrown exceptions are converted here.
        /// </summary>
        public IResult Delete(int referenceDeliveryAdressId)
        {
            try
            {
                return _referenceDeliveryAdressDal.Delete(referenceDeliveryAdressId);
            }
            catch (Exception exc)
            {
                return new ErrorResult(exc.ToString());
            }
        }

        public IDataResult<ReferenceDeliveryAdress> Edit(ReferenceDeliveryAdress referenceDeliveryAdress)
        {
            try
            {
                return new SuccessDataResult<ReferenceDeliveryAdress>(_referenceDeliveryAdressDal.Update(referenceDeliveryAdress));
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<ReferenceDeliveryAdress>(exc.ToString());
            }
        }

        public IDataResult<ReferenceDeliveryAdress> GetById(int referenceDeliveryAdressId)
        {
            try
            {
                return new SuccessDataResult<ReferenceDeliveryAdress>(_referenceDeliveryAdressDal.GetById(referenceDeliveryAdressId));
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<ReferenceDeliveryAdress>(exc.ToString());
            }
        }

        /// <summary>
        /// The data access call runs inside a TransactionScope. If the returned result has Success
        /// false, the method returns before Complete, so disposing the scope rolls the ambient
        /// transaction back. An exception thrown inside the scope also skips Complete, rolls back,
        /// and is then caught below. Only a successful result reaches Complete and the plain
        /// SuccessResult.
        /// </summary>
        public IResult DeleteOrder(DeleteParameterDto paramater)
        {
            
            try
            {
                using (TransactionScope scope = new TransactionScope())
                {
                    var result = _referenceDeliveryAdressDal.DeleteOrder(paramater);
                    if (!result.Success)
                    {
                        // A fixed message replaces the data access result's own message, so that
                        // message is not passed on to the caller.
                        return new ErrorResult("Silinemedi!");
                    }
                    scope.Complete();
                }
                return new SuccessResult();
            }
            catch (Exception exc)
            {
                return new ErrorResult(exc.ToString());
            }
        }

        /// <summary>
        /// Both keys go to the data access object as given, and the entity it returns is wrapped as
        /// a success without a null check.
        /// </summary>
        public IDataResult<ReferenceDeliveryAdress> GetByReferenceId(int currentAccountId, string referenceId)
        {
            try
            {
                return new SuccessDataResult<ReferenceDeliveryAdress>(_referenceDeliveryAdressDal.GetByReferenceId(currentAccountId, referenceId));
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<ReferenceDeliveryAdress>(exc.ToString());
            }
        }

        public IDataResult<List<ReferenceDeliveryAdressViewModel>> GetAll()
        {
            try
            {
                // ToList is called inside the try, so errors raised while enumerating become an
                // error result too.
                return new SuccessDataResult<List<ReferenceDeliveryAdressViewModel>>(_referenceDeliveryAdressDal.GetAll().ToList());
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<List<ReferenceDeliveryAdressViewModel>>(exc.ToString());
            }
        }
    }
}
