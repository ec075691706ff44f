/*
 * Maps incoming upsert DTOs for expense-account vehicle working types onto entities and saves them
 * through the data access layer. It also deletes a record by id and lists records filtered by a
 * parameter DTO. Every method catches any exception and returns an error result whose message is
 * the exception's full ToString text, so callers check Success rather than catching. Upsert runs
 * all of its writes inside one TransactionScope.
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
using Reel.Entities.Dtos.ExpenseAccountVehicleWorkingTypes;
using Reel.Entities.ViewModels.ExpenseAccountVehicleWorkingTypeViewModels;
using Reel.Entities.ViewModels.ExpenseAccountViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete

{
    public class ExpenseAccountVehicleWorkingTypeManager : IExpenseAccountVehicleWorkingTypeService
    {
        /// <summary>
        /// This is the injected data access object, and every method forwards its work to it.
        /// </summary>
        IExpenseAccountVehicleWorkingTypeDal _expenseAccountVehicleWorkingTypeDal;
        public ExpenseAccountVehicleWorkingTypeManager(IExpenseAccountVehicleWorkingTypeDal expenseAccountVehicleWorkingTypeDal)
        {
            _expenseAccountVehicleWorkingTypeDal = expenseAccountVehicleWorkingTypeDal;
        }

        public IResult Delete(int expenseAccountVehicleWorkingTypeId)
        {
            try
            {
                // The data access layer's own result is returned unchanged; only exceptions are
                // converted here.
                return _expenseAccountVehicleWorkingTypeDal.Delete(expenseAccountVehicleWorkingTypeId);
			}
            catch (Exception exceptionError)
            {
                return new ErrorResult(exceptionError.ToString());
            }
        }

        public IDataResult<List<ExpenseAccountVehicleWorkingTypeListDto>> GetAll(ExpenseAccountVehicleWorkingTypeListParameterDto parameterDto)
        {
            try
            {
                // ToList runs any deferred query inside the try, so a query failure becomes an
                // error result here rather than surfacing later when the caller enumerates.
                return new SuccessDataResult<List<ExpenseAccountVehicleWorkingTypeListDto>>(_expenseAccountVehicleWorkingTypeDal.GetAll(parameterDto).ToList());
			}
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<List<ExpenseAccountVehicleWorkingTypeListDto>>(exceptionError.ToString());
			}
        }

        public IDataResult<ExpenseAccountVehicleWorkingType> Upsert(List<ExpenseAccountVehicleWorkingTypeUpsertDto> expenseAccountVehicleWorkingTypeUpsertDto)
        {
            try
            {
                // The projection copies only the listed fields, so any other property of the
                // entity keeps its default value.
                var expenseAccountVehicleWorkingTypes = expenseAccountVehicleWorkingTypeUpsertDto.Select(x => new ExpenseAccountVehicleWorkingType()
                {
                    Id = x.Id,
                    CreatedBy = x.CreatedBy,
                    LastModifiedBy = x.LastModifiedBy,
                    ExpenseAccountId = x.ExpenseAccountId,
                    IsSelfOwned = x.IsSelfOwned,
                    IsFleet = x.IsFleet,
                    IsMarket = x.IsMarket,
                }).ToList();

                var expenseAccountVehicleWorkingType = new ExpenseAccountVehicleWorkingType();

                using (var scope = new TransactionScope())
                {
                    foreach (var item in expenseAccountVehicleWorkingTypes)
                    {                      
                        // An Id of 0 marks a new row to add; any other value, including a negative
                        // one, is treated as an existing row and updated.
                        if (item.Id == 0)
                        {
                            _expenseAccountVehicleWorkingTypeDal.Add(item);
                        }
                        else
                            _expenseAccountVehicleWorkingTypeDal.Update(item);
                    }
                    // Disposing the scope without Complete rolls the ambient transaction back. An
                    // exception from any Add or Update skips this line, so work enlisted in the
                    // scope is undone for the whole batch and the catch returns an error.
                    scope.Complete();
                }
                return new SuccessDataResult<ExpenseAccountVehicleWorkingType>(expenseAccountVehicleWorkingType);
			}
            catch (Exception exceptionError)
            {
                return new ErrorDataResult<ExpenseAccountVehicleWorkingType>(exceptionError.ToString());
			}
        }
    }
}
