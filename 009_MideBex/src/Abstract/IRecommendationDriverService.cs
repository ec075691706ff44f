/*
 * Defines the operations on RecommendationDriver records. Get, add and edit return the entity
 * inside an IDataResult, delete by id returns only an IResult, and GetAll returns
 * RecommendationDriverViewModel objects rather than entities.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.RecommendationDriverViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IRecommendationDriverService
    {
        IDataResult<RecommendationDriver> GetById(int recommendationDriverId);
        IDataResult<RecommendationDriver> Add(RecommendationDriver recommendationDriver);
        IDataResult<RecommendationDriver> Edit(RecommendationDriver recommendationDriver);
        IResult Delete(int recommendationDriverId);
        IDataResult<List<RecommendationDriverViewModel>> GetAll();
    }
}
