/*
 * Thin service over IVehicleModelDal for vehicle models. Each method forwards its argument to the
 * DAL method with the matching purpose (Edit goes to Update) and catches any exception into an
 * error result carrying ex.ToString(). Add, Edit, GetById, GetAll and GetGridLookup wrap the DAL's
 * return in a SuccessDataResult, while Delete returns the DAL's IResult unchanged. Callers
 * therefore receive failures as values rather than as thrown exceptions.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleBrandViewModels;
using Reel.Entities.ViewModels.VehicleModelViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class VehicleModelManager : IVehicleModelService
    {
        /// <summary>
        /// The only dependency, assigned in the constructor and shared by all methods.
        /// </summary>
        IVehicleModelDal _vehicleModelDal;

        public VehicleModelManager(IVehicleModelDal vehicleModelDal)
        {
            _vehicleModelDal = vehicleModelDal;

        }

        public IDataResult<VehicleModel> Add(VehicleModel vehicleModel)
        {
            try
            {
                return new SuccessDataResult<VehicleModel>(_vehicleModelDal.Add(vehicleModel));

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<VehicleModel>(ex.ToString());
            }
        }



        public IResult Delete(int vehicleModelId)
        {
            try
            {
                // The DAL already yields an IResult, so it passes through, and only exceptions are
                // converted here.
                return _vehicleModelDal.Delete(vehicleModelId);

            }
            catch (Exception ex)
            {

                return new ErrorResult(ex.ToString());
            }

        }



        public IDataResult<VehicleModel> Edit(VehicleModel vehicleModel)
        {
            try
            {
                // Edit maps to the DAL's Update, and the entity that Update returns is what the
                // caller receives.
                return new SuccessDataResult<VehicleModel>(_vehicleModelDal.Update(vehicleModel));

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<VehicleModel>(ex.ToString());
            }
        }



        public IDataResult<VehicleModel> GetById(int vehicleModelId)
        {
            try
            {
                // Nothing checks for a missing record here, and the DAL's result is wrapped as is.
                return new SuccessDataResult<VehicleModel>(_vehicleModelDal.GetById(vehicleModelId));

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<VehicleModel>(ex.ToString());
            }
        }



        public IDataResult<List<VehicleModelViewModel>> GetAll()
        {
            try
            {
                // Materialising with ToList inside the try means enumeration errors are caught as
                // well.
                return new SuccessDataResult<List<VehicleModelViewModel>>(_vehicleModelDal.GetAll().ToList());

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<VehicleModelViewModel>>(ex.ToString());
            }
        }

        /// <summary>
        /// The VehiclebrandId argument goes unchanged to the DAL's GetGridLookup, and the sequence
        /// is materialised with ToList inside the try.
        /// </summary>
        public IDataResult<List<VehicleModelGridLookupViewModel>> GetGridLookup(int VehiclebrandId)
        {
            try
            {
                return new SuccessDataResult<List<VehicleModelGridLookupViewModel>>(_vehicleModelDal.GetGridLookup(VehiclebrandId).ToList());

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<VehicleModelGridLookupViewModel>>(ex.ToString());
            }
        }
    }
}
