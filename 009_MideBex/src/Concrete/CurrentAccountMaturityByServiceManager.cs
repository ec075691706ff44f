/*
 * Manages records that tie a current account and a service to a maturity value through the
 * injected DAL, returning result objects instead of throwing. Add, Edit, Delete, GetById and the
 * list queries each forward one DAL call and turn exceptions into error results that carry the
 * exception text. Upsert does more: it copies selected DTO fields into a new entity and inserts
 * when Id is 0, or updates otherwise, inside a TransactionScope. It then writes the stored Id back
 * onto the same DTO it returns, so one DTO serves both create and edit.
 */
using Autofac;
using FluentValidation;
using MideBex.Abstract;
using MideBex.ValidationRules;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.CurrentAccountMaturityByServices;
using Reel.Entities.ViewModels.CurrentAccountMaturityByServiceViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class CurrentAccountMaturityByServiceManager : ICurrentAccountMaturityByServiceService
    {
        ICurrentAccountMaturityByServiceDal _currentAccountMaturityByServiceDal;

        public CurrentAccountMaturityByServiceManager(ICurrentAccountMaturityByServiceDal currentAccountMaturityByServiceDal)
        {
            // This single DAL reference is shared by all methods; Upsert uses both its Add and its
            // Update.
            _currentAccountMaturityByServiceDal = currentAccountMaturityByServiceDal;
        }

        public IDataResult<CurrentAccountMaturityByService> Add(CurrentAccountMaturityByService currentAccountMaturityByService)
        {
            
                try
                {
                    return new SuccessDataResult<CurrentAccountMaturityByService>(_currentAccountMaturityByServiceDal.Add(currentAccountMaturityByService));
                }
                catch (Exception e)
                {
                    return new ErrorDataResult<CurrentAccountMaturityByService>(e.ToString());
                }
          
        }

        public IResult Delete(int currentAccountMaturityByServiceId)
        {
            try
            {
                return _currentAccountMaturityByServiceDal.Delete(currentAccountMaturityByServiceId);
            }
            catch (Exception e)
            {

                return new ErrorResult(e.ToString());
            }
            
            }

        public IDataResult<CurrentAccountMaturityByService> Edit(CurrentAccountMaturityByService currentAccountMaturityByService)
        {
           
                try
                {
                    return new SuccessDataResult<CurrentAccountMaturityByService>(_currentAccountMaturityByServiceDal.Update(currentAccountMaturityByService));
                }
                catch (Exception e)
                {

                    return new ErrorDataResult<CurrentAccountMaturityByService>(e.ToString());
                }
           

        }

        public IDataResult<CurrentAccountMaturityByService> GetById(int currentAccountMaturityByServiceId)
        {
            try
            {
                return new SuccessDataResult<CurrentAccountMaturityByService>(_currentAccountMaturityByServiceDal.GetById(currentAccountMaturityByServiceId));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<CurrentAccountMaturityByService>(e.ToString());
            }
            
        }

        public IDataResult<List<CurrentAccountMaturityByServiceViewModel>> GetAll()
        {
            try
            {
                // ToList inside the try makes enumeration errors come back as error results.
                return new SuccessDataResult<List<CurrentAccountMaturityByServiceViewModel>>(_currentAccountMaturityByServiceDal.GetAll().ToList());
            }
            catch (Exception e)
            {

                return new ErrorDataResult<List<CurrentAccountMaturityByServiceViewModel>>(e.ToString());
            }
        }

        public IDataResult<CurrentAccountMaturityByServiceUpsertDto> Upsert(CurrentAccountMaturityByServiceUpsertDto currentAccountMaturityByServiceAddViewModel)
        {
            try
            {
                //Repository'lerdeki DB çağrılarında AutoComplete çalışmıyor ve bazı alanları database tarafında set ettiriyoruz, o yüzden sadece gerekli alanları instanial ediyoruz.
                CurrentAccountMaturityByService currentAccountMaturityByService = new CurrentAccountMaturityByService();

                // Only these six fields are copied. Every other property of the new entity keeps
                // its default, and the DTO's other values are not used.
                currentAccountMaturityByService.Id = currentAccountMaturityByServiceAddViewModel.Id;
                currentAccountMaturityByService.CreatedBy = currentAccountMaturityByServiceAddViewModel.CreatedBy;
                currentAccountMaturityByService.LastModifiedBy = currentAccountMaturityByServiceAddViewModel.LastModifiedBy;
                currentAccountMaturityByService.Maturity = currentAccountMaturityByServiceAddViewModel.Maturity;
                currentAccountMaturityByService.ServiceId = currentAccountMaturityByServiceAddViewModel.ServiceId;
                currentAccountMaturityByService.CurrentAccountId = currentAccountMaturityByServiceAddViewModel.CurrentAccountId;

                // The scope makes the DAL call part of an ambient transaction. If Add or Update
                // throws, Complete is skipped, and disposing the scope rolls the work back before
                // the catch builds the error result.
                using (TransactionScope scope = new TransactionScope())
                {
                    // Id 0 marks a new record: a DTO with Id 0 goes to Add, and the entity Add
                    // returns carries the stored Id. Any other Id, negative ones included, goes to
                    // Update.
                    if (currentAccountMaturityByService.Id == 0)
                    {
                        currentAccountMaturityByService = _currentAccountMaturityByServiceDal.Add(currentAccountMaturityByService);
                    }
                    else
                    {
                        currentAccountMaturityByService = _currentAccountMaturityByServiceDal.Update(currentAccountMaturityByService);
                    }

                    // Complete is reached only after the DAL call returns. The commit happens when
                    // the using block disposes the scope, and a failure there is also caught
                    // below.
                    scope.Complete();
                }



                // The caller's DTO is changed and returned. With Id 0 sent and a stored Id of 57
                // from Add, the response shows 57; every field other than Id comes back as the
                // caller sent it, not as saved.
                currentAccountMaturityByServiceAddViewModel.Id = currentAccountMaturityByService.Id;


                return new SuccessDataResult<CurrentAccountMaturityByServiceUpsertDto>(currentAccountMaturityByServiceAddViewModel);
            }
            catch (Exception e)
            {

                return new ErrorDataResult<CurrentAccountMaturityByServiceUpsertDto>(e.ToString());
            }
        }

        public IDataResult<List<CurrentAccountMaturityByServiceGridLookupViewModel>> GetGridLookup(int currentaccountmaturitybyservicesId)
        {
            try
            {
                // The id is passed straight to the DAL as the lookup filter; how it is matched is
                // decided there.
                return new SuccessDataResult<List<CurrentAccountMaturityByServiceGridLookupViewModel>>(_currentAccountMaturityByServiceDal.GetGridLookup(currentaccountmaturitybyservicesId).ToList());
            }
            catch (Exception e)
            {

                return new ErrorDataResult<List<CurrentAccountMaturityByServiceGridLookupViewModel>>(e.ToString());
            }
        }

        public IDataResult<List<CurrentAccountMaturityByServiceViewModel>> GetAllByCurrentAccountId(int currentAccountId)
        {
            try
            {
                // The second DAL argument is fixed at false, so callers of this method cannot
                // change it.
                return new SuccessDataResult<List<CurrentAccountMaturityByServiceViewModel>>(_currentAccountMaturityByServiceDal.GetAllByCurrentAccountId(currentAccountId, false).ToList());
            }
            catch (Exception e)
            {

                return new ErrorDataResult<List<CurrentAccountMaturityByServiceViewModel>>(e.ToString());
            }
        }
    }
}
