/*
 * Repository contract for Consumer records, adding lookup by id, grid-lookup rows, and a list of
 * ConsumerListGridviewDto rows from GetConsumerWithAdress.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.ConsumerViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IConsumerDal : IEntityRepository<Consumer, ConsumerViewModel>
    {
        Consumer GetById(int id);

        IList<ConsumerGridLookupViewModel> GetGridLookup();

        IList<ConsumerListGridviewDto> GetConsumerWithAdress();
    }
}
