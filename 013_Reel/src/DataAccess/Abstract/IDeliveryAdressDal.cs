/*
 * Repository contract for DeliveryAdress records; GetById returns a view model rather than the
 * entity, and GetAllByCurrentAccountId lists one account's addresses with a getall flag.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.DeliveryAdressViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IDeliveryAdressDal : IEntityRepository<DeliveryAdress, DeliveryAdressViewModel>
    {
        DeliveryAdressViewModel GetById(int id);

        IList<DeliveryAdressViewModel> GetAllByCurrentAccountId(int currentAccountId, bool getall);
    }
}
