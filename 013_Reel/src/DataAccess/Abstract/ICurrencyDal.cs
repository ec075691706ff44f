/*
 * Repository contract for Currency records, adding only a lookup by integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.CurrencyViewModels;

namespace Reel.DataAccess.Abstract
{
   public interface ICurrencyDal:IEntityRepository<Currency,CurrencyViewModel>
    {
        Currency GetById(int id);
    }
}
