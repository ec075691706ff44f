/*
 * Defines the operations on Recommendation records. Get, add and edit take or return the entity,
 * delete by id returns a bare IResult, and two separate list shapes are offered.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.RecommendationViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IRecommendationService
    {
        IDataResult<Recommendation> GetById(int recommendationId);
        IDataResult<Recommendation> Add(Recommendation recommendation);
        IDataResult<Recommendation> Edit(Recommendation recommendation);
        IResult Delete(int recommendationId);
        IDataResult<List<RecommendationViewModel>> GetAll();
        /// <summary>
        /// A second list method, returning RecommendationGridLookupViewModel rather than the view
        /// model type that GetAll uses.
        /// </summary>
        IDataResult<List<RecommendationGridLookupViewModel>> GetGridLookup();
    }
}
