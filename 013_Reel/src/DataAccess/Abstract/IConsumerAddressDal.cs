/*
 * Repository contract for ConsumerAddress records over the shared IEntityRepository operations,
 * adding a lookup by integer id.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.ConsumerAddressViewModels;

namespace Reel.DataAccess.Abstract
{
    public interface IConsumerAddressDal : IEntityRepository<ConsumerAddress, ConsumerAddressViewModel>
    {
        ConsumerAddress GetById(int id);
    }
}
