/*
 * Declares data access for freight purchasing terms. On top of the generic repository it fetches
 * by id or by a five-key match, updates an end date, lists by parameter DTO, and deletes with a
 * bool outcome.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.FreightPurchasingTerm;
using Reel.Entities.ViewModels.FreightPurchasingTermViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IFreightPurchasingTermDal : IEntityRepository<FreightPurchasingTerm, FreightPurchasingTermViewModel>
    {
        FreightPurchasingTerm GetById(int id);

        /// <summary>
        /// All five keys are plain ints, so passing them in the wrong order still compiles; callers
        /// must follow this exact parameter order.
        /// </summary>
        FreightPurchasingTerm GetByData(int MusteriId, int YuklemeIlId, int YuklemeIlceId, int TeslimiliId, int TeslimilceId);
        FreightPurchasingTerm EndDateUpdate(FreightPurchasingTerm Data);
        List<FreightPurchasingTermListDto> GetAll(FreightPurchasingTermListParametreDto parameter);
        bool DeleteFreightPurchasingTerm(FreightPurchasingTermParametreDto parameter);

    }
}
