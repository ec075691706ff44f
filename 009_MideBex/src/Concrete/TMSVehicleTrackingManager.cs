/*
 * Exposes vehicle-tracking operations as result objects rather than exceptions. The simple create,
 * read, update, delete and list calls forward to injected data-access objects and turn any
 * exception into an error result carrying the exception text. UpdateTMSOrderLineStatu works out
 * one status per order and an optional dispatch status from a batch of tracking lines. It then
 * writes order lines, orders and the dispatch inside one TransactionScope. AddVehicleStatuTracking
 * validates status and dates before overwriting selected fields of an existing status-tracking
 * detail, while the listing and history methods pass their parameters straight to data access.
 */
using Castle.DynamicProxy;
using FluentValidation;
using MideBex.Abstract;
using Reel.Core.Utilities.Interceptors;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.TMSVehicleTrackingViewModels;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    /// <summary>
    /// Holds no state besides the injected data-access references, so each call works only on its
    /// arguments and on what those objects return.
    /// </summary>
    public class TMSVehicleTrackingManager : ITMSVehicleTrackingService
    {
        /// <summary>
        /// Data-access references are assigned once in the constructor and never reassigned in this
        /// class; the despatch-document one is read only in UpdateTMSOrderLineStatu.
        /// </summary>
        ITMSVehicleTrackingDal _tMSVehicleTrackingDal;
        ITMSOrderLineDal _tMSOrderLineDal;
        ITMSOrderDal _tMSOrderDal;
        ITMSDespatchDal _tMSDespatchDal;
        ITMSVehicleStatuTrackingDal _tMSVehicleStatuTrackingDal;
        ITMSVehicleStatuTrackingDetailDal _tMSVehicleStatuTrackingDetailDal;
        ITMSDespatchDocumentDal _tMSDespatchDocumentDal;
        public TMSVehicleTrackingManager(ITMSVehicleTrackingDal tMSVehicleTrackingDal, ITMSOrderLineDal tMSOrderLineDal, ITMSDespatchDal tMSDespatchDal, ITMSOrderDal tMSOrderDal, ITMSVehicleStatuTrackingDal tMSVehicleStatuTrackingDal, ITMSVehicleStatuTrackingDetailDal tMSVehicleStatuTrackingDetailDal, ITMSDespatchDocumentDal tMSDespatchDocumentDal)
        {
            _tMSVehicleTrackingDal = tMSVehicleTrackingDal;
            _tMSOrderLineDal = tMSOrderLineDal;
            _tMSDespatchDal = tMSDespatchDal;
            _tMSOrderDal = tMSOrderDal;
            _tMSVehicleStatuTrackingDal = tMSVehicleStatuTrackingDal;
            _tMSVehicleStatuTrackingDetailDal = tMSVehicleStatuTrackingDetailDal;
            _tMSDespatchDocumentDal = tMSDespatchDocumentDal;
        }
        /// <summary>
        /// The entity returned by the data-access Add becomes the success payload; any exception
        /// becomes an ErrorDataResult whose message is ex.ToString(), which includes type and stack
        /// trace, so callers receive a result instead of an exception.
        /// </summary>
        public IDataResult<TMSVehicleTracking> Add(TMSVehicleTracking tMSVehicleTracking)
        {
            try
            {
                return new SuccessDataResult<TMSVehicleTracking>(_tMSVehicleTrackingDal.Add(tMSVehicleTracking));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSVehicleTracking>(ex.ToString());
            }
        }
        public IResult Delete(int tMSVehicleTrackingId)
        {
            try
            {
                // The data-access Delete already returns an IResult, so it is passed through
                // unchanged; only a thrown exception is turned into an ErrorResult here.
                return _tMSVehicleTrackingDal.Delete(tMSVehicleTrackingId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
        public IDataResult<TMSVehicleTracking> Edit(TMSVehicleTracking tMSVehicleTracking)
        {
            try
            {
                // Same wrapping as Add: the value returned by the data-access Update becomes the
                // success payload and an exception becomes an ErrorDataResult.
                return new SuccessDataResult<TMSVehicleTracking>(_tMSVehicleTrackingDal.Update(tMSVehicleTracking));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSVehicleTracking>(ex.ToString());
            }
        }
        public IDataResult<TMSVehicleTracking> GetById(int tMSVehicleTrackingId)
        {
            try
            {
                // If the data-access lookup returns rather than throws for an unknown id, this
                // still reports success, so callers must check the payload itself.
                return new SuccessDataResult<TMSVehicleTracking>(_tMSVehicleTrackingDal.GetById(tMSVehicleTrackingId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSVehicleTracking>(ex.ToString());
            }
        }
        public IDataResult<List<TMSVehicleTrackingViewModel>> GetAll()
        {
            try
            {
                // ToList runs the query inside the try, so a failure while enumerating is caught
                // here rather than in the caller.
                return new SuccessDataResult<List<TMSVehicleTrackingViewModel>>(_tMSVehicleTrackingDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSVehicleTrackingViewModel>>(ex.ToString());
            }
        }
        public IResult UpdateTMSOrderLineStatu(TMSOrderLineUpdateStatuDto parameter)
        {
            try
            {
                // Taken as the last detail; its delivery address fields are read further down, so
                // an empty detail list makes that read throw and the catch returns an ErrorResult
                // before any write happens.
                var vehicleTrackingDetailEx = parameter.TMSVehicleTrackingDetails.LastOrDefault();

                var lisTMSOrderStatuUpdateDto = new List<TMSOrderStatuUpdateDto>();
                // Groups lines by order so each order gets exactly one status DTO; for example
                // lines for orders 7, 7 and 9 give two DTOs, for 7 and 9.
                foreach (var item in parameter.TMSVehicleTrackingDetails.GroupBy(x => x.TMSOrderId))
                {
                    // Find returns the first line of the group in list order, so an order with
                    // lines Arrived then VehicleUnload is given Arrived; later lines of the same
                    // order never change the order status.
                    TMSVehicleTrackingDetailDto _vehicleTrackingDetailEx = parameter.TMSVehicleTrackingDetails.Find(x => x.TMSOrderId == item.Key);
                    lisTMSOrderStatuUpdateDto.Add(new TMSOrderStatuUpdateDto()
                    {
                        LastModifiedBy = parameter.CreatedBy,
                        OrderStatus = _vehicleTrackingDetailEx.OrderLineStatu,
                        TMSOrderId = item.Key
                    });
                }

                // True if at least one line is still out on delivery; used only to move the
                // dispatch to VehicleUnload.
                var anyDelivered = parameter.TMSVehicleTrackingDetails.Any(x => x.OrderLineStatu == TMSOrderStatus.VehicleUnload);
                // Needs every line of every order in the batch to be Arrived; a single line in any
                // other status makes this false.
                var allDelivered = parameter.TMSVehicleTrackingDetails.All(x => x.OrderLineStatu == TMSOrderStatus.Arrived);

                // The current dispatch status comes from the caller's payload, not from storage;
                // it only decides whether the VehicleUnload write is skipped.
                var despatchStatu = parameter.TMSVehicleTracking.DespatchStatu;

                // Read before the transaction opens; it is consulted only after an Arrived
                // dispatch write, and a null result simply skips the AtTheOutDoor step.
                var document = _tMSDespatchDocumentDal.GetByTMSDespatchId(parameter.TMSDespatchId);

                TMSDespatchUpdateStatu tMSDespatchUpdateStatu = null;

                // Full delivery wins over partial. For lines Arrived, Arrived the dispatch
                // becomes Arrived; for Arrived, VehicleUnload it becomes VehicleUnload unless it is
                // already VehicleUnload, in which case no dispatch write happens.
                if (allDelivered)
                {
                    tMSDespatchUpdateStatu = new TMSDespatchUpdateStatu();
                    tMSDespatchUpdateStatu.TMSDespatchId = parameter.TMSDespatchId;
                    tMSDespatchUpdateStatu.DespatchStatu = TMSOrderStatus.Arrived;
                    tMSDespatchUpdateStatu.CreatedBy = parameter.CreatedBy;
                    // DateTime.Now stamps the change with the server's local time.
                    tMSDespatchUpdateStatu.CreatedDate = DateTime.Now;
                }
                else if (anyDelivered && despatchStatu != TMSOrderStatus.VehicleUnload)
                {
                    tMSDespatchUpdateStatu = new TMSDespatchUpdateStatu();
                    tMSDespatchUpdateStatu.TMSDespatchId = parameter.TMSDespatchId;
                    tMSDespatchUpdateStatu.DespatchStatu = TMSOrderStatus.VehicleUnload;
                    tMSDespatchUpdateStatu.CreatedBy = parameter.CreatedBy;
                    tMSDespatchUpdateStatu.CreatedDate = DateTime.Now;
                }

                var tmsVehicleStatuTrackingDetail = new TMSVehicleStatuTrackingDetail();
                tmsVehicleStatuTrackingDetail.CreatedBy = parameter.CreatedBy;
                tmsVehicleStatuTrackingDetail.TMSDespatchId = parameter.TMSDespatchId;

                tmsVehicleStatuTrackingDetail.VehicleId = parameter.TMSVehicleTracking.VehicleId;
                tmsVehicleStatuTrackingDetail.DriverId = parameter.TMSVehicleTracking.DriverId;

                tmsVehicleStatuTrackingDetail.DeliveryAddressId = vehicleTrackingDetailEx.DeliveryAddressId;
                tmsVehicleStatuTrackingDetail.DeliveryCityId = vehicleTrackingDetailEx.DeliveryCityId;
                tmsVehicleStatuTrackingDetail.DeliveryCountyId = vehicleTrackingDetailEx.DeliveryCountyId;

                tmsVehicleStatuTrackingDetail.Statu = (byte)TMSVehicleStatuTrackingTypes.Loading;
                tmsVehicleStatuTrackingDetail.Reserve = false;
                tmsVehicleStatuTrackingDetail.Description = string.Empty;

                var tMSVehicleStatuTracking = new TMSVehicleStatuTracking();
                tMSVehicleStatuTracking.VehicleId = parameter.TMSVehicleTracking.VehicleId;
                tMSVehicleStatuTracking.CreatedBy = parameter.CreatedBy;

                // Writes that enlist in the ambient transaction commit together only when Complete
                // is reached; an exception before that disposes the scope uncompleted, rolling
                // them back, and the outer catch returns an ErrorResult.
                using (TransactionScope scope = new TransactionScope())
                {
                    // Sipariş Satır Statuları Güncelleniyor.
                    _tMSOrderLineDal.UpdateStatu(parameter);

                    // Sipariş Statuları Güncelleniyor.
                    _tMSOrderDal.UpdateStatu(lisTMSOrderStatuUpdateDto);

                    // Null when no dispatch write is due, for example lines VehicleUnload,
                    // VehicleUnload on a dispatch already VehicleUnload, or lines that are neither
                    // all Arrived nor include any VehicleUnload; then only order lines and orders
                    // change.
                    if (tMSDespatchUpdateStatu != null)
                    {
                        // İrsaliye Statuları Güncelleniyor.
                        _tMSDespatchDal.UpdateStatu(tMSDespatchUpdateStatu);

                        if (document != null)
                        {
                            // After an Arrived write on an Original document, a second write sets
                            // the dispatch to AtTheOutDoor with the document's original user and
                            // date. Both writes are on the same dispatch, so the later one is the
                            // last status written.
                            if (tMSDespatchUpdateStatu.DespatchStatu == TMSOrderStatus.Arrived && document.Statu == (int)TMSDespatchDocumentStatus.Original)
                            {
                                var tMSDespatchUpdateStatu3 = new TMSDespatchUpdateStatu();
                                tMSDespatchUpdateStatu3.TMSDespatchId = parameter.TMSDespatchId;
                                tMSDespatchUpdateStatu3.DespatchStatu = TMSOrderStatus.AtTheOutDoor;
                                // User and date come from the document's original record instead
                                // of this request's CreatedBy and the current time.
                                tMSDespatchUpdateStatu3.CreatedBy = document.OriginalUserId;
                                tMSDespatchUpdateStatu3.CreatedDate = document.OriginalDate;
                                _tMSDespatchDal.UpdateStatu(tMSDespatchUpdateStatu3);
                            }
                        }
                    }

                    // Without this call the dispose at the end of the using block rolls back every
                    // enlisted write even when no exception occurred.
                    scope.Complete();
                }

                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Filtering by the parameter DTO happens entirely in the data-access GetAll; this method
        /// only wraps the list or the exception text.
        /// </summary>
        public IDataResult<List<TMSVehicleStatuTrackingDetailListDto>> GetAllVehicleTracking(TMSVehicleStatuTrackingDetailListParameterDto parameter)
        {
            try
            {
                return new SuccessDataResult<List<TMSVehicleStatuTrackingDetailListDto>>(_tMSVehicleStatuTrackingDetailDal.GetAll(parameter));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSVehicleStatuTrackingDetailListDto>>(ex.ToString());
            }
        }
        /// <summary>
        /// Same wrapping as GetAllVehicleTracking, but through the data-access history query.
        /// </summary>
        public IDataResult<List<TMSVehicleStatuTrackingDetailListDto>> GetAllVehicleTrackingHistory(TMSVehicleStatuTrackingDetailListParameterDto parameter)
        {
            try
            {
                return new SuccessDataResult<List<TMSVehicleStatuTrackingDetailListDto>>(_tMSVehicleStatuTrackingDetailDal.GetAllHistory(parameter));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSVehicleStatuTrackingDetailListDto>>(ex.ToString());
            }
        }
        /// <summary>
        /// No row is inserted: after validation it loads the existing detail by Id and updates it.
        /// Checks run in order and the first failing one returns its message without touching
        /// storage.
        /// </summary>
        public IResult AddVehicleStatuTracking(TMSVehicleStatuTrackingDetailUpsertDto parameter)
        {
            try
            {
                var x = parameter.TMSVehicleStatuTrackingDetail;
                if (parameter.TMSVehicleStatuTrackingDetail.Statu== TMSVehicleStatuTrackingTypes.Undefined)
                {
                    return new ErrorResult("Statu Belirtiniz!");
                }
                // Start date is required: Tools.getdate of it must compare later than
                // Tools.bostarih of the current time, otherwise the start-date-required message is
                // returned.
                if (Tools.getdate(parameter.TMSVehicleStatuTrackingDetail.StartDate) <= Tools.bostarih(DateTime.Now))
                {
                    return new ErrorResult("Başlangıç Tarihi zorunludur!");
                }
                // Start and end order is compared only when the end date passes the same test, so
                // an absent end date is allowed here.
                if (Tools.getdate(parameter.TMSVehicleStatuTrackingDetail.EndDate) > Tools.bostarih(DateTime.Now))
                {
                    if (parameter.TMSVehicleStatuTrackingDetail.StartDate > parameter.TMSVehicleStatuTrackingDetail.EndDate)
                    {
                        return new ErrorResult("Bitiş Tarihi Başlangıç Tarihinden Küçük Olamaz!");
                    }
                }
                // Garbaged is the only status that also requires an end date.
                if (x.Statu == TMSVehicleStatuTrackingTypes.Garbaged)
                {
                    if (Tools.getdate(parameter.TMSVehicleStatuTrackingDetail.EndDate) <= Tools.bostarih(DateTime.Now))
                    {
                        return new ErrorResult("Bitiş Tarihi zorunludur!");
                    }
                }

                // Only status, dates, Reserve, Description and LastModifiedBy are copied; vehicle,
                // driver, dispatch and address on the stored row keep their values.
                var tMSVehicleStatuTrackingDetail = _tMSVehicleStatuTrackingDetailDal.GetById(x.Id);
                // The enum is stored as a byte, so its numeric value is what persists.
                tMSVehicleStatuTrackingDetail.Statu = (byte)x.Statu;
                tMSVehicleStatuTrackingDetail.StartDate = x.StartDate;
                tMSVehicleStatuTrackingDetail.EndDate = x.EndDate;
                tMSVehicleStatuTrackingDetail.Reserve = x.Reserve;
                tMSVehicleStatuTrackingDetail.Description = x.Description;
                tMSVehicleStatuTrackingDetail.LastModifiedBy = x.LastModifiedBy;
                _tMSVehicleStatuTrackingDetailDal.Update(tMSVehicleStatuTrackingDetail);
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Wraps the history query for one dispatch id; the list returned is whatever the
        /// data-access call yields for that id.
        /// </summary>
        public IDataResult<List<TMSVehicleTrackingHistoryDto>> GetAllByTmsDespatchId(int tmsDespatchId)
        {
            try
            {
                return new SuccessDataResult<List<TMSVehicleTrackingHistoryDto>>(_tMSVehicleTrackingDal.GetAllByTmsDespatchId(tmsDespatchId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSVehicleTrackingHistoryDto>>(ex.ToString());
            }
        }
    }
}
