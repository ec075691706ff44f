/*
 * Wraps the data-access store for TMSDespachDateChange records. Add, update, delete and fetch by
 * id act on the entity, while the two listing calls take a TMSDespatchDateChangesListParameterDto
 * and return TMSDespatchDateChangesListViewDto rows. No method adds logic of its own: each
 * forwards to the one DAL field and turns any thrown exception into an error result carrying
 * ex.ToString().
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespachDateChanges;
using System;
using System.Collections.Generic;

namespace MideBex.Concrete
{
    public class TMSDespachDateChangeManager : ITMSDespachDateChangeService
    {
        ITMSDespachDateChangeDal _tMSDespachDateChangeDal;
        public TMSDespachDateChangeManager(ITMSDespachDateChangeDal tMSDespachDateChangeDal)
        {
            _tMSDespachDateChangeDal = tMSDespachDateChangeDal;
        }

        public IDataResult<TMSDespachDateChange> Add(TMSDespachDateChange tMSDespachDateChange)
        {
            try
            {
                // The entity returned by the DAL's Add is wrapped, not the argument, so any values
                // the store sets on insert reach the caller through Data.
                return new SuccessDataResult<TMSDespachDateChange>(_tMSDespachDateChangeDal.Add(tMSDespachDateChange));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespachDateChange>(ex.ToString());
            }
        }

        public IResult Delete(int tMSDespachDateChangeId)
        {
            try
            {
                // Delete returns the DAL's IResult directly, so a failure the DAL reports without
                // throwing passes through unchanged.
                return _tMSDespachDateChangeDal.Delete(tMSDespachDateChangeId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<TMSDespachDateChange> Edit(TMSDespachDateChange tMSDespachDateChange)
        {
            try
            {
                return new SuccessDataResult<TMSDespachDateChange>(_tMSDespachDateChangeDal.Update(tMSDespachDateChange));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespachDateChange>(ex.ToString());
            }
        }

        public IDataResult<TMSDespachDateChange> GetById(int tMSDespachDateChangeId)
        {
            try
            {
                return new SuccessDataResult<TMSDespachDateChange>(_tMSDespachDateChangeDal.GetById(tMSDespachDateChangeId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespachDateChange>(ex.ToString());
            }
        }

        /// <summary>
        /// The parameter DTO is passed on untouched, so any filtering it drives happens in the DAL.
        /// The returned list is wrapped as it is, with no ToList copy.
        /// </summary>
        public IDataResult<List<TMSDespatchDateChangesListViewDto>> GetAll(TMSDespatchDateChangesListParameterDto parameter)
        {
            try
            {
                return new SuccessDataResult<List<TMSDespatchDateChangesListViewDto>>(_tMSDespachDateChangeDal.GetAll(parameter));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSDespatchDateChangesListViewDto>>(ex.ToString());
            }
        }

        /// <summary>
        /// Same shape as GetAll but backed by the DAL's GetAllReport query. Both return the same
        /// DTO type, so the two differ only in which DAL query runs.
        /// </summary>
        public IDataResult<List<TMSDespatchDateChangesListViewDto>> GetAllReport(TMSDespatchDateChangesListParameterDto parameter)
        {
            try
            {
                return new SuccessDataResult<List<TMSDespatchDateChangesListViewDto>>(_tMSDespachDateChangeDal.GetAllReport(parameter));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSDespatchDateChangesListViewDto>>(ex.ToString());
            }
        }
    }
}
