/*
 * Exposes create, read, update and delete for TMSBlackListVehicle link rows, each call forwarding
 * to the one data-access field set in the constructor. Every method catches any exception and
 * returns an error result built from ex.ToString(), so callers check the result rather than catch.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSBlackListVehicleViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class TMSBlackListVehicleManager : ITMSBlackListVehicleService
    {
        ITMSBlackListVehicleDal _tMSBlackListVehicleDal;
        public TMSBlackListVehicleManager(ITMSBlackListVehicleDal tMSBlackListVehicleDal)
        {
            _tMSBlackListVehicleDal = tMSBlackListVehicleDal;
        }

        /// <summary>
        /// Writes a link row on its own, with no header row and no transaction, unlike
        /// TMSBlackListManager.Upsert. The entity the DAL's Add returns is what gets wrapped.
        /// </summary>
        public IDataResult<TMSBlackListVehicle> Add(TMSBlackListVehicle tMSBlackListVehicle)
        {
            try
            {
                return new SuccessDataResult<TMSBlackListVehicle>(_tMSBlackListVehicleDal.Add(tMSBlackListVehicle));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSBlackListVehicle>(ex.ToString());
            }
        }

        public IResult Delete(int tMSBlackListVehicleId)
        {
            try
            {
                // The DAL's IResult is returned as is; only a thrown exception is converted here.
                return _tMSBlackListVehicleDal.Delete(tMSBlackListVehicleId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<TMSBlackListVehicle> Edit(TMSBlackListVehicle tMSBlackListVehicle)
        {
            try
            {
                return new SuccessDataResult<TMSBlackListVehicle>(_tMSBlackListVehicleDal.Update(tMSBlackListVehicle));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSBlackListVehicle>(ex.ToString());
            }
        }

        public IDataResult<TMSBlackListVehicle> GetById(int tMSBlackListVehicleId)
        {
            try
            {
                return new SuccessDataResult<TMSBlackListVehicle>(_tMSBlackListVehicleDal.GetById(tMSBlackListVehicleId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSBlackListVehicle>(ex.ToString());
            }
        }

        public IDataResult<List<TMSBlackListVehicleViewModel>> GetAll()
        {
            try
            {
                // ToList enumerates inside the try. The rows are TMSBlackListVehicleViewModel
                // projections, not the entity type that Add and GetById return.
                return new SuccessDataResult<List<TMSBlackListVehicleViewModel>>(_tMSBlackListVehicleDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSBlackListVehicleViewModel>>(ex.ToString());
            }
        }
    }
}
