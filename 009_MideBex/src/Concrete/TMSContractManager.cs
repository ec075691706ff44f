/*
 * Wraps the contract data-access object so callers get result objects instead of exceptions. Each
 * data operation forwards to the injected contract DAL and wraps its return value in a success
 * result, or turns any thrown exception into an error result carrying the exception's full text.
 * Delete hands back the DAL's own result unchanged. Nothing is kept between calls beyond the
 * injected DALs, so the operations can be called in any order.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels;
using Reel.Entities.ViewModels.TMSContractViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class TMSContractManager : ITMSContractService
    {
        /// <summary>
        /// Set once in the constructor and read by Add, Delete, Edit, GetById and GetAll.
        /// </summary>
        private ITMSContractDal _tMSContractDal;
        private ITMSContractDetailDal _tMSContractDetailDal;
        private ITMSContractVehicleTypeDal _tMSContractVehicleTypeDal;

        public TMSContractManager(ITMSContractDal tMSContractDal,ITMSContractDetailDal tMSContractDetailDal, ITMSContractVehicleTypeDal tMSContractVehicleTypeDal)
        {
            _tMSContractDal = tMSContractDal;
            _tMSContractDetailDal = tMSContractDetailDal;
            _tMSContractVehicleTypeDal = tMSContractVehicleTypeDal;
        }

        public IDataResult<TMSContract> Upsert(TMSContractAddViewModel TMSContractViewModel)
        {
            try
        {
                TMSContract tMSContract = new TMSContract();
                using (TransactionScope transactionScope = new TransactionScope())
                {
                    transactionScope.Complete();
                }

                return new SuccessDataResult<TMSContract>(tMSContract);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSContract>(e.ToString());
            }
        }
        /// <summary>
        /// The value the DAL returns, not the argument passed in, becomes the result's data.
        /// </summary>
        public IDataResult<TMSContract> Add(TMSContract tMSContract)
        {
            try
            {
                return new SuccessDataResult<TMSContract>(_tMSContractDal.Add(tMSContract));
            }
            catch (Exception e)
            {
                // e.ToString() carries the exception type, message, inner exceptions and stack
                // trace, so the error text is the full exception rather than a short message.
                return new ErrorDataResult<TMSContract>(e.ToString());
            }
        }

        public IResult Delete(int tMSContractId)
        {
            try
            {
                // The DAL already returns an IResult, so its success flag and message are passed
                // back as is; only exceptions are converted here.
                return _tMSContractDal.Delete(tMSContractId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<TMSContract> Edit(TMSContract tMSContract)
        {
            try
            {
                return new SuccessDataResult<TMSContract>(_tMSContractDal.Update(tMSContract));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSContract>(e.ToString());
            }
        }

        public IDataResult<TMSContract> GetById(int tMSContractId)
        {
            try
            {
                // The result is marked successful whatever GetById returns; an error result
                // appears only when the DAL throws.
                return new SuccessDataResult<TMSContract>(_tMSContractDal.GetById(tMSContractId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSContract>(e.ToString());
            }
        }
        public IDataResult<List<TMSContractViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so an exception raised while the DAL's sequence is
                // enumerated is also turned into an error result; the items are view models, not
                // entities.
                return new SuccessDataResult<List<TMSContractViewModel>>(_tMSContractDal.GetAll().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<TMSContractViewModel>>(e.ToString());
            }
        }
    }
}
