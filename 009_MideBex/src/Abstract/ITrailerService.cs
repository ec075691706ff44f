/*
 * Declares operations on Trailer, adding plate-number lookup, an upsert from TrailerAddViewModel
 * and a filtered grid listing to the entity-level members.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Drivers;
using Reel.Entities.Dtos.Trailers;
using Reel.Entities.ViewModels.TrailerViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface ITrailerService
    {
        IDataResult<Trailer> GetById(int trailerId);
        /// <summary>
        /// GetByPlateNumber returns the entity looked up by a plate string instead of an id.
        /// </summary>
        IDataResult<Trailer> GetByPlateNumber(string plateNumber);
        IDataResult<Trailer> Add(Trailer trailer);
        IDataResult<Trailer> Edit(Trailer trailer);
        IResult Delete(int trailerId);
        IDataResult<List<TrailerViewModel>> GetAll();
        IDataResult<Trailer> Upsert(TrailerAddViewModel trailerAddViewModel);
        IDataResult<List<TrailerGridSelectDto>> GetTrailers(TrailerGridSelectParameterDto parameter);
    }
}
