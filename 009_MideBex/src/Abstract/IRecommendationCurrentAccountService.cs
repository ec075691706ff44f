/*
 * Declares lookup by id, add, edit and delete for RecommendationCurrentAccount entities, and a
 * GetAll returning RecommendationCurrentAccountViewModel items. Add and edit return the entity
 * inside an IDataResult, while Delete returns a plain IResult.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.RecommendationCurrentAccountViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IRecommendationCurrentAccountService
    {
        IDataResult<RecommendationCurrentAccount> GetById(int recommendationCurrentAccountId);
        IDataResult<RecommendationCurrentAccount> Add(RecommendationCurrentAccount recommendationCurrentAccount);
        IDataResult<RecommendationCurrentAccount> Edit(RecommendationCurrentAccount recommendationCurrentAccount);
        IResult Delete(int recommendationCurrentAccountId);
        IDataResult<List<RecommendationCurrentAccountViewModel>> GetAll();
    }
}
