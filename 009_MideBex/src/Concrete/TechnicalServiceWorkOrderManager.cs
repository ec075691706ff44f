/*
 * Coordinates technical service work orders and their detail rows across the work order, detail,
 * consumer address and integration map DALs. Most methods pass one DAL call through and return a
 * fixed "Internal Server Error!" message on any exception, so exception details never reach the
 * caller. Upsert does the real work. It maps the incoming DTO, checks that both addresses belong
 * to their consumers and assigns a document number to new orders. Then, inside one
 * TransactionScope, it saves the header, then each detail with an integration map row. A failed
 * check or exception before scope.Complete leaves that scope's writes uncommitted.
 */
using AutoMapper;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.TechnicalServiceWorkOrders;
using Reel.Entities.ViewModels.TechnicalServiceWorkOrderDetailViewModels;
using Reel.Entities.ViewModels.TechnicalServiceWorkOrderViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class TechnicalServiceWorkOrderManager : ITechnicalServiceWorkOrderService
    {
        ITechnicalServiceWorkOrderDal _technicalServiceWorkOrderDal;
        ITechnicalServiceWorkOrderDetailDal _technicalServiceWorkOrderDetailDal;
        IConsumerAddressDal _consumerAddressDal;
        IMapper _mapper;
        IIntegrationMapDal _integrationMapDal;
        /// <summary>
        /// Keeps the five injected dependencies for the object's lifetime; the mapper is used only
        /// by Upsert.
        /// </summary>
        public TechnicalServiceWorkOrderManager(ITechnicalServiceWorkOrderDal technicalServiceWorkOrderDal, ITechnicalServiceWorkOrderDetailDal technicalServiceWorkOrderDetailDal, IMapper mapper, IConsumerAddressDal consumerAddressDal, IIntegrationMapDal integrationMapDal)
        {
            _technicalServiceWorkOrderDal = technicalServiceWorkOrderDal;
            _technicalServiceWorkOrderDetailDal = technicalServiceWorkOrderDetailDal;
            _consumerAddressDal = consumerAddressDal;
            _mapper = mapper;
            _integrationMapDal = integrationMapDal;

        }

        public IDataResult<TechnicalServiceWorkOrder> Add(TechnicalServiceWorkOrder technicalServiceWorkOrder)
        {

            try
            {

                return new SuccessDataResult<TechnicalServiceWorkOrder>(_technicalServiceWorkOrderDal.Add(technicalServiceWorkOrder));

            }
            catch (Exception e)
            {
                // The exception is caught but not used; the caller always gets the same generic
                // message.
                return new ErrorDataResult<TechnicalServiceWorkOrder>("Internal Server Error!");
            }



        }

        public IResult Delete(int technicalServiceWorkOrderId)
        {
            try
            {
                return _technicalServiceWorkOrderDal.Delete(technicalServiceWorkOrderId);

            }
            catch (Exception e)
            {

                return new ErrorResult("Internal Server Error!");
            }

        }

        /// <summary>
        /// Deletes a single detail row by the id in the request, using the detail DAL rather than
        /// the work order DAL.
        /// </summary>
        public IResult DeleteDetail(TechnicalServiceWorkOrderDeleteRequest request)
        {
            try
            {
                return _technicalServiceWorkOrderDetailDal.Delete(request.TechnicalServiceWorkOrderDetailId);
            }
            catch (Exception)
            {
                return new ErrorResult("Internal Server Error!");
            }
        }

        public IDataResult<TechnicalServiceWorkOrder> Edit(TechnicalServiceWorkOrder technicalServiceWorkOrder)
        {
            try
            {


                return new SuccessDataResult<TechnicalServiceWorkOrder>(_technicalServiceWorkOrderDal.Update(technicalServiceWorkOrder));

            }
            catch (Exception e)
            {
                return new ErrorDataResult<TechnicalServiceWorkOrder>("Internal Server Error!");
            }


        }

        /// <summary>
        /// Unlike Add and Edit, this returns the DAL's select DTO, not the entity.
        /// </summary>
        public IDataResult<TechnicalServiceWorkOrderSelectDto> GetById(int technicalServiceWorkOrderId)
        {
            try
            {
                return new SuccessDataResult<TechnicalServiceWorkOrderSelectDto>(_technicalServiceWorkOrderDal.GetById(technicalServiceWorkOrderId));

            }
            catch (Exception e)
            {
                return new ErrorDataResult<TechnicalServiceWorkOrderSelectDto>("Internal Server Error!");
            }

        }

        public IDataResult<List<SelectStockCodeDto>> GetAllStocks(string filter)
        {
            try
            {
                // Delegates to the detail DAL, so stock lookup is also reachable from the work
                // order service.
                return new SuccessDataResult<List<SelectStockCodeDto>>(_technicalServiceWorkOrderDetailDal.GetAllStocks(filter));

            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<SelectStockCodeDto>>("Internal Server Error!");
            }

        }
        public IDataResult<List<TechnicalServiceWorkOrderListDto>> GetAll(TechnicalServiceWorkOrderParameterDto parameter)
        {
            try
            {
                return new SuccessDataResult<List<TechnicalServiceWorkOrderListDto>>(_technicalServiceWorkOrderDal.GetAll(parameter));
            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<TechnicalServiceWorkOrderListDto>>("Internal Server Error!");
            }

        }

        /// <summary>
        /// Inserts or updates a work order with all of its details as one unit.
        /// </summary>
        public IDataResult<TechnicalServiceWorkOrder> Upsert(TechnicalServiceWorkOrderUpsertDto technicalServiceWorkOrder)
        {
            try
            {
                // AutoMapper builds the header entity from the DTO; the details are read from the
                // DTO further down, not from this mapped object.
                var workorder = _mapper.Map<TechnicalServiceWorkOrder>(technicalServiceWorkOrder);

                // Each address is loaded and its ConsumerId compared with the consumer chosen on
                // the order. For example, sender consumer 5 with an address owned by consumer 7
                // fails with the sender message. These checks run before the transaction, so a
                // mismatch writes nothing.
                var senderConsumerAddress = _consumerAddressDal.GetById(workorder.SenderConsumerAddressId);
                if (senderConsumerAddress.ConsumerId != workorder.SenderConsumerId)
                {
                    return new ErrorDataResult<TechnicalServiceWorkOrder>("Gönderici Müşteri Tanımı İle Adresi Uyuşmuyor. ");
                }

                var deliveryConsumerAddress = _consumerAddressDal.GetById(workorder.DeliveryConsumerAddressId);
                if (deliveryConsumerAddress.ConsumerId != workorder.DeliveryConsumerId)
                {
                    return new ErrorDataResult<TechnicalServiceWorkOrder>("Alıcı Müşteri Tanımı İle Adresi Uyuşmuyor. ");
                }


                // Header, details and integration map rows share this scope. Any return inside it
                // before Complete, or an exception, disposes it uncompleted, so no row written in
                // it is committed.
                using (TransactionScope scope = new TransactionScope())
                {


                    // An Id of 0 marks a new order; any other Id is treated as existing and
                    // updated.
                    if (workorder.Id == 0)
                    {
                        // A work order number given by the caller is kept; only a missing or empty
                        // one is generated from the work order date.
                        if (string.IsNullOrEmpty(workorder.WorkOrderNo))
                        {
                            var documentNumber = GetDocumentNumber(workorder.WorkOrderDate);

                            if (!documentNumber.Success)
                            {
                                return new ErrorDataResult<TechnicalServiceWorkOrder>(documentNumber.Message);
                            }

                            // If number generation failed, the method has already returned with
                            // that message before reaching this assignment.
                            workorder.WorkOrderNo = documentNumber.Data.DocumentSerialNumber;
                        }
                        workorder = _technicalServiceWorkOrderDal.Add(workorder);
                    }
                    else
                    {
                        workorder = _technicalServiceWorkOrderDal.Update(workorder);
                    }

                    // The Select is lazy, so rowNumber advances only while the foreach enumerates
                    // it. Three details get RowNumber 0, 1 and 2 in DTO order. The byte cast runs
                    // unchecked by default, so a 257th detail would wrap to 0.
                    var rowNumber = 0;
                    var details = technicalServiceWorkOrder.Details.Select(x => new TechnicalServiceWorkOrderDetail()
                    {
                        Id = x.TechnicalServiceWorkOrderDetailId,
                        CreatedBy = workorder.CreatedBy,
                        LastModifiedBy = workorder.LastModifiedBy,
                        TechnicalServiceWorkOrderId = workorder.Id,
                        RowNumber = (byte)rowNumber++,
                        StockCode = x.StockCode,
                        Quantity = x.Quantity,
                        ServiceTypeId = (byte)x.ServiceTypeId,
                        ChangeStockCode = x.ChangeStockCode,
                        GuaranteeType = (byte)x.GuaranteeType,
                        SerialNumber = x.SerialNumber,
                        BreakNote = x.BreakNote,
                        RepairNote = x.RepairNote,
                        RepairPersonel = x.RepairPersonel
                    });
                    // Details are saved one at a time. A failure part way through returns before
                    // Complete, so earlier rows in the loop are not committed.
                    foreach (var detail in details)
                    {
                        // Only details whose ServiceTypeId is 4 go through the stock quantity
                        // check; its failure message becomes this method's error message.
                        if (detail.ServiceTypeId == 4)
                        {
                            var result = _technicalServiceWorkOrderDetailDal.StokMiktarKontrol(detail.Id, detail.StockCode, detail.Quantity);


                            if (!result.Success)
                            {

                                return new ErrorDataResult<TechnicalServiceWorkOrder>(result.Message);
                            }
                        }

                        // As with the header, a detail Id of 0 means insert and any other value
                        // means update.
                        if (detail.Id == 0)
                        {
                            var insertdetail = _technicalServiceWorkOrderDetailDal.Add(detail);
                            
                            // Writes one integration map row per saved detail, keyed by the
                            // detail's Id as a string. The TableName suffix records whether the
                            // detail was inserted or updated, and ErpTableId starts empty.
                            IntegrationMap integrationMap = new IntegrationMap();
                            integrationMap.CreatedBy = 1;
                            integrationMap.CreatedDate = DateTime.Now;
                            integrationMap.TableId = insertdetail.Id.ToString();
                            integrationMap.TableName = "TechnicalServiceWorkOrders-Insert";
                            integrationMap.ErpTableId = string.Empty;
                            var resultIntegrationMap = _integrationMapDal.Add(integrationMap);
                        }
                        else
                        {
                            var updatedetail = _technicalServiceWorkOrderDetailDal.Update(detail);
                            
                            IntegrationMap integrationMap = new IntegrationMap();
                            integrationMap.CreatedBy = 1;
                            integrationMap.CreatedDate = DateTime.Now;
                            integrationMap.TableId = updatedetail.Id.ToString();
                            integrationMap.TableName = "TechnicalServiceWorkOrders-Update";
                            integrationMap.ErpTableId = string.Empty;
                            var resultIntegrationMap = _integrationMapDal.Add(integrationMap);
                        }
                    }
                    // Only reached once every detail and integration map row has been written; it
                    // marks the scope so that disposal commits the work.
                    scope.Complete();
                }

                // Returns the header as saved; the saved details are not attached to it here.
                return new SuccessDataResult<TechnicalServiceWorkOrder>(workorder);
            }

            catch (Exception e)
            {
                return new ErrorDataResult<TechnicalServiceWorkOrder>("Internal Server Error!");
            }

        }

        /// <summary>
        /// Returns the int the DAL finds for the incoming cargo tracking number.
        /// </summary>
        public IDataResult<int> GetByIncomingCargoTrackingNumber(string cargoTrackingNumber)
        {
            try
            {
                return new SuccessDataResult<int>(_technicalServiceWorkOrderDal.GetByIncomingCargoTrackingNumber(cargoTrackingNumber));

            }
            catch (Exception e)
            {
                return new ErrorDataResult<int>("Internal Server Error!");
            }
        }

        /// <summary>
        /// Also used by Upsert for new orders without a number; any exception becomes a failed
        /// result, and Upsert then returns its message.
        /// </summary>
        public IDataResult<DocumentSerialNumberDto> GetDocumentNumber(DateTime date)
        {
            try
            {
                return new SuccessDataResult<DocumentSerialNumberDto>(_technicalServiceWorkOrderDal.GetDocumentNumber(date));

            }
            catch (Exception e)
            {
                return new ErrorDataResult<DocumentSerialNumberDto>("Internal Server Error!");
            }
        }


        /// <summary>
        /// The DataSet is passed on exactly as the DAL builds it for printing.
        /// </summary>
        public IDataResult<DataSet> PrintDocument(int technicalServiceWorkOrderId)
        {
            try
            {
                return new SuccessDataResult<DataSet>(_technicalServiceWorkOrderDal.PrintDocument(technicalServiceWorkOrderId));

            }
            catch (Exception e)
            {
                return new ErrorDataResult<DataSet>("Internal Server Error!");
            }

        }

        /// <summary>
        /// The update itself happens in the DAL; this method only wraps its returned entity or the
        /// generic error.
        /// </summary>
        public IDataResult<TechnicalServiceWorkOrder> UpdateOutgoingCargoTrackingNumber(UpdateCargoTrackingNumberDto updateCargoTrackingNumberDto)
        {
            try
            {
                return new SuccessDataResult<TechnicalServiceWorkOrder>(_technicalServiceWorkOrderDal.UpdateOutgoingCargoTrackingNumber(updateCargoTrackingNumberDto));

            }
            catch (Exception e)
            {
                return new ErrorDataResult<TechnicalServiceWorkOrder>("Internal Server Error!");
            }


        }

        /// <summary>
        /// Report filtering is done entirely by the DAL from the given parameter object.
        /// </summary>
        public IDataResult<List<TechnicalServiceWorkOrderReportDto>> GetReport(TechnicalServiceWorkOrderReportParameterDto parameter)
        {
            try
            {
                return new SuccessDataResult<List<TechnicalServiceWorkOrderReportDto>>(_technicalServiceWorkOrderDal.GetReport(parameter));

            }
            catch (Exception e)
            {
                return new ErrorDataResult<List<TechnicalServiceWorkOrderReportDto>>("Internal Server Error!");
            }

        }
    }
}
