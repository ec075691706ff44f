/*
 * Reads and writes technical service work orders in SQL Server through plain ADO.NET, returning
 * entities, DTOs and raw data sets. Every method opens its own connection, switches it to the
 * application database, lifts the command timeout and disposes the connection when its using block
 * ends, so no state is shared between calls. Add, Update and UpdateOutgoingCargoTrackingNumber go
 * through a TechnicalServiceWorkOrders record object: the two updates first load the stored row
 * with ReadData, then overwrite fields and save, and all three throw when the save reports
 * failure. Most reads fill a DataTable with SqlDataAdapter, convert it with tojson or
 * DatatabletoClass and deserialize that JSON with Json.NET, so a DTO property is filled only when
 * that JSON carries a matching key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.TechnicalServiceWorkOrders;
using Reel.Entities.ViewModels.TechnicalServiceWorkOrderViewModels;
using DalleDex.ADO;
using static TeldaRia.Tools;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTechnicalServiceWorkOrderDal : ITechnicalServiceWorkOrderDal
    {
        /// <summary>
        /// Builds a fresh record from the caller's entity, saves it and returns the stored state.
        /// The entity's Id is not copied; the new Id comes from the insert result.
        /// </summary>
        public TechnicalServiceWorkOrder Add(TechnicalServiceWorkOrder entity)
        {
            TechnicalServiceWorkOrder technicalServiceWorkOrder = new TechnicalServiceWorkOrder();
            // The connection lives only for this call and is disposed when the using block ends,
            // including when an exception is thrown inside it.
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                // The connection string is opened first and then switched to the application
                // database. Every method repeats this step before running SQL.
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets the command wait without a time limit. Every method
                // in this class sets it the same way.
                cmd.CommandTimeout = 0;
                TechnicalServiceWorkOrders dbentity = new TechnicalServiceWorkOrders(cmd);
                dbentity.CreatedBy = entity.CreatedBy;
                // Creation time comes from the server's local clock, and IsActive is forced to
                // true whatever the caller sent, so a new order is always visible to the
                // IsActive=1 listing in GetAll.
                dbentity.CreatedDate = DateTime.Now;
                dbentity.IsActive = true;
                dbentity.SenderConsumerId = entity.SenderConsumerId;
                dbentity.SenderConsumerAddressId = entity.SenderConsumerAddressId;
                dbentity.SenderConsumerCityId = entity.SenderConsumerCityId;
                dbentity.SenderConsumerCountyId = entity.SenderConsumerCountyId;
                dbentity.DeliveryConsumerId = entity.DeliveryConsumerId;
                dbentity.DeliveryConsumerAddressId = entity.DeliveryConsumerAddressId;
                dbentity.DeliveryConsumerCityId = entity.DeliveryConsumerCityId;
                dbentity.DeliveryConsumerCountyId = entity.DeliveryConsumerCountyId;
                dbentity.WorkOrderNo = entity.WorkOrderNo;
                dbentity.WorkOrderStatuType = entity.WorkOrderStatuType;
                dbentity.WorkOrderDate = entity.WorkOrderDate;
                dbentity.DeliveryDateTime = entity.DeliveryDateTime;
                dbentity.DocumentNumber = entity.DocumentNumber;
                dbentity.Description = entity.Description;
                dbentity.IncomingCargoCompanyType = entity.IncomingCargoCompanyType;
                dbentity.IncomingCargoTrackingNumber = entity.IncomingCargoTrackingNumber;
                dbentity.IncomingCargoPaymentType = entity.IncomingCargoPaymentType;
                dbentity.OutgoingCargoCompanyType = entity.OutgoingCargoCompanyType;
                dbentity.OutgoingCargoTrackingNumber = entity.OutgoingCargoTrackingNumber;
                dbentity.OutgoingCargoPaymentType = entity.OutgoingCargoPaymentType;
                dbentity.IntegrationType = entity.IntegrationType;
                var result = dbentity.Insert(cmd);
                if (!result.Basarili)
                {
                    // A failed insert surfaces as an exception whose message is result.Sonuc, so
                    // callers never receive a half-saved entity.
                    throw new Exception(result.Sonuc);
                }
                // On success the same Sonuc value is read back as the new row's Id before mapping,
                // so the returned entity carries the database key.
                dbentity.Id = Tamsayi(result.Sonuc);
                technicalServiceWorkOrder = dbentity.ToEntityModel(dbentity);
            }
            return technicalServiceWorkOrder;
        }

        /// <summary>
        /// Replaces the editable fields of an existing order. The row is loaded first so that
        /// CreatedBy, CreatedDate and IsActive keep their stored values; they are never taken from
        /// the incoming entity.
        /// </summary>
        public TechnicalServiceWorkOrder Update(TechnicalServiceWorkOrder entity)
        {
            TechnicalServiceWorkOrder technicalServiceWorkOrder = new TechnicalServiceWorkOrder();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TechnicalServiceWorkOrders dbentity = new TechnicalServiceWorkOrders(cmd);
                // with(nolock) reads without taking shared locks, so the loaded row may reflect
                // uncommitted changes from other transactions.
                cmd.CommandText = "select * from TechnicalServiceWorkOrders with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                // If no row matches entity.Id, an exception with NoRecordsFound is thrown and
                // nothing is written. Delete reports the same situation through an ErrorResult
                // instead.
                if (!dbentity.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                dbentity.LastModifiedBy = entity.LastModifiedBy;
                // The modification time uses the server's local clock, not a value supplied by the
                // caller.
                dbentity.LastModifiedDate = DateTime.Now;
                dbentity.SenderConsumerId = entity.SenderConsumerId;
                dbentity.SenderConsumerAddressId = entity.SenderConsumerAddressId;
                dbentity.SenderConsumerCityId = entity.SenderConsumerCityId;
                dbentity.SenderConsumerCountyId = entity.SenderConsumerCountyId;
                dbentity.DeliveryConsumerId = entity.DeliveryConsumerId;
                dbentity.DeliveryConsumerAddressId = entity.DeliveryConsumerAddressId;
                dbentity.DeliveryConsumerCityId = entity.DeliveryConsumerCityId;
                dbentity.DeliveryConsumerCountyId = entity.DeliveryConsumerCountyId;
                dbentity.WorkOrderNo = entity.WorkOrderNo;
                dbentity.WorkOrderStatuType = entity.WorkOrderStatuType;
                dbentity.WorkOrderDate = entity.WorkOrderDate;
                dbentity.DeliveryDateTime = entity.DeliveryDateTime;
                dbentity.DocumentNumber = entity.DocumentNumber;
                dbentity.Description = entity.Description;
                dbentity.IncomingCargoCompanyType = entity.IncomingCargoCompanyType;
                dbentity.IncomingCargoTrackingNumber = entity.IncomingCargoTrackingNumber;
                dbentity.IncomingCargoPaymentType = entity.IncomingCargoPaymentType;
                dbentity.OutgoingCargoCompanyType = entity.OutgoingCargoCompanyType;
                dbentity.OutgoingCargoTrackingNumber = entity.OutgoingCargoTrackingNumber;
                dbentity.OutgoingCargoPaymentType = entity.OutgoingCargoPaymentType;
                dbentity.IntegrationType = entity.IntegrationType;
                // The same command object that ran the select is handed to Update. A failure is
                // raised as an exception carrying result.Sonuc.
                var result = dbentity.Update(cmd);
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                technicalServiceWorkOrder = dbentity.ToEntityModel(dbentity);
            }
            return technicalServiceWorkOrder;
        }

        /// <summary>
        /// Returns every active order, sorted by ascending Id, as view models.
        /// </summary>
        public IList<TechnicalServiceWorkOrderViewModel> GetAll(Expression<Func<TechnicalServiceWorkOrder, bool>> filter = null)
        {
            List<TechnicalServiceWorkOrderViewModel> result = new List<TechnicalServiceWorkOrderViewModel>();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TechnicalServiceWorkOrders dbentity = new TechnicalServiceWorkOrders(cmd);
                // Only rows with IsActive=1 are listed. Delete removes rows outright rather than
                // clearing this flag.
                cmd.CommandText = "select * from TechnicalServiceWorkOrders with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable data = new DataTable();
                da.Fill(data);
                // The table's columns become JSON keys, which Json.NET maps onto
                // TechnicalServiceWorkOrderViewModel properties.
                result = JsonConvert.DeserializeObject<List<TechnicalServiceWorkOrderViewModel>>(tojson(data));
            }
            return result;
        }

        /// <summary>
        /// Permanently deletes the row with the given id and reports the outcome as an IResult
        /// instead of throwing.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TechnicalServiceWorkOrders dbentity = new TechnicalServiceWorkOrders(cmd);
                cmd.CommandText = "delete from TechnicalServiceWorkOrders where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                // ExecuteNonQuery returns the number of affected rows. For example, if id 42 does
                // not exist, a is 0 and an ErrorResult with NoDataToBeDeleted is returned.
                var a = cmd.ExecuteNonQuery();
                if (a == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Lists orders for a date range by calling a stored procedure with StartDate and EndDate.
        /// How the bounds are applied is decided inside the procedure.
        /// </summary>
        public List<TechnicalServiceWorkOrderListDto> GetAll(TechnicalServiceWorkOrderParameterDto parameter)
        {
            List<TechnicalServiceWorkOrderListDto> result = new List<TechnicalServiceWorkOrderListDto>();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TechnicalServiceWorkOrders dbentity = new TechnicalServiceWorkOrders(cmd);
                // The procedure's arguments are positional, so @startDate must stay before
                // @endDate.
                cmd.CommandText = "exec reelsp_250_GetAll @startDate,@endDate";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@startDate", parameter.StartDate);
                cmd.Parameters.AddWithValue("@endDate", parameter.EndDate);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable data = new DataTable();
                da.Fill(data);
                result = JsonConvert.DeserializeObject<List<TechnicalServiceWorkOrderListDto>>(tojson(data));
            }
            return result;
        }

        /// <summary>
        /// Builds one order's detail view from two procedure calls: a header row and then its
        /// detail lines.
        /// </summary>
        public TechnicalServiceWorkOrderSelectDto GetById(int id)
        {
            TechnicalServiceWorkOrderSelectDto result = new TechnicalServiceWorkOrderSelectDto();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TechnicalServiceWorkOrders dbentity = new TechnicalServiceWorkOrders(cmd);
                cmd.CommandText = "exec reelsp_250_GetById @id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable data = new DataTable();
                da.Fill(data);
                // DatatabletoClass is used here because a single object is expected, while the
                // detail query below uses tojson to produce a list.
                result = JsonConvert.DeserializeObject<TechnicalServiceWorkOrderSelectDto>(DatatabletoClass(data));
                cmd.CommandText = "exec reelsp_250_GetDetails @id";
                // Clearing the parameters before re-adding @id keeps the reused command at a
                // single @id parameter for the second procedure.
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                // A new adapter and table keep the detail rows separate from the header rows
                // already read.
                da = new SqlDataAdapter(cmd);
                data = new DataTable();
                da.Fill(data);
                List<ListDetailDto> details = JsonConvert.DeserializeObject<List<ListDetailDto>>(tojson(data));
                // The detail lines are attached to the header DTO, so the caller receives one
                // object holding both.
                result.Details = details;
            }
            return result;
        }

        /// <summary>
        /// Finds the Id of the order whose incoming cargo tracking number matches the given value.
        /// </summary>
        public int GetByIncomingCargoTrackingNumber(string cargoTrackingNumber)
        {
            int result = 0;
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TechnicalServiceWorkOrders dbentity = new TechnicalServiceWorkOrders(cmd);
                // There is no IsActive filter, so inactive orders can match. ExecuteScalar returns
                // only the first column of the first row, so if several orders share a tracking
                // number, only one Id is returned.
                cmd.CommandText = "select Id from TechnicalServiceWorkOrders where IncomingCargoTrackingNumber=@cargoTrackingNumber";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@cargoTrackingNumber", cargoTrackingNumber);
                result = Tamsayi(cmd.ExecuteScalar());
                // A result of 0 is treated as "not found" and turned into an exception, so callers
                // never receive 0 from this method.
                if (result == 0)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
            }
            return result;
        }

        /// <summary>
        /// Asks a stored procedure for the document numbering settings that apply on the given
        /// date.
        /// </summary>
        public DocumentSerialNumberDto GetDocumentNumber(DateTime date)
        {
            DocumentSerialNumberDto result = new DocumentSerialNumberDto();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                cmd.CommandText = "exec reelsp_250_GetDocumentNumber @date";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@date", date);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable data = new DataTable();
                da.Fill(data);
                // When the procedure returns no rows, the DTO is returned with its default values
                // and no exception is raised.
                if (data.Rows.Count > 0)
                {
                    // Only the first row is read; any further rows are ignored.
                    result.DocumentNumber = Tamsayi(data.Rows[0]["DocumentNumber"]);
                    result.DocumentNumberLength = Tamsayi(data.Rows[0]["DocumentNumberLength"]);
                    result.DocumentNumberMask = getstring(data.Rows[0]["DocumentNumberMask"]);
                    result.DocumentSerial = getstring(data.Rows[0]["DocumentSerial"]);
                    result.DocumentSerialYear = getstring(data.Rows[0]["DocumentSerial"]);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the raw output of the print procedure for the given id, leaving interpretation
        /// to the caller.
        /// </summary>
        public DataSet PrintDocument(int id)
        {
            DataSet data = new DataSet();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TechnicalServiceWorkOrders dbentity = new TechnicalServiceWorkOrders(cmd);
                cmd.CommandText = "exec reelsp_250_PrintDocument @id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Filling a DataSet creates one DataTable for each result set the procedure
                // returns, in order, named Table, Table1 and so on.
                da.Fill(data);
            }
            return data;
        }

        /// <summary>
        /// Changes only the outgoing cargo tracking number and the modification audit fields of an
        /// existing order. The row is loaded first, so every other column is written back with its
        /// stored value.
        /// </summary>
        public TechnicalServiceWorkOrder UpdateOutgoingCargoTrackingNumber(UpdateCargoTrackingNumberDto updateCargoTrackingNumberDto)
        {
            TechnicalServiceWorkOrder technicalServiceWorkOrder = new TechnicalServiceWorkOrder();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TechnicalServiceWorkOrders dbentity = new TechnicalServiceWorkOrders(cmd);
                cmd.CommandText = "select * from TechnicalServiceWorkOrders with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", updateCargoTrackingNumberDto.Id);
                // A missing id raises NoRecordsFound before any update is attempted.
                if (!dbentity.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                dbentity.LastModifiedBy = updateCargoTrackingNumberDto.LastModifiedBy;
                dbentity.LastModifiedDate = DateTime.Now;
                dbentity.OutgoingCargoTrackingNumber = updateCargoTrackingNumberDto.OutgoingCargoTrackingNumber;
                // Update runs on the record loaded above, so fields the DTO does not carry are not
                // blanked. A failure is raised as an exception with result.Sonuc.
                var result = dbentity.Update(cmd);
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                technicalServiceWorkOrder = dbentity.ToEntityModel(dbentity);
            }
            return technicalServiceWorkOrder;
        }

        /// <summary>
        /// Produces report rows for a date range, in the same way as GetAll(parameter) but through
        /// a different procedure and DTO type.
        /// </summary>
        public List<TechnicalServiceWorkOrderReportDto> GetReport(TechnicalServiceWorkOrderReportParameterDto parameter)
        {
            List<TechnicalServiceWorkOrderReportDto> result = new List<TechnicalServiceWorkOrderReportDto>();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TechnicalServiceWorkOrders dbentity = new TechnicalServiceWorkOrders(cmd);
                // The dates are passed positionally, start before end, and any filtering or
                // grouping of the report happens inside the procedure.
                cmd.CommandText = "exec reelsp_280_GetAll @startDate, @endDate";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@startDate", parameter.StartDate);
                cmd.Parameters.AddWithValue("@endDate", parameter.EndDate);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable data = new DataTable();
                da.Fill(data);
                result = JsonConvert.DeserializeObject<List<TechnicalServiceWorkOrderReportDto>>(tojson(data));
            }
            return result;
        }
    }
}
