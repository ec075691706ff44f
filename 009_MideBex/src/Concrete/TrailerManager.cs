/*
 * Provides the service operations for trailers, each forwarding a single call to a trailer
 * data-access object injected through the constructor. Every call runs in a try/catch, so callers
 * never receive an exception. They get either a success result carrying the data or an error
 * result whose message is the exception's full ToString text, stack trace included. Upsert is the
 * only method that chooses between insert and update, and the only one that writes inside a
 * TransactionScope.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Drivers;
using Reel.Entities.Dtos.Trailers;
using Reel.Entities.ViewModels.TrailerViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class TrailerManager : ITrailerService
    {
        public TrailerManager(ITrailerDal trailerDal)
        {
            _trailerDal = trailerDal;
        }

        /// <summary>
        /// Set once in the constructor and used by every method. A null dependency would only fail
        /// at the first call, where the resulting exception comes back as an error result.
        /// </summary>
        private readonly ITrailerDal _trailerDal;
        public IDataResult<Trailer> Add(Trailer trailer)
        {
            try
            {
                return new SuccessDataResult<Trailer>(_trailerDal.Add(trailer));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Trailer>(ex.ToString());
            }
        }

        public IResult Delete(int trailerId)
        {
            try
            {
                // Whatever IResult the data layer produces is passed through unchanged. Only a
                // thrown exception is turned into an ErrorResult here.
                return _trailerDal.Delete(trailerId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<Trailer> Edit(Trailer trailer)
        {
            try
            {
                return new SuccessDataResult<Trailer>(_trailerDal.Update(trailer));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Trailer>(ex.ToString());
            }
        }

        public IDataResult<Trailer> GetById(int trailerId)
        {
            try
            {
                return new SuccessDataResult<Trailer>(_trailerDal.GetById(trailerId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Trailer>(ex.ToString());
            }
        }

        public IDataResult<List<TrailerViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so a deferred query is executed here, and any
                // exception raised while enumerating becomes an error result.
                return new SuccessDataResult<List<TrailerViewModel>>(_trailerDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TrailerViewModel>>(ex.ToString());
            }
        }

        public IDataResult<Trailer> Upsert(TrailerAddViewModel trailerAddViewModel)
        {
            try
            {
                var trailer = trailerAddViewModel.Trailer;

                using (TransactionScope scope = new TransactionScope())
                {
                    // An Id of 0 marks a trailer not yet stored, so it is inserted. Any other Id,
                    // negative included, goes to Update.
                    if (trailer.Id == 0)
                    {
                        _trailerDal.Add(trailer);
                    }
                    else
                    {
                        _trailerDal.Update(trailer);
                    }
                    // Complete must run before the scope is disposed for the work to commit. If
                    // Add or Update throws, this line is skipped and disposal ends the scope
                    // without committing.
                    scope.Complete();
                }
                // Returns the view model's own trailer instance. The objects returned by Add and
                // Update are discarded, so the caller sees only what those calls changed on this
                // instance.
                return new SuccessDataResult<Trailer>(trailer);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Trailer>(ex.ToString());
            }
        }

        public IDataResult<List<TrailerGridSelectDto>> GetTrailers(TrailerGridSelectParameterDto parameter)
        {
            try
            {
                return new SuccessDataResult<List<TrailerGridSelectDto>>(_trailerDal.GetTrailers(parameter).ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TrailerGridSelectDto>>(ex.ToString());
            }
        }

        public IDataResult<Trailer> GetByPlateNumber(string plateNumber)
        {
            try
            {
                return new SuccessDataResult<Trailer>(_trailerDal.GetByPlateNumber(plateNumber));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Trailer>(ex.ToString());
            }
        }
    }
}
