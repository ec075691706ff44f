/*
 * Coordinates despatches (loads assigned to a vehicle and driver) and their order lines, orders,
 * waybill numbers, accounts and related records through injected data-access objects. Every public
 * method catches any exception and returns it as an error result whose message is `ex.ToString()`,
 * so callers get results rather than exceptions. Multi-step writes run inside a
 * `TransactionScope`: a return or exception before `Complete()` rolls back everything written in
 * the scope. Status changes flow downward. The despatch status goes to each order-line id from
 * `GetTMSOrderLineIds`, and to one DTO per order formed by grouping `despatch.TMSOrderLines` by
 * `TMSOrderId`. `EditingDespatch` finds or creates the company, owner accounts, driver, trailer,
 * vehicle and recommendation before reassigning the despatch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using FluentValidation;
using FluentValidation.Results;
using MideBex.Abstract;
using Reel.Core.Utilities;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Dtos.TMSOrderPlannings;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using Reel.Entities.ViewModels.CurrentAccountTypeViewModels;
using Reel.Entities.ViewModels.DriverViewModels;
using Reel.Entities.ViewModels.PersonViewModels;
using Reel.Entities.ViewModels.RecommendationViewModels;
using Reel.Entities.ViewModels.RecommendationVehicleViewModels;
using Reel.Entities.ViewModels.TMSDespatchPaymentRequestViewModels;
using Reel.Entities.ViewModels.TMSDespatchViewModels;
using Reel.Entities.ViewModels.TMSOrderLineWaybillNumberViewModels;
using Reel.Entities.ViewModels.TrailerViewModels;
using Reel.Entities.ViewModels.VehicleViewModels;

namespace MideBex.Concrete
{
    /// <summary>
    /// Holds no state other than its injected collaborators, so the result of each call depends
    /// only on its arguments and the data store.
    /// </summary>
    public class TMSDespatchManager : ITMSDespatchService
    {
        /// <summary>
        /// Each of these fields is assigned once, in the constructor, and is not reassigned
        /// anywhere in this class.
        /// </summary>
        private ITMSDespatchDal _tMSDespatchDal;
        private ITMSOrderLineDal _tMSOrderLineDal;
        private ITMSOrderLineWaybillNumberDal _tMSOrderLineWaybillNumberDal;
        private ITMSDespatchIncomeExpenseDal _tMSDespatchIncomeExpenseDal;
        private ITMSDespatchPaymentRequestDal _tMSDespatchPaymentRequestDal;
        private ICurrentAccountDal _currentAccountDal;
        private ICurrentAccountTypeDal _currentAccountTypeDal;
        private IVehicleDal _vehicleDal;
        private IPersonDal _personDal;
        private IDriverDal _driverDal;
        private ITrailerDal _trailerDal;
        private IRecommendationDal _recommendationDal;
        private IRecommendationVehicleDal _recommendationVehicleDal;
        private IVehicleWorkingTypeIntervalDal _vehicleWorkingTypeIntervalDal;
        /// <summary>
        /// The only collaborator that is a service rather than a data-access object; it is used
        /// only for the blacklist check inside `EditingDespatch`.
        /// </summary>
        private ITMSVehicleRequestService _tMSVehicleRequestService;
        private ITMSOrderDal _tMSOrderDal;

        /// <summary>
        /// Stores each dependency without a null check. A null dependency shows up later as an
        /// exception in whichever method uses it, and that method returns it as an error result.
        /// </summary>
        public TMSDespatchManager(ITMSDespatchDal tMSDespatchDal, ITMSOrderLineDal tMSOrderLineDal,
            ITMSOrderLineWaybillNumberDal tMSOrderLineWaybillNumberDal, ITMSDespatchIncomeExpenseDal tMSDespatchIncomeExpenseDal, ITMSDespatchPaymentRequestDal tMSDespatchPaymentRequestDal, ICurrentAccountDal currentAccountDal, ICurrentAccountTypeDal currentAccountTypeDal, IVehicleDal vehicleDal, IPersonDal personDal, IDriverDal driverDal, 
            ITrailerDal trailerDal, IRecommendationDal recommendationDal, IRecommendationVehicleDal recommendationVehicleDal, IVehicleWorkingTypeIntervalDal vehicleWorkingTypeIntervalDal, ITMSVehicleRequestService tMSVehicleRequestService, ITMSOrderDal tMSOrderDal
            )
        {
            _tMSDespatchDal = tMSDespatchDal;
            _tMSOrderLineDal = tMSOrderLineDal;
            _tMSOrderLineWaybillNumberDal = tMSOrderLineWaybillNumberDal;
            _tMSDespatchIncomeExpenseDal = tMSDespatchIncomeExpenseDal;
            _tMSDespatchPaymentRequestDal = tMSDespatchPaymentRequestDal;
            _currentAccountDal = currentAccountDal;
            _currentAccountTypeDal = currentAccountTypeDal;
            _vehicleDal = vehicleDal;
            _personDal = personDal;
            _driverDal = driverDal;
            _trailerDal = trailerDal;
            _recommendationDal = recommendationDal;
            _recommendationVehicleDal = recommendationVehicleDal;
            _vehicleWorkingTypeIntervalDal = vehicleWorkingTypeIntervalDal;
            _tMSVehicleRequestService = tMSVehicleRequestService;
            _tMSOrderDal = tMSOrderDal;
        }

        /// <summary>
        /// Returns the data-access layer's own result unchanged; only a thrown exception is
        /// converted into an `ErrorResult` here.
        /// </summary>
        public IResult Delete(int tMSDespatchId)
        {
            try
            {
                return _tMSDespatchDal.Delete(tMSDespatchId);
            }
            catch (Exception ex)
            {
                // `ex.ToString()` includes the exception type, message, stack trace and any inner
                // exceptions, so the caller receives all of these as the message.
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the entity exactly as given, with no checks, and wraps whatever `Update` returns.
        /// </summary>
        public IDataResult<TMSDespatch> Edit(TMSDespatch tMSDespatch)
        {
            try
            {
                return new SuccessDataResult<TMSDespatch>(_tMSDespatchDal.Update(tMSDespatch));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespatch>(ex.ToString());
            }
        }

        /// <summary>
        /// Wraps whatever `GetById` returns in a success result; only an exception produces an
        /// error.
        /// </summary>
        public IDataResult<TMSDespatchSelectDto> GetById(int tMSDespatchId)
        {
            try
            {
                return new SuccessDataResult<TMSDespatchSelectDto>(_tMSDespatchDal.GetById(tMSDespatchId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespatchSelectDto>(ex.ToString());
            }
        }

        /// <summary>
        /// `ToList()` forces enumeration inside the `try`, so any error raised while rows are read
        /// becomes an `ErrorDataResult` rather than escaping to the caller later.
        /// </summary>
        public IDataResult<List<TMSDespatchViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<TMSDespatchViewModel>>(_tMSDespatchDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSDespatchViewModel>>(ex.ToString());
            }
        }

        /// <summary>
        /// Despite its name, this method only updates an existing despatch together with its order
        /// lines' waybill numbers and loading data.
        /// </summary>
        public IDataResult<TMSDespatch> Upsert(TMSDespatchUpsertDto tMSDespatchUpsertDto)
        {
            try
            {
                // An `Id` of zero or less is refused before anything is read, so this path never
                // inserts a despatch.
                if (tMSDespatchUpsertDto.Id <= 0)
                {
                    return new ErrorDataResult<TMSDespatch>("Sefer Bulunamadı!");
                }
                // Loading the stored entity means only the fields copied below are overwritten;
                // every other column keeps its stored value.
                TMSDespatch despatch = _tMSDespatchDal.GetByTMSDespatch(tMSDespatchUpsertDto.Id);
                // The stored date is truncated to midnight before comparison, so a DTO date that
                // carries a time of day never matches and is refused. Despatch dates change only
                // through `UpdateDespatchDate`.
                if (despatch.DespatchDate.Date != tMSDespatchUpsertDto.DespatchDate)
                {
                    return new ErrorDataResult<TMSDespatch>("Sefer Tarihini Değiştiremezsiniz!");
                }
                // This must run before `VehicleId` is overwritten below; afterwards both values
                // would be equal and a vehicle change could no longer be detected.
                if (despatch.VehicleId != tMSDespatchUpsertDto.VehicleId)
                {
                    _tMSDespatchDal.TrailerPlateChanged(despatch.Id);
                }
                despatch.LastModifiedBy = tMSDespatchUpsertDto.LastModifiedBy;
                despatch.CurrentAccountId = tMSDespatchUpsertDto.CurrentAccountId;
                despatch.VehicleId = tMSDespatchUpsertDto.VehicleId;
                despatch.VehicleWorkingTypeId = tMSDespatchUpsertDto.VehicleWorkingTypeId;
                despatch.DriverId = tMSDespatchUpsertDto.DriverId;
                despatch.TrailerId = tMSDespatchUpsertDto.TrailerId;
                despatch.DespatchStatu = tMSDespatchUpsertDto.DespatchStatu;
                despatch.StartingKM = tMSDespatchUpsertDto.StartingKM;
                despatch.FinishKM = tMSDespatchUpsertDto.FinishKM;
                despatch.FreeTimeKM = tMSDespatchUpsertDto.FreeTimeKM;
                despatch.InterruptingKM = tMSDespatchUpsertDto.InterruptingKM;
                despatch.FreeTimeStartingKM = tMSDespatchUpsertDto.FreeTimeStartingKM;
                despatch.FreeTimeFinishKM = tMSDespatchUpsertDto.FreeTimeFinishKM;
                despatch.FreeTimeInterruptingKM = tMSDespatchUpsertDto.FreeTimeInterruptingKM;
                // The despatch update, every waybill insert or update, and the order-line update
                // commit together; an exception before `Complete()` leaves none of them applied.
                using (var transs = new TransactionScope())
                {
                    despatch = _tMSDespatchDal.Update(despatch);
                    foreach (var order in tMSDespatchUpsertDto.TMSOrderLines)
                    {
                        // Builds waybill entities from the DTO. The order and order-line ids come
                        // from the enclosing line, and the audit fields come from the despatch as
                        // returned by `Update`.
                        var waybillNumbers = order.TMSOrderLineWaybillNumbers.Select(x => new TMSOrderLineWaybillNumber
                        {
                            Id = x.Id,
                            TMSOrderId = order.TMSOrderId,
                            TMSOrderLineId = order.TMSOrderLineId,
                            WaybillNumber = x.WaybillNumber,
                            ReferenceNumber = x.ReferenceNumber,
                            Weight = x.WaybillWeight,
                            CreatedBy = despatch.CreatedBy,
                            LastModifiedBy = despatch.LastModifiedBy
                        }).ToList();
                        foreach (var waybill in waybillNumbers)
                        {
                            // An `Id` of 0 marks a new waybill row to insert; any other `Id`
                            // updates that row. The returned entities are not used.
                            if (waybill.Id == 0)
                            {
                                var added = _tMSOrderLineWaybillNumberDal.Add(waybill);
                            }
                            else
                            {
                                var updated = _tMSOrderLineWaybillNumberDal.Update(waybill);
                            }
                        }
                        // Copies the despatch's `CreatedBy` onto the DTO line, so the batched
                        // `UpdateLoadingDespatch` call below receives it.
                        order.CreatedBy = despatch.CreatedBy;
                    }
                    // Called once, after the loop, with the full list of DTO lines rather than
                    // once per line.
                    _tMSOrderLineDal.UpdateLoadingDespatch(tMSDespatchUpsertDto.TMSOrderLines);
                    transs.Complete();
                }
                return new SuccessDataResult<TMSDespatch>(despatch);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespatch>(ex.ToString());
            }
        }

        /// <summary>
        /// Filtered overload of `GetAll`; the filtering itself happens in the data-access layer.
        /// </summary>
        public IDataResult<List<TMSDespatchListDto>> GetAll(TMSDespatchListParameterDto parameter)
        {
            try
            {
                return new SuccessDataResult<List<TMSDespatchListDto>>(_tMSDespatchDal.GetAll(parameter).ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSDespatchListDto>>(ex.ToString());
            }
        }

        /// <summary>
        /// Marks the despatch's lines and orders `Completed`, records the print, locks the returned
        /// current account and its income/expense entries, and returns the printable `DataSet`. All
        /// of this happens in one transaction.
        /// </summary>
        public IDataResult<DataSet> PrintDespatch(PrintDespatchRequest parameter)
        {
            try
            {
                DataSet ds = new DataSet();
                var despatchId = parameter.TMSDespatchId;
                using (var transss = new TransactionScope())
                {
                    #region UpdateStatu
                    // If no despatch is found, the lists below stay empty. The two `UpdateStatu`
                    // calls still run with empty lists, and printing and locking continue.
                    var despatch = _tMSDespatchDal.GetById(despatchId);
                    var orderLineIds = _tMSDespatchDal.GetTMSOrderLineIds(despatchId);
                    var orderLines = new List<UpdateStatuDto>();
                    var orders = new List<TMSOrderStatuUpdateDto>();
                    if (despatch != null)
                    {
                        // The load end date is stamped with `DateTime.Now` only while
                        // `PrintNumber` is 0; with any other value, the earlier stamp on each line
                        // is left as it was.
                        if (despatch.PrintNumber == 0)
                        {
                            foreach (var orderLineId in orderLineIds)
                            {
                                _tMSOrderLineDal.UpdateStatuVehicleLoadEndDate(orderLineId, DateTime.Now);
                            }
                        }
                        // Line statuses use the ids from `GetTMSOrderLineIds`, whereas order
                        // statuses below use the despatch's loaded `TMSOrderLines` collection.
                        foreach (var orderLineId in orderLineIds)
                        {
                            var line = new UpdateStatuDto();
                            line.OrderStatus = TMSOrderStatus.Completed;
                            line.TMSOrderLineId = orderLineId;
                            orderLines.Add(line);
                        }
                        // Grouping yields one DTO per distinct order. For example, lines with
                        // order ids 5, 5 and 8 produce two DTOs, for orders 5 and 8.
                        foreach (var order in despatch.TMSOrderLines.GroupBy(x => x.TMSOrderId))
                        {
                            var statu = new TMSOrderStatuUpdateDto();
                            statu.OrderStatus = TMSOrderStatus.Completed;
                            statu.TMSOrderId = order.Key;
                            statu.LastModifiedBy = parameter.PrintedBy;
                            orders.Add(statu);
                        }
                    }
                    _tMSOrderLineDal.UpdateStatu(orderLines);
                    _tMSOrderDal.UpdateStatu(orders);
                    #endregion

                    // `PrintDespatch` must run first, because its result supplies the
                    // `CurrentAccountId` used by both lock calls that follow.
                    var result = _tMSDespatchDal.PrintDespatch(parameter);
                    _currentAccountDal.LockedByCurrentAccountId(result.CurrentAccountId, true);
                    _tMSDespatchIncomeExpenseDal.LockByCurrentAccount(despatchId, result.CurrentAccountId);
                    // The document is read last, after the status and lock writes have been made
                    // in this scope.
                    ds = _tMSDespatchDal.PrintDocument(despatchId);
                    transss.Complete();
                }
                return new SuccessDataResult<DataSet>(ds);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DataSet>(ex.ToString());
            }
        }

        /// <summary>
        /// Overwrites any caller-supplied `CreatedDate` with the server's local current time before
        /// saving.
        /// </summary>
        public IResult UpdateStatu(TMSDespatchUpdateStatu despatchUpdateStatu)
        {
            try
            {
                despatchUpdateStatu.CreatedDate = DateTime.Now;
                _tMSDespatchDal.UpdateStatu(despatchUpdateStatu);
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Applies a batch of status changes. For each entry it sets the despatch status, then its
        /// order lines, then its orders, and one transaction covers the whole batch. Any failure
        /// rolls back every entry, including those already processed.
        /// </summary>
        public IResult TotalUpdateStatuWithTMSOrder(List<TMSDespatchUpdateStatu> despatchUpdateStatus)
        {
            try
            {
                using (var trans = new TransactionScope())
                {
                    foreach (var despatchUpdateStatu in despatchUpdateStatus)
                    {
                        // The despatch is loaded only for its `TMSOrderLines`. If it is missing,
                        // the grouping below throws and the whole batch rolls back.
                        var despatch = _tMSDespatchDal.GetById(despatchUpdateStatu.TMSDespatchId);
                        // Copies just these four fields into a fresh object; unlike the single
                        // `UpdateStatu` method, `CreatedDate` is taken from the input rather than
                        // stamped with the current time.
                        var statu = new TMSDespatchUpdateStatu();
                        statu.CreatedBy = despatchUpdateStatu.CreatedBy;
                        statu.DespatchStatu = despatchUpdateStatu.DespatchStatu;
                        statu.TMSDespatchId = despatchUpdateStatu.TMSDespatchId;
                        statu.CreatedDate = despatchUpdateStatu.CreatedDate;
                        _tMSDespatchDal.UpdateStatu(statu);

                        var orderLineIds = _tMSDespatchDal.GetTMSOrderLineIds(despatchUpdateStatu.TMSDespatchId);
                        var orderLines = new List<UpdateStatuDto>();
                        foreach (var orderLineId in orderLineIds)
                        {
                            var line = new UpdateStatuDto();
                            // The despatch status value is reused unchanged as the order-line
                            // status, and again as the order status below.
                            line.OrderStatus = despatchUpdateStatu.DespatchStatu;
                            line.TMSOrderLineId = orderLineId;
                            orderLines.Add(line);
                        }
                        _tMSOrderLineDal.UpdateStatu(orderLines);

                        var orders = new List<TMSOrderStatuUpdateDto>();
                        foreach (var order in despatch.TMSOrderLines.GroupBy(x => x.TMSOrderId))
                        {
                            var _statu = new TMSOrderStatuUpdateDto();
                            _statu.OrderStatus = despatchUpdateStatu.DespatchStatu;
                            _statu.TMSOrderId = order.Key;
                            _statu.LastModifiedBy = despatchUpdateStatu.CreatedBy;
                            orders.Add(_statu);
                        }
                        _tMSOrderDal.UpdateStatu(orders);
                    }
                    trans.Complete();
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Passes the change straight to the data-access layer with no checks.
        /// </summary>
        public IResult UpdateDespatchDate(TMSDespatchDespatchDateUpdate despatchUpdateDate)
        {
            try
            {
                _tMSDespatchDal.UpdateDespatchDate(despatchUpdateDate);
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Read-only: returns the same document as the end of `PrintDespatch`, but without changing
        /// any status or lock.
        /// </summary>
        public IDataResult<DataSet> PrintDocument(int tMSDespatchId)
        {
            try
            {
                return new SuccessDataResult<DataSet>(_tMSDespatchDal.PrintDocument(tMSDespatchId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DataSet>(ex.ToString());
            }
        }

        /// <summary>
        /// Inserts one payment request built from the creator, despatch id and amount; nothing else
        /// is validated here.
        /// </summary>
        public IResult PaymentRequest(PaymentRequestParameter parameter)
        {
            try
            {
                var request = new TMSDespatchPaymentRequest();
                request.CreatedBy = parameter.CreatedBy;
                request.TMSDespatchId = parameter.TMSDespatchId;
                request.PaymentAmount = parameter.PaymentAmount;
                using (var trans = new TransactionScope())
                {
                    request = _tMSDespatchPaymentRequestDal.Add(request);
                    trans.Complete();
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Pass-through; the listing and filtering happen in the income/expense data-access layer.
        /// </summary>
        public IDataResult<List<TMSDespatchIncomeExpenseListDto>> GetExpenseListByCurrentAccount(TMSDespatchIncomeExpenseListParameterDto parameter)
        {
            try
            {
                return new SuccessDataResult<List<TMSDespatchIncomeExpenseListDto>>(_tMSDespatchIncomeExpenseDal.GetExpenseListByCurrentAccount(parameter));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSDespatchIncomeExpenseListDto>>(ex.ToString());
            }
        }

        /// <summary>
        /// When the data-access layer reports `false`, the method returns before `Complete()`.
        /// Disposing the scope then rolls back anything that call wrote.
        /// </summary>
        public IResult DeleteDespatch(TMSDespatchDeleteParameterDto parameter)
        {
            try
            {
                using (var trans = new TransactionScope())
                {
                    var response = _tMSDespatchDal.DeleteDespatch(parameter);
                    if (!response)
                    {
                        return new ErrorResult("Sefer Silinemedi!");
                    }
                    trans.Complete();
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Pass-through with no transaction of its own.
        /// </summary>
        public IResult UpdateWorkingType(TMSDespatchWorkingTypeUpdateDto parameter)
        {
            try
            {
                _tMSDespatchDal.UpdateWorkingType(parameter);
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Pass-through returning the vehicle tracking list for the given filter.
        /// </summary>
        public IDataResult<List<TMSVehicleTrackingListDto>> GetAllTMSVehicleTracking(TMSVehicleTrackingListParameterDto parameter)
        {
            try
            {
                return new SuccessDataResult<List<TMSVehicleTrackingListDto>>(_tMSDespatchDal.GetAllTMSVehicleTracking(parameter));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSVehicleTrackingListDto>>(ex.ToString());
            }
        }

        /// <summary>
        /// Uses the same parameter type as the tracking list but returns the detail report rows.
        /// </summary>
        public IDataResult<List<TMSVehicleTrackingDetailReportDto>> GetAllTMSVehicleTrackingReport(TMSVehicleTrackingListParameterDto parameter)
        {
            try
            {
                return new SuccessDataResult<List<TMSVehicleTrackingDetailReportDto>>(_tMSDespatchDal.GetAllTMSVehicleTrackingReport(parameter));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSVehicleTrackingDetailReportDto>>(ex.ToString());
            }
        }

        /// <summary>
        /// Pass-through returning the `TMSWithoutInvoiceDto` rows for the same filter type used by
        /// the despatch list.
        /// </summary>
        public IDataResult<List<TMSWithoutInvoiceDto>> GetAllTMSWithoutInvoice(TMSDespatchListParameterDto parameter)
        {
            try
            {
                return new SuccessDataResult<List<TMSWithoutInvoiceDto>>(_tMSDespatchDal.GetAllTMSWithoutInvoice(parameter));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSWithoutInvoiceDto>>(ex.ToString());
            }
        }

        /// <summary>
        /// An unsuccessful data-access result is returned with its message before `Complete()`, so
        /// the appointment's writes roll back.
        /// </summary>
        public IResult AppointDespatch(AppointedRequest parameter)
        {
            try
            {
                using (var trans = new TransactionScope())
                {
                    var result = _tMSDespatchDal.AppointDespatch(parameter);
                    if (!result.Success)
                    {
                        return new ErrorResult(result.Message);
                    }
                    trans.Complete();
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Reassigns a despatch using the details in the request. It finds or creates the company,
        /// vehicle owner account, driver person and driver, optional trailer and its owner, the
        /// vehicle and the recommendation. It then checks the blacklist, updates the despatch, and
        /// returns the request filled with the resolved ids.
        /// </summary>
        public IDataResult<TMSDespatchEditingRequest> EditingDespatch(TMSDespatchEditingRequest parameter)
        {
            try
            {
                var tmsVehicleRequest = new TMSVehicleRequest();
                var currentAccount = parameter.CurrentAccount;
                var vehicle = parameter.Vehicle;
                var vehicleCurrentAccount = parameter.VehicleCurrentAccount;
                var person = parameter.Person;
                var trailer = parameter.Trailer;
                var trailerCurrentAccount = parameter.TrailerCurrentAccount;
                var recommendation = parameter.Recommendation;
                // Loaded before any validation; its `VehicleId` is compared with the resolved
                // vehicle near the end.
                var despatch = _tMSDespatchDal.GetByTMSDespatch(parameter.TMSDespatchId);
                var vehicleDatabase = new Vehicle();
                // Requires `parameter.Vehicle` to be non-null; otherwise the exception is caught
                // and returned as an error result.
                vehicleDatabase = _vehicleDal.GetByPlateNumber(vehicle.PlateNumber);
                int workingId = 0;
                if (vehicleDatabase != null)
                {
                    // The working type is looked up only for a plate that already exists, and only
                    // for today's date.
                    workingId = Convert.ToInt32(_vehicleWorkingTypeIntervalDal.GetWorkingTypeIdByDate(vehicleDatabase.Id, DateTime.Now.Date));
                }

                //Kiralık Araç Olmayan -eslesmeyen- Diğer Durumlar Hatalı Sayılsın WorkingTypeId = 7 - Kiralık
                if (workingId > 0 && workingId != 7)
                {
                    // Reached when the plate exists and today's working type id is positive and
                    // not 7. A plate not yet stored leaves `workingId` at 0 and passes. The check
                    // runs before the transaction opens, so a rejection writes nothing.
                    return new ErrorDataResult<TMSDespatchEditingRequest>("Bu araç kiralık olarak çalışmaktadır. Atama yapamazsınız!");
                }
                // Every write below shares this scope. The blacklist return, or any exception,
                // exits without `Complete()` and undoes all accounts, persons, vehicles and
                // recommendations created or changed so far.
                using (var trans = new TransactionScope())
                {
                    //Firma Bilgileri
                    var firma = new CurrentAccount();
                    // A positive `Id` from the request makes the code reload the account by tax
                    // number rather than by `Id`, so the tax number decides which row is updated.
                    // If no account has that tax number, `firma` becomes null and the next
                    // assignment throws.
                    firma.Id = currentAccount.Id;
                    if (firma.Id > 0)
                    {
                        firma = _currentAccountDal.GetByTaxNumber(currentAccount.TaxNumber);
                    }
                    firma.TaxNumber = currentAccount.TaxNumber;
                    firma.CitizenNumber = currentAccount.CitizenNumber;
                    firma.Title = currentAccount.Title;
                    firma.Title2 = currentAccount.Title2;
                    firma.TaxOfficeId = currentAccount.TaxOfficeId;
                    firma.PhoneNumber = currentAccount.PhoneNumber;
                    firma.Email = currentAccount.Email;
                    firma.CreatedBy = parameter.CreatedBy;
                    firma.LastModifiedBy = parameter.CreatedBy;
                    // After a reload, `Id` is that of the stored row; only a request `Id` of 0
                    // reaches the insert branch.
                    if (firma.Id != 0)
                    {
                        firma = _currentAccountDal.Update(firma);
                    }
                    else
                    {
                        #region Firma
                        // Contact fields the request does not supply are stored as empty strings
                        // on a newly inserted company.
                        firma.KepEmail = string.Empty;
                        firma.KepEmail = string.Empty;
                        firma.ConsensusEmail = string.Empty;
                        firma.Iban = string.Empty;
                        firma = _currentAccountDal.Add(firma);
                        // Each newly inserted company also gets a `CurrentAccountType` row of type
                        // 2; an existing company is not given one here.
                        var currentAccountType = new CurrentAccountType();
                        currentAccountType.CurrentAccountId = firma.Id;
                        currentAccountType.TypeId = 2;//firma tipi
                        currentAccountType.CreatedBy = parameter.CreatedBy;
                        _currentAccountTypeDal.Add(currentAccountType);
                        #endregion
                    }
                    // The resolved ids are written back into the request object, which is what the
                    // caller receives on success.
                    parameter.CurrentAccount.Id = firma.Id;

                    //Arac Firma
                    var vehicleAccount = new CurrentAccount();
                    // The vehicle owner account is matched by tax number only; an existing account
                    // is reused without updating any of its fields.
                    vehicleAccount = _currentAccountDal.GetByTaxNumber(vehicleCurrentAccount.TaxNumber);
                    if (vehicleAccount == null)
                    {
                        vehicleAccount = new CurrentAccount();
                        vehicleAccount.TaxNumber = vehicleCurrentAccount.TaxNumber;
                        // An 11-character tax number is also stored as the citizen number; any
                        // other length leaves the citizen number empty. For example, a
                        // 10-character value gets an empty citizen number.
                        if (vehicleAccount.TaxNumber.Length == 11)
                        {
                            vehicleAccount.CitizenNumber = vehicleCurrentAccount.TaxNumber;
                        }
                        else
                        {
                            vehicleAccount.CitizenNumber = string.Empty;
                        }
                        vehicleAccount.Title = vehicleCurrentAccount.Title;
                        vehicleAccount.Title2 = vehicleCurrentAccount.Title2;
                        vehicleAccount.KepEmail = string.Empty;
                        vehicleAccount.KepEmail = string.Empty;
                        vehicleAccount.ConsensusEmail = string.Empty;
                        vehicleAccount.Iban = string.Empty;
                        vehicleAccount.Email = string.Empty;
                        vehicleAccount.PhoneNumber = string.Empty;
                        // Every account auto-created here gets `TaxOfficeId` 1 and empty contact
                        // fields.
                        vehicleAccount.TaxOfficeId = 1;
                        vehicleAccount.CreatedBy = parameter.CreatedBy;
                        vehicleAccount = _currentAccountDal.Add(vehicleAccount);
                    }
                    parameter.VehicleCurrentAccount.Id = vehicleAccount.Id;

                    var driver = new Driver();
                    var driverPerson = new Person();
                    // The driver's person record is matched by citizen number. Name, phone and
                    // audit fields are overwritten whether the record is found or new.
                    driverPerson = _personDal.GetByCitizenNumber(person.CitizenNumber);
                    if (driverPerson == null)
                    {
                        driverPerson = new Person();
                        driverPerson.CitizenNumber = person.CitizenNumber;
                    }
                    driverPerson.FirstName = person.FirstName;
                    driverPerson.LastName = person.LastName;
                    driverPerson.PhoneNumber = person.PhoneNumber;
                    driverPerson.CreatedBy = parameter.CreatedBy;
                    driverPerson.LastModifiedBy = parameter.CreatedBy;
                    // A new person always gets a new `Driver` tied to the company resolved above.
                    // An existing person reuses its driver row; if it has none, `driver` is null
                    // and reading its `Id` below throws, rolling everything back.
                    if (driverPerson.Id == 0)
                    {
                        driverPerson = _personDal.Add(driverPerson);
                        driver.PersonId = driverPerson.Id;
                        driver.CreatedBy = parameter.CreatedBy;
                        driver.CurrentAccountId = firma.Id;
                        driver = _driverDal.Add(driver);
                    }
                    else
                    {
                        driverPerson = _personDal.Update(driverPerson);
                        driver = _driverDal.GetByPersonId(driverPerson.Id);
                    }
                    parameter.Person.Id = driverPerson.Id;
                    parameter.DriverId = driver.Id;
                    // Starts as an empty `Trailer` whose `Id` is 0, so later reads of
                    // `trailerData.Id` still work when the request has no trailer.
                    var trailerData = new Trailer();
                    //Dorse Firma
                    if (trailer != null)
                    {
                        // Same find-or-create by tax number as for the vehicle owner. It requires
                        // `TrailerCurrentAccount` whenever a trailer is supplied.
                        var trailerAccount = new CurrentAccount();
                        trailerAccount = _currentAccountDal.GetByTaxNumber(trailerCurrentAccount.TaxNumber);
                        if (trailerAccount == null)
                        {
                            trailerAccount = new CurrentAccount();
                            trailerAccount.TaxNumber = trailerCurrentAccount.TaxNumber;
                            if (trailerAccount.TaxNumber.Length == 11)
                            {
                                trailerAccount.CitizenNumber = trailerCurrentAccount.TaxNumber;
                            }
                            else
                            {
                                trailerAccount.CitizenNumber = string.Empty;
                            }
                            trailerAccount.Title = trailerCurrentAccount.Title;
                            trailerAccount.Title2 = trailerCurrentAccount.Title2;
                            trailerAccount.KepEmail = string.Empty;
                            trailerAccount.KepEmail = string.Empty;
                            trailerAccount.ConsensusEmail = string.Empty;
                            trailerAccount.Iban = string.Empty;
                            trailerAccount.Email = string.Empty;
                            trailerAccount.PhoneNumber = string.Empty;
                            trailerAccount.TaxOfficeId = 1;
                            trailerAccount.CreatedBy = parameter.CreatedBy;
                            trailerAccount = _currentAccountDal.Add(trailerAccount);
                        }
                        // A trailer is matched by plate. A new one gets default type ids and is
                        // not linked to a vehicle, while an existing one has its owner switched to
                        // the resolved trailer account.
                        trailerData = _trailerDal.GetByPlateNumber(trailer.PlateNumber);
                        if (trailerData == null)
                        {
                            trailerData = new Trailer();
                            trailerData.Description = string.Empty;
                            trailerData.CurrentAccountId = trailerAccount.Id;
                            trailerData.TrailerTypeId = 14; //Belirtilmedi
                            trailerData.VehicleFloorTypeId = 17; //Belirtilmedi
                            trailerData.VehicleId = 0;
                            trailerData.PlateNumber = trailer.PlateNumber;
                            trailerData.CreatedBy = parameter.CreatedBy;
                            trailerData = _trailerDal.Add(trailerData);
                        }
                        else
                        {
                            trailerData.CurrentAccountId = trailerAccount.Id;
                            trailerData.LastModifiedBy = parameter.CreatedBy;
                            trailerData = _trailerDal.Update(trailerData);
                        }
                    }
                    //Arac Bilgileri
                    if (parameter.Trailer != null)
                    {
                        parameter.Trailer.Id = trailerData.Id;
                    }
                    #region Arac
                    // A new vehicle is built only when the plate was not found. Its fixed type ids
                    // and links to the resolved owner, invoice company, driver and trailer are set
                    // here, and it is inserted below because its `Id` is 0.
                    if (vehicleDatabase == null)
                    {
                        vehicleDatabase = new Vehicle();
                        vehicleDatabase.VehicleWorkingTypeId = 3; //Kendine Ait
                        vehicleDatabase.ChassisNumber = string.Empty;
                        vehicleDatabase.Description = string.Empty;
                        vehicleDatabase.EngineNumber = string.Empty;
                        vehicleDatabase.PlateNumber = vehicle.PlateNumber;
                        vehicleDatabase.VehicleTypeId = vehicle.VehicleTypeId;
                        vehicleDatabase.CurrentAccountId = vehicleAccount.Id;
                        vehicleDatabase.InvoiceCurrentAccountId = firma.Id;
                        vehicleDatabase.VehicleCaseTypeId = 14; //Belirtilmedi
                        vehicleDatabase.DriverId = driver.Id;
                        vehicleDatabase.TrailerId = 0;
                        vehicleDatabase.CreatedBy = parameter.CreatedBy;
                        if (trailer != null)
                        {
                            vehicleDatabase.TrailerId = trailerData.Id;
                        }
                    }
                    //Arac Ekle
                    if (vehicleDatabase.Id == 0)
                    {
                        vehicleDatabase = _vehicleDal.Add(vehicleDatabase);
                    }
                    else
                    {
                        // An existing vehicle gets its owner, type, invoice company and driver
                        // refreshed. `TrailerId` is reset to 0 first, so an edit without a trailer
                        // leaves the vehicle with no trailer link.
                        vehicleDatabase.CurrentAccountId = vehicleAccount.Id;
                        vehicleDatabase.VehicleTypeId = vehicle.VehicleTypeId;
                        vehicleDatabase.InvoiceCurrentAccountId = firma.Id;
                        vehicleDatabase.DriverId = driver.Id;
                        vehicleDatabase.TrailerId = 0;
                        vehicleDatabase.LastModifiedBy = parameter.CreatedBy;
                        if (trailer != null)
                        {
                            vehicleDatabase.TrailerId = trailerData.Id;
                        }
                        vehicleDatabase = _vehicleDal.Update(vehicleDatabase);
                    }
                    #endregion
                    #region Referans
                    #region TMSVehicleRequest
                    // The recommendation is built entirely from the request, so
                    // `parameter.Recommendation` must be non-null. An `Id` of 0 inserts it, and
                    // any other `Id` updates that row.
                    var referance = new Recommendation();
                    referance.Id = recommendation.RecommendationId;
                    referance.CreatedBy = parameter.CreatedBy;
                    referance.LastModifiedBy = parameter.CreatedBy;
                    referance.CitizenNumber = recommendation.CitizenNumber;
                    referance.FirstName = recommendation.FirstName;
                    referance.LastName = recommendation.LastName;
                    referance.PhoneNumber = recommendation.PhoneNumber;
                    referance.Email = recommendation.Email;
                    referance.BirthDate = recommendation.BirthDate;
                    referance.CompanyName = recommendation.CompanyName;
                    #endregion
                    //Ekle
                    if (referance.Id == 0)
                    {
                        // Null citizen number and email are turned into empty strings only on
                        // insert; an update saves them as given.
                        if (string.IsNullOrEmpty(referance.CitizenNumber))
                        {
                            referance.CitizenNumber = string.Empty;
                        }
                        if (string.IsNullOrEmpty(referance.Email))
                        {
                            referance.Email = string.Empty;
                        }
                        referance = _recommendationDal.Add(referance);
                        // Only a newly inserted recommendation is linked to the vehicle; updating
                        // an existing one adds no link.
                        var recommandationVehicle = new RecommendationVehicle();
                        recommandationVehicle.RecommendationId = referance.Id;
                        recommandationVehicle.VehicleId = vehicleDatabase.Id;
                        recommandationVehicle.CreatedBy = parameter.CreatedBy;
                        recommandationVehicle = _recommendationVehicleDal.Add(recommandationVehicle);
                    }
                    //Güncelle
                    else
                    {
                        referance = _recommendationDal.Update(referance);
                    }
                    #endregion
                    #region TMS Vehcilerequest kontrol
                    // Runs after all the inserts and updates so it can use the final company,
                    // vehicle and driver ids. A failure returns before `Complete()`, which rolls
                    // all of those writes back.
                    var controlBlackList = _tMSVehicleRequestService.CheckBlackList(firma.Id, vehicleDatabase.Id, driver.Id);
                    if (!controlBlackList.Success)
                    {
                        return new ErrorDataResult<TMSDespatchEditingRequest>(controlBlackList.Message);
                    }
                    #endregion
                    parameter.Vehicle.Id = vehicleDatabase.Id;
                    parameter.Vehicle.CurrentAccountId = vehicleDatabase.CurrentAccountId;
                    parameter.Recommendation.RecommendationId = referance.Id;
                    // Replaces the request's trailer object. It is refilled below with the stored
                    // trailer's id, owner and plate, or with 0, 0 and an empty plate when no
                    // trailer was given.
                    parameter.Trailer = new Trailer();
                    // Called before the despatch fields below are overwritten.
                    _tMSDespatchDal.WriteLog(parameter.TMSDespatchId, parameter.CreatedBy);

                    //Sefer Araç Değiştirilmiş ise Dorse plakası değiştirilsin
                    if (despatch.VehicleId != vehicleDatabase.Id)
                    {
                        // Compared against the despatch as loaded, before its `VehicleId` is
                        // reassigned just below.
                        _tMSDespatchDal.TrailerPlateChanged(despatch.Id);
                    }

                    despatch.LastModifiedBy = parameter.CreatedBy;
                    despatch.CurrentAccountId = firma.Id;
                    despatch.VehicleId = vehicleDatabase.Id;
                    despatch.DriverId = driver.Id;
                    // Every reassignment clears the document-check flag, checker and date, so the
                    // documents have to be checked again.
                    despatch.IsDocumentCheck = false;
                    despatch.DocumentCheckedBy = 0;
                    despatch.DocumentCheckedDate = null;
                    despatch.TrailerId = 0;
                    if (trailer != null)
                    {
                        despatch.TrailerId = trailerData.Id;
                        parameter.Trailer.Id = trailerData.Id;
                        parameter.Trailer.CurrentAccountId = trailerData.CurrentAccountId;
                        parameter.Trailer.PlateNumber = trailerData.PlateNumber;
                    }
                    else
                    {
                        parameter.Trailer.Id = 0;
                        parameter.Trailer.CurrentAccountId = 0;
                        parameter.Trailer.PlateNumber = string.Empty;
                    }
                    _tMSDespatchDal.Update(despatch);
                    // The freight income/expense entry is moved to the new company. The integer
                    // this call returns is stored in the request's `TMSDespatchIncomeExpenseId`.
                    int currentAccountTypeId = _tMSDespatchIncomeExpenseDal.UpdateFreightCurrentAccountId(parameter.TMSDespatchId, firma.Id);
                    parameter.TMSDespatchIncomeExpenseId = currentAccountTypeId;
                    trans.Complete();
                }
                return new SuccessDataResult<TMSDespatchEditingRequest>(parameter);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSDespatchEditingRequest>(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the data-access layer's result as is.
        /// </summary>
        public IResult DocumentCheckUpdate(PrintDespatchRequest parameter)
        {
            try
            {
                return _tMSDespatchDal.DocumentCheckUpdate(parameter);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the data-access layer's result as is; no transaction is opened for this check.
        /// </summary>
        public IResult IsDocumentCheck(PrintDespatchRequest parameter)
        {
            try
            {
                return _tMSDespatchDal.IsDocumentCheck(parameter);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Pass-through returning the latest despatch details for the plate given in the parameter.
        /// </summary>
        public IDataResult<GetLastDespatchInfoByPlateNumberDto> GetLastDespatchInfoByPlateNumber(GetLastDespatchInfoByPlateNumberParameter parameter)
        {
            try
            {
                return new SuccessDataResult<GetLastDespatchInfoByPlateNumberDto>(_tMSDespatchDal.GetLastDespatchInfoByPlateNumber(parameter));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<GetLastDespatchInfoByPlateNumberDto>(ex.ToString());
            }
        }

        /// <summary>
        /// An unsuccessful lock result is returned with its message before `Complete()`, so that
        /// call's writes roll back.
        /// </summary>
        public IResult LockTMSDespatch(LockTMSDespatchRequest parameter)
        {
            try
            {
                using (var trans = new TransactionScope())
                {
                    var result = _tMSDespatchDal.LockTMSDespatch(parameter);
                    if (!result.Success)
                    {
                        return new ErrorResult(result.Message);
                    }
                    trans.Complete();
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Records the loading-document print, then marks the despatch, each of its order lines and
        /// each of its orders `Processed`, and stamps each line's load start date. All of these
        /// writes share one transaction.
        /// </summary>
        public IResult PrintLoadingDocument(PrintDespatchRequest parameter)
        {
            try
            {
                // Read before the scope opens and used only for its `TMSOrderLines`. A missing
                // despatch makes the grouping below throw after the earlier writes, so they roll
                // back.
                var despatch = _tMSDespatchDal.GetById(parameter.TMSDespatchId);

                #region UpdateStatu
                // No `CreatedDate` is set on this status object, unlike the single `UpdateStatu`
                // method, which stamps the current time.
                var statu = new TMSDespatchUpdateStatu();
                statu.CreatedBy = parameter.PrintedBy;
                statu.DespatchStatu = TMSOrderStatus.Processed;
                statu.TMSDespatchId = parameter.TMSDespatchId;
                #endregion

                using (var transs = new TransactionScope())
                {
                    _tMSDespatchDal.PrintLoadingDocument(parameter);
                    _tMSDespatchDal.UpdateStatu(statu);

                    var orderLineIds = _tMSDespatchDal.GetTMSOrderLineIds(parameter.TMSDespatchId);
                    var orderLines = new List<UpdateStatuDto>();
                    foreach (var orderLineId in orderLineIds)
                    {
                        // `LoadingDocumentPrintedDate.Value` throws when the date is null, but
                        // only if the despatch has at least one order line; the exception rolls
                        // back the print and status writes.
                        _tMSOrderLineDal.UpdateStatuVehicleLoadStartDate(orderLineId, parameter.LoadingDocumentPrintedDate.Value);
                        var line = new UpdateStatuDto();
                        line.OrderStatus = TMSOrderStatus.Processed;
                        line.TMSOrderLineId = orderLineId;
                        orderLines.Add(line);
                    }
                    _tMSOrderLineDal.UpdateStatu(orderLines);
                    var orders = new List<TMSOrderStatuUpdateDto>();
                    foreach (var order in despatch.TMSOrderLines.GroupBy(x => x.TMSOrderId))
                    {
                        var _statu = new TMSOrderStatuUpdateDto();
                        _statu.OrderStatus = TMSOrderStatus.Processed;
                        _statu.TMSOrderId = order.Key;
                        _statu.LastModifiedBy = parameter.PrintedBy;
                        orders.Add(_statu);
                    }
                    _tMSOrderDal.UpdateStatu(orders);
                    transs.Complete();
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// `ToList()` materializes the lookup inside the `try`, so errors raised while reading rows
        /// become an error result.
        /// </summary>
        public IDataResult<List<TMSDespatchDtoGridLookup>> GetGridLookup()
        {
            try
            {
                return new SuccessDataResult<List<TMSDespatchDtoGridLookup>>(_tMSDespatchDal.GetGridLookup().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSDespatchDtoGridLookup>>(ex.ToString());
            }
        }

        /// <summary>
        /// An unsuccessful result is returned with its message before `Complete()`, so the
        /// arrival-time update rolls back.
        /// </summary>
        public IResult UpdateEstimatedArrivalTime(PrintDespatchRequest parameter)
        {
            try
            {
                using (var trans = new TransactionScope())
                {
                    var result = _tMSDespatchDal.UpdateEstimatedArrivalTime(parameter);
                    if (!result.Success)
                    {
                        return new ErrorResult(result.Message);
                    }
                    trans.Complete();
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
    }
}
