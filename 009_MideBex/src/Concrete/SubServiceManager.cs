/*
 * Manages sub-services together with their links to services, which are written as separate link
 * rows through a second data access object. Add and Edit save the sub-service and then one link
 * row per selected service inside a single TransactionScope, so a failure before Complete rolls
 * back the ambient transaction. GetAll goes the other way: it folds the flat joined rows from the
 * data access object into one view model per sub-service, each with its own service list. Any
 * exception becomes an error result carrying the exception's full text.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ServiceViewModels;
using Reel.Entities.ViewModels.SubServiceServiceViewModels;
using Reel.Entities.ViewModels.SubServiceViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class SubServiceManager : ISubServiceService
    {
        ISubServiceDal _subServiceDal;
        /// <summary>
        /// Writes the link rows between a sub-service and a service; in this class only Add and
        /// Edit use it.
        /// </summary>
        ISubServiceServiceDal _subServiceServiceDal;

        public SubServiceManager(ISubServiceDal subServiceDal,ISubServiceServiceDal subServiceServiceDal)
        {
            _subServiceDal = subServiceDal;
            _subServiceServiceDal = subServiceServiceDal;
        }

        /// <summary>
        /// The sub-service is saved first because each link row needs the Id from the entity that
        /// Add returns, and the link rows also copy that entity's CreatedBy and LastModifiedBy. If
        /// Services is null or any save throws, Complete is skipped and the scope rolls back on
        /// disposal. For example, with three selected services, one sub-service row and three link
        /// rows are written under the same scope.
        /// </summary>
        public IDataResult<SubService> Add(SubServiceAddViewModel subServiceAddViewModel)
        {
            try
            {
                
                SubService result = subServiceAddViewModel.SubService;

                using (TransactionScope scope=new TransactionScope())
                {
                    result = _subServiceDal.Add(result);
                    foreach (var item in subServiceAddViewModel.Services)
                    {
                        SubServiceService subServiceService = new SubServiceService();
                        subServiceService.ServiceId = item.Id;
                        subServiceService.SubServiceId = result.Id;
                        subServiceService.CreatedBy = result.CreatedBy;
                        subServiceService.LastModifiedBy = result.LastModifiedBy;
                        subServiceService = _subServiceServiceDal.Add(subServiceService);
                    }
                    scope.Complete();
                }
                return new SuccessDataResult<SubService>(result);
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<SubService>(exc.ToString());
            }
        }

        public IResult Delete(int subServiceId)
        {
            try
            {
                // Only the sub-service row is deleted through this call; its link rows are not
                // touched here.
                return _subServiceDal.Delete(subServiceId);
            }
            catch (Exception exc)
            {
                return new ErrorResult(exc.ToString());
            }
        }

        /// <summary>
        /// An Id of 0 means nothing is written: Complete still runs on an empty scope and the
        /// incoming object comes back as a success. For a nonzero Id the update runs first, and
        /// then a new link row is added for each SubServices entry using that entry's ServiceId.
        /// This method does not remove existing link rows.
        /// </summary>
        public IDataResult<SubService> Edit(SubServiceEditViewModel subServiceAddViewModel)
        {
            try
            {
                var result = subServiceAddViewModel.SubService;

                using (TransactionScope scope = new TransactionScope())
                {

                    if (result.Id != 0)
                    {

                        result = _subServiceDal.Update(result);
                        foreach (var item in subServiceAddViewModel.SubServices)
                        {
                            SubServiceService subServiceService = new SubServiceService();
                            subServiceService.ServiceId = item.ServiceId;
                            subServiceService.SubServiceId = result.Id;
                            subServiceService.CreatedBy = result.CreatedBy;
                            subServiceService.LastModifiedBy = result.LastModifiedBy;
                            subServiceService = _subServiceServiceDal.Add(subServiceService);
                        }
                    }

                    scope.Complete();
                }

                return new SuccessDataResult<SubService>(result);
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<SubService>(exc.ToString());
            }
        }

        public IDataResult<SubService> GetById(int subServiceId)
        {
            try
            {
                var result = _subServiceDal.GetById(subServiceId);
                return new SuccessDataResult<SubService>(result);
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<SubService>(exc.ToString());
            }
        }

        /// <summary>
        /// The data access object returns one row per pairing of a sub-service with a linked
        /// service, so the rows are grouped by Id. For example, rows (Id 1, service A), (Id 1,
        /// service B) and (Id 2, service C) produce two view models, the first listing A and B.
        /// </summary>
        public IDataResult<List<SubServiceViewModel>> GetAll()
        {
            try
            {
                var result = new List<SubServiceViewModel>();

                List<SubServiceListViewModel> subServices = _subServiceDal.GetAll();

                foreach (var item in subServices.GroupBy(x => new { x.Id }))
                {
                    SubServiceViewModel subService = new SubServiceViewModel();
                    subService.Id = item.Key.Id;
                    // Scalar fields are copied from the group's first row; differing values on
                    // later rows with the same Id are ignored.
                    subService.Name = item.First().Name;
                    subService.CreatedBy = item.First().CreatedBy;
                    subService.CreatedDate = item.First().CreatedDate;
                    subService.DeletedBy = item.First().DeletedBy;
                    subService.DeletedDate = item.First().DeletedDate;
                    subService.IsActive = item.First().IsActive;
                    subService.LastModifiedBy = item.First().LastModifiedBy;
                    subService.LastModifiedDate = item.First().LastModifiedDate;

                    // This rescans the full row list instead of iterating the group, but it
                    // selects the same rows the group holds.
                    foreach (var subs in subServices.Where(x=>x.Id==item.Key.Id))
                    {
                        // The lookup's Id is filled from SubServiceServiceId, while Code and Name
                        // come from the service columns of the row.
                        subService.Services.Add(new ServiceGridLookupViewModel()
                        {
                            Id = subs.SubServiceServiceId,
                            Code=subs.ServiceCode,
                            Name = subs.ServiceName
                        });
                    }

                    result.Add(subService);

                }

                return new SuccessDataResult<List<SubServiceViewModel>>(result);
            }
            catch (Exception exc)
            {
                return new ErrorDataResult<List<SubServiceViewModel>>(exc.ToString());
            }
        }
    }
}
