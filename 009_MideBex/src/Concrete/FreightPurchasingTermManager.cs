/*
 * Manages freight purchasing terms through the data access layer. It offers plain add, edit,
 * delete, lookup and list calls, a transactional delete by parameter DTO, and a transactional
 * upsert of a batch of lines. For each new line, the upsert checks whether the same account and
 * route already have a term. If so, it sets that term to end the day before the new one starts,
 * then adds the new line. Every method turns exceptions into error results carrying the
 * exception's ToString text.
 */
using Autofac;
using AutoMapper.Configuration;
using FluentValidation;
using FluentValidation.Results;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.FreightPurchasingTerm;
using Reel.Entities.ViewModels.FreightPurchasingTermViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class FreightPurchasingTermManager : IFreightPurchasingTermService
    {
        IFreightPurchasingTermDal _freightPurchasingTermDal;
        public FreightPurchasingTermManager(IFreightPurchasingTermDal freightPurchasingTermDal)
        {
            _freightPurchasingTermDal = freightPurchasingTermDal;
        }

        public IDataResult<FreightPurchasingTerm> Add(FreightPurchasingTerm freightPurchasingTerm)
        {
            try
            {
                return new SuccessDataResult<FreightPurchasingTerm>(_freightPurchasingTermDal.Add(freightPurchasingTerm));
			}
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<FreightPurchasingTerm>(exceptionError.ToString());
			}
        }
        public IResult DeleteFreightPurchasingTerm(FreightPurchasingTermParametreDto parameter)
        {
            try
            {
                using (TransactionScope scope = new TransactionScope())
                {
                    // The data access layer reports success as a boolean rather than throwing.
                    var result = _freightPurchasingTermDal.DeleteFreightPurchasingTerm(parameter);
                    if (!result)
                    {
                        // Returning inside the using disposes the scope without Complete, which
                        // rolls back the ambient transaction, so a false result leaves nothing
                        // committed.
                        return new ErrorResult("Navlun Silinemedi!");
                    }
                    scope.Complete();
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
        public IDataResult<List<FreightPurchasingTerm>> Upsert(FreightPurchasingTermUpsertDto freightPurchasingTerm)
        {
            try
            {
                // Collects the entities returned by Update or Add, in the order of the input
                // lines.
                List<FreightPurchasingTerm> resultFreightPurchasingTermList = new List<FreightPurchasingTerm>();
                using (var scope = new TransactionScope())
                {
                    foreach (var item in freightPurchasingTerm.FreightPurchasingLines)
                    {
                        // An Id greater than zero means an existing term to update; zero or a
                        // negative Id means a new term to add.
                        if (item.Id > 0)
                        {
                            var result = _freightPurchasingTermDal.Update(item);
                            resultFreightPurchasingTermList.Add(result);
                        }
                        else
                        {
                            // Looks for an existing term with the same current account and the
                            // same pickup and delivery city and county as the new line.
                            var getData = _freightPurchasingTermDal.GetByData(item.CurrentAccountId, item.PickupCityId, item.PickupCountyId, item.DeliveryCityId, item.DeliveryCountyId);
                            if(getData != null && getData.Id > 0)
                            {
                                // For a new line starting on day D, the found term is set to end
                                // on day D minus one. A found term that itself started on day D or
                                // later would then end before it starts, and the next check
                                // rejects that case.
                                getData.EndDate = item.StartDate.AddDays(-1);
                                
                                if(getData.StartDate > getData.EndDate)
                                {
                                    // This return leaves the scope without Complete, so any
                                    // updates, end-date changes and adds already enlisted for
                                    // earlier lines in the batch are rolled back.
                                    return new ErrorDataResult<List<FreightPurchasingTerm>>("Başlangiç Tarihi Hatalı");
                                }
                                // Only the shortened end date of the found term is saved here; the
                                // returned value is not used.
                                var resultEndDateUpdate = _freightPurchasingTermDal.EndDateUpdate(getData);
                            }
                            var result = _freightPurchasingTermDal.Add(item);
                            // Copies the generated Id back onto the input line, so the caller's
                            // DTO refers to the newly added row.
                            item.Id = result.Id;
                            resultFreightPurchasingTermList.Add(result);
                        }
                    }
                    // Reached only when every line was saved without an error return or exception,
                    // so the whole batch commits together.
                    scope.Complete();
                }
                return new SuccessDataResult<List<FreightPurchasingTerm>>(resultFreightPurchasingTermList);
            }
            catch (Exception exceptionError)
            {

                return new ErrorDataResult<List<FreightPurchasingTerm>>(exceptionError.ToString());
            }
        }
        public IResult Delete(int freightPurchasingTermId)
        {
            try
            {              
                // The data access result is returned unchanged; only exceptions are converted.
                return _freightPurchasingTermDal.Delete(freightPurchasingTermId);
            }
            catch (Exception exceptionError)
            {
                return new ErrorResult(exceptionError.ToString());
            }
        }

        public IDataResult<FreightPurchasingTerm> Edit(FreightPurchasingTerm freightPurchasingTerm)
        {
            try
            {
                return new SuccessDataResult<FreightPurchasingTerm>(_freightPurchasingTermDal.Update(freightPurchasingTerm));
			}
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<FreightPurchasingTerm>(exceptionError.ToString());
			}
        }

        public IDataResult<FreightPurchasingTerm> GetById(int freightPurchasingTermId)
        {
            try
            {
                return new SuccessDataResult<FreightPurchasingTerm>(_freightPurchasingTermDal.GetById(freightPurchasingTermId));
            }
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<FreightPurchasingTerm>(exceptionError.ToString());
            }
        }

        public IDataResult<List<FreightPurchasingTermViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<FreightPurchasingTermViewModel>>(_freightPurchasingTermDal.GetAll().ToList());
            }
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<List<FreightPurchasingTermViewModel>>(exceptionError.ToString());
            }
        }
        public IDataResult<List<FreightPurchasingTermListDto>> GetAll(FreightPurchasingTermListParametreDto parameter)
        {
            try
            {
                // Unlike the parameterless overload, this one filters by the parameter DTO and
                // returns list DTOs. No ToList is needed because the data access call already
                // supplies a List.
                return new SuccessDataResult<List<FreightPurchasingTermListDto>>(_freightPurchasingTermDal.GetAll(parameter));
            }
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<List<FreightPurchasingTermListDto>>(exceptionError.ToString());
            }
        }
    }
}
