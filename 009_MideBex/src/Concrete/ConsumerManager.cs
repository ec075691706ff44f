/*
 * Manages consumers and, through Upsert, writes a consumer together with one of its addresses as
 * one unit. Plain CRUD, list and lookup calls forward to the consumer data access object and wrap
 * its return in a result. Upsert maps the DTO onto a Consumer, inserts or updates it, then uses
 * the resulting consumer Id to insert or update the address, all inside one TransactionScope, and
 * writes both ids back into the DTO. Any exception becomes an error result with a fixed generic
 * message.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ConsumerAddressViewModels;
using Reel.Entities.ViewModels.ConsumerViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;


namespace MideBex.Concrete
{
    public class ConsumerManager : IConsumerService
    {
        IConsumerDal _consumerDal;
        /// <summary>
        /// Only Upsert uses this, so the address write happens inside the same TransactionScope as
        /// the consumer write.
        /// </summary>
        IConsumerAddressDal _consumerAddressDal;

        public ConsumerManager(IConsumerDal consumerDal, IConsumerAddressDal consumerAddressDal)
        {
            _consumerDal = consumerDal;
            _consumerAddressDal = consumerAddressDal;
        }


        #region CrudOperations
        public IDataResult<Consumer> Add(Consumer consumer)
        {
            try
            {
                return new SuccessDataResult<Consumer>(_consumerDal.Add(consumer));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Consumer>("Internal Server Error!");
            }
        }

        public IResult Delete(int consumerId)
        {
            try
            {
                return _consumerDal.Delete(consumerId);
            }
            catch (Exception ex)
            {
                return new ErrorResult("Internal Server Error!");
            }
        }

        public IDataResult<Consumer> Edit(Consumer consumer)
        {
            try
            {
                return new SuccessDataResult<Consumer>(_consumerDal.Update(consumer));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Consumer>("Internal Server Error!");
            }
        }

        public IDataResult<Consumer> GetById(int consumerId)
        {
            try
            {
                return new SuccessDataResult<Consumer>(_consumerDal.GetById(consumerId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Consumer>("Internal Server Error!");
            }
        }

        public IDataResult<List<ConsumerViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<ConsumerViewModel>>(_consumerDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<ConsumerViewModel>>("Internal Server Error!");
            }
        }
        #endregion

        public IDataResult<List<ConsumerGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                return new SuccessDataResult<List<ConsumerGridLookupViewModel>>(_consumerDal.GetGridLookup().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<ConsumerGridLookupViewModel>>("Internal Server Error!");
            }
        }

        public IDataResult<ConsumerUpsertDto> Upsert(ConsumerUpsertDto consumerUpsertDto)
        {
            try
            {
                // Fields are copied one by one from the DTO. Any Consumer property not listed here
                // keeps its default value and is sent to the data layer that way.
                Consumer consumer = new Consumer();
                consumer.Id = consumerUpsertDto.Id;
                consumer.CreatedBy = consumerUpsertDto.CreatedBy;
                consumer.LastModifiedBy = consumerUpsertDto.LastModifiedBy;
                consumer.TaxNumber = consumerUpsertDto.TaxNumber;
                consumer.FirstName = consumerUpsertDto.FirstName;
                consumer.LastName = consumerUpsertDto.LastName;
                consumer.Title = consumerUpsertDto.Title;
                consumer.PhoneNumber = consumerUpsertDto.PhoneNumber;
                consumer.MobileNumber = consumerUpsertDto.MobileNumber;

                // Resources that enlist in the ambient transaction commit only if Complete is
                // reached. An exception before that leaves the scope uncompleted, so disposing it
                // rolls those writes back before the catch returns the error.
                using (TransactionScope transactionScope = new TransactionScope())
                {
                    #region  CustomerUpsert
                    // Id 0 means a new consumer. The entity returned by the data layer replaces
                    // the local one, so the Id assigned on insert is available to the address step
                    // below.
                    if (consumer.Id == 0)
                    {
                        consumer = _consumerDal.Add(consumer);
                    }
                    else
                    {
                        consumer = _consumerDal.Update(consumer);
                    }
                    #endregion

                    #region ConsumerAddressUpsert
                    ConsumerAddress consumerAddress = new ConsumerAddress();
                    consumerAddress.Id = consumerUpsertDto.ConsumerAddressId;
                    consumerAddress.CreatedBy = consumerUpsertDto.CreatedBy;
                    consumerAddress.LastModifiedBy = consumerUpsertDto.LastModifiedBy;
                    // This must come after the consumer upsert, because for a new consumer this is
                    // the newly assigned Id. Example: with DTO Id 0 and ConsumerAddressId 0, if
                    // the consumer insert returns Id 15, the address is inserted with ConsumerId
                    // 15 and gets, say, Id 40. The DTO then returns Id 15 and ConsumerAddressId
                    // 40.
                    consumerAddress.ConsumerId = consumer.Id;
                    consumerAddress.CityId = consumerUpsertDto.CityId;
                    consumerAddress.CountyId = consumerUpsertDto.CountyId;
                    // The address Code is always stored as an empty string, since the DTO supplies
                    // no value for it.
                    consumerAddress.Code = string.Empty;
                    consumerAddress.Description = consumerUpsertDto.Description;

                    // The rule matches the consumer step: Id 0 inserts, and any other Id updates
                    // the existing address.
                    if (consumerAddress.Id == 0)
                    {
                        consumerAddress = _consumerAddressDal.Add(consumerAddress);
                    }
                    else
                    {
                        consumerAddress = _consumerAddressDal.Update(consumerAddress);
                    }

                    // The caller's own DTO object is changed here and then returned, carrying the
                    // ids assigned in this scope.
                    consumerUpsertDto.ConsumerAddressId = consumerAddress.Id;
                    #endregion

                    consumerUpsertDto.Id = consumer.Id;

                    transactionScope.Complete();
                }

                return new SuccessDataResult<ConsumerUpsertDto>(consumerUpsertDto);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<ConsumerUpsertDto>("Internal Server Error!");
            }
        }

        public IDataResult<List<ConsumerListGridviewDto>> GetConsumerWithAdress()
        {
            try
            {
                return new SuccessDataResult<List<ConsumerListGridviewDto>>(_consumerDal.GetConsumerWithAdress().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<ConsumerListGridviewDto>>("Internal Server Error!");
            }
        }
    }
}
