/*
 * Declares data access for Trailer records: the inherited repository members, lookups by ID and by
 * plate number, a vehicle ID setter, and a filtered grid list.
 */
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Drivers;
using Reel.Entities.Dtos.Trailers;
using Reel.Entities.ViewModels.TrailerViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface ITrailerDal : IEntityRepository<Trailer, TrailerViewModel>
    {
        Trailer GetById(int id);
        Trailer GetByPlateNumber(string plateNumber);
        /// <summary>
        /// Returns void, so callers cannot tell from a return value whether a row changed.
        /// </summary>
        void UpdateVehicleId(int id, int vehicleId);
        List<TrailerGridSelectDto> GetTrailers(TrailerGridSelectParameterDto parameter);
    }
}
