/*
 * Declares freight purchasing term operations. It has single-entity Add and Edit as well as a
 * DTO-based Upsert, and deletes either by id or through a parameter DTO.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.FreightPurchasingTerm;
using Reel.Entities.ViewModels.FreightPurchasingTermViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IFreightPurchasingTermService
    {
        IDataResult<FreightPurchasingTerm> GetById(int freightPurchasingTermId);

        IDataResult<FreightPurchasingTerm> Add(FreightPurchasingTerm freightPurchasingTerm);

        /// <summary>
        /// Returns a list, so one upsert call can yield several term records.
        /// </summary>
        IDataResult<List<FreightPurchasingTerm>> Upsert(FreightPurchasingTermUpsertDto tMSDespatchUpsertDto);

        IResult DeleteFreightPurchasingTerm(FreightPurchasingTermParametreDto parameter);

        IDataResult<FreightPurchasingTerm> Edit(FreightPurchasingTerm freightPurchasingTerm);

        IResult Delete(int freightPurchasingTermId);

        IDataResult<List<FreightPurchasingTermViewModel>> GetAll();
    
        /// <summary>
        /// Overloads GetAll: without arguments it returns view models, and with a parameter DTO it
        /// returns list DTOs.
        /// </summary>
        IDataResult<List<FreightPurchasingTermListDto>> GetAll(FreightPurchasingTermListParametreDto parameter);
        
        }
}
