/*
 * Declares data access for sub-services. It adds a fetch by id and a parameterless list of
 * sub-service list view models to the generic repository.
 */
using System.Collections.Generic;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.SubServiceViewModels;


namespace Reel.DataAccess.Abstract
{
    public interface ISubServiceDal : IEntityRepository<SubService, SubServiceViewModel>
    {
        SubService GetById(int id);
        List<SubServiceListViewModel> GetAll();
    }
}
