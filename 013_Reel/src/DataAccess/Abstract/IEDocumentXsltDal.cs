/*
 * Repository contract for EDocumentXslt records, adding only a lookup by integer id to the shared
 * operations.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.EDocumentXsltViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IEDocumentXsltDal:IEntityRepository<EDocumentXslt, EDocumentXsltViewModel>
    {
        EDocumentXslt GetById(int id);
    }
}
