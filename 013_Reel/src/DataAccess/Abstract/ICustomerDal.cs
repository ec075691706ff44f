using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.CustomerViewModels;

namespace Reel.DataAccess.Abstract
{
    /// <summary>
    /// Customer repository (AdoCustomerDal), with the base members only.
    /// </summary>
    public interface ICustomerDal : IEntityRepository<Customer, CustomerViewModel>
    {
    }
}
