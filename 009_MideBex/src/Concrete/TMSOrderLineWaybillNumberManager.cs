/*
 * Manages waybill numbers attached to order lines. The CRUD methods forward to the injected
 * waybill DAL and turn exceptions into error results with the full exception text. Upsert takes a
 * despatch DTO, maps each order line's waybill entries to entities stamped with that line's order
 * and line ids and the DTO's user fields, validates each one, then inserts or updates it through
 * the same DAL inside one ambient transaction. A validation failure returns early before Complete,
 * so the scope is disposed uncommitted.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.ViewModels;
using Reel.Entities.ViewModels.TMSOrderLineWaybillNumberViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class TMSOrderLineWaybillNumberManager : ITMSOrderLineWaybillNumberService
    {
        /// <summary>
        /// Single DAL used by both the CRUD methods and Upsert.
        /// </summary>
        private ITMSOrderLineWaybillNumberDal _tMSOrderLineWaybillNumberDal;

        public TMSOrderLineWaybillNumberManager(ITMSOrderLineWaybillNumberDal tMSOrderLineWaybillNumberDal)
        {
            _tMSOrderLineWaybillNumberDal = tMSOrderLineWaybillNumberDal;
        }

        public IDataResult<TMSOrderLineWaybillNumber> Add(TMSOrderLineWaybillNumber tMSOrderLineWaybillNumber)
        {
            try
            {
                return new SuccessDataResult<TMSOrderLineWaybillNumber>(_tMSOrderLineWaybillNumberDal.Add(tMSOrderLineWaybillNumber));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSOrderLineWaybillNumber>(e.ToString());
            }
        }

        public IResult Delete(int tMSOrderLineWaybillNumberId)
        {
            try
            {
                // Passes the DAL's IResult straight back.
                return _tMSOrderLineWaybillNumberDal.Delete(tMSOrderLineWaybillNumberId);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        public IDataResult<TMSOrderLineWaybillNumber> Edit(TMSOrderLineWaybillNumber tMSOrderLineWaybillNumber)
        {
            try
            {
                return new SuccessDataResult<TMSOrderLineWaybillNumber>(_tMSOrderLineWaybillNumberDal.Update(tMSOrderLineWaybillNumber));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSOrderLineWaybillNumber>(e.ToString());
            }
        }

        public IDataResult<TMSOrderLineWaybillNumber> GetById(int tMSOrderLineWaybillNumberId)
        {
            try
            {
                return new SuccessDataResult<TMSOrderLineWaybillNumber>(_tMSOrderLineWaybillNumberDal.GetById(tMSOrderLineWaybillNumberId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSOrderLineWaybillNumber>(e.ToString());
            }
        }
        public IDataResult<List<TMSOrderLineWaybillNumberViewModel>> GetAll()
        {
            try
            {
                // ToList enumerates inside the try so errors during reading become error results.
                return new SuccessDataResult<List<TMSOrderLineWaybillNumberViewModel>>(_tMSOrderLineWaybillNumberDal.GetAll().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<TMSOrderLineWaybillNumberViewModel>>(e.ToString());
            }
        }

        /// <summary>
        /// Returns the saved entities in processing order: order lines in DTO order, then waybills
        /// in each line's order. On any validation error the list built so far is discarded and
        /// only the message is returned.
        /// </summary>
        public IDataResult<List<TMSOrderLineWaybillNumber>> Upsert(TMSDespatchUpsertDto parameter)
        {
            try
            {
                List<TMSOrderLineWaybillNumber> tMSOrderLineWaybillNumbers = new List<TMSOrderLineWaybillNumber>();

                // Writes that enlist in this ambient transaction commit only if Complete is
                // reached; both early returns below and any exception leave the scope without
                // Complete, so enlisted inserts and updates from earlier entries are rolled back
                // on dispose.
                using (TransactionScope transactionScope = new TransactionScope())
                {
                    foreach (TMSDespatchOrderLineUpsertDto order in parameter.TMSOrderLines)
                    {
                        // TaxNumber comes from Vkn and Weight from WaybillWeight; Id is kept so
                        // the later Id check can tell new entries from existing ones. ToList is
                        // needed because FindAll below requires a List.
                        var waybillNumbers = order.TMSOrderLineWaybillNumbers.Select(x=> new TMSOrderLineWaybillNumber()
                        {
                            Id=x.Id,
                            TMSOrderId=order.TMSOrderId,
                            TMSOrderLineId=order.TMSOrderLineId,
                            WaybillNumber=x.WaybillNumber,
                            ReferenceNumber=x.ReferenceNumber,
                            TaxNumber=x.Vkn,
                            Weight=x.WaybillWeight,
                            CreatedBy=parameter.CreatedBy,
                            LastModifiedBy=parameter.LastModifiedBy
                        }).ToList();

                        foreach (var waybill in waybillNumbers)
                        {
                            #region İrsaliye Kontrolleri
                            // İrsaliye Uzunluk Kontrolu
                            if (!String.IsNullOrEmpty(waybill.WaybillNumber))
                            {
                                // Length is measured after Trim, so a 16-character number with
                                // surrounding spaces passes while a 15-character one fails (15 !=
                                // 16 returns the error). The untrimmed value is what gets stored.
                                if (waybill.WaybillNumber.Trim().Length != 16)
                                {
                                    return new ErrorDataResult<List<TMSOrderLineWaybillNumber>>("İrsaliye No 16 Karakter Olmalı");
                                }

                                // Aynı Sipariş Line İçindeki İrsaliye Kontrolü
                                var containsWaybill = waybillNumbers.FindAll(x => x.WaybillNumber == waybill.WaybillNumber).Count;

                                // Counts matches in the current line's list only, including the
                                // waybill itself, so two entries with the same number give 2 and
                                // fail on the first of them before either is saved; identical
                                // numbers on different order lines are not compared here. Matching
                                // is exact, without Trim.
                                if (containsWaybill > 1)
                                {
                                    return new ErrorDataResult<List<TMSOrderLineWaybillNumber>>(waybill.WaybillNumber + " Bu İrsaliye Daha Önce Eklenmiştir!");
                                }
                            }
                            #endregion

                            // Entries with an empty or null waybill number skip both checks and
                            // are still saved. Id 0 marks a new row to insert; any other Id is
                            // updated.
                            if (waybill.Id == 0)
                            {
                                var resultWaybill = _tMSOrderLineWaybillNumberDal.Add(waybill);
                                tMSOrderLineWaybillNumbers.Add(resultWaybill);
                            }
                            else
                            {
                                var resultWaybill = _tMSOrderLineWaybillNumberDal.Update(waybill);
                                tMSOrderLineWaybillNumbers.Add(resultWaybill);
                            }

                        }
                    }

                    // Reached only when every entry passed validation and every write returned
                    // without throwing.
                    transactionScope.Complete();
                }


                return new SuccessDataResult<List<TMSOrderLineWaybillNumber>>(tMSOrderLineWaybillNumbers);
            }
            catch (Exception e)
            {
                // Exceptions from the DAL land here after the scope has already been disposed
                // uncommitted.
                return new ErrorDataResult<List<TMSOrderLineWaybillNumber>>(e.ToString());
            }
        }
    }
}
