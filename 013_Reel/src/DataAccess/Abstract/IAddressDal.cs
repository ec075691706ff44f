/*
 * Repository contract for Address entities with AddressViewModel, adding a lookup by integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.AddressViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IAddressDal : IEntityRepository<Address, AddressViewModel>
    {
        Address GetById(int id);
    }
}
