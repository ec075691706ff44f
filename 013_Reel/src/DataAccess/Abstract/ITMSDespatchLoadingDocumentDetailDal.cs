/*
 * Declares data access for TMSDespatchLoadingDocumentDetail lines: the inherited repository
 * members, a lookup by int ID, and a delete that takes a line-delete parameter DTO.
 */
using Reel.Entities.ViewModels.TMSDespatchLoadingDocumentDetailViewModels;
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatchLoadingDocuments;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSDespatchLoadingDocumentDetailDal : IEntityRepository<TMSDespatchLoadingDocumentDetail, TMSDespatchLoadingDocumentDetailViewModel>
    {
        TMSDespatchLoadingDocumentDetail GetById(int id);
        /// <summary>
        /// Returns IResult instead of bool or void.
        /// </summary>
        Core.Utilities.Results.IResult Delete(TMSDespatchLoadingDocumentLineDeleteParameterDto parameter);
    }
}
