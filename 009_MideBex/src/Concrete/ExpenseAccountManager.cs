/*
 * Wraps the expense account Dal in result objects, and every method catches any exception as an
 * error result with the exception text. There is no plain Add. New and existing accounts both go
 * through Upsert, which builds an entity from the upsert DTO and chooses insert or update by its
 * Id. GetAll and GetAllExpenseAccountsByPlateNumber pass their parameter objects to the Dal and
 * materialize the rows into lists.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.ExpenseAccounts;
using Reel.Entities.ViewModels.ExpenseAccountViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideBex.Concrete
{
    public class ExpenseAccountManager : IExpenseAccountService
    {
        private IExpenseAccountDal _expenseAccountDal;
        public ExpenseAccountManager(IExpenseAccountDal expenseAccountDal)
        {
            _expenseAccountDal = expenseAccountDal;
        }

        public IResult Delete(int expenseAccountId)
        {
            try
            {
                // The Dal's IResult is returned as is; only an exception is turned into an
                // ErrorResult here.
                return _expenseAccountDal.Delete(expenseAccountId);
            }
            catch (Exception exception)
            {

                return new ErrorResult(exception.ToString());
            }
        }

        public IDataResult<ExpenseAccount> Edit(ExpenseAccount expenseAccount)
        {
            try
            {
                // Edit writes the entity exactly as given, with none of the defaults Upsert
                // applies.
                return new SuccessDataResult<ExpenseAccount>(_expenseAccountDal.Update(expenseAccount));
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<ExpenseAccount>(exception.ToString());
            }
        }

        public IDataResult<ExpenseAccount> GetById(int expenseAccountId)
        {
            try
            {
                return new SuccessDataResult<ExpenseAccount>(_expenseAccountDal.GetById(expenseAccountId));
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<ExpenseAccount>(exception.ToString());
            }
        }
        public IDataResult<List<ExpenseAccountListDto>> GetAll(ExpenseAccountListParameterDto parameterDto)
        {
            try
            {
                // The filter DTO is passed to the Dal untouched; no defaults or checks are applied
                // here.
                return new SuccessDataResult<List<ExpenseAccountListDto>>(_expenseAccountDal.GetAll(parameterDto).ToList());
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<List<ExpenseAccountListDto>>(exception.ToString());
            }
        }

        public IDataResult<ExpenseAccount> Upsert(ExpenseAccountUpsertDto expenseAccountUpsertDto)
        {
            try
            {
                // Only the DTO fields listed here are copied, and the three classification ids are
                // set to 0 on both insert and update.
                ExpenseAccount expenseAccount = new()
                {
                    Id = expenseAccountUpsertDto.Id,
                    CreatedBy = expenseAccountUpsertDto.CreatedBy,
                    LastModifiedBy = expenseAccountUpsertDto.LastModifiedBy,
                    ExpenseTypeId = 0, //Dto'da Zorunlu Değil.Database Return Alanında Zorunlu Alan.
                    ExpenseClassId = 0, //Dto'da Zorunlu Değil.Database Return Alanında Zorunlu Alan.
                    ExpenseGroupId = 0, //Dto'da Zorunlu Değil.Database Return Alanında Zorunlu Alan.
                    Code = expenseAccountUpsertDto.Code,
                    Name = expenseAccountUpsertDto.Name,
                    Currency = expenseAccountUpsertDto.Currency,
                    UnitId= expenseAccountUpsertDto.UnitId,
                    VatRate= expenseAccountUpsertDto.VatRate
                };
               
                // Id 0 means a new account: for example, Id 0 goes to Add and Id 42 goes to
                // Update. The variable is then replaced by the Dal's return value, so the result
                // carries what Add or Update gave back.
                if (expenseAccount.Id == 0) expenseAccount = _expenseAccountDal.Add(expenseAccount);
                else expenseAccount = _expenseAccountDal.Update(expenseAccount);
                return new SuccessDataResult<ExpenseAccount>(expenseAccount);
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<ExpenseAccount>(exception.ToString());
            }
        }

        public IDataResult<List<ExpenseAccountGridSelectDto>> GetAllExpenseAccountsByPlateNumber(ExpenseAccountSelectParameterDto parameter)
        {
            try
            {
                // The parameter DTO goes to the Dal unchanged, and the rows are materialized
                // inside the try, so enumeration errors are caught too.
                return new SuccessDataResult<List<ExpenseAccountGridSelectDto>>(_expenseAccountDal.GetAllExpenseAccountsByPlateNumber(parameter).ToList());
            }
            catch (Exception exception)
            {

                return new ErrorDataResult<List<ExpenseAccountGridSelectDto>>(exception.ToString());
            }
        }
    }
}
