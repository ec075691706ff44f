/*
 * Creates, edits, lists, deletes and unlocks income and expense lines that belong to a despatch,
 * mostly by forwarding to the income-expense data-access object. Upsert does the most work: it
 * checks the VAT and withholding amounts, then either builds a new row or loads an existing one,
 * and writes inside a transaction. When LineMovementId is 38 it inserts a second companion row.
 * Delete, Upsert and UnlockDocument refuse rows whose OrderId is above zero, and Delete and Upsert
 * also refuse locked rows. GetOrderCurrentAccountId is the only method that uses both data-access
 * objects.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatchIncomeExpenses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    /// <summary>
    /// Every public method catches any exception and returns it as an error result holding
    /// ex.ToString(), so callers learn of failures from the result object rather than from a thrown
    /// exception.
    /// </summary>
    public class TMSDespatchIncomeExpenseManager : ITMSDespatchIncomeExpenseService
    {
        ITMSDespatchIncomeExpenseDal _tMSDespatchIncomeExpenseDal;
        /// <summary>
        /// Used only by GetOrderCurrentAccountId.
        /// </summary>
        ICurrentAccountDal _currentAccountDal;
        public TMSDespatchIncomeExpenseManager(ITMSDespatchIncomeExpenseDal tMSDespatchIncomeExpenseDal, ICurrentAccountDal currentAccountDal)
        {
            _tMSDespatchIncomeExpenseDal = tMSDespatchIncomeExpenseDal;
            _currentAccountDal = currentAccountDal;
        }
        /// <summary>
        /// Inserts the entity as given, with none of the VAT, lock or OrderId checks that Upsert
        /// applies.
        /// </summary>
        public IDataResult<TMSDespatchIncomeExpense> Add(TMSDespatchIncomeExpense tMSDespatchIncomeExpense)
        {
            try
            {
                return new SuccessDataResult<TMSDespatchIncomeExpense>(_tMSDespatchIncomeExpenseDal.Add(tMSDespatchIncomeExpense));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespatchIncomeExpense>(ex.ToString());
            }
        }

        /// <summary>
        /// Loads the row and runs two guards before it deletes. The DAL's own IResult is returned
        /// unchanged.
        /// </summary>
        public IResult Delete(TMSDespatchIncomeExpenseDeleteParameterDto parameter)
        {
            try
            {
                int id = parameter.Id;

                TMSDespatchIncomeExpense tMSDespatchIncomeExpense = _tMSDespatchIncomeExpenseDal.GetById(id);
                // The lock guard is skipped only when the caller sets KilitliEvrakSilinsin. The
                // OrderId guard below has no such override.
                if (!parameter.KilitliEvrakSilinsin)
                {
                    if (tMSDespatchIncomeExpense.IsLocked)
                    {
                        return new ErrorResult("Kilitli evrak üzerinde silme işlem yapamazsınız!");
                    }
                }
                // A row with OrderId above zero is never deleted, even when the lock override is
                // set.
                if (tMSDespatchIncomeExpense.OrderId > 0)
                {
                    return new ErrorResult("Faturalanmış Evrakı Silemezsiniz!");
                }
                return _tMSDespatchIncomeExpenseDal.Delete(id);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Updates the entity directly, so it skips the lock, OrderId and amount checks that Upsert
        /// enforces.
        /// </summary>
        public IDataResult<TMSDespatchIncomeExpense> Edit(TMSDespatchIncomeExpense tMSDespatchIncomeExpense)
        {
            try
            {
                return new SuccessDataResult<TMSDespatchIncomeExpense>(_tMSDespatchIncomeExpenseDal.Update(tMSDespatchIncomeExpense));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespatchIncomeExpense>(ex.ToString());
            }
        }

        public IDataResult<TMSDespatchIncomeExpense> GetById(int tMSDespatchIncomeExpenseId)
        {
            try
            {
                return new SuccessDataResult<TMSDespatchIncomeExpense>(_tMSDespatchIncomeExpenseDal.GetById(tMSDespatchIncomeExpenseId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespatchIncomeExpense>(ex.ToString());
            }
        }

        /// <summary>
        /// Turns the DAL's sequence into a list inside the try block, so any error raised while
        /// enumerating is also caught.
        /// </summary>
        public IDataResult<List<Reel.Entities.ViewModels.TMSDespatchIncomeExpenseViewModels.TMSDespatchIncomeExpenseViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<Reel.Entities.ViewModels.TMSDespatchIncomeExpenseViewModels.TMSDespatchIncomeExpenseViewModel>>(_tMSDespatchIncomeExpenseDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<Reel.Entities.ViewModels.TMSDespatchIncomeExpenseViewModels.TMSDespatchIncomeExpenseViewModel>>(ex.ToString());
            }
        }

        /// <summary>
        /// Report overload: the filtering described by the parameter is done by the DAL, and the
        /// result is only turned into a list here.
        /// </summary>
        public IDataResult<List<TMSDespatchListIncomeExpensesDto>> GetAll(TMSDespatchIncomeExpenseListRaporParameterDto parameter)
        {
            try
            {
                return new SuccessDataResult<List<TMSDespatchListIncomeExpensesDto>>(_tMSDespatchIncomeExpenseDal.GetAll(parameter).ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSDespatchListIncomeExpensesDto>>(ex.ToString());
            }
        }

        public IDataResult<TMSDespatchIncomeExpense> Upsert(TMSDespatchIncomeExpenseUpsertDto tMSDespatchIncomeExpense)
        {
            try
            {
                #region Check
                decimal totalPriceCheck = tMSDespatchIncomeExpense.TotalPrice;
                // VatRate is a fraction between 0 and 1, ends included. Both out-of-range cases
                // return the same message.
                if (tMSDespatchIncomeExpense.VatRate < 0)
                {
                    return new ErrorDataResult<TMSDespatchIncomeExpense>("Kdv Oranı Giriniz!");
                }
                else if (tMSDespatchIncomeExpense.VatRate > 1)
                {
                    return new ErrorDataResult<TMSDespatchIncomeExpense>("Kdv Oranı Giriniz!");
                }

                // The amounts are compared after both sides are rounded to 2 decimals with
                // Math.Round's default to-even rounding. For example, with TotalPrice 100.00 and
                // VatRate 0.18 the expected value is 18.00. A VatPrice of 18.004 passes, but 17.99
                // is rejected.
                decimal totalPriceVatPrice = Math.Round(totalPriceCheck * tMSDespatchIncomeExpense.VatRate, 2);
                if (totalPriceVatPrice != Math.Round(tMSDespatchIncomeExpense.VatPrice, 2))
                {
                    return new ErrorDataResult<TMSDespatchIncomeExpense>("Kdv Tutarı Hatalı!!");
                }

                // Withholding is worked out from the submitted VatPrice, which has just been
                // checked. For example, VatPrice 18.00 with WithholdingRate 0.5 gives 9.00, and
                // WithholdingPrice must round to that. WithholdingRate itself has no range check.
                decimal vatPriceWithholding = Math.Round(tMSDespatchIncomeExpense.VatPrice * tMSDespatchIncomeExpense.WithholdingRate, 2);
                if (vatPriceWithholding != Math.Round(tMSDespatchIncomeExpense.WithholdingPrice, 2))
                {
                    return new ErrorDataResult<TMSDespatchIncomeExpense>("Tevkifat Oranı Hatalı!!");
                }
                #endregion

                TMSDespatchIncomeExpense entity = new TMSDespatchIncomeExpense();
                // Id 0 means a new row. Fields come from the DTO, and the flags Freight,
                // Commission, Cargo and Fuel, the OrderId, the reflected-row link and IsLocked all
                // start cleared.
                if (tMSDespatchIncomeExpense.Id == 0)
                {
                    entity.CreatedBy = tMSDespatchIncomeExpense.CreatedBy;
                    entity.TMSDespatchId = tMSDespatchIncomeExpense.TMSDespatchId;
                    entity.CurrentAccountId = tMSDespatchIncomeExpense.CurrentAccountId;
                    entity.LineType = tMSDespatchIncomeExpense.LineType;
                    entity.LineMovementType = tMSDespatchIncomeExpense.LineMovementType;
                    entity.LineMovementId = tMSDespatchIncomeExpense.LineMovementId;
                    entity.ReflectedTMSDespatchIncomeExpenseId = 0;
                    entity.UnitPrice = tMSDespatchIncomeExpense.UnitPrice;
                    entity.Quantity = tMSDespatchIncomeExpense.Quantity;
                    entity.TotalPrice = tMSDespatchIncomeExpense.TotalPrice;
                    entity.VatRate = tMSDespatchIncomeExpense.VatRate;
                    entity.VatPrice = tMSDespatchIncomeExpense.VatPrice;
                    entity.WithholdingRate = tMSDespatchIncomeExpense.WithholdingRate;
                    entity.WithholdingPrice = tMSDespatchIncomeExpense.WithholdingPrice;
                    entity.NetPrice = tMSDespatchIncomeExpense.NetPrice;
                    entity.Freight = false;
                    entity.Commission = false;
                    entity.Cargo = false;
                    entity.Fuel = false;
                    entity.OrderId = 0;
                    entity.Description = tMSDespatchIncomeExpense.Description;
                    entity.IsReflected = tMSDespatchIncomeExpense.IsReflected;
                    entity.ReflectedPrice = tMSDespatchIncomeExpense.ReflectedPrice;
                    entity.IsLocked = false;
                    // Freight is set only here, on create, when LineMovementType is 2. The edit
                    // branch never touches Freight, so a stored row keeps its earlier value.
                    if (entity.LineMovementType == 2)
                    {
                        entity.Freight = true;
                    }
                }
                else
                {
                    // An existing row is loaded, and a locked row or one with OrderId above zero
                    // is rejected before any field changes.
                    entity = _tMSDespatchIncomeExpenseDal.GetById(tMSDespatchIncomeExpense.Id);

                    if (entity.IsLocked)
                    {
                        return new ErrorDataResult<TMSDespatchIncomeExpense>("Kilitli evrak üzerinde işlem yapamazsınız!");
                    }
                    if (entity.OrderId > 0)
                    {
                        return new ErrorDataResult<TMSDespatchIncomeExpense>("Faturalanmış Evrak Üzerinde Değişiklik Yapamazsınız!");
                    }

                    // The DTO's CreatedBy becomes LastModifiedBy. TMSDespatchId, the flags,
                    // OrderId and IsLocked are not copied on edit, so they keep their stored
                    // values.
                    entity.LastModifiedBy = tMSDespatchIncomeExpense.CreatedBy;
                    entity.CurrentAccountId = tMSDespatchIncomeExpense.CurrentAccountId;
                    entity.LineType = tMSDespatchIncomeExpense.LineType;

                    entity.LineMovementType = tMSDespatchIncomeExpense.LineMovementType;
                    entity.LineMovementId = tMSDespatchIncomeExpense.LineMovementId;
                    entity.UnitPrice = tMSDespatchIncomeExpense.UnitPrice;
                    entity.Quantity = tMSDespatchIncomeExpense.Quantity;
                    entity.TotalPrice = tMSDespatchIncomeExpense.TotalPrice;
                    entity.VatRate = tMSDespatchIncomeExpense.VatRate;
                    entity.VatPrice = tMSDespatchIncomeExpense.VatPrice;
                    entity.WithholdingRate = tMSDespatchIncomeExpense.WithholdingRate;
                    entity.WithholdingPrice = tMSDespatchIncomeExpense.WithholdingPrice;
                    entity.NetPrice = tMSDespatchIncomeExpense.NetPrice;
                    entity.Description = tMSDespatchIncomeExpense.Description;
                    entity.IsReflected = tMSDespatchIncomeExpense.IsReflected;
                    entity.ReflectedPrice = tMSDespatchIncomeExpense.ReflectedPrice;
                }
                // Both inserts, or the single update, commit together. If anything throws before
                // Complete, disposing the scope rolls the work back.
                using (TransactionScope scope = new TransactionScope())
                {
                    if (tMSDespatchIncomeExpense.Id == 0)
                    {
                        entity = _tMSDespatchIncomeExpenseDal.Add(entity);
                        // The object returned by the first Add is reused for the companion row:
                        // LineMovementId becomes 39, LineType becomes 1 and Id is reset to 0 so
                        // that Add inserts it as a new row. The caller then receives this second
                        // row, not the first.
                        if (entity.LineMovementId == 38)
                        {
                            entity.LineMovementId = 39;
                            entity.LineType = 1;
                            entity.Id = 0;
                            entity = _tMSDespatchIncomeExpenseDal.Add(entity);
                        }
                    }
                    else
                    {
                        entity = _tMSDespatchIncomeExpenseDal.Update(entity);
                    }
                    // Complete must stay the last call in the scope, or nothing is committed.
                    scope.Complete();
                }
                return new SuccessDataResult<TMSDespatchIncomeExpense>(entity);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespatchIncomeExpense>(ex.ToString());
            }
        }

        /// <summary>
        /// Refuses only rows with OrderId above zero. Whether the row is locked at all is not
        /// checked before the DAL unlocks it.
        /// </summary>
        public IResult UnlockDocument(TMSDespatchIncomeExpenseUnlockParameterDto parameter)
        {
            try
            {
                TMSDespatchIncomeExpense tMSDespatchIncomeExpense = _tMSDespatchIncomeExpenseDal.GetById(parameter.TMSDespatchIncomeExpenseId);
                if (tMSDespatchIncomeExpense.OrderId > 0)
                {
                    return new ErrorResult("Faturalanmış Evrakın Kilidini Kaldıramazsınız!");
                }
                _tMSDespatchIncomeExpenseDal.UnlockDocument(parameter);
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<Reel.Entities.ViewModels.CurrentAccountViewModels.CurrentAccountSelectViewModel> GetOrderCurrentAccountId(int tMSDespatchId)
        {
            try
            {
                // The DAL finds the income line's current-account Id for the despatch. That Id is
                // then used to load the account's select view model.
                int currentAccountId =_tMSDespatchIncomeExpenseDal.GetIncomeCurrentAccountId(tMSDespatchId);
                var currentAccount = _currentAccountDal.GetById(currentAccountId);
                return new SuccessDataResult<Reel.Entities.ViewModels.CurrentAccountViewModels.CurrentAccountSelectViewModel>(currentAccount);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Reel.Entities.ViewModels.CurrentAccountViewModels.CurrentAccountSelectViewModel>(ex.ToString());
            }
        }
    }
}
