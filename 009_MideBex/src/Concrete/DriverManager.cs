/*
 * Business service for drivers that combines five data-access objects: drivers, people,
 * driver-to-current-account links, current accounts and recommendation links. Upsert writes a
 * driver, its person record, an optional current-account link and its recommendation link inside
 * one TransactionScope. GetById and GetByCitizenNumber read from several of these objects and
 * build one view model. The list methods pass straight through to the driver data-access object.
 * Every public method except the constructor catches any exception and returns an error result
 * holding ex.ToString(), so callers must check Success rather than expect a throw.
 */
using FluentValidation;
using MideBex.Abstract;
using Reel.Core.Constants;
using Reel.Core.CrossCuttingConcerns.Validation.FluentValidation;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Drivers;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using Reel.Entities.ViewModels.DriverCurrentAccountViewModels;
using Reel.Entities.ViewModels.DriverViewModels;
using Reel.Entities.ViewModels.PersonViewModels;
using Reel.Entities.ViewModels.RecommendationDriverViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class DriverManager : IDriverService
    {
        /// <summary>
        /// Data-access dependencies set once by the constructor; Upsert and GetById use several of
        /// them together on one request.
        /// </summary>
        IDriverDal _driverDal;
        IPersonDal _personDal;
        IDriverCurrentAccountDal _driverCurrentAccountDal;
        ICurrentAccountDal _currentAccountDal;
        IRecommendationDriverDal _recommendationDriverDal;
        public DriverManager(IPersonDal personDal, IDriverDal driverDal, IDriverCurrentAccountDal driverCurrentAccountDal, 
            ICurrentAccountDal currentAccountDal,IRecommendationDriverDal recommendationDriverDal)
        {
            _personDal = personDal;
            _driverCurrentAccountDal = driverCurrentAccountDal;
            _driverDal = driverDal;
            _currentAccountDal = currentAccountDal;
            _recommendationDriverDal = recommendationDriverDal;
        }

        /// <summary>
        /// Inserts or updates a driver, choosing the path by Driver.Id: non-zero updates, zero
        /// inserts. In both paths the recommendation link is then inserted or updated, and the
        /// returned Driver is the entity from the DAL call.
        /// </summary>
        public IDataResult<Driver> Upsert(DriverAddViewModel driverAddViewModel)
        {

            try
            {

                Driver result;
                
                // The duplicate citizen-number check runs only when the person is new (Id 0). On a
                // match it returns before the transaction opens, so nothing is written; an
                // existing person being edited skips this check.
                if (driverAddViewModel.Person.Id==0) 
                {
                    var exists = _personDal.IsExistByCitizenNumber(driverAddViewModel.Person.CitizenNumber);

                     if(exists)
                     {
                          return new ErrorDataResult<Driver>(driverAddViewModel.Person.CitizenNumber + " T.C Numaralı Kayıt Bulunmaktadır!");

                          
                     }

                }

                result = driverAddViewModel.Driver;

                // Writes on connections that enlist in the ambient transaction commit only if
                // scope.Complete is reached. Any exception skips Complete, so disposing the scope
                // rolls them back, and the outer catch returns an error.
                using (TransactionScope scope = new TransactionScope())
                
                {

                    if (driverAddViewModel.Driver.Id !=0) 
                    {
                        // Read before the update so that its CurrentAccountId still holds the
                        // stored value and can be compared with the incoming one afterwards.
                        var oldDriver = _driverDal.GetById(driverAddViewModel.Driver.Id);

                        result = _driverDal.Update(result);

                        var person = driverAddViewModel.Person;
                        person = _personDal.Update(driverAddViewModel.Person);

                        // A changed current account adds a new link row for this driver; the
                        // existing link rows are not touched here.
                        if (oldDriver.CurrentAccountId!=result.CurrentAccountId)
                        {
                            var currentDriverCurrentAccount = driverAddViewModel.DriverCurrentAccount;
                            currentDriverCurrentAccount.DriverId = driverAddViewModel.Driver.Id;
                            
                            currentDriverCurrentAccount = _driverCurrentAccountDal.Add(currentDriverCurrentAccount);
                        }
                     

                    }
                    else
                    {

                        // On insert, a person with Id 0 is inserted first. Otherwise the caller's
                        // person is reused as is, without an update. The driver's PersonId then
                        // comes from whichever object was chosen.
                        Person personResult = new Person();

                        if (driverAddViewModel.Person.Id==0)
                        {
                            personResult = _personDal.Add(driverAddViewModel.Person);
                        }
                        else
                        {
                            personResult = driverAddViewModel.Person;
                        }

                        result = driverAddViewModel.Driver;
                        result.PersonId = personResult.Id;
                        // The driver is added only after PersonId is set, so the new driver row
                        // points at the person from this same transaction.
                        result = _driverDal.Add(result);

                     

                        if (result.CurrentAccountId!= driverAddViewModel.Driver.CurrentAccountId)
                        {
                            var currentDriverCurrentAccount = driverAddViewModel.DriverCurrentAccount;
                            currentDriverCurrentAccount.DriverId = result.Id;

                            currentDriverCurrentAccount = _driverCurrentAccountDal.Add(currentDriverCurrentAccount);
                        }
                      

                    }
                    // RecommendationDriver must be non-null on the view model. Id 0 inserts a new
                    // link stamped with CreatedBy. Any other Id builds a fresh entity with that Id
                    // and LastModifiedBy and updates it, always pointing it at result.Id.
                    if (driverAddViewModel.RecommendationDriver.Id == 0)
                    {
                        RecommendationDriver recommendationDriver = new RecommendationDriver();
                        recommendationDriver.CreatedBy = driverAddViewModel.Driver.CreatedBy;
                        recommendationDriver.DriverId = result.Id;
                        recommendationDriver.RecommendationId = driverAddViewModel.RecommendationDriver.RecommendationId;
                        _recommendationDriverDal.Add(recommendationDriver);
                    }
                    else
                    {
                        RecommendationDriver recommendationDriver = new RecommendationDriver();
                        recommendationDriver.LastModifiedBy = driverAddViewModel.Driver.LastModifiedBy;
                        recommendationDriver.DriverId = result.Id;
                        recommendationDriver.RecommendationId = driverAddViewModel.RecommendationDriver.RecommendationId;
                        recommendationDriver.Id = driverAddViewModel.RecommendationDriver.Id;
                        _recommendationDriverDal.Update(recommendationDriver);
                    }
                                        

                    // Called last, so a failure in any earlier write, including the recommendation
                    // step, leaves the whole upsert uncommitted.
                    scope.Complete();
                }
                return new SuccessDataResult<Driver>(result);
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<Driver>(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the DAL's own IResult unchanged; only an exception is turned into an ErrorResult
        /// here.
        /// </summary>
        public IResult Delete(int driverId)
        {
            
            try
            {

                var result = _driverDal.Delete(driverId);

                return result;
            }
            catch (Exception ex)
            {

                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Builds a flat DriverViewModel from four lookups: driver, its person, its current account
        /// and its recommendation link. If the driver, person or account comes back null, the
        /// property access throws and the caller gets an error result.
        /// </summary>
        public IDataResult<DriverViewModel> GetById(int driverId)
        {
            try
            {
                Driver driver = _driverDal.GetById(driverId);
                Person person = _personDal.GetById(driver.PersonId);
                CurrentAccountSelectViewModel currentAccount = _currentAccountDal.GetById(driver.CurrentAccountId);
                var recommendationDriver = _recommendationDriverDal.GetByDriverId(driver.Id);
                DriverViewModel result = new DriverViewModel();
                result.CitizenNumber = person.CitizenNumber;
                result.FirstName = person.FirstName;
                result.LastName = person.LastName;
                result.BirthDate = person.BirthDate;
                result.PhoneNumber = person.PhoneNumber;
                result.EmailAdress = person.EmailAdress;
                result.CurrentAccountTitle = currentAccount.Title;
                result.ReferenceNumber = driver.ReferenceNumber;
                result.ReferenceTitle = driver.ReferenceTitle;
                result.Id = driver.Id;
                result.CreatedBy = driver.CreatedBy;
                result.CreatedDate = driver.CreatedDate;
                result.LastModifiedBy = driver.LastModifiedBy;
                result.LastModifiedDate = driver.LastModifiedDate;
                result.DeletedBy = driver.DeletedBy;
                result.DeletedDate = driver.DeletedDate;
                result.IsActive = driver.IsActive;
                result.PersonId = person.Id;
                result.CurrentAccountId = driver.CurrentAccountId;

                // The recommendation link is optional. Without one, RecommendationDriverId and
                // RecommendationId keep their defaults and the call still succeeds.
                if (recommendationDriver != null)
                {
                    result.RecommendationDriverId = recommendationDriver.Id;
                    result.RecommendationId = recommendationDriver.RecommendationId;
                }
              
                return new SuccessDataResult<DriverViewModel>(result);
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<DriverViewModel>(ex.ToString());
            }
        }

        public IDataResult<List<DriverViewModel>> GetAll()
        {
            
            try
            {
                // ToList forces the query to run inside the try, so database errors during
                // enumeration become an error result instead of escaping later.
                return new SuccessDataResult<List<DriverViewModel>>(_driverDal.GetAll().ToList());
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<DriverViewModel>>(ex.ToString());
            }
        }

        /// <summary>
        /// Never returns a null Person or Driver. An unknown citizen number yields fresh empty
        /// objects for both. A known person with no driver yields that person plus a fresh Driver,
        /// which can be sent back to Upsert.
        /// </summary>
        public IDataResult<DriverAddViewModel> GetByCitizenNumber(string CitizenNumber)
        {

            try
            {
                var result = new DriverAddViewModel();
                Driver driver = new Driver();
                Person person= new Person();

                person = _personDal.GetByCitizenNumber(CitizenNumber);

                if (person==null)
                {
                    person = new Person();
                }
                else
                {
                    driver = _driverDal.GetByPersonId(person.Id);
                    if (driver==null)
                    {
                        driver = new Driver();
                    }
                }
                result.Person = person;
                result.Driver = driver;


                return new SuccessDataResult<DriverAddViewModel>(result);
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<DriverAddViewModel>(ex.ToString());
            }



        }

        public IDataResult<List<DriverGridSelectDto>> GetDrivers(DriverGridSelectParameterDto parameter)
        {

            try
            {
                // The filter object is passed to the DAL unchanged; this layer adds only list
                // materialisation and error wrapping.
                return new SuccessDataResult<List<DriverGridSelectDto>>(_driverDal.GetDrivers(parameter).ToList());
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<DriverGridSelectDto>>(ex.ToString());
            }
        }

        public IDataResult<List<DriverGridSelectDto>> GetGridLookup()
        {
            try
            {
                return new SuccessDataResult<List<DriverGridSelectDto>>(_driverDal.GetGridLookup().ToList());
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<DriverGridSelectDto>>(ex.ToString());
            }
        }
    }
}
