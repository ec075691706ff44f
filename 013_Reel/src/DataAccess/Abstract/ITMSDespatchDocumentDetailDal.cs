/*
 * Declares data access for TMSDespatchDocumentDetail lines: the inherited IEntityRepository
 * members, a lookup by int ID, and a delete driven by a line-delete parameter DTO.
 */
using Reel.Entities.ViewModels.TMSDespatchDocumentDetailViewModels;
using Reel.Entities.DataAccess;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatchDocuments;

namespace Reel.DataAccess.Abstract
{
    public interface ITMSDespatchDocumentDetailDal : IEntityRepository<TMSDespatchDocumentDetail, TMSDespatchDocumentDetailViewModel>
    {
        TMSDespatchDocumentDetail GetById(int id);
        /// <summary>
        /// Returns IResult instead of bool or void.
        /// </summary>
        Core.Utilities.Results.IResult Delete(TMSDespatchDocumentLineDeleteParameterDto parameter);
    }
}
