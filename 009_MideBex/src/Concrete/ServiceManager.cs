/*
 * Manages service records by passing each call straight to the service data-access object and
 * wrapping the return value in a success result. Any exception is caught and returned as an error
 * result carrying the exception's full ToString text, so callers inspect the result instead of
 * handling exceptions. Single-record calls return the entity type, and list calls return view
 * models materialised into lists.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ServiceViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class ServiceManager : IServiceService
    {
        IServiceDal _serviceDal;

        public ServiceManager(IServiceDal serviceDal)
        {
            _serviceDal = serviceDal;
        }

        public IDataResult<Service> Add(Service service)
        {
            try
            {
                return new SuccessDataResult<Service>(_serviceDal.Add(service));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Service>(ex.ToString());
            }
        }

        public IResult Delete(int serviceId)
        {
            try
            {
                // Returns the DAL's result object itself; this method adds no success or error of
                // its own except when the DAL throws.
                return _serviceDal.Delete(serviceId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<Service> Edit(Service service)
        {
            try
            {
                return new SuccessDataResult<Service>(_serviceDal.Update(service));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Service>(ex.ToString());
            }
        }

        public IDataResult<Service> GetById(int serviceId)
        {
            try
            {
                // No null check is made, so a null from the DAL is reported as a successful
                // result.
                return new SuccessDataResult<Service>(_serviceDal.GetById(serviceId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Service>(ex.ToString());
            }
        }

        public IDataResult<List<ServiceViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<ServiceViewModel>>(_serviceDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<ServiceViewModel>>(ex.ToString());
            }
        }

        public IDataResult<List<ServiceGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                // ToList forces enumeration inside the try, so a failure while the lookup rows are
                // read is caught here.
                var result = _serviceDal.GetGridLookup();
                return new SuccessDataResult<List<ServiceGridLookupViewModel>>(result.ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<ServiceGridLookupViewModel>>(ex.ToString());
            }
        }
    }
}
