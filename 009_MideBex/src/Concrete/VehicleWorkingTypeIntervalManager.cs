/*
 * Keeps per-vehicle working-type intervals as a chain of date ranges. Upsert validates the input,
 * saves the new or changed interval, and closes the vehicle's previous interval on the day before
 * the new start. Both writes run in one transaction. The read methods only forward to
 * IVehicleWorkingTypeIntervalDal and wrap the outcome. Every method catches exceptions and returns
 * them as error results carrying ex.ToString().
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.VehicleWorkingTypeIntervals;
using Reel.Entities.ViewModels.VehicleWorkingTypeIntervalViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class VehicleWorkingTypeIntervalManager : IVehicleWorkingTypeIntervalService
    {

        /// <summary>
        /// Single data-access dependency from the constructor; Upsert uses it for the lookup and
        /// both writes.
        /// </summary>
        IVehicleWorkingTypeIntervalDal _vehicleWorkingTypeIntervalDal;
        public VehicleWorkingTypeIntervalManager(IVehicleWorkingTypeIntervalDal vehicleWorkingTypeIntervalDal)
        {
            _vehicleWorkingTypeIntervalDal = vehicleWorkingTypeIntervalDal;
        }
     
        public IResult Delete(int vehicleWorkingTypeIntervalId)
        {
            try
            {
                return _vehicleWorkingTypeIntervalDal.Delete(vehicleWorkingTypeIntervalId);

            }
            catch (Exception ex)
            {

                return new ErrorResult(ex.ToString());
            }
           
        }

        public IDataResult<VehicleWorkingTypeIntervalSelectDto> GetById(int vehicleWorkingTypeIntervalId)
        {
            try
            {
                return new SuccessDataResult<VehicleWorkingTypeIntervalSelectDto>(_vehicleWorkingTypeIntervalDal.GetById(vehicleWorkingTypeIntervalId));

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<VehicleWorkingTypeIntervalSelectDto>(ex.ToString());
            }
           
        }

        public IDataResult<List<VehicleWorkingTypeIntervalListDto>> GetByVehicleId(VehicleWorkingTypeIntervalListParameterDto parameter)
        {
            try
            {
                // The data layer receives the whole parameter DTO, and ToList runs inside the try
                // so query errors become an error result.
                return new SuccessDataResult<List<VehicleWorkingTypeIntervalListDto>>(_vehicleWorkingTypeIntervalDal.GetByVehicleId(parameter).ToList());

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<VehicleWorkingTypeIntervalListDto>>(ex.ToString());
            }
        }

        /// <summary>
        /// Validation returns early with an error result before any write, so a rejected request
        /// changes nothing.
        /// </summary>
        public IDataResult<VehicleWorkingTypeInterval> Upsert(VehicleWorkingTypeIntervalUpsertDto parameter)
        {
            try
            {
                // An unset DateTime defaults to year 1, so this check rejects a missing start date
                // as well as any year before 1900.
                if (parameter.StartDate.Year < 1900)
                    return new ErrorDataResult<VehicleWorkingTypeInterval>("Başlangıç Tarihi Giriniz!");

                // Zero or negative means no working type was chosen.
                if (parameter.VehicleWorkingTypeId <= 0)
                    return new ErrorDataResult<VehicleWorkingTypeInterval>("Çalışma Tipini Belirtiniz!");

                // Fetched before any write, so it reflects the state prior to this upsert; the
                // current record's Id is passed along with the vehicle.
                var lastRecord = _vehicleWorkingTypeIntervalDal.GetLastRecordByVehicleId(parameter.VehicleId, parameter.Id);
                // The new start must be strictly later than the previous interval's start; an
                // equal or earlier date is rejected.
                if (lastRecord != null && parameter.StartDate <= lastRecord.StartDate)
                    return new ErrorDataResult<VehicleWorkingTypeInterval>("Başlangıç Tarihi Önceki Başlangıç Tarihi İle Aynı Olamaz!");


                VehicleWorkingTypeInterval record = new VehicleWorkingTypeInterval();
                record.Id = parameter.Id;
                record.VehicleId = parameter.VehicleId;
                record.VehicleWorkingTypeId = parameter.VehicleWorkingTypeId;
                record.StartDate = parameter.StartDate;
                record.EndDate = parameter.EndDate;
                record.CreatedBy = parameter.CreatedBy;
                // The creator is recorded as last modifier too, so an update stamps the current
                // user in both fields.
                record.LastModifiedBy = parameter.CreatedBy;

                // Without scope.Complete the scope rolls back on dispose, so an exception in
                // either write undoes both.
                using (TransactionScope scope = new TransactionScope())
                {
                    // An Id of 0 marks a new interval; any other Id updates the existing row.
                    if (record.Id == 0)
                        record = _vehicleWorkingTypeIntervalDal.Add(record);
                    else
                        record = _vehicleWorkingTypeIntervalDal.Update(record);

                    if (lastRecord != null)
                    {
                        // Ends the previous interval one day before the new start; a start on the
                        // 10th closes the prior interval on the 9th, leaving no gap or overlap.
                        lastRecord.EndDate = parameter.StartDate.AddDays(-1);
                        lastRecord.LastModifiedBy = parameter.CreatedBy;
                        _vehicleWorkingTypeIntervalDal.Update(lastRecord);
                    }

                    // Must stay the last step in the scope; moving it earlier would commit a
                    // partial change.
                    scope.Complete();
                }

                // Returns the record as given back by Add or Update, not the locally built object.
                return new SuccessDataResult<VehicleWorkingTypeInterval>(record);
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<VehicleWorkingTypeInterval>(ex.ToString());
            }
        }
    }
}
