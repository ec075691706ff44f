/*
 * Implements ITMSOrderDal against SQL Server with plain ADO.NET: every method opens its own
 * connection, switches it to SqlDataAccess.ApplicationDb(), sets CommandTimeout to 0 and uses one
 * SqlCommand for all of its statements. Header writes go through the TMSOrders row wrapper in Add
 * and Update, or through direct UPDATE and DELETE text elsewhere. Reads call stored procedures and
 * turn each DataTable into DTOs through Tools.tojson and Json.NET, so property names must match
 * column names. Orders come back nested in three ways: by separate calls per order and per line,
 * regrouped from one flat result, or stitched from four result sets. The remaining methods
 * maintain imported VeltatixTMSOrders rows and ExternalTMSOrders link rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.TMSOrderViewModels;
using DalleDex.ADO;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTMSOrderDal : ITMSOrderDal
    {
        /// <summary>
        /// Inserts a new header and returns it built from the wrapper. The entity's Id is not
        /// copied; the new key comes from the insert result. CreatedDate is this server's local
        /// time, and IsActive is forced to true.
        /// </summary>
        public TMSOrder Add(TMSOrder entity)
        {
            TMSOrder result = new TMSOrder();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                // ChangeDatabase after Open points every later statement at the application
                // database, whatever database the connection string names.
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // In ADO.NET, 0 means no time limit, so a slow statement waits instead of failing
                // with a timeout.
                cmd.CommandTimeout = 0;

                // Built on this method's command, so the wrapper's Insert runs on the connection
                // opened above.
                var tmsOrders = new TMSOrders(cmd, false);

                tmsOrders.CreatedBy = entity.CreatedBy;
                tmsOrders.CreatedDate = DateTime.Now;
                tmsOrders.IsActive = true;
                tmsOrders.CurrentAccountId = entity.CurrentAccountId;
                tmsOrders.ProjectId = entity.ProjectId;
                tmsOrders.ServiceId = entity.ServiceId;
                tmsOrders.OrderDate = entity.OrderDate;
                tmsOrders.VehicleTypeId = entity.VehicleTypeId;
                tmsOrders.DocumentSerial = entity.DocumentSerial;
                tmsOrders.DocumentNumber = entity.DocumentNumber;
                tmsOrders.DocumentNo = entity.DocumentNo;
                tmsOrders.PickupDate = entity.PickupDate;
                tmsOrders.DeliveryDate = entity.DeliveryDate;
                tmsOrders.PolicyValue = entity.PolicyValue;
                tmsOrders.Currency = entity.Currency;
                tmsOrders.Description = entity.Description;
                tmsOrders.CustomerOrderNumber = entity.CustomerOrderNumber;
                tmsOrders.CustomerDocumentNumber = entity.CustomerDocumentNumber;
                tmsOrders.OrderStatu = entity.OrderStatu;
                tmsOrders.OrderClosingReasonId = entity.OrderClosingReasonId;
                tmsOrders.OrderClosedBy = entity.OrderClosedBy;
                tmsOrders.OrderClosedDate = entity.OrderClosedDate;
     
                // Insert reports through Basarili. On failure, its Sonuc text becomes the
                // exception message and no entity is returned.
                var rr = tmsOrders.Insert(cmd);

                if (!rr.Basarili)
                {
                    throw new Exception(rr.Sonuc);
                }
                // On success, Sonuc is converted with Tools.Tamsayi and used as the new Id before
                // the entity is built.
                tmsOrders.Id = Tools.Tamsayi(rr.Sonuc);
                result = tmsOrders.ToEntityModel(tmsOrders);
            }

            return result;
        }

        /// <summary>
        /// Loads the stored row by Id into the wrapper, overwrites the editable columns and the
        /// LastModified stamps, then writes it back. CreatedBy, CreatedDate and IsActive are not
        /// assigned here.
        /// </summary>
        public TMSOrder Update(TMSOrder entity)
        {
            TMSOrder result = new TMSOrder();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var tmsOrders = new TMSOrders(cmd, false);

                // The parameters are cleared first so that @id is the only parameter this read
                // carries.
                cmd.CommandText = "select * from TMSOrders with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                // A missing Id throws NoRecordsFound before anything is written.
                if (!tmsOrders.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                // LastModifiedDate comes from this server's clock, not from the entity.
                tmsOrders.LastModifiedBy = entity.LastModifiedBy;
                tmsOrders.LastModifiedDate = DateTime.Now;
                tmsOrders.CurrentAccountId = entity.CurrentAccountId;
                tmsOrders.ProjectId = entity.ProjectId;
                tmsOrders.ServiceId = entity.ServiceId;
                tmsOrders.OrderDate = entity.OrderDate;
                tmsOrders.VehicleTypeId = entity.VehicleTypeId;
                tmsOrders.DocumentSerial = entity.DocumentSerial;
                tmsOrders.DocumentNumber = entity.DocumentNumber;
                tmsOrders.DocumentNo = entity.DocumentNo;
                tmsOrders.PickupDate = entity.PickupDate;
                tmsOrders.DeliveryDate = entity.DeliveryDate;
                tmsOrders.PolicyValue = entity.PolicyValue;
                tmsOrders.Currency = entity.Currency;
                tmsOrders.Description = entity.Description;
                tmsOrders.CustomerOrderNumber = entity.CustomerOrderNumber;
                tmsOrders.CustomerDocumentNumber = entity.CustomerDocumentNumber;
                tmsOrders.OrderStatu = entity.OrderStatu;
                tmsOrders.OrderClosingReasonId = entity.OrderClosingReasonId;
                tmsOrders.OrderClosedBy = entity.OrderClosedBy;
                tmsOrders.OrderClosedDate = entity.OrderClosedDate;

                // Failure is handled the same way as in Add: Sonuc becomes the exception message.
                var rr = tmsOrders.Update(cmd);

                if (!rr.Basarili)
                {
                    throw new Exception(rr.Sonuc);
                }

                result = tmsOrders.ToEntityModel(tmsOrders);
            }
            return result;
        }

        /// <summary>
        /// Returns every active header (IsActive=1) in ascending Id order, converted from the
        /// DataTable to JSON and then to TMSOrderViewModel.
        /// </summary>
        public IList<TMSOrderViewModel> GetAll(Expression<Func<TMSOrder, bool>> filter = null)
        {
            var result = new List<TMSOrderViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var tmsOrders = new TMSOrders(cmd, false);

                cmd.CommandText = "select * from TMSOrders with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();

                var da = new SqlDataAdapter(cmd);
                var dt = new DataTable();
                da.Fill(dt);

                // The round trip through JSON maps columns to properties by name; any column with
                // no matching property is dropped.
                result = JsonConvert.DeserializeObject<List<TMSOrderViewModel>>(Tools.tojson(dt));
            }
            return result;
        }
        /// <summary>
        /// Hard-deletes the header row only. Unlike DeleteOrder, it neither checks vehicle request
        /// links nor removes lines, details or waybill numbers.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var tmsOrder = new TMSOrders(cmd, false);

                cmd.CommandText = "delete from TMSOrders where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id",id);
                var sonuc =cmd.ExecuteNonQuery();
                // ExecuteNonQuery returns the affected row count, so 0 means no row had this id,
                // and an ErrorResult is returned instead of success.
                if (sonuc == 0) return new ErrorResult(InformationMessage.NoDataToBeDeleted);
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Asks reelsp_168_GetDocumentNumber for numbering data for the order date and copies only
        /// the first returned row.
        /// </summary>
        public DocumentSerialNumberDto GetDocumentNumber(DateTime orderDate)
        {
            DocumentSerialNumberDto result = new DocumentSerialNumberDto();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                cmd.CommandText = "exec reelsp_168_GetDocumentNumber @orderDate";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@orderDate",orderDate);

                var da = new SqlDataAdapter(cmd);
                var dt = new DataTable();
                da.Fill(dt);


                // With no rows, the returned DTO keeps its default values: a number of 0 and null
                // strings.
                if (dt.Rows.Count >0)
                {
                   
                    result.DocumentNumber = Tools.Tamsayi(dt.Rows[0]["DocumentNumber"]);
                    result.DocumentNumberLength =Tools.Tamsayi(dt.Rows[0]["DocumentNumberLength"]);
                    result.DocumentNumberMask = Tools.getstring(dt.Rows[0]["DocumentNumberMask"]);
                    result.DocumentSerial = Tools.getstring(dt.Rows[0]["DocumentSerial"]);
                    result.DocumentSerialYear = Tools.getstring(dt.Rows[0]["DocumentSerial"]);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the nested list with one call for the headers with this status and user, then one
        /// call per header for its lines and one call per line for its details. For 3 orders with 2
        /// lines each, that is 1 + 3 + 6 = 10 round trips on the same connection.
        /// </summary>
        public List<TMSOrderListDto> GetTMSOrdersByStatu(byte statu,int UserId)
        {

            List<TMSOrderListDto> data = new List<TMSOrderListDto>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                // @statu and @UserId are bound positionally to the procedure's first two
                // parameters.
                cmd.CommandText = "exec reelsp_168_GetTMSOrdersByStatu @statu,@UserId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@statu", statu);
                cmd.Parameters.AddWithValue("@UserId", UserId);

                var da = new SqlDataAdapter(cmd);
                var dt = new DataTable();
                da.Fill(dt); 
                
              data = JsonConvert.DeserializeObject<List<TMSOrderListDto>>(Tools.tojson(dt));

                // The same command is reused for every nested call, so its text and parameters are
                // replaced at the start of each iteration.
                foreach (var item in data)
                {
                   
                    cmd.CommandText = "exec reelsp_168_GetTMSOrderLinesByTmsOrderId @TMSOrderId";
                    // The parameters are cleared before each reuse so that each call carries only
                    // its own parameter.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TMSOrderId",item.TMSOrderId);

                    // A new adapter and a new table per call keep earlier rows from being appended
                    // to the next fill.
                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                    var orderLineData = JsonConvert.DeserializeObject<List<TMSOrderLineListDto>>(Tools.tojson(dt));
                    foreach (var orderLine in orderLineData)
                    {
                       cmd.CommandText = "exec reelsp_168_GetTMSOrderLineDetailsByTMSOrderLineId @TMSOrderLineId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@TMSOrderLineId",orderLine.TMSOrderLineId);
                        da = new SqlDataAdapter(cmd);
                        dt = new DataTable();
                        da.Fill(dt); 
                        var orderLineDetailData = JsonConvert.DeserializeObject<List<TMSOrderLineDetailListDto>>(Tools.tojson(dt));
                        orderLine.TMSOrderLineDetails = orderLineDetailData;
                        // Each line is added to the header's TMSOrderLines list only after its
                        // details are attached.
                        item.TMSOrderLines.Add(orderLine);
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// Runs one UPDATE per item. An empty list runs nothing and still succeeds, and ids that
        /// match no row are not reported.
        /// </summary>
        public IResult UpdateStatu(List<TMSOrderStatuUpdateDto> data)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                // Each item commits on its own, because no transaction wraps the loop.
                foreach (var item in data)
                {
                    cmd.CommandText = "UPDATE TMSOrders SET LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate, OrderStatu = @OrderStatu WHERE Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@LastModifiedBy", item.LastModifiedBy);
                    // Taken per item, so rows updated in one call can carry slightly different
                    // times.
                    cmd.Parameters.AddWithValue("@LastModifiedDate", System.DateTime.Now);
                    // The OrderStatus enum is sent as its int value.
                    cmd.Parameters.AddWithValue("@OrderStatu", (int)item.OrderStatus);
                    cmd.Parameters.AddWithValue("@Id", item.TMSOrderId);
                    cmd.ExecuteNonQuery();
                }
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Returns the same nested shape as GetTMSOrdersByStatu, but selects the headers by id
        /// instead of by status.
        /// </summary>
        public List<TMSOrderListDto> GetTMSOrders(List<int> idList)
        {
            List<TMSOrderListDto> data = new List<TMSOrderListDto>();

            // The ids travel as one semicolon-separated string; for example, [4, 9, 12] becomes
            // "4;9;12". An empty list sends an empty string, and idList itself must not be null.
            string ids = string.Join(";", idList.ToArray());
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                cmd.CommandText = "exec reelsp_168_GetTMSOrdersByIdList @IDList";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@IDList", ids);

                var da = new SqlDataAdapter(cmd);
                var dt = new DataTable();
                da.Fill(dt);

                data = JsonConvert.DeserializeObject<List<TMSOrderListDto>>(Tools.tojson(dt));

                foreach (var item in data)
                {

                    cmd.CommandText = "exec reelsp_168_GetTMSOrderLinesByTmsOrderId @TMSOrderId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TMSOrderId", item.TMSOrderId);

                    da = new SqlDataAdapter(cmd);
                    dt = new DataTable();
                    da.Fill(dt);
                    var orderLineData = JsonConvert.DeserializeObject<List<TMSOrderLineListDto>>(Tools.tojson(dt));
                    foreach (var orderLine in orderLineData)
                    {
                        cmd.CommandText = "exec reelsp_168_GetTMSOrderLineDetailsByTMSOrderLineId @TMSOrderLineId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@TMSOrderLineId", orderLine.TMSOrderLineId);
                        da = new SqlDataAdapter(cmd);
                        dt = new DataTable();
                        da.Fill(dt);
                        var orderLineDetailData = JsonConvert.DeserializeObject<List<TMSOrderLineDetailListDto>>(Tools.tojson(dt));
                        orderLine.TMSOrderLineDetails = orderLineDetailData;
                        item.TMSOrderLines.Add(orderLine);
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// Makes one stored procedure call for the date range and user, then regroups the flat rows
        /// in memory into orders that hold lines that hold details. This avoids the per-order and
        /// per-line calls of GetTMSOrders.
        /// </summary>
        public List<TMSOrderListDto> GetAll(TMSOrderListParameterDto parameter)
        {
            List<TMSOrderListDto> result = new List<TMSOrderListDto>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                cmd.CommandText = "exec reelsp_168_GetAllListView @startDate,@endDate,@UserId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@startDate", parameter.StartDate);
                cmd.Parameters.AddWithValue("@endDate", parameter.EndDate);
                cmd.Parameters.AddWithValue("@UserId", parameter.UserId);

                var da = new SqlDataAdapter(cmd);
                var dt = new DataTable();
                da.Fill(dt);

                // Each row combines one order, one of its lines and one detail of that line, so
                // header values repeat across all rows of an order.
                List<TMSOrderListViewDto> data = JsonConvert.DeserializeObject<List<TMSOrderListViewDto>>(Tools.tojson(dt));


                // Orders come out in ascending TMSOrderId order, one per distinct id.
                foreach (var item in data.GroupBy(x => new { x.TMSOrderId }).OrderBy(x=>x.Key.TMSOrderId))
                {
                    // List.Find returns the first matching row, and that row supplies every header
                    // field.
                    var row = data.Find(x => x.TMSOrderId == item.Key.TMSOrderId);
                    // TMSDespatchDeliveryTime is the latest value over all of the order's rows
                    // rather than the first row's value. TMSDespatchVehicleDate is filled from
                    // PrintedDate, and Description is filled from OrderDescription.
                    TMSOrderListDto order = new TMSOrderListDto()
                    {
                        TMSOrderId = row.TMSOrderId,
                        CurrentAccountId = row.CurrentAccountId,
                        CurrentAccountTitle = row.CurrentAccountTitle,
                        ProjectId = row.ProjectId,
                        ProjectName = row.ProjectName,
                        ServiceId = row.ServiceId,
                        ServiceName = row.ServiceName,
                        SubServiceName = row.SubServiceName,
                        VehicleTypeId = row.VehicleTypeId,
                        VehicleTypeName = row.VehicleTypeName,
                        VehicleWorkingName = row.VehicleWorkingName,
                        OrderDate = row.OrderDate,
                        PickupDate = row.PickupDate,
                        DeliveryDate = row.DeliveryDate,
                        DocumentNo = row.DocumentNo,
                        OrderStatu = row.OrderStatu,
                        Description = row.OrderDescription,
                        CustomerOrderNumber = row.CustomerOrderNumber,
                        CustomerDocumentNumber = row.CustomerDocumentNumber,
                        TMSDespatchDocumentNo = row.TMSDespatchDocumentNo,
                        TMSDespatchDate = row.TMSDespatchDate,
                        OrderCreatedBy = row.OrderCreatedBy,
                        OrderCreatedDate = row.OrderCreatedDate,
                        TMSDespatchCreatedBy = row.TMSDespatchCreatedBy,
                        TMSDespatchCreatedDate = row.TMSDespatchCreatedDate,
                        IsPrint = row.IsPrint,
                        OrderClosingReasonName = row.OrderClosingReasonName,
                        OrderClosedBy = row.OrderClosedBy,
                        OrderClosedDate = row.OrderClosedDate,
                        TMSVehicleRequestDocumentNo = row.TMSVehicleRequestDocumentNo,
                        TMSDespatchVehicleDate = row.PrintedDate,
                        TMSDespatchPrintedBy = row.TMSDespatchPrintedBy,
                        TMSDespatchArrivalTime = row.TMSDespatchArrivalTime,
                        TMSDespatchDeliveryTime = data.Where(x => x.TMSOrderId == item.Key.TMSOrderId).Max(x => x.TMSDespatchDeliveryTime),
                    };
                    // A fresh list is assigned, so the result never shares line lists with the
                    // deserialized rows.
                    order.TMSOrderLines = new List<TMSOrderLineListDto>();
                    foreach (var orderLine in data.Where(x => x.TMSOrderId == item.Key.TMSOrderId).GroupBy(x => new { x.TMSOrderLineId }).OrderBy(x=>x.Key.TMSOrderLineId))
                    {
                        // Line fields come from the first row with this order and line, just as
                        // header fields do for the order.
                        var lineRow = data.Find(x => x.TMSOrderId == item.Key.TMSOrderId && x.TMSOrderLineId == orderLine.Key.TMSOrderLineId);
                        TMSOrderLineListDto orderLineListDto = new TMSOrderLineListDto()
                        {
                            TMSOrderLineId = lineRow.TMSOrderLineId,
                            PickupCurrentAccountId = lineRow.PickupCurrentAccountId,
                            PickupCurrentAccountName = lineRow.PickupCurrentAccountName,
                            PickupAddressId = lineRow.PickupAddressId,
                            PickupAddressCode = lineRow.PickupAddressCode,
                            PickupCityId = lineRow.PickupCityId,
                            PickupCityName = lineRow.PickupCityName,
                            PickupCountyId = lineRow.PickupCountyId,
                            PickupCountyName = lineRow.PickupCountyName,
                            ReceivingCurrentAccountId = lineRow.ReceivingCurrentAccountId,
                            ReceivingCurrentAccountName = lineRow.ReceivingCurrentAccountName,
                            DeliveryCurrentAccountId = lineRow.DeliveryCurrentAccountId,
                            DeliveryCurrentAccountName = lineRow.DeliveryCurrentAccountName,
                            DeliveryAddressId = lineRow.DeliveryAddressId,
                            DeliveryAddressCode = lineRow.DeliveryAddressCode,
                            DeliveryCityId = lineRow.DeliveryCityId,
                            DeliveryCityName = lineRow.DeliveryCityName,
                            DeliveryCountyId = lineRow.DeliveryCountyId,
                            DeliveryCountyName = lineRow.DeliveryCountyName,
                            ReceivingOrderNumber = lineRow.ReceivingOrderNumber,
                            PolicyValue = lineRow.PolicyValue,
                            Description = lineRow.OrderLineDescription,
                        };
                        List<TMSOrderLineDetailListDto> orderLineDetailListDto = new List<TMSOrderLineDetailListDto>();
                        // Every row of this line becomes one detail, sorted by
                        // TMSOrderLineDetailId.
                        foreach (var orderLineDetail in data.Where(x => x.TMSOrderId == item.Key.TMSOrderId && x.TMSOrderLineId == orderLine.Key.TMSOrderLineId).OrderBy(x=>x.TMSOrderLineDetailId))
                        {
                            // Null quantity and measures become 0. A null PackingTypeId also
                            // becomes 0, even though the target property is nullable.
                            TMSOrderLineDetailListDto c = new TMSOrderLineDetailListDto()
                            {
                                TMSOrderLineId = orderLineDetail.TMSOrderLineId,
                                CategoryName = orderLineDetail.CategoryName,
                                ProductId = orderLineDetail.ProductId,
                                ProductName = orderLineDetail.ProductName,
                                Length = orderLineDetail.Length ?? 0,
                                Width = orderLineDetail.Width ?? 0,
                                Height = orderLineDetail.Height ?? 0,
                                Quantity = orderLineDetail.Quantity ?? 0,
                                PackingTypeId = orderLineDetail.PackingTypeId ?? 0,
                                Weight = orderLineDetail.Weight ?? 0,
                                Volume = orderLineDetail.Volume ?? 0,
                                Desi = orderLineDetail.Desi ?? 0,
                                PackingTypeName=orderLineDetail.PackingTypeName
                            };
                            orderLineDetailListDto.Add(c);
                           
                        }
                        orderLineListDto.TMSOrderLineDetails = new List<TMSOrderLineDetailListDto>();
                        orderLineListDto.TMSOrderLineDetails.AddRange(orderLineDetailListDto);
                        // The line is added to the order only after its detail list is complete.
                        order.TMSOrderLines .Add(orderLineListDto);
                    }
                    result.Add(order);
                }

                
            }
            return result;
        }

        /// <summary>
        /// Loads one order with its lines, details and waybill numbers from the four result sets of
        /// reelsp_168_GetById, in this order: header, lines, details, waybill numbers.
        /// </summary>
        public TMSOrderSelectDto GetById(int tMSOrderId)
        {
            
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                cmd.CommandText = "exec reelsp_168_GetById @TMSOrderId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@TMSOrderId",tMSOrderId);

                var da = new SqlDataAdapter(cmd);
                // A DataSet is used instead of a DataTable because the procedure returns several
                // result sets. Fill puts them into Tables[0] to Tables[3], and an index beyond
                // what was returned throws.
                var dt = new DataSet();
                da.Fill(dt);

                // The header table goes through Tools.DatatabletoClass into a single object, while
                // the other three tables go through tojson into lists.
                TMSOrderSelectDto orderData = JsonConvert.DeserializeObject<TMSOrderSelectDto>(Tools.DatatabletoClass(dt.Tables[0]));
                List<TMSOrderLineSelectDto> orderLineData = JsonConvert.DeserializeObject<List<TMSOrderLineSelectDto>>(Tools.tojson(dt.Tables[1]));
                List<TMSOrderLineDetailSelectDto> orderLineDetailData = JsonConvert.DeserializeObject<List<TMSOrderLineDetailSelectDto>>(Tools.tojson(dt.Tables[2]));
                List<TMSOrderLineWaybillNumberSelectDto> orderLineWaybillNumberData = JsonConvert.DeserializeObject<List<TMSOrderLineWaybillNumberSelectDto>>(Tools.tojson(dt.Tables[3]));
                // Details and waybill numbers are matched to a line when their TMSOrderLineId
                // equals the line's Id. Details are sorted by RowNo and waybill numbers by Id, and
                // rows that match no line are left out of the result.
                foreach (var item in orderLineData)
                {
                    var orderLineDetails = orderLineDetailData.Where(x => x.TMSOrderLineId == item.Id).OrderBy(x=>x.RowNo ).ToList();
                    var orderLineWaybill = orderLineWaybillNumberData.Where(x => x.TMSOrderLineId == item.Id).OrderBy(x=>x.Id).ToList();
                    item.TMSOrderLineDetails = orderLineDetails;
                    item.TMSOrderLineWaybillNumbers = orderLineWaybill;
                }
                orderData.TMSOrderLines = orderLineData;
                // Returning inside the using block still disposes the connection.
                return orderData;
            }
        }

        /// <summary>
        /// Deletes an order with all of its child rows, unless a vehicle request detail still
        /// references it. Returns true when all four deletes run, and throws otherwise.
        /// </summary>
        public bool DeleteOrder(TMSOrderDeleteParameterDto parameter)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                cmd.CommandText = "select COUNT(*) from TMSVehicleRequestDetails with(NOLOCK) where TMSOrderId=@TMSOrderId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@TMSOrderId",parameter.TMSOrderId);
                // The count is taken from TMSVehicleRequestDetails; any count above 0 stops the
                // method with an exception before anything is deleted.
                var val = Tools.Tamsayi(cmd.ExecuteScalar());
                if (val>0)throw new Exception("Siparişin Sefer Bağlantısı Bulunmaktadır!");

                // Children are deleted first (waybill numbers, then details, then lines) so that
                // no child row is left pointing at a removed header.
                cmd.CommandText = "delete TMSOrderLineWaybillNumbers WHERE TMSOrderId=@tmsOrderId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@tmsOrderId", parameter.TMSOrderId);
                cmd.ExecuteNonQuery();

                cmd.CommandText = "delete TMSOrderLineDetails WHERE TMSOrderId=@tmsOrderId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@tmsOrderId", parameter.TMSOrderId);
                cmd.ExecuteNonQuery();

                cmd.CommandText = "delete TMSOrderLines WHERE TMSOrderId=@tmsOrderId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@tmsOrderId", parameter.TMSOrderId);
                cmd.ExecuteNonQuery();

                cmd.CommandText = "delete TMSOrders WHERE Id=@tmsOrderId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@tmsOrderId", parameter.TMSOrderId);
                cmd.ExecuteNonQuery();
            }
            return true;
        }

        /// <summary>
        /// Draws the next number from a SQL Server sequence kept per serial and order year,
        /// creating the sequence on first use with start 1 and step 1, so the first call for a new
        /// serial and year returns 1. For serial AB, the sequence is
        /// [dbo].[sq_TMSOrders_DocumentNumber_AB_ followed by the year], and the returned
        /// DocumentSerial is AB followed by the year's last two digits.
        /// </summary>
        public DocumentSerialNumberDto GetDocumentNumber(DateTime orderDate, string documentSerial, int numberLength, string mask)
        {
            string cycle = String.Format("sq_TMSOrders_DocumentNumber_{0}_{1}", documentSerial, orderDate.Year);
            // The name is bracket-quoted with any ] doubled, as T-SQL requires inside a bracketed
            // identifier. It is spliced into the text because identifiers cannot be passed as
            // parameters.
            string sequenceName = "[dbo].[" + cycle.Replace("]", "]]") + "]";
            DocumentSerialNumberDto result = new DocumentSerialNumberDto();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                // OBJECT_ID with type 'SO' checks for an existing sequence object, so later calls
                // reuse the same counter instead of creating it again.
                cmd.CommandText = @"IF NOT EXISTS(SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(@sequenceName) AND type = 'SO')
                                CREATE SEQUENCE " + sequenceName + @"
                                AS[bigint]
                                START WITH 1
                                INCREMENT BY 1
                                MINVALUE 1
                                MAXVALUE 9223372036854775807";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@sequenceName", sequenceName);
                cmd.ExecuteNonQuery();

                // NEXT VALUE FOR advances the sequence on every call, and the value is not
                // returned if no order is saved with it.
                cmd.CommandText = "Select next value for "+sequenceName;
                cmd.Parameters.Clear();

                result.DocumentNumber = Tools.Tamsayi(cmd.ExecuteScalar());
                // Length and mask are passed back exactly as the caller gave them.
                result.DocumentNumberLength = numberLength;
                result.DocumentNumberMask = mask;
                // Format "yy" keeps the two last digits of the order's year, so numbering restarts
                // each year with a new sequence and a new serial suffix.
                result.DocumentSerial = documentSerial+orderDate.ToString("yy");
                result.DocumentSerialYear = documentSerial + orderDate.ToString("yy");
            }
            return result;
        }

        /// <summary>
        /// Sets the closing fields and status Cancelled. It reports success even when no row has
        /// the id.
        /// </summary>
        public IResult CancelOrder(TMSOrderCancelRequestDto parameter)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                cmd.CommandText = "UPDATE TMSOrders SET OrderClosingReasonId=@OrderClosingReasonId,OrderClosedBy=@OrderClosedBy, OrderClosedDate = @OrderClosedDate,OrderStatu=@OrderStatu WHERE Id=@Id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@OrderClosingReasonId", parameter.OrderClosingReasonId);
                cmd.Parameters.AddWithValue("@OrderClosedBy", parameter.OrderClosedBy);
                // The closed date is this server's local time. The status is stored as the byte
                // value of TMSOrderStatus.Cancelled.
                cmd.Parameters.AddWithValue("@OrderClosedDate", System.DateTime.Now);
                cmd.Parameters.AddWithValue("@OrderStatu", (byte)TMSOrderStatus.Cancelled);
                cmd.Parameters.AddWithValue("@Id", parameter.TMSOrderId);
                cmd.ExecuteNonQuery();
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Links every import row with this ReferenceNo to the TMS order and marks it transferred.
        /// TransferredDate and ErrorMessage are left as they are.
        /// </summary>
        public IResult VeltatixOrderUpdate(string referenceNumber, int tMSOrderId)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                // The match is on ReferenceNo alone, so several versions that share one reference
                // number are all updated.
                cmd.CommandText = "UPDATE VeltatixTMSOrders SET TMSOrderId=@TMSOrderId,	Transferred=1 WHERE ReferenceNo=@ReferenceNo";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@ReferenceNo", referenceNumber);
                cmd.Parameters.AddWithValue("@TMSOrderId", tMSOrderId);
                cmd.ExecuteNonQuery();
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Matches exactly one import row by its Id and records the order and vehicle request ids
        /// in the same statement.
        /// </summary>
        public IResult VeltatixOrderUpdateV2(int veltatixTMSOrderId, int tMSOrderId,int tMSVehicleRequestId,int tMSVehicleRequestDetailId)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                // TransferredDate takes this server's time, and ErrorMessage is reset to an empty
                // string along with the link columns.
                cmd.CommandText = @"UPDATE VeltatixTMSOrders SET TransferredDate=@TransferredDate, Transferred=1,
                TMSVehicleRequestId=@TMSVehicleRequestId, 
                TMSVehicleRequestDetailId=@TMSVehicleRequestDetailId, 
                TMSOrderId=@TMSOrderId,
                ErrorMessage='' WHERE Id=@Id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@Id", veltatixTMSOrderId);
                cmd.Parameters.AddWithValue("@TransferredDate", System.DateTime.Now);
                cmd.Parameters.AddWithValue("@TMSVehicleRequestId", tMSVehicleRequestId);
                cmd.Parameters.AddWithValue("@TMSVehicleRequestDetailId", tMSVehicleRequestDetailId);
                cmd.Parameters.AddWithValue("@TMSOrderId", tMSOrderId);
                cmd.ExecuteNonQuery();
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Passes only the start and end dates to reelsp_GetVeltatixTMSOrdersV2. Unlike GetAll with
        /// a parameter, no user id is sent.
        /// </summary>
        public List<VeltatixTMSOrderListViewDto> GetAllVeltatixOrders(VeltatixTMSOrderListParameter parameter)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                // The dates are bound positionally to the procedure's two parameters.
                cmd.CommandText = "exec reelsp_GetVeltatixTMSOrdersV2 @startDate,@endDate";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@startDate", parameter.StartDate);
                cmd.Parameters.AddWithValue("@endDate", parameter.EndDate);

                var da = new SqlDataAdapter(cmd);
                var dt = new DataTable();
                da.Fill(dt);

                List<VeltatixTMSOrderListViewDto> data = JsonConvert.DeserializeObject<List<VeltatixTMSOrderListViewDto>>(Tools.tojson(dt));

                return data;
            }
        }

        /// <summary>
        /// Inserts one link row with Cancelled 0 and IsActive true and does not return the new Id.
        /// The cancel columns are not written here.
        /// </summary>
        public IResult ExternalTMSOrderAdd(int createdBy, int currentAccountId, string referenceId, int versiyon, int tmsorderId, int tMSVehicleRequestId, int tMSVehicleRequestDetailId)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                // Cancelled is written as the literal 0, while every other value comes from a
                // parameter.
                cmd.CommandText = @"INSERT INTO [dbo].[ExternalTMSOrders]
           ([CurrentAccountId]
           ,[ReferenceId]
           ,[Versiyon]
           ,[TMSOrderId]
           ,[TMSVehicleRequestId]
           ,[TMSVehicleRequestDetailId]
           ,[Cancelled]
		   ,[CreatedBy]
           ,[CreatedDate]
           ,[IsActive])
     VALUES
           (@CurrentAccountId
           ,@ReferenceId
           ,@Versiyon
           ,@TMSOrderId
           ,@TMSVehicleRequestId
           ,@TMSVehicleRequestDetailId
           ,0
           ,@CreatedBy
           ,@CreatedDate
           ,@IsActive)";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CurrentAccountId", currentAccountId);
                cmd.Parameters.AddWithValue("@ReferenceId", referenceId);
                cmd.Parameters.AddWithValue("@Versiyon", versiyon);
                cmd.Parameters.AddWithValue("@TMSOrderId", tmsorderId);
                cmd.Parameters.AddWithValue("@TMSVehicleRequestId", tMSVehicleRequestId);
                cmd.Parameters.AddWithValue("@TMSVehicleRequestDetailId", tMSVehicleRequestDetailId);
                cmd.Parameters.AddWithValue("@CreatedBy", createdBy);
                cmd.Parameters.AddWithValue("@CreatedDate", System.DateTime.Now);
                cmd.Parameters.AddWithValue("@IsActive", true);
                cmd.ExecuteNonQuery();
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Clears only IsActive. Cancelled and the cancel fields are untouched, so the row reads as
        /// inactive but not cancelled. Success is reported even when no row has this Id.
        /// </summary>
        public IResult ExternalTMSOrderSetPasif(int externalTMSOrderId)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                cmd.CommandText = "UPDATE ExternalTMSOrders SET IsActive=0 WHERE Id=@Id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@Id", externalTMSOrderId);
                cmd.ExecuteNonQuery();
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Deactivates and cancels in one UPDATE, recording createdBy as CancelledBy and this
        /// server's time as CancelledDate. Like SetPasif, it reports success even when no row has
        /// this Id.
        /// </summary>
        public IResult ExternalTMSOrderSetCancelled(int externalTMSOrderId, int createdBy, int cancelReasonId)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                cmd.CommandText = "UPDATE ExternalTMSOrders SET IsActive=0,Cancelled=1,CancelledBy=@CancelledBy,CancelledDate=@CancelledDate,CancelledReasonId=@CancelledReasonId WHERE Id=@Id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@Id", externalTMSOrderId);
                cmd.Parameters.AddWithValue("@CancelledBy", createdBy);
                cmd.Parameters.AddWithValue("@CancelledDate", DateTime.Now);
                cmd.Parameters.AddWithValue("@CancelledReasonId", cancelReasonId);
                cmd.ExecuteNonQuery();
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Returns only Id and TMSOrderId, and only when exactly one row matches. When no row
        /// matches, it returns null.
        /// </summary>
        public Reel.Entities.Dtos.TMSOrders.VeltatixTMSOrder GetVeltatixTMSOrderById(int veltatixTMSOrderId)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                cmd.CommandText = "SELECT Id,TMSOrderId FROM VeltatixTMSOrders with(NOLOCK) where Id=@Id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@Id", veltatixTMSOrderId);

                var da = new SqlDataAdapter(cmd);
                var dt = new DataTable();
                da.Fill(dt);
                // Both Id and TMSOrderId go through Tools.Tamsayi, so the caller receives plain
                // ints.
                if (dt.Rows.Count == 1)
                {
                    Reel.Entities.Dtos.TMSOrders.VeltatixTMSOrder result = new Reel.Entities.Dtos.TMSOrders.VeltatixTMSOrder()
                    {
                        Id = Tools.Tamsayi(dt.Rows[0]["Id"]),
                        TMSOrderId = Tools.Tamsayi(dt.Rows[0]["TMSOrderId"])
                    };
                    return result;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Deletes the details, lines and header of one import, children first, inside one
        /// transaction. Any failure in the three deletes is returned as an ErrorResult instead of
        /// being thrown.
        /// </summary>
        public IResult DeleteVeltatixOrder(VeltatixTMSOrderDeleteParameter parameter)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                // Opening the connection and starting the transaction happen before the try block,
                // so failures there propagate as exceptions.
                var trans = cmd.Connection.BeginTransaction();
                // SqlClient rejects a command on a connection with a pending local transaction
                // unless its Transaction property is set.
                cmd.Transaction = trans;
                try
                {

                    cmd.CommandText = "DELETE VeltatixTMSOrderLineDetails WHERE VeltatixTMSOrderId=@VeltatixTMSOrderId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VeltatixTMSOrderId", parameter.VeltatixTMSOrderId);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "DELETE VeltatixTMSOrderLines WHERE VeltatixTMSOrderId=@VeltatixTMSOrderId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VeltatixTMSOrderId", parameter.VeltatixTMSOrderId);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "DELETE VeltatixTMSOrders WHERE Id=@VeltatixTMSOrderId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VeltatixTMSOrderId", parameter.VeltatixTMSOrderId);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                    // The rollback undoes whichever of the three deletes had already run. The
                    // result carries Exception.ToString(), which includes the stack trace.
                    trans.Rollback();
                    return (new ErrorResult(ex.ToString()));
                }

                // The commit is reached only after all three deletes succeed.
                trans.Commit();
                return (new SuccessResult()); 
            }
        }
    }
}
