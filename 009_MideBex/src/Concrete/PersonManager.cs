/*
 * Wraps person persistence calls from the data-access object in result objects. Any exception
 * becomes an error result holding the exception's full text instead of being rethrown. Upsert
 * picks insert or update from the incoming Id and runs the write inside a transaction scope.
 */
using AutoMapper;
using MideBex.Abstract;
using MideBex.ValidationRules.FluentValidation;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.PersonViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class PersonManager : IPersonService
    {
        private IPersonDal _personDal;
        public PersonManager(IPersonDal personDal)
        {
            _personDal = personDal;
        }

        public IResult Delete(int personId)
        {
            try
            {
                // The data layer's own result is returned as it is. The catch only covers
                // exceptions thrown by the call.
                return _personDal.Delete(personId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<Person> GetById(int personId)
        {
            try
            {
                return new SuccessDataResult<Person>(_personDal.GetById(personId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<Person>(e.ToString());
            }
        }
        public IDataResult<Person> GetByCitizenNumber(string CitizenNumber)
        {
            try
            {
                return new SuccessDataResult<Person>(_personDal.GetByCitizenNumber(CitizenNumber));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<Person>(e.ToString());
            }
        }

        public IDataResult<List<PersonViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<PersonViewModel>>(_personDal.GetAll().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<PersonViewModel>>(e.ToString());
            }
        }

        public IDataResult<Person> Upsert(PersonAddViewModel personAddViewModel)
        {
            try
            {
                Person person = personAddViewModel.Person;
                using (TransactionScope transactionScope = new TransactionScope())
                {
                    // An Id of 0 marks a new person, so Id 0 goes to Add and Id 15 goes to Update.
                    // The returned entity replaces the local reference, so the result carries what
                    // the data layer gave back.
                    if (person.Id == 0)
                    {
                        person = _personDal.Add(person);
                    }
                    else
                    {
                        person = _personDal.Update(person);
                    }
                    // Complete must run before the scope is disposed for the work to commit. If
                    // Add or Update throws, the scope is disposed without Complete, the
                    // transaction is rolled back, and the catch below builds the error result.
                    transactionScope.Complete();
                }

                return new SuccessDataResult<Person>(person);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<Person>(e.ToString());
            }
        }
   }
}
