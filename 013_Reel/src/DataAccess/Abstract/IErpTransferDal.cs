/*
 * Repository contract for ErpTransfer records, adding only a lookup by integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.ErpTransferViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IErpTransferDal:IEntityRepository<ErpTransfer, ErpTransferViewModel>
    {
        ErpTransfer GetById(int id);
    }
}
