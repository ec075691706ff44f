/*
 * Defines the operations on Service records: entity get, add and edit, id-based delete with a bare
 * IResult, and two list shapes, ServiceViewModel and ServiceGridLookupViewModel.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ServiceViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IServiceService
    {
        IDataResult<Service> GetById(int serviceId);
        IDataResult<Service> Add(Service service);
        IDataResult<Service> Edit(Service service);
        IResult Delete(int serviceId);
        IDataResult<List<ServiceViewModel>> GetAll();
        IDataResult<List<ServiceGridLookupViewModel>> GetGridLookup();
    }
}
