/*
 * Business service for transport orders over the order, line, detail, waybill, vehicle-request and
 * despatch data-access objects. Every service method catches any exception and returns an error
 * result holding its text, so callers check Success rather than catch. Upserts map a DTO to entity
 * rows and write the order, its lines, then each line's details and waybill numbers in one
 * TransactionScope. They insert when Id is 0 and pass each stored parent Id down to its children.
 * The Veltatix and external paths also create or relink a vehicle request, cancel a superseded
 * order and record the link, while GetAllVeltatixOrders rebuilds nested objects from flat rows.
 */
using Autofac.Extras.DynamicProxy;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.TMSOrders;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using VeltatixTMSOrder = Reel.Entities.Dtos.TMSOrders.VeltatixTMSOrder;

namespace MideBex.Concrete
{
    /// <summary>
    /// Implements ITMSOrderService. It holds no state besides the injected data-access objects, so
    /// each call works only through them and any ambient transaction it opens.
    /// </summary>
    public class TMSOrderManager : Abstract.ITMSOrderService
    {
        /// <summary>
        /// Main order repository: besides plain CRUD it supplies document numbers, status-filtered
        /// lists, cancellation, and the Veltatix and external link records written by the import
        /// flows.
        /// </summary>
        ITMSOrderDal _tMSOrderDal;
        /// <summary>
        /// Order line rows, written by every upsert path and deleted by DeleteOrderLine.
        /// </summary>
        ITMSOrderLineDal _tMSOrderLineDal;
        /// <summary>
        /// Per-line detail rows (product, quantity, weight and size figures); DeleteOrderLine
        /// clears them by line id before removing the line.
        /// </summary>
        ITMSOrderLineDetailDal _tMSOrderLineDetailDal;
        /// <summary>
        /// Waybill number rows under each order line; the constructor argument named
        /// tMSOrderLineDespatchDal is stored here.
        /// </summary>
        ITMSOrderLineWaybillNumberDal _tMSOrderLineWaybillNumberDal;
        /// <summary>
        /// Vehicle requests: the Veltatix and external flows number and add one here, and
        /// ExternalTMSOrderCancel cancels or deletes one.
        /// </summary>
        ITMSVehicleRequestDal _tMSVehicleRequestDal;
        /// <summary>
        /// Request detail rows tie a vehicle request to an order through TMSOrderId; the replace
        /// paths repoint an existing one to the new order.
        /// </summary>
        ITMSVehicleRequestDetailDal _tMSVehicleRequestDetailDal;

        /// <summary>
        /// Despatch repository, used only by ExternalTMSOrderCancel to move a despatch to
        /// Cancelled.
        /// </summary>
        ITMSDespatchDal _tMSDespatchDal;
        /// <summary>
        /// Stores each injected data-access object. A null here only surfaces when a method
        /// dereferences it, inside that method's try block, and is then returned as an error
        /// result.
        /// </summary>
        public TMSOrderManager(
            ITMSOrderDal tMSOrderDal,
            ITMSOrderLineDal tMSOrderLineDal,
            ITMSOrderLineDetailDal tMSOrderLineDetailDal,
            ITMSOrderLineWaybillNumberDal tMSOrderLineDespatchDal,
            ITMSVehicleRequestDal tMSVehicleRequestDal,
            ITMSVehicleRequestDetailDal tMSVehicleRequestDetailDal,
            ITMSDespatchDal tMSDespatchDal
            )
        {
            _tMSOrderDal = tMSOrderDal;
            _tMSOrderLineDal = tMSOrderLineDal;
            _tMSOrderLineDetailDal = tMSOrderLineDetailDal;
            _tMSOrderLineWaybillNumberDal = tMSOrderLineDespatchDal;

            _tMSVehicleRequestDal = tMSVehicleRequestDal;
            _tMSVehicleRequestDetailDal = tMSVehicleRequestDetailDal;

            _tMSDespatchDal = tMSDespatchDal;
        }

        /// <summary>
        /// Passes the DAL's own result straight back; only a thrown exception is converted, so a
        /// failure the DAL reports itself reaches the caller unchanged.
        /// </summary>
        public IResult Delete(int tMSOrderId)
        {
            try
            {
                return _tMSOrderDal.Delete(tMSOrderId);
            }
            catch (Exception e)
            {
                // e.ToString() puts the exception type, message and stack trace into the error
                // message; nothing is rethrown.
                return new ErrorResult(e.ToString());
            }
        }

        /// <summary>
        /// Writes the entity exactly as given, with no status or document-number handling, and
        /// wraps whatever Update returns in a success result.
        /// </summary>
        public IDataResult<TMSOrder> Edit(TMSOrder tMSOrder)
        {
            try
            {
                return new SuccessDataResult<TMSOrder>(_tMSOrderDal.Update(tMSOrder));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSOrder>(e.ToString());
            }
        }

        /// <summary>
        /// Parameterless listing of view models; ToList runs inside the try, so errors raised while
        /// the DAL's sequence is enumerated are caught too.
        /// </summary>
        public IDataResult<List<Reel.Entities.ViewModels.TMSOrderViewModels.TMSOrderViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<Reel.Entities.ViewModels.TMSOrderViewModels.TMSOrderViewModel>>(_tMSOrderDal.GetAll().ToList());
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<Reel.Entities.ViewModels.TMSOrderViewModels.TMSOrderViewModel>>(e.ToString());
            }
        }

        /// <summary>
        /// Saves an order with its lines, details and waybill numbers in one transaction. Rows
        /// whose Id is 0 are inserted and the rest updated; rows absent from the DTO are left
        /// untouched because nothing here deletes. A new order with an empty DocumentNo is numbered
        /// from GetDocumentNumber for its OrderDate and stored as Approved, while an updated order
        /// keeps the status sent in the DTO.
        /// </summary>
        public IDataResult<TMSOrder> Upsert(TMSOrderUpsertDto tMSOrderUpsertDto)
        {
            try
            {
                // Header fields are copied one to one, so on the update path every listed column,
                // including DocumentNo and OrderStatu, comes from the caller.
                var order = new TMSOrder()
                {
                    Id = tMSOrderUpsertDto.Id,
                    CreatedBy = tMSOrderUpsertDto.CreatedBy,
                    LastModifiedBy = tMSOrderUpsertDto.LastModifiedBy,
                    CurrentAccountId = tMSOrderUpsertDto.CurrentAccountId,
                    ProjectId = tMSOrderUpsertDto.ProjectId,
                    ServiceId = tMSOrderUpsertDto.ServiceId,
                    VehicleTypeId = tMSOrderUpsertDto.VehicleTypeId,
                    OrderDate = tMSOrderUpsertDto.OrderDate,
                    DocumentSerial = tMSOrderUpsertDto.DocumentSerial,
                    DocumentNumber = tMSOrderUpsertDto.DocumentNumber,
                    DocumentNo = tMSOrderUpsertDto.DocumentNo,
                    PickupDate = tMSOrderUpsertDto.PickupDate,
                    DeliveryDate = tMSOrderUpsertDto.DeliveryDate,
                    PolicyValue = tMSOrderUpsertDto.PolicyValue,
                    Currency = tMSOrderUpsertDto.Currency,
                    Description = tMSOrderUpsertDto.Description,
                    CustomerOrderNumber = tMSOrderUpsertDto.CustomerOrderNumber,
                    CustomerDocumentNumber = tMSOrderUpsertDto.CustomerDocumentNumber,
                    OrderStatu = tMSOrderUpsertDto.OrderStatu
                };
                // Opens the ambient transaction before the first write; leaving the block without
                // reaching Complete, by return or by exception, disposes the scope uncommitted.
                using (TransactionScope scope = new TransactionScope())
                {
                    // Id 0 marks a new order; any other value is treated as an existing row and
                    // updated.
                    if (order.Id == 0)
                    {
                        // A caller-supplied DocumentNo is kept as is; only a null or empty one
                        // triggers numbering, so sending a number skips the sequence.
                        if (string.IsNullOrEmpty(order.DocumentNo))
                        {
                            // GetDocumentNumber catches its own errors, so failure arrives as
                            // Success false; this return happens before any write in the scope.
                            var documentResult = GetDocumentNumber(order.OrderDate);
                            if (!documentResult.Success)
                                return new ErrorDataResult<TMSOrder>(documentResult.Message);

                            // All three numbering fields come from the same result, so serial,
                            // number and combined text stay consistent with each other.
                            order.DocumentSerial = documentResult.Data.DocumentSerial;
                            order.DocumentNumber = documentResult.Data.DocumentNumber;
                            order.DocumentNo = documentResult.Data.DocumentSerialNumber;
                        }

                        // New orders from this path are forced to Approved whatever status the DTO
                        // carried; the Veltatix and external paths use Created instead.
                        order.OrderStatu = (byte)Reel.Entities.Enums.TMSOrderStatus.Approved;
                        // Add returns the stored entity; reassigning order picks up the generated
                        // Id that every child row below uses as TMSOrderId.
                        order = _tMSOrderDal.Add(order);
                    }
                    else
                    {
                        // Update's return value replaces order, so the child rows take Id,
                        // CreatedBy and LastModifiedBy from what it returns.
                        order = _tMSOrderDal.Update(order);
                    }


                    // Each DTO line becomes one line row whose audit fields come from the order,
                    // not the line DTO. An empty list writes only the header, and a null list
                    // throws and comes back as an error result.
                    foreach (var orderLineInsert in tMSOrderUpsertDto.TMSOrderLines)
                    {
                        // RowNo and OrderLineStatu come from the caller; LoadingWeight is not
                        // mapped on this path, unlike the Veltatix and external paths.
                        var orderLine = new TMSOrderLine()
                        {
                            Id = orderLineInsert.Id,
                            CreatedBy = order.CreatedBy,
                            LastModifiedBy = order.LastModifiedBy,
                            TMSOrderId = order.Id,
                            PickupCurrentAccountId = orderLineInsert.PickupCurrentAccountId,
                            PickupAddressId = orderLineInsert.PickupAddressId,
                            PickupCityId = orderLineInsert.PickupCityId,
                            PickupCountyId = orderLineInsert.PickupCountyId,
                            ReceivingCurrentAccountId = orderLineInsert.ReceivingCurrentAccountId,
                            DeliveryCurrentAccountId = orderLineInsert.DeliveryCurrentAccountId,
                            DeliveryAddressId = orderLineInsert.DeliveryAddressId,
                            DeliveryCityId = orderLineInsert.DeliveryCityId,
                            DeliveryCountyId = orderLineInsert.DeliveryCountyId,
                            ReceivingOrderNumber = orderLineInsert.ReceivingOrderNumber,
                            WaybillNumbers = orderLineInsert.WaybillNumbers,
                            PolicyValue = orderLineInsert.PolicyValue,
                            Currency = orderLineInsert.Currency,
                            Description = orderLineInsert.Description,
                            OrderLineStatu = orderLineInsert.OrderLineStatu,
                            RowNo = orderLineInsert.RowNo
                        };
                        // Same Id-0 rule as the header but per line: a line with a nonzero Id is
                        // updated even when the order itself was just inserted.
                        if (orderLine.Id == 0)
                        {
                            orderLine = _tMSOrderLineDal.Add(orderLine);
                        }
                        else
                        {
                            orderLine = _tMSOrderLineDal.Update(orderLine);
                        }

                        // Select is lazy: the lambda reads orderLine.Id only when the foreach
                        // below enumerates it, which is after the line was added or updated, so
                        // TMSOrderLineId is the stored line's Id.
                        var tMSOrderLineDetails = orderLineInsert.TMSOrderLineDetails.Select(x => new TMSOrderLineDetail()
                        {
                            Id = x.Id,
                            CreatedBy = order.CreatedBy,
                            LastModifiedBy = order.LastModifiedBy,
                            TMSOrderId = order.Id,
                            TMSOrderLineId = orderLine.Id,
                            CurrentAccountId = x.CurrentAccountId,
                            ProductId = x.ProductId,
                            UnitId = x.UnitId,
                            PackingTypeId = x.PackingTypeId,
                            Quantity = x.Quantity,
                            Weight = x.Weight,
                            Length = x.Length,
                            Width = x.Width,
                            Height = x.Height,
                            Volume = x.Volume,
                            Desi = x.Desi,
                            LineWeight = x.LineWeight,
                            LineVolume = x.LineVolume,
                            LineDesi = x.LineDesi,
                            RowNo = x.RowNo
                        });

                        // Each detail is inserted or updated one at a time; the DAL results are
                        // not examined, so only an exception stops the loop.
                        foreach (var item in tMSOrderLineDetails)
                        {
                            if (item.Id == 0)
                            {
                                var result = _tMSOrderLineDetailDal.Add(item);
                            }
                            else
                            {
                                var result = _tMSOrderLineDetailDal.Update(item);
                            }
                        }

                        // Waybill numbers follow the same lazy pattern as details; on this path
                        // the caller's ReferenceNumber is kept.
                        var tMSOrderLineWaybillNumbers = orderLineInsert.TMSOrderLineWaybillNumbers.Select(x => new TMSOrderLineWaybillNumber()
                        {
                            Id = x.Id,
                            CreatedBy = order.CreatedBy,
                            LastModifiedBy = order.LastModifiedBy,
                            TMSOrderId = order.Id,
                            TMSOrderLineId = orderLine.Id,
                            WaybillNumber = x.WaybillNumber,
                            Weight = x.Weight,
                            ReferenceNumber = x.ReferenceNumber,
                        });

                        // Insert for Id 0, update otherwise, one DAL call per waybill number.
                        foreach (var item in tMSOrderLineWaybillNumbers)
                        {
                            if (item.Id == 0)
                            {
                                var result = _tMSOrderLineWaybillNumberDal.Add(item);
                            }
                            else
                            {
                                var result = _tMSOrderLineWaybillNumberDal.Update(item);
                            }
                        }
                    }
                    // Commits only after every line and child row has been written; an exception
                    // anywhere above skips this and the catch returns the error.
                    scope.Complete();
                }
                // Returns the header entity as stored; this method attaches none of the written
                // lines or details to it.
                return new SuccessDataResult<TMSOrder>(order);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSOrder>(e.ToString());
            }
        }

        /// <summary>
        /// Fetches the next document numbering for the given date; the upserts and
        /// ExternalTMSOrderAdd call this before inserting a new order, while vehicle requests use
        /// their own DAL numbering.
        /// </summary>
        public IDataResult<DocumentSerialNumberDto> GetDocumentNumber(DateTime date)
        {
            try
            {
                // The returned DTO carries DocumentSerial, DocumentNumber and
                // DocumentSerialNumber, which callers copy onto the order.
                return new SuccessDataResult<DocumentSerialNumberDto>(_tMSOrderDal.GetDocumentNumber(date));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<DocumentSerialNumberDto>(e.ToString());
            }
        }

        /// <summary>
        /// Lists the requesting user's orders in Created status; the Approved and Assigned lists
        /// below run the same query with another status byte.
        /// </summary>
        public IDataResult<List<TMSOrderListDto>> GetCreatedTMSOrders(TMSOrderListParameterDto parameter)
        {
            try
            {
                return new SuccessDataResult<List<TMSOrderListDto>>(_tMSOrderDal.GetTMSOrdersByStatu((byte)Reel.Entities.Enums.TMSOrderStatus.Created, parameter.UserId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<TMSOrderListDto>>(e.ToString());
            }
        }

        /// <summary>
        /// Changes status for a batch of orders, but refuses the whole batch if any selected order
        /// is already Approved, so no order leaves Approved through this method.
        /// </summary>
        public IResult UpdateStatu(List<TMSOrderStatuUpdateDto> data)
        {
            try
            {
                var orderIds = new List<int>();
                // Only the order ids feed the check; the full DTOs, with their target statuses, go
                // to the DAL afterwards.
                orderIds = data.Select(x => x.TMSOrderId).ToList();

                var orders = _tMSOrderDal.GetTMSOrders(orderIds);
                // A single Approved order is enough to reject the request, and nothing is written
                // in that case.
                if (orders.Any(x => x.OrderStatu == Reel.Entities.Enums.TMSOrderStatus.Approved))
                {
                    // Returned through the IResult signature; callers see Success false and the
                    // message.
                    return new ErrorDataResult<TMSOrder>("Seçmiş Olduğunuz Siparişler Daha Önceden Onaylanmıştır!");
                }

                // The DAL's result is returned unchanged, so its own failures pass through; no
                // transaction scope is opened here.
                return _tMSOrderDal.UpdateStatu(data);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        /// <summary>
        /// Same status query as GetCreatedTMSOrders, filtered to Approved.
        /// </summary>
        public IDataResult<List<TMSOrderListDto>> GetApprovedTMSOrders(TMSOrderListParameterDto parameter)
        {
            try
            {
                return new SuccessDataResult<List<TMSOrderListDto>>(_tMSOrderDal.GetTMSOrdersByStatu((byte)Reel.Entities.Enums.TMSOrderStatus.Approved, parameter.UserId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<TMSOrderListDto>>(e.ToString());
            }
        }

        /// <summary>
        /// Same status query again, filtered to Assigned.
        /// </summary>
        public IDataResult<List<TMSOrderListDto>> GetAssignedTMSOrders(TMSOrderListParameterDto parameter)
        {
            try
            {
                return new SuccessDataResult<List<TMSOrderListDto>>(_tMSOrderDal.GetTMSOrdersByStatu((byte)Reel.Entities.Enums.TMSOrderStatus.Assigned, parameter.UserId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<TMSOrderListDto>>(e.ToString());
            }
        }

        /// <summary>
        /// Returns the select DTO for one order; if the DAL yields null for an unknown id, that
        /// null is wrapped as a success.
        /// </summary>
        public IDataResult<TMSOrderSelectDto> GetById(int tMSOrderId)
        {
            try
            {
                return new SuccessDataResult<TMSOrderSelectDto>(_tMSOrderDal.GetById(tMSOrderId));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSOrderSelectDto>(e.ToString());
            }
        }

        /// <summary>
        /// Filtered listing: unlike the parameterless GetAll it returns list DTOs and hands the
        /// whole parameter object to the DAL.
        /// </summary>
        public IDataResult<List<TMSOrderListDto>> GetAll(TMSOrderListParameterDto parameter)
        {
            try
            {
                return new SuccessDataResult<List<TMSOrderListDto>>(_tMSOrderDal.GetAll(parameter));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<TMSOrderListDto>>(e.ToString());
            }
        }

        /// <summary>
        /// Removes one order line with its details, only while the owning order is still in Created
        /// status. Details are deleted by line id before the line itself, inside one scope, so both
        /// commit together or neither does.
        /// </summary>
        public IResult DeleteOrderLine(TMSOrderLineDeleteParamaterDto paramater)
        {
            try
            {
                // The order is loaded first purely to check its status before anything is deleted.
                var order = _tMSOrderDal.GetById(paramater.TMSOrderId);

                if (order == null)
                    return new ErrorResult("Sipariş Bulunamadı!");

                // OrderStatu is stored as a number and cast to the enum so the description helper
                // can name the blocking status.
                Reel.Entities.Enums.TMSOrderStatus orderStaut = (Reel.Entities.Enums.TMSOrderStatus)order.OrderStatu;

                if (orderStaut != Reel.Entities.Enums.TMSOrderStatus.Created)
                {
                    // The message starts with the enum's description text, so the user sees which
                    // status blocked the delete.
                    return new ErrorResult(Tools.GetEnumDescription(orderStaut) + " pozisyonundaki sipariş yükünü silemezsiniz!");
                }

                using (TransactionScope scope = new TransactionScope())
                {
                    _tMSOrderLineDetailDal.DeleteByOrderLineId(paramater.TMSOrderLineId);
                    _tMSOrderLineDal.Delete(paramater.TMSOrderLineId);

                    // Reached only if both deletes returned without throwing; their return values
                    // are not examined.
                    scope.Complete();
                }

                return new SuccessResult();
            }
            catch (Exception e)
            {

                return new ErrorResult(e.ToString());
            }
        }

        /// <summary>
        /// Delegates the whole delete to the DAL, which reports the outcome as a bool.
        /// </summary>
        public IResult DeleteOrder(TMSOrderDeleteParameterDto paramater)
        {
            try
            {
                using (TransactionScope scope = new TransactionScope())
                {
                    var result = _tMSOrderDal.DeleteOrder(paramater);
                    // On false the return leaves the scope before Complete, so the ambient
                    // transaction is rolled back on dispose.
                    if (!result)
                    {
                        return new ErrorResult("Sipariş Silinemedi!");
                    }

                    scope.Complete();
                }

                return new SuccessResult();
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        /// <summary>
        /// Imports a Veltatix order: saves it like Upsert but as Created, maps LoadingWeight and
        /// blanks waybill reference numbers. It then either creates a new vehicle request for the
        /// order or, when replacing an earlier import, moves the existing request detail to the new
        /// order, cancels the old order and records the new link.
        /// </summary>
        public IDataResult<TMSOrder> VeltatixUpsertV2(VeltatixTMSOrderUpsertDto veltatixOrderUpsertDto)
        {
            try
            {
                // The inner DTO supplies all order data; the wrapper adds only the vehicle-request
                // choice and the ids of the records being replaced.
                var tMSOrderUpsertDto = veltatixOrderUpsertDto.TMSOrder;
                var order = new TMSOrder()
                {
                    Id = tMSOrderUpsertDto.Id,
                    CreatedBy = tMSOrderUpsertDto.CreatedBy,
                    LastModifiedBy = tMSOrderUpsertDto.LastModifiedBy,
                    CurrentAccountId = tMSOrderUpsertDto.CurrentAccountId,
                    ProjectId = tMSOrderUpsertDto.ProjectId,
                    ServiceId = tMSOrderUpsertDto.ServiceId,
                    VehicleTypeId = tMSOrderUpsertDto.VehicleTypeId,
                    OrderDate = tMSOrderUpsertDto.OrderDate,
                    DocumentSerial = tMSOrderUpsertDto.DocumentSerial,
                    DocumentNumber = tMSOrderUpsertDto.DocumentNumber,
                    DocumentNo = tMSOrderUpsertDto.DocumentNo,
                    PickupDate = tMSOrderUpsertDto.PickupDate,
                    DeliveryDate = tMSOrderUpsertDto.DeliveryDate,
                    PolicyValue = tMSOrderUpsertDto.PolicyValue,
                    Currency = tMSOrderUpsertDto.Currency,
                    Description = tMSOrderUpsertDto.Description,
                    CustomerOrderNumber = tMSOrderUpsertDto.CustomerOrderNumber,
                    CustomerDocumentNumber = tMSOrderUpsertDto.CustomerDocumentNumber,
                    OrderStatu = tMSOrderUpsertDto.OrderStatu
                };
                using (TransactionScope scope = new TransactionScope())
                {
                    if (order.Id == 0)
                    {
                        // Same numbering rule as Upsert: only a missing DocumentNo is filled from
                        // GetDocumentNumber.
                        if (string.IsNullOrEmpty(order.DocumentNo))
                        {
                            var documentResult = GetDocumentNumber(order.OrderDate);
                            if (!documentResult.Success)
                                return new ErrorDataResult<TMSOrder>(documentResult.Message);

                            order.DocumentSerial = documentResult.Data.DocumentSerial;
                            order.DocumentNumber = documentResult.Data.DocumentNumber;
                            order.DocumentNo = documentResult.Data.DocumentSerialNumber;
                        }

                        // Imported orders are stored as Created, not Approved as in Upsert.
                        order.OrderStatu = (byte)Reel.Entities.Enums.TMSOrderStatus.Created;
                        order = _tMSOrderDal.Add(order);
                    }
                    else
                    {
                        order = _tMSOrderDal.Update(order);
                    }


                    // Lines, details and waybill numbers are written exactly as in Upsert, apart
                    // from LoadingWeight and the waybill reference number.
                    foreach (var orderLineInsert in tMSOrderUpsertDto.TMSOrderLines)
                    {
                        var orderLine = new TMSOrderLine()
                        {
                            Id = orderLineInsert.Id,
                            CreatedBy = order.CreatedBy,
                            LastModifiedBy = order.LastModifiedBy,
                            TMSOrderId = order.Id,
                            PickupCurrentAccountId = orderLineInsert.PickupCurrentAccountId,
                            PickupAddressId = orderLineInsert.PickupAddressId,
                            PickupCityId = orderLineInsert.PickupCityId,
                            PickupCountyId = orderLineInsert.PickupCountyId,
                            ReceivingCurrentAccountId = orderLineInsert.ReceivingCurrentAccountId,
                            DeliveryCurrentAccountId = orderLineInsert.DeliveryCurrentAccountId,
                            DeliveryAddressId = orderLineInsert.DeliveryAddressId,
                            DeliveryCityId = orderLineInsert.DeliveryCityId,
                            DeliveryCountyId = orderLineInsert.DeliveryCountyId,
                            ReceivingOrderNumber = orderLineInsert.ReceivingOrderNumber,
                            WaybillNumbers = orderLineInsert.WaybillNumbers,
                            PolicyValue = orderLineInsert.PolicyValue,
                            Currency = orderLineInsert.Currency,
                            Description = orderLineInsert.Description,
                            OrderLineStatu = orderLineInsert.OrderLineStatu,
                            LoadingWeight = orderLineInsert.LoadingWeight,
                            RowNo = orderLineInsert.RowNo
                        };
                        if (orderLine.Id == 0)
                        {
                            orderLine = _tMSOrderLineDal.Add(orderLine);
                        }
                        else
                        {
                            orderLine = _tMSOrderLineDal.Update(orderLine);
                        }

                        var tMSOrderLineDetails = orderLineInsert.TMSOrderLineDetails.Select(x => new TMSOrderLineDetail()
                        {
                            Id = x.Id,
                            CreatedBy = order.CreatedBy,
                            LastModifiedBy = order.LastModifiedBy,
                            TMSOrderId = order.Id,
                            TMSOrderLineId = orderLine.Id,
                            CurrentAccountId = x.CurrentAccountId,
                            ProductId = x.ProductId,
                            UnitId = x.UnitId,
                            PackingTypeId = x.PackingTypeId,
                            Quantity = x.Quantity,
                            Weight = x.Weight,
                            Length = x.Length,
                            Width = x.Width,
                            Height = x.Height,
                            Volume = x.Volume,
                            Desi = x.Desi,
                            LineWeight = x.LineWeight,
                            LineVolume = x.LineVolume,
                            LineDesi = x.LineDesi,
                            RowNo = x.RowNo
                        });

                        foreach (var item in tMSOrderLineDetails)
                        {
                            if (item.Id == 0)
                            {
                                var result = _tMSOrderLineDetailDal.Add(item);
                            }
                            else
                            {
                                var result = _tMSOrderLineDetailDal.Update(item);
                            }
                        }

                        // ReferenceNumber is forced to an empty string here whatever the DTO
                        // holds.
                        var tMSOrderLineWaybillNumbers = orderLineInsert.TMSOrderLineWaybillNumbers.Select(x => new TMSOrderLineWaybillNumber()
                        {
                            Id = x.Id,
                            CreatedBy = order.CreatedBy,
                            LastModifiedBy = order.LastModifiedBy,
                            TMSOrderId = order.Id,
                            TMSOrderLineId = orderLine.Id,
                            WaybillNumber = x.WaybillNumber,
                            Weight = x.Weight,
                            ReferenceNumber = string.Empty,
                        });

                        foreach (var item in tMSOrderLineWaybillNumbers)
                        {
                            if (item.Id == 0)
                            {
                                var result = _tMSOrderLineWaybillNumberDal.Add(item);
                            }
                            else
                            {
                                var result = _tMSOrderLineWaybillNumberDal.Update(item);
                            }
                        }
                    }

                    // True means this order needs a new vehicle request of its own; false means it
                    // replaces an earlier order whose request carries over.
                    if (veltatixOrderUpsertDto.CreateVehicleRequest)
                    {
                        // Request numbering uses today's date, not the order date, so an order
                        // dated yesterday still gets a request numbered for today.
                        var documentNumber = _tMSVehicleRequestDal.GetDocumentNumber(DateTime.Now.Date);
                        // New requests start with Normal priority, despatch and reservation ids of
                        // 0, and the Created value of the order status enum as their status.
                        var tMSVehicleRequest = new TMSVehicleRequest
                        {
                            Id = 0,
                            CreatedBy = tMSOrderUpsertDto.CreatedBy,
                            VehicleTypeId = Convert.ToInt32(tMSOrderUpsertDto.VehicleTypeId),
                            DocumentSerial = documentNumber.DocumentSerial,
                            DocumentNumber = documentNumber.DocumentNumber,
                            DocumentNo = documentNumber.DocumentSerialNumber,
                            Priority = (byte)Reel.Entities.Enums.PriorityTypes.Normal,
                            TMSDespatchId = 0,
                            TMSVehicleReservationId = 0,
                            VehicleRequestStatu = (byte)Reel.Entities.Enums.TMSOrderStatus.Created,
                        };

                        // Add returns the stored request so its generated Id can be put on the
                        // detail row.
                        tMSVehicleRequest = _tMSVehicleRequestDal.Add(tMSVehicleRequest);

                        // One detail row links the new request to this order; RowNo is 0 for the
                        // single detail this path creates.
                        var tMSVehicleRequestDetail = new TMSVehicleRequestDetail()
                        {
                            Id = 0,
                            CreatedBy = tMSOrderUpsertDto.CreatedBy,
                            TMSVehicleRequestId = tMSVehicleRequest.Id,
                            TMSOrderId = order.Id,
                            RowNo = 0
                        };
                        // The stored detail is kept because its Id goes into the link record
                        // written next.
                        tMSVehicleRequestDetail = _tMSVehicleRequestDetailDal.Add(tMSVehicleRequestDetail);

                        // Records on the Veltatix row which order, vehicle request and request
                        // detail it produced.
                        _tMSOrderDal.VeltatixOrderUpdateV2(veltatixOrderUpsertDto.VeltatixTMSOrderId, order.Id, tMSVehicleRequest.Id, tMSVehicleRequestDetail.Id);
                    }
                    else
                    {
                        // Reuses the request detail named in the DTO; if none is found the link is
                        // not moved, but the old order is still cancelled and the link record
                        // still written.
                        var tMSVehicleRequestDetail = _tMSVehicleRequestDetailDal.GetById(veltatixOrderUpsertDto.TMSVehicleRequestDetailId);
                        if (tMSVehicleRequestDetail != null)
                        {
                            // Only the order pointer and audit fields change; the detail stays
                            // under the same vehicle request.
                            tMSVehicleRequestDetail.LastModifiedDate = DateTime.Now;
                            tMSVehicleRequestDetail.TMSOrderId = order.Id;
                            tMSVehicleRequestDetail.LastModifiedBy = tMSOrderUpsertDto.CreatedBy;
                            tMSVehicleRequestDetail = _tMSVehicleRequestDetailDal.Update(tMSVehicleRequestDetail);
                        }
                       
                        // Closes the order this import replaces, using the closing reason supplied
                        // by the caller; CancelOrder's result is not used.
                        var parameter = new TMSOrderCancelRequestDto();
                        parameter.TMSOrderId = veltatixOrderUpsertDto.OldTMSOrderId;
                        parameter.OrderClosedBy = tMSOrderUpsertDto.CreatedBy;
                        parameter.OrderClosingReasonId = veltatixOrderUpsertDto.OrderClosingReasonId;
                        _tMSOrderDal.CancelOrder(parameter);
                        // The link record reuses the caller's request and detail ids rather than
                        // any looked up here.
                        _tMSOrderDal.VeltatixOrderUpdateV2(veltatixOrderUpsertDto.VeltatixTMSOrderId, order.Id, veltatixOrderUpsertDto.TMSVehicleRequestId, veltatixOrderUpsertDto.TMSVehicleRequestDetailId);
                    }

                    // Commits the order rows, request changes, cancellation and link together.
                    scope.Complete();
                }
                return new SuccessDataResult<TMSOrder>(order);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSOrder>(e.ToString());
            }
        }

        /// <summary>
        /// Single-DTO import path: saves the order as Created like VeltatixUpsertV2, always creates
        /// a new vehicle request for it, then marks the Veltatix record matched by customer order
        /// number instead of by Veltatix id.
        /// </summary>
        public IDataResult<TMSOrder> VeltatixUpsert(TMSOrderUpsertDto tMSOrderUpsertDto)
        {
            try
            {
                var order = new TMSOrder()
                {
                    Id = tMSOrderUpsertDto.Id,
                    CreatedBy = tMSOrderUpsertDto.CreatedBy,
                    LastModifiedBy = tMSOrderUpsertDto.LastModifiedBy,
                    CurrentAccountId = tMSOrderUpsertDto.CurrentAccountId,
                    ProjectId = tMSOrderUpsertDto.ProjectId,
                    ServiceId = tMSOrderUpsertDto.ServiceId,
                    VehicleTypeId = tMSOrderUpsertDto.VehicleTypeId,
                    OrderDate = tMSOrderUpsertDto.OrderDate,
                    DocumentSerial = tMSOrderUpsertDto.DocumentSerial,
                    DocumentNumber = tMSOrderUpsertDto.DocumentNumber,
                    DocumentNo = tMSOrderUpsertDto.DocumentNo,
                    PickupDate = tMSOrderUpsertDto.PickupDate,
                    DeliveryDate = tMSOrderUpsertDto.DeliveryDate,
                    PolicyValue = tMSOrderUpsertDto.PolicyValue,
                    Currency = tMSOrderUpsertDto.Currency,
                    Description = tMSOrderUpsertDto.Description,
                    CustomerOrderNumber = tMSOrderUpsertDto.CustomerOrderNumber,
                    CustomerDocumentNumber = tMSOrderUpsertDto.CustomerDocumentNumber,
                    OrderStatu = tMSOrderUpsertDto.OrderStatu
                };
                // Same transaction pattern as Upsert; the vehicle request below is added inside
                // it, so the order and its request commit together.
                using (TransactionScope scope = new TransactionScope())
                {
                    if (order.Id == 0)
                    {
                        if (string.IsNullOrEmpty(order.DocumentNo))
                        {
                            var documentResult = GetDocumentNumber(order.OrderDate);
                            if (!documentResult.Success)
                                return new ErrorDataResult<TMSOrder>(documentResult.Message);

                            order.DocumentSerial = documentResult.Data.DocumentSerial;
                            order.DocumentNumber = documentResult.Data.DocumentNumber;
                            order.DocumentNo = documentResult.Data.DocumentSerialNumber;
                        }

                        order.OrderStatu = (byte)Reel.Entities.Enums.TMSOrderStatus.Created;
                        order = _tMSOrderDal.Add(order);
                    }
                    else
                    {
                        order = _tMSOrderDal.Update(order);
                    }


                    foreach (var orderLineInsert in tMSOrderUpsertDto.TMSOrderLines)
                    {
                        var orderLine = new TMSOrderLine()
                        {
                            Id = orderLineInsert.Id,
                            CreatedBy = order.CreatedBy,
                            LastModifiedBy = order.LastModifiedBy,
                            TMSOrderId = order.Id,
                            PickupCurrentAccountId = orderLineInsert.PickupCurrentAccountId,
                            PickupAddressId = orderLineInsert.PickupAddressId,
                            PickupCityId = orderLineInsert.PickupCityId,
                            PickupCountyId = orderLineInsert.PickupCountyId,
                            ReceivingCurrentAccountId = orderLineInsert.ReceivingCurrentAccountId,
                            DeliveryCurrentAccountId = orderLineInsert.DeliveryCurrentAccountId,
                            DeliveryAddressId = orderLineInsert.DeliveryAddressId,
                            DeliveryCityId = orderLineInsert.DeliveryCityId,
                            DeliveryCountyId = orderLineInsert.DeliveryCountyId,
                            ReceivingOrderNumber = orderLineInsert.ReceivingOrderNumber,
                            WaybillNumbers = orderLineInsert.WaybillNumbers,
                            PolicyValue = orderLineInsert.PolicyValue,
                            Currency = orderLineInsert.Currency,
                            Description = orderLineInsert.Description,
                            OrderLineStatu = orderLineInsert.OrderLineStatu,
                            LoadingWeight = orderLineInsert.LoadingWeight,
                            RowNo = orderLineInsert.RowNo
                        };
                        if (orderLine.Id == 0)
                        {
                            orderLine = _tMSOrderLineDal.Add(orderLine);
                        }
                        else
                        {
                            orderLine = _tMSOrderLineDal.Update(orderLine);
                        }

                        var tMSOrderLineDetails = orderLineInsert.TMSOrderLineDetails.Select(x => new TMSOrderLineDetail()
                        {
                            Id = x.Id,
                            CreatedBy = order.CreatedBy,
                            LastModifiedBy = order.LastModifiedBy,
                            TMSOrderId = order.Id,
                            TMSOrderLineId = orderLine.Id,
                            CurrentAccountId = x.CurrentAccountId,
                            ProductId = x.ProductId,
                            UnitId = x.UnitId,
                            PackingTypeId = x.PackingTypeId,
                            Quantity = x.Quantity,
                            Weight = x.Weight,
                            Length = x.Length,
                            Width = x.Width,
                            Height = x.Height,
                            Volume = x.Volume,
                            Desi = x.Desi,
                            LineWeight = x.LineWeight,
                            LineVolume = x.LineVolume,
                            LineDesi = x.LineDesi,
                            RowNo = x.RowNo
                        });

                        foreach (var item in tMSOrderLineDetails)
                        {
                            if (item.Id == 0)
                            {
                                var result = _tMSOrderLineDetailDal.Add(item);
                            }
                            else
                            {
                                var result = _tMSOrderLineDetailDal.Update(item);
                            }
                        }

                        // As in VeltatixUpsertV2, waybill reference numbers are stored empty.
                        var tMSOrderLineWaybillNumbers = orderLineInsert.TMSOrderLineWaybillNumbers.Select(x => new TMSOrderLineWaybillNumber()
                        {
                            Id = x.Id,
                            CreatedBy = order.CreatedBy,
                            LastModifiedBy = order.LastModifiedBy,
                            TMSOrderId = order.Id,
                            TMSOrderLineId = orderLine.Id,
                            WaybillNumber = x.WaybillNumber,
                            Weight = x.Weight,
                            ReferenceNumber = string.Empty,
                        });

                        foreach (var item in tMSOrderLineWaybillNumbers)
                        {
                            if (item.Id == 0)
                            {
                                var result = _tMSOrderLineWaybillNumberDal.Add(item);
                            }
                            else
                            {
                                var result = _tMSOrderLineWaybillNumberDal.Update(item);
                            }
                        }
                    }

                    //Araç Talebi Oluşturur...
                    var newDocumentNumber = _tMSVehicleRequestDal.GetDocumentNumber(DateTime.Now.Date);
                    // There is no CreateVehicleRequest flag on this path: every call adds a
                    // request numbered for today's date, with Normal priority and no despatch or
                    // reservation.
                    var tMSVehicleRequest = new TMSVehicleRequest
                    {
                        Id = 0,
                        CreatedBy = tMSOrderUpsertDto.CreatedBy,
                        VehicleTypeId = Convert.ToInt32(tMSOrderUpsertDto.VehicleTypeId),
                        DocumentSerial = newDocumentNumber.DocumentSerial,
                        DocumentNumber = newDocumentNumber.DocumentNumber,
                        DocumentNo = newDocumentNumber.DocumentSerialNumber,
                        Priority = (byte)Reel.Entities.Enums.PriorityTypes.Normal,
                        TMSDespatchId = 0,
                        TMSVehicleReservationId = 0,
                        VehicleRequestStatu = (byte)Reel.Entities.Enums.TMSOrderStatus.Created,
                    };

                    tMSVehicleRequest = _tMSVehicleRequestDal.Add(tMSVehicleRequest);

                    var tMSVehicleRequestDetail = new TMSVehicleRequestDetail()
                    {
                        Id = 0,
                        CreatedBy = tMSOrderUpsertDto.CreatedBy,
                        TMSVehicleRequestId = tMSVehicleRequest.Id,
                        TMSOrderId = order.Id,
                        RowNo = 0
                    };
                    // The added detail is not read back because nothing after it needs its Id.
                    _tMSVehicleRequestDetailDal.Add(tMSVehicleRequestDetail);

                    // Marks the Veltatix record matched by CustomerOrderNumber with the new
                    // order's Id.
                    _tMSOrderDal.VeltatixOrderUpdate(tMSOrderUpsertDto.CustomerOrderNumber, order.Id);

                    scope.Complete();
                }
                return new SuccessDataResult<TMSOrder>(order);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<TMSOrder>(e.ToString());
            }
        }

        /// <summary>
        /// Thin pass-through; the DAL builds the result itself.
        /// </summary>
        public IResult CancelOrder(TMSOrderCancelRequestDto parameter)
        {
            try
            {
                return _tMSOrderDal.CancelOrder(parameter);
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        /// <summary>
        /// Turns flat rows, which repeat order and line fields alongside detail fields, into nested
        /// Veltatix order, line and detail objects.
        /// </summary>
        public IDataResult<List<VeltatixTMSOrder>> GetAllVeltatixOrders(VeltatixTMSOrderListParameter parameter)
        {
            try
            {
                // All grouping below happens in memory over this one result; no further queries
                // are made.
                var data = _tMSOrderDal.GetAllVeltatixOrders(parameter);
                List<VeltatixTMSOrder> veltatixTMSOrders = new List<VeltatixTMSOrder>();

                // Groups rows per Veltatix order and sorts by ReferenceNo, then OrderVersion
                // descending, so newer versions of a reference come first: versions 3 and 2 of R1
                // and version 1 of R2 come out as R1 v3, R1 v2, R2 v1.
                var orders = data.GroupBy(x => new { x.VeltatixTMSOrderId, x.ReferenceNo, x.OrderVersion })
             .OrderBy(x => x.Key.ReferenceNo).ThenByDescending(x => x.Key.OrderVersion);

                foreach (var referenceNo in orders)
                {
                    // Header values are copied from the first row whose VeltatixTMSOrderId matches
                    // the group.
                    var order = data.Find(x => x.VeltatixTMSOrderId == referenceNo.Key.VeltatixTMSOrderId);

                    if (order == null)
                        continue;

                    VeltatixTMSOrder veltatixTMSOrder = new VeltatixTMSOrder();
                    veltatixTMSOrder.Id = order.VeltatixTMSOrderId;
                    veltatixTMSOrder.CreatedDate = order.CreatedDate;
                    veltatixTMSOrder.OrderDate = order.OrderDate ;
                    veltatixTMSOrder.ProjectCode = order.ProjectCode;
                    veltatixTMSOrder.DocDate = order.DocDate;
                    veltatixTMSOrder.ReferenceNo = order.ReferenceNo;
                    veltatixTMSOrder.OrderVersion = order.OrderVersion;
                    veltatixTMSOrder.CustomerLentityCode = order.CustomerLentityCode;
                    veltatixTMSOrder.LoadLocationCode = order.LoadLocationCode;
                    veltatixTMSOrder.ULoadLocationCode = order.ULoadLocationCode;
                    veltatixTMSOrder.ULoadLocationDesc = order.ULoadLocationDesc;
                    veltatixTMSOrder.ULoadAddress = order.ULoadAddress;
                    veltatixTMSOrder.ULoadPhone1 = order.ULoadPhone1;
                    veltatixTMSOrder.CustomerDesc = order.CustomerDesc;
                    veltatixTMSOrder.TalepArac = order.TalepArac;
                    veltatixTMSOrder.Modified = order.Modified;
                    veltatixTMSOrder.Approved = order.Approved;
                    veltatixTMSOrder.ApprovedDate = order.ApprovedDate;
                    veltatixTMSOrder.Transferred = order.Transferred;
                    veltatixTMSOrder.TransferredDate = order.TransferredDate;
                    veltatixTMSOrder.LineQty = order.LineQty;
                    veltatixTMSOrder.ErrorMessage = order.ErrorMessage;
                    veltatixTMSOrder.TMSOrderId = order.TMSOrderId;

                    // Lines are the distinct pairs of line customer order number and line id
                    // within this order, ordered by line id.
                    var orderLines = data.Where(x => x.VeltatixTMSOrderId == referenceNo.Key.VeltatixTMSOrderId)
                        .GroupBy(x => new { x.VeltatixTMSOrderLineCustomerOrderNo, x.VeltatixTMSOrderLineId }).OrderBy(x => x.Key.VeltatixTMSOrderLineId);
                    foreach (var orderLine in orderLines)
                    {
                        VeltatixTMSOrderLine veltatixTMSOrderLine = new VeltatixTMSOrderLine();

                        // A detail must match the order id and line id, and its detail customer
                        // number must equal the line's customer order number; a row whose detail
                        // customer number differs ends up under no line.
                        var orderLineDetails =
                            data.Where(
                                x =>
                                    x.VeltatixTMSOrderId == referenceNo.Key.VeltatixTMSOrderId &&
                                    x.VeltatixTMSOrderLineId == orderLine.Key.VeltatixTMSOrderLineId &&
                                    x.VeltatixTMSOrderLineDetailCustomerNo ==
                                    orderLine.Key.VeltatixTMSOrderLineCustomerOrderNo)
                                .OrderBy(x => x.VeltatixTMSOrderLineDetailId);
                        // Each matching row becomes one detail, in detail-id order.
                        foreach (var orderLineDetail in orderLineDetails)
                        {
                            VeltatixTMSOrderLineDetail veltatixTMSOrderLineDetail = new VeltatixTMSOrderLineDetail();
                            veltatixTMSOrderLineDetail.Id = orderLineDetail.VeltatixTMSOrderLineDetailId;
                            veltatixTMSOrderLineDetail.GoodsCategoryCode = orderLineDetail.GoodsCategoryCode;
                            veltatixTMSOrderLineDetail.PackageTypeCode = orderLineDetail.PackageTypeCode;
                            veltatixTMSOrderLineDetail.PieceQty = orderLineDetail.PieceQty;
                            veltatixTMSOrderLineDetail.TotalQty = orderLineDetail.TotalQty;
                            veltatixTMSOrderLineDetail.GrossWeight = orderLineDetail.GrossWeight;
                            veltatixTMSOrderLineDetail.NetWeight = orderLineDetail.NetWeight;
                            veltatixTMSOrderLine.VeltatixTMSOrderLineDetails.Add(veltatixTMSOrderLineDetail);
                        }

                        // Line-level fields are copied from the first row of this line group.
                        var oderLineData =
                            data.Find(
                                x =>
                                    x.VeltatixTMSOrderId == referenceNo.Key.VeltatixTMSOrderId &&
                                    x.VeltatixTMSOrderLineId == orderLine.Key.VeltatixTMSOrderLineId &&
                                    x.VeltatixTMSOrderLineCustomerOrderNo ==
                                    orderLine.Key.VeltatixTMSOrderLineCustomerOrderNo);

                        if (oderLineData == null)
                            continue;

                        veltatixTMSOrderLine.Id = oderLineData.VeltatixTMSOrderLineId;
                        veltatixTMSOrderLine.TransportRouteType = oderLineData.TransportRouteType;
                        veltatixTMSOrderLine.LineNumber = oderLineData.LineNumber;
                        veltatixTMSOrderLine.LocationCode = oderLineData.TMSOrderLineLocationCode;
                        veltatixTMSOrderLine.LocationDesc = oderLineData.TMSOrderLineLocationDesc;
                        veltatixTMSOrderLine.KM = oderLineData.KM;
                        veltatixTMSOrderLine.CustomerOrderNo = oderLineData.VeltatixTMSOrderLineCustomerOrderNo;
                        veltatixTMSOrderLine.CityName = oderLineData.CityName;
                        veltatixTMSOrderLine.TownName = oderLineData.TownName;
                        veltatixTMSOrderLine.NakliyeBolge = oderLineData.TMSOrderLineNakliyeBolge;
                        veltatixTMSOrderLine.Address = oderLineData.TMSOrderLineAddress;
                        veltatixTMSOrderLine.Phone1 = oderLineData.TMSOrderLinePhone1;
                        veltatixTMSOrderLine.Phone2 = oderLineData.TMSOrderLinePhone2;
                        veltatixTMSOrderLine.MalKabulTarihi = oderLineData.TMSOrderLineMalKabulTarihi;
                        veltatixTMSOrderLine.LineNumber = oderLineData.LineNumber;
                        veltatixTMSOrderLine.LineQty = oderLineData.TMSOrderLineQty;
                        // The line, with its details already attached, is added to the order.
                        veltatixTMSOrder.VeltatixTMSOrderLines.Add(veltatixTMSOrderLine);
                    }

                    // Orders are appended in the sorted group order built above.
                    veltatixTMSOrders.Add(veltatixTMSOrder);
                }
                return new SuccessDataResult<List<VeltatixTMSOrder>>(veltatixTMSOrders);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<VeltatixTMSOrder>>(e.ToString());
            }
        }

        /// <summary>
        /// Creates a new order from an external request; every line must carry at least one detail.
        /// The order always gets a fresh document number and Created status, and either a new
        /// vehicle request is made or an earlier external order's request is carried over and that
        /// order cancelled. The response pairs each line's delivery address reference id with the
        /// line id it was stored under.
        /// </summary>
        public IDataResult<ExternalTMSOrderResponse> ExternalTMSOrderAdd(ExternalTMSOrderRequest parameter)
        {
            try
            {
                var externalTMSOrderUpsertDto = parameter.TMSOrder;
                // Validation runs before any write; a request with no lines is rejected outright,
                // and a null line list throws and returns as an error.
                if (externalTMSOrderUpsertDto.TMSOrderLines.Count == 0)
                {
                    return new ErrorDataResult<ExternalTMSOrderResponse>("Sipariş Detayı Zorunlu!");
                }

                // One line without details rejects the whole request, so nothing is written.
                foreach (var item in externalTMSOrderUpsertDto.TMSOrderLines)
                {
                    if (item.TMSOrderLineDetails.Count == 0)
                    {
                        return new ErrorDataResult<ExternalTMSOrderResponse>("Detay Bilgisi Zorunlu!");
                    }
                }

                // Always a new order: Id is fixed at 0, LastModifiedBy is set to CreatedBy, and
                // the caller's ReferenceId is stored in Description.
                var order = new TMSOrder()
                {
                    Id = 0,
                    CreatedBy = externalTMSOrderUpsertDto.CreatedBy,
                    LastModifiedBy = externalTMSOrderUpsertDto.CreatedBy,
                    CurrentAccountId = externalTMSOrderUpsertDto.CurrentAccountId,
                    ProjectId = externalTMSOrderUpsertDto.ProjectId,
                    ServiceId = externalTMSOrderUpsertDto.ServiceId,
                    VehicleTypeId = externalTMSOrderUpsertDto.VehicleTypeId,
                    OrderDate = externalTMSOrderUpsertDto.OrderDate,
                    PickupDate = externalTMSOrderUpsertDto.PickupDate,
                    DeliveryDate = externalTMSOrderUpsertDto.DeliveryDate,
                    PolicyValue = externalTMSOrderUpsertDto.PolicyValue,
                    Currency = externalTMSOrderUpsertDto.Currency,
                    Description = externalTMSOrderUpsertDto.ReferenceId,
                    CustomerOrderNumber = externalTMSOrderUpsertDto.CustomerOrderNumber,
                    CustomerDocumentNumber = externalTMSOrderUpsertDto.CustomerDocumentNumber
                };
                using (TransactionScope scope = new TransactionScope())
                {                    
                    {
                        // Unlike the upserts there is no DocumentNo check: numbering always comes
                        // from GetDocumentNumber for the order date.
                        var documentResult = GetDocumentNumber(order.OrderDate);
                        if (!documentResult.Success)
                            return new ErrorDataResult<ExternalTMSOrderResponse>(documentResult.Message);

                        order.DocumentSerial = documentResult.Data.DocumentSerial;
                        order.DocumentNumber = documentResult.Data.DocumentNumber;
                        order.DocumentNo = documentResult.Data.DocumentSerialNumber;
                    }

                    order.OrderStatu = (byte)Reel.Entities.Enums.TMSOrderStatus.Created;
                    // After Add, order.Id is the generated key used by lines, details, waybill
                    // numbers and the external link record.
                    order = _tMSOrderDal.Add(order);

                    foreach (var item in externalTMSOrderUpsertDto.TMSOrderLines)
                    {
                        // The line's Description carries the delivery address reference id, which
                        // the response later pairs with the stored line id.
                        var orderLine = new TMSOrderLine()
                        {
                            Id = 0,
                            CreatedBy = order.CreatedBy,
                            LastModifiedBy = order.LastModifiedBy,
                            TMSOrderId = order.Id,
                            PickupCurrentAccountId = item.PickupCurrentAccountId,
                            PickupAddressId = item.PickupAddressId,
                            PickupCityId = item.PickupCityId,
                            PickupCountyId = item.PickupCountyId,
                            ReceivingCurrentAccountId = item.ReceivingCurrentAccountId,
                            DeliveryCurrentAccountId = item.DeliveryCurrentAccountId,
                            DeliveryAddressId = item.DeliveryAddressId,
                            DeliveryCityId = item.DeliveryCityId,
                            DeliveryCountyId = item.DeliveryCountyId,
                            ReceivingOrderNumber = item.ReceivingOrderNumber,
                            WaybillNumbers = item.WaybillNumbers,
                            PolicyValue = item.PolicyValue,
                            Currency = item.Currency,
                            Description = item.DeliveryAddressReferenceId,
                            OrderLineStatu = item.OrderLineStatu,
                            LoadingWeight = item.LoadingWeight,
                            RowNo = item.RowNo
                        };

                        orderLine = _tMSOrderLineDal.Add(orderLine);
                        // Writes the stored line id back onto the request DTO; the response built
                        // after the transaction reads it from there.
                        item.TMSOrderLineId = orderLine.Id;
                        var tMSOrderLineDetails = item.TMSOrderLineDetails.Select(x => new TMSOrderLineDetail()
                        {
                            Id = 0,
                            CreatedBy = order.CreatedBy,
                            LastModifiedBy = order.LastModifiedBy,
                            TMSOrderId = order.Id,
                            TMSOrderLineId = orderLine.Id,
                            CurrentAccountId = x.CurrentAccountId,
                            ProductId = x.ProductId,
                            UnitId = x.UnitId,
                            PackingTypeId = x.PackingTypeId,
                            Quantity = x.Quantity,
                            Weight = x.Weight,
                            Length = x.Length,
                            Width = x.Width,
                            Height = x.Height,
                            Volume = x.Volume,
                            Desi = x.Desi,
                            LineWeight = x.LineWeight,
                            LineVolume = x.LineVolume,
                            LineDesi = x.LineDesi,
                            RowNo = x.RowNo
                        });

                        // Details and waybill numbers are inserted unconditionally because their
                        // Ids are fixed at 0.
                        foreach (var detail in tMSOrderLineDetails)
                        {
                            var result = _tMSOrderLineDetailDal.Add(detail);
                        }

                        var tMSOrderLineWaybillNumbers = item.TMSOrderLineWaybillNumbers.Select(x => new TMSOrderLineWaybillNumber()
                        {
                            Id = 0,
                            CreatedBy = order.CreatedBy,
                            LastModifiedBy = order.LastModifiedBy,
                            TMSOrderId = order.Id,
                            TMSOrderLineId = orderLine.Id,
                            WaybillNumber = x.WaybillNumber,
                            Weight = x.Weight,
                            ReferenceNumber = string.Empty,
                        });

                        foreach (var waybillNumber in tMSOrderLineWaybillNumbers)
                        {
                            var result = _tMSOrderLineWaybillNumberDal.Add(waybillNumber);
                        }
                    }

                    // Same choice as VeltatixUpsertV2: create a request now, or take over the one
                    // from the order being replaced.
                    if (parameter.CreateVehicleRequest)
                    {
                        // Numbered for today's date; VehicleTypeId is assigned directly, without
                        // the Convert.ToInt32 used on the Veltatix paths.
                        var newDocumentNumber = _tMSVehicleRequestDal.GetDocumentNumber(DateTime.Now.Date);
                        var tMSVehicleRequest = new TMSVehicleRequest
                        {
                            Id = 0,
                            CreatedBy = externalTMSOrderUpsertDto.CreatedBy,
                            VehicleTypeId = externalTMSOrderUpsertDto.VehicleTypeId,
                            DocumentSerial = newDocumentNumber.DocumentSerial,
                            DocumentNumber = newDocumentNumber.DocumentNumber,
                            DocumentNo = newDocumentNumber.DocumentSerialNumber,
                            Priority = (byte)Reel.Entities.Enums.PriorityTypes.Normal,
                            TMSDespatchId = 0,
                            TMSVehicleReservationId = 0,
                            VehicleRequestStatu = (byte)Reel.Entities.Enums.TMSOrderStatus.Created,
                        };

                        tMSVehicleRequest = _tMSVehicleRequestDal.Add(tMSVehicleRequest);

                        var tMSVehicleRequestDetail = new Reel.Entities.Concrete.TMSVehicleRequestDetail()
                        {
                            Id = 0,
                            CreatedBy = externalTMSOrderUpsertDto.CreatedBy,
                            TMSVehicleRequestId = tMSVehicleRequest.Id,
                            TMSOrderId = order.Id,
                            RowNo = 0
                        };
                        tMSVehicleRequestDetail = _tMSVehicleRequestDetailDal.Add(tMSVehicleRequestDetail);

                        // Writes the external link record: creator, account, reference id and
                        // version, plus the new order, request and detail ids.
                        _tMSOrderDal.ExternalTMSOrderAdd(order.CreatedBy, order.CurrentAccountId, externalTMSOrderUpsertDto.ReferenceId,externalTMSOrderUpsertDto.Version, order.Id,tMSVehicleRequest.Id, tMSVehicleRequestDetail.Id);
                    }
                    else
                    {
                        // If the named detail exists it is repointed to the new order; either way
                        // the old order is cancelled and a new link record is written.
                        var tMSVehicleRequestDetail = _tMSVehicleRequestDetailDal.GetById(parameter.TMSVehicleRequestDetailId);
                        if (tMSVehicleRequestDetail != null)
                        {
                            tMSVehicleRequestDetail.LastModifiedDate = DateTime.Now;
                            tMSVehicleRequestDetail.TMSOrderId = order.Id;
                            tMSVehicleRequestDetail.LastModifiedBy = externalTMSOrderUpsertDto.CreatedBy;
                            tMSVehicleRequestDetail = _tMSVehicleRequestDetailDal.Update(tMSVehicleRequestDetail);
                        }

                        var cancelParameter = new TMSOrderCancelRequestDto();
                        cancelParameter.TMSOrderId = parameter.OldTMSOrderId;
                        cancelParameter.OrderClosedBy = externalTMSOrderUpsertDto.CreatedBy;
                        cancelParameter.OrderClosingReasonId = parameter.OrderClosingReasonId;
                        _tMSOrderDal.CancelOrder(cancelParameter);
                        // The previous external record, identified by OldExternalTMSOrderId, is
                        // set passive before the new link record is added.
                        _tMSOrderDal.ExternalTMSOrderSetPasif(parameter.OldExternalTMSOrderId);
                        _tMSOrderDal.ExternalTMSOrderAdd(order.CreatedBy, order.CurrentAccountId, externalTMSOrderUpsertDto.ReferenceId, externalTMSOrderUpsertDto.Version, order.Id, parameter.TMSVehicleRequestId, parameter.TMSVehicleRequestDetailId);
                    }
                    scope.Complete();
                }

                // Built only after the scope has been disposed, so a commit that throws on dispose
                // goes to the catch and no response is returned.
                var responseData = new ExternalTMSOrderResponse();
                responseData.TMSOrderId = order.Id;
                responseData.ReferenceId = externalTMSOrderUpsertDto.ReferenceId;
                responseData.Version = externalTMSOrderUpsertDto.Version;
                responseData.Lines = new List<ExternalTMSOrderLineResponse>();
                // One entry per request line, in request order, pairing its
                // DeliveryAddressReferenceId with the TMSOrderLineId filled in at the line insert.
                foreach (var line in externalTMSOrderUpsertDto.TMSOrderLines)
                {
                    responseData.Lines.Add(new ExternalTMSOrderLineResponse()
                    {
                        DeliveryAddressReferenceId = line.DeliveryAddressReferenceId,
                        TMSOrderLineId = line.TMSOrderLineId
                    });
                }

                return new SuccessDataResult<ExternalTMSOrderResponse>(responseData);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<ExternalTMSOrderResponse>(e.ToString());
            }
        }

        /// <summary>
        /// Cancels an externally created order and its vehicle request. If the request is already
        /// on a despatch, request and despatch are cancelled by status; otherwise the request
        /// detail and the request are deleted. Both branches then cancel the order and mark the
        /// external record cancelled, all in one transaction.
        /// </summary>
        public IResult ExternalTMSOrderCancel(ExternalTMSOrderCancelRequest parameter)
        {
            try
            {
                using (TransactionScope scope = new TransactionScope())
                {
                    // A missing request makes the property access below throw, which the catch
                    // returns as an error with the scope left uncompleted.
                    var request = _tMSVehicleRequestDal.GetById(parameter.TMSVehicleRequestId);
                    // A positive TMSDespatchId means the request is already on a despatch, so it
                    // is cancelled rather than deleted.
                    if (request.TMSDespatchId > 0)
                    {
                        // A false result returns before Complete, so the scope rolls back on
                        // dispose.
                        var result = _tMSVehicleRequestDal.CancelledVehicleRequest(parameter.TMSVehicleRequestId, parameter.CreatedBy);
                        if (!result)
                        {
                            return new ErrorResult(string.Format("{0} Id Statu İptal Edilemedi!", parameter.TMSVehicleRequestId));
                        }

                        // The despatch is moved to the Cancelled value of the order status enum
                        // and stamped with the canceller and the current time.
                        var despatchParameter = new Reel.Entities.Dtos.TMSDespatches.TMSDespatchUpdateStatu();
                        despatchParameter.CreatedBy = parameter.CreatedBy;
                        despatchParameter.CreatedDate = DateTime.Now;
                        despatchParameter.DespatchStatu = Reel.Entities.Enums.TMSOrderStatus.Cancelled;
                        despatchParameter.TMSDespatchId = request.TMSDespatchId;

                        var resultDespatch = _tMSDespatchDal.UpdateStatu(despatchParameter);
                        if (!resultDespatch)
                        {
                            return new ErrorResult(string.Format("{0} Id Sefer İptal Edilemedi!", request.TMSDespatchId));
                        }
                    }
                    else
                    {
                        // Not yet despatched: the detail row named by TMSVehicleRequestDetailId is
                        // deleted first, then the request named by TMSVehicleRequestId.
                        var tmsVehicleRequestDeleteResult = _tMSVehicleRequestDetailDal.Delete(parameter.TMSVehicleRequestDetailId);
                        if (!tmsVehicleRequestDeleteResult.Success)
                        {
                            return new ErrorResult(string.Format("TMSVehicleRequestDetailId: {0} Silinemedi!", parameter.TMSVehicleRequestDetailId));
                        }

                        var tmsVehicleRequestDetailDeleteResult = _tMSVehicleRequestDal.Delete(parameter.TMSVehicleRequestId);
                        if (!tmsVehicleRequestDetailDeleteResult.Success)
                        {
                            return new ErrorResult(string.Format("TMSVehicleRequestId: {0} Silinemedi!", parameter.TMSVehicleRequestId));
                        }
                    }

                    // Runs on both branches: closes the order with the caller's closing reason,
                    // then flags the external record as cancelled with the same user and reason.
                    var canelParameterDto = new TMSOrderCancelRequestDto();
                    canelParameterDto.TMSOrderId = parameter.TMSOrderId;
                    canelParameterDto.OrderClosedBy = parameter.CreatedBy;
                    canelParameterDto.OrderClosingReasonId = parameter.OrderClosingReasonId;
                    _tMSOrderDal.CancelOrder(canelParameterDto);
                    _tMSOrderDal.ExternalTMSOrderSetCancelled(parameter.ExternalTMSOrderId, parameter.CreatedBy, parameter.OrderClosingReasonId);
                    // Reached only when every check above passed.
                    scope.Complete();
                }

                return new SuccessResult();
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }

        /// <summary>
        /// Deletes a staged Veltatix record, but only while it has not yet been turned into an
        /// order.
        /// </summary>
        public IResult DeleteVeltatixOrder(VeltatixTMSOrderDeleteParameter parameter)
        {
            try
            {
                var order = _tMSOrderDal.GetVeltatixTMSOrderById(parameter.VeltatixTMSOrderId);
                if (order == null)
                {
                    return new ErrorResult("Aktül Sipariş Bilgisi Bulunamadı!");
                }

                // A positive TMSOrderId means the record was already transferred into an order, so
                // deletion is refused.
                if (order.TMSOrderId > 0)
                {
                    return new ErrorResult("Transfer Edilen Siparişi Silemezsiniz!");
                }
                
                // When the DAL reports failure its own message is passed on; no transaction scope
                // is opened here.
                var result = _tMSOrderDal.DeleteVeltatixOrder(parameter);
                if (!result.Success)
                {
                    return new ErrorResult(result.Message);
                }

                return new SuccessResult();
            }
            catch (Exception e)
            {
                return new ErrorResult(e.ToString());
            }
        }
    }
}
