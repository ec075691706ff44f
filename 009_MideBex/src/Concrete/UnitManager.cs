/*
 * Wraps unit persistence behind a service interface, turning each data-access call into a success
 * result with its data. When the call throws, it returns an error result holding the exception's
 * full text instead. Upsert and Add run their write inside a TransactionScope, while Edit, Delete
 * and the read methods call the data-access object directly. Upsert picks insert or update from
 * the unit's Id and returns the object the data layer hands back.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.UnitViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
namespace MideBex.Concrete
{
    public class UnitManager : IUnitService
    {
        /// <summary>
        /// Assigned only in the constructor and read by every method. It is not readonly, though
        /// nothing here reassigns it.
        /// </summary>
        IUnitDal _unitDal;

        public UnitManager(IUnitDal unitDal)
        {
            _unitDal = unitDal;
        }

        public IDataResult<Unit> Upsert(UnitAddViewModel unitAddViewModel)
        {
            try
            {
                // This empty Unit is always overwritten by one of the two branches, so the value
                // returned is the data layer's, even if that is null.
                var unit = new Unit();
                using (TransactionScope scope = new TransactionScope())
                {
                    // A nonzero Id, negative included, means an existing unit to update, and 0
                    // means a new one. A null view model or Unit property throws here and is
                    // returned as an error result.
                    if (unitAddViewModel.Unit.Id != 0)
                    {
                        unit = _unitDal.Update(unitAddViewModel.Unit);
                    }
                    else
                    {
                        unit = _unitDal.Add(unitAddViewModel.Unit);
                    }

                    // Skipped when either write throws, so disposal ends the scope without
                    // committing.
                    scope.Complete();
                }
                return new SuccessDataResult<Unit>(unit);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Unit>(ex.ToString());
            }
        }

        public IDataResult<Unit> Add(UnitAddViewModel unitAddViewModel)
        {
            try
            {
                var unit = new Unit();
                // Add puts its single insert in a scope of its own, whereas Edit below updates
                // without one.
                using (TransactionScope scope = new TransactionScope())
                {
                    unit = _unitDal.Add(unitAddViewModel.Unit);
                    scope.Complete();
                }
                return new SuccessDataResult<Unit>(unit);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Unit>(ex.ToString());
            }
        }

        public IResult Delete(int unitId)
        {
            try
            {
                return _unitDal.Delete(unitId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        public IDataResult<Unit> Edit(UnitAddViewModel unitAddViewModel)
        {
            try
            {
                // Edit reads only the view model's Unit, so a null Unit reaches Update unchecked.
                return new SuccessDataResult<Unit>(_unitDal.Update(unitAddViewModel.Unit));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Unit>(ex.ToString());
            }
        }

        public IDataResult<Unit> GetById(int unitId)
        {
            try
            {
                return new SuccessDataResult<Unit>(_unitDal.GetById(unitId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<Unit>(ex.ToString());
            }
        }

        public IDataResult<List<UnitViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<UnitViewModel>>(_unitDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<UnitViewModel>>(ex.ToString());
            }
        }

        public IDataResult<List<UnitGridLookupViewModel>> GetGridLookup()
        {
            try
            {
                // ToList forces the lookup query inside the try, so enumeration errors are caught
                // here too.
                return new SuccessDataResult<List<UnitGridLookupViewModel>>(_unitDal.GetGridLookup().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<UnitGridLookupViewModel>>(ex.ToString());
            }
        }
    }
}
