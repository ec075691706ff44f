/*
 * Exposes create, read, update and delete operations for contract vehicle types by delegating to
 * one injected DAL and converting each call's outcome into the shared result types. Returned
 * values are wrapped as success, and any exception becomes an error result holding the exception's
 * full text. The class keeps no state other than the DAL reference, so calls are independent of
 * each other.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels;
using Reel.Entities.ViewModels.TMSContractVehicleTypeViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class TMSContractVehicleTypeManager : ITMSContractVehicleTypeService
    {
        /// <summary>
        /// Assigned once in the constructor; every method reads it.
        /// </summary>
        private ITMSContractVehicleTypeDal _tMSContractVehicleTypeDal;

        public TMSContractVehicleTypeManager(ITMSContractVehicleTypeDal tMSContractVehicleTypeDal)
        {
            _tMSContractVehicleTypeDal = tMSContractVehicleTypeDal;
        }

        public IDataResult<TMSContractVehicleType> Add(TMSContractVehicleType tMSContractVehicleType)
        {
            try
            {
                // Success wraps the entity the DAL hands back rather than the argument.
                return new SuccessDataResult<TMSContractVehicleType>(_tMSContractVehicleTypeDal.Add(tMSContractVehicleType));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSContractVehicleType>(e.ToString());
            }
        }

        public IResult Delete(int tMSContractVehicleTypeId)
        {
            try
            {
                // Delete returns the DAL's own IResult, so a failure the DAL reports without
                // throwing passes through unchanged.
                return _tMSContractVehicleTypeDal.Delete(tMSContractVehicleTypeId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<TMSContractVehicleType> Edit(TMSContractVehicleType tMSContractVehicleType)
        {
            try
            {
                return new SuccessDataResult<TMSContractVehicleType>(_tMSContractVehicleTypeDal.Update(tMSContractVehicleType));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSContractVehicleType>(e.ToString());
            }
        }

        public IDataResult<TMSContractVehicleType> GetById(int tMSContractVehicleTypeId)
        {
            try
            {
                // Success is reported for whatever GetById returns; only a thrown exception yields
                // an error result.
                return new SuccessDataResult<TMSContractVehicleType>(_tMSContractVehicleTypeDal.GetById(tMSContractVehicleTypeId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSContractVehicleType>(e.ToString());
            }
        }
        public IDataResult<List<TMSContractVehicleTypeViewModel>> GetAll()
        {
            try
            {
                // Materialized with ToList inside the try so enumeration errors are caught; the
                // items are view models from the DAL, not entities.
                return new SuccessDataResult<List<TMSContractVehicleTypeViewModel>>(_tMSContractVehicleTypeDal.GetAll().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<TMSContractVehicleTypeViewModel>>(e.ToString());
            }
        }
    }
}
