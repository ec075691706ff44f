/*
 * Serves vehicle operations over a vehicle data-access object and a trailer data-access object.
 * Every method wraps its calls in a try/catch that turns exceptions into error results carrying
 * the exception's full text. Upsert alone touches both objects. Inside one TransactionScope, it
 * either inserts a new vehicle and records that vehicle's Id on its trailer, or updates an
 * existing vehicle. GetVehicleByWorkingType turns the requested working types into a delimited
 * string before querying.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Vehicles;
using Reel.Entities.ViewModels.VehicleViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Reel.Entities.ViewModels.RecommendationVehicleViewModels;

namespace MideBex.Concrete
{
    public class VehicleManager : IVehicleService
    {
        /// <summary>
        /// The vehicle data-access object backs every method. The trailer one is used only by
        /// Upsert, to link a newly inserted vehicle to its trailer.
        /// </summary>
        IVehicleDal _vehicleDal;
        ITrailerDal _trailerDal;

        public VehicleManager(IVehicleDal vehicleDal, ITrailerDal trailerDal)
        {
            _vehicleDal = vehicleDal;
            _trailerDal = trailerDal;
        }

        public IDataResult<Vehicle> Add(Vehicle vehicle)
        {
            try
            {
                return new SuccessDataResult<Vehicle>(_vehicleDal.Add(vehicle));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Vehicle>(ex.ToString());
            }
        }
        /// <summary>
        /// The vehicle card's save (menu 263): the vehicle of the DTO is added. The card fills
        /// neither its current account nor its driver, so only the vehicle is saved.
        /// </summary>
        public IDataResult<Vehicle> VehicleDetailAdd(VehicleCurrentAccountDto vehicleCurrentAccountDto)
        {
            // Only the DTO's Vehicle is read. A null DTO throws inside the try and is returned as
            // an error result.
            try
            {
                return new SuccessDataResult<Vehicle>(_vehicleDal.Add(vehicleCurrentAccountDto.Vehicle));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Vehicle>(ex.ToString());
            }
        }
        public IDataResult<Vehicle> Upsert(VehicleAddViewModel vehicleAddViewModel)
        {
            try
            {
                var vehicle = vehicleAddViewModel.Vehicle;

                using (TransactionScope scope = new TransactionScope())
                {
                    // Id 0 means an unsaved vehicle. Any other value is treated as an existing
                    // vehicle to update.
                    if (vehicle.Id == 0)
                    {
                        // The variable is reassigned to the object Add returns, and that object's
                        // Id and TrailerId are what the trailer link below uses.
                        vehicle = _vehicleDal.Add(vehicle);
                        // A TrailerId of 0 or less means no trailer is linked. For example, a new
                        // vehicle stored with Id 42 and TrailerId 7 calls UpdateVehicleId(7, 42).
                        // If that call throws, the scope is never completed, so the insert is not
                        // committed either.
                        if (vehicle.TrailerId > 0)
                            _trailerDal.UpdateVehicleId(vehicle.TrailerId, vehicle.Id);
                    }
                    else
                    {
                        // Updating an existing vehicle never calls the trailer data-access object,
                        // so the trailer's vehicle link is not changed here.
                        vehicle = _vehicleDal.Update(vehicle);
                    }

                    // Reached only after every write in the scope succeeds.
                    scope.Complete();
                }
                return new SuccessDataResult<Vehicle>(vehicle);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Vehicle>(ex.ToString());
            }
        }

        public IResult Delete(int vehicleId)
        {
            try
            {
                // The data layer's IResult is returned as is, and the trailer data-access object
                // is not called.
                return _vehicleDal.Delete(vehicleId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<Vehicle> Edit(Vehicle vehicle)
        {
            try
            {
                return new SuccessDataResult<Vehicle>(_vehicleDal.Update(vehicle));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Vehicle>(ex.ToString());
            }
        }

        public IDataResult<Vehicle> GetById(int vehicleId)
        {
            try
            {
                return new SuccessDataResult<Vehicle>(_vehicleDal.GetById(vehicleId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Vehicle>(ex.ToString());
            }
        }

        public IDataResult<Vehicle> GetByPlateNumber(string vehiclePlateNumber)
        {
            try
            {
                return new SuccessDataResult<Vehicle>(_vehicleDal.GetByPlateNumber(vehiclePlateNumber));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Vehicle>(ex.ToString());
            }
        }

        public IDataResult<List<VehicleViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<VehicleViewModel>>(_vehicleDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<VehicleViewModel>>(ex.ToString());
            }
        }

        public IDataResult<List<VehicleGridSelectDto>> GetVehicleByWorkingType(VehicleGridSelectParameterDto parameter)
        {
            try
            {
                List<int> enumIds = new List<int>();
                // Each working type is cast to its underlying int, so the data layer receives
                // numbers rather than enum names. A null list throws here and becomes an error
                // result.
                foreach (var item in parameter.VehicleWorkingTypes)
                {
                    enumIds.Add((int) item);
                }
                // Values are joined with semicolons. For example, working types whose values are 1
                // and 3 give "1;3", a single type gives just its number, and an empty list gives
                // an empty string.
                string str = string.Join(";", enumIds.ToArray());
                return new SuccessDataResult<List<VehicleGridSelectDto>>(_vehicleDal.GetVehicleByWorkingType(str).ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<VehicleGridSelectDto>>(ex.ToString());
            }
        }

        public IDataResult<RecommendationSelectViewModel> GetRecommendationByPlateNumber(string plateNumber)
        {
            try
            {
                return new SuccessDataResult<RecommendationSelectViewModel>(_vehicleDal.GetRecommendationByPlateNumber(plateNumber));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<RecommendationSelectViewModel>(ex.ToString());
            }
        }

        public IDataResult<List<VehicleGridSelectDto>> GetGridLookup()
        {
            try
            {
                // ToList executes the lookup inside the try, so enumeration errors are reported as
                // an error result.
                return new SuccessDataResult<List<VehicleGridSelectDto>>(_vehicleDal.GetGridLookup().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<VehicleGridSelectDto>>(ex.ToString());
            }
        }
    }
}
