/*
 * Reads and writes vehicle request rows in the application database through ADO.NET. Each method
 * opens its own SqlConnection, switches it to SqlDataAccess.ApplicationDb() and disposes it when
 * its using block ends, so no connection, command or transaction is shared between calls.
 * Single-row work goes through the TMSVehicleRequests row object (ReadData, Insert, Update,
 * ToEntityModel), while list and lookup queries fill a DataTable and turn it into DTOs through
 * JSON. Status changes are plain UPDATE statements, and WriteLog copies whatever is currently
 * stored for a request into the log table. Document numbers come either from a stored procedure or
 * from a SQL sequence that is created on first use for each serial and year.
 */
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Dtos.TMSVehicleRequests;
using Reel.Entities.ViewModels.TMSVehicleRequestViewModels;
using Newtonsoft.Json;
using DalleDex.ADO;
using DalleDex.Logs;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Data access for vehicle requests behind ITMSVehicleRequestDal. It holds no fields, so
    /// instances carry no state between calls.
    /// </summary>
    public class AdoTMSVehicleRequestDal : ITMSVehicleRequestDal
    {
        /// <summary>
        /// Inserts a new request and returns it rebuilt from the row object, including the new Id.
        /// </summary>
        public TMSVehicleRequest Add(TMSVehicleRequest entity)
        {
            TMSVehicleRequest result = new TMSVehicleRequest();

            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                // The connection must be open before ChangeDatabase, which points every later
                // command at the application database instead of the connection string's initial
                // catalog.
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets ADO.NET wait without limit, so a blocked statement
                // never times out here.
                command.CommandTimeout = 0;

                TMSVehicleRequests tmsVehicleRequests = new TMSVehicleRequests(command, false);
                tmsVehicleRequests.CreatedBy = entity.CreatedBy;
                // Creation time comes from the local server clock, not from the caller, and
                // IsActive is always set to true whatever the entity holds.
                tmsVehicleRequests.CreatedDate = DateTime.Now;
                tmsVehicleRequests.IsActive = true;
                tmsVehicleRequests.VehicleTypeId = entity.VehicleTypeId;
                tmsVehicleRequests.TMSVehicleReservationId = entity.TMSVehicleReservationId;
                tmsVehicleRequests.TMSDespatchId = entity.TMSDespatchId;
                tmsVehicleRequests.VehicleRequestStatu = entity.VehicleRequestStatu;
                tmsVehicleRequests.DocumentSerial = entity.DocumentSerial;
                tmsVehicleRequests.DocumentNumber = entity.DocumentNumber;
                tmsVehicleRequests.DocumentNo = entity.DocumentNo;
                tmsVehicleRequests.Priority = entity.Priority;

                // Insert reports through Basarili and Sonuc. On failure Sonuc becomes the
                // exception message, and on success it is read below as the new row's Id.
                var resultInsert = tmsVehicleRequests.Insert(command);
                if (!resultInsert.Basarili) { throw new Exception(resultInsert.Sonuc); }
                // The Id has to be set before ToEntityModel, otherwise the returned entity would
                // not carry the key that was just generated.
                tmsVehicleRequests.Id = TeldaRia.Tools.Tamsayi(resultInsert.Sonuc);
                result = tmsVehicleRequests.ToEntityModel(tmsVehicleRequests);
            }

            return result;
        }

        /// <summary>
        /// Read-then-write update: the stored row is loaded first, so columns the caller does not
        /// send (CreatedBy, CreatedDate, IsActive, deletion fields) keep their stored values.
        /// </summary>
        public TMSVehicleRequest Update(TMSVehicleRequest entity)
        {

            TMSVehicleRequest result = new TMSVehicleRequest();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                TMSVehicleRequests tmsVehicleRequests = new TMSVehicleRequests(command, false);
                // NOLOCK reads without shared locks, so the row read here can include uncommitted
                // changes from other sessions.
                command.CommandText = "select * from TMSVehicleRequests with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // ReadData returns false when no row matches the id, and the method then throws
                // instead of updating.
                if (!tmsVehicleRequests.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                // Only the audit fields and the business fields below are overwritten with the
                // entity's values; the others are kept as read.
                tmsVehicleRequests.LastModifiedBy = entity.LastModifiedBy;
                tmsVehicleRequests.LastModifiedDate = DateTime.Now;

                tmsVehicleRequests.VehicleTypeId = entity.VehicleTypeId;
                tmsVehicleRequests.TMSVehicleReservationId = entity.TMSVehicleReservationId;
                tmsVehicleRequests.TMSDespatchId = entity.TMSDespatchId;
                tmsVehicleRequests.VehicleRequestStatu = entity.VehicleRequestStatu;
                tmsVehicleRequests.DocumentSerial = entity.DocumentSerial;
                tmsVehicleRequests.DocumentNumber = entity.DocumentNumber;
                tmsVehicleRequests.DocumentNo = entity.DocumentNo;
                tmsVehicleRequests.Priority = entity.Priority;

                var resultInsert = tmsVehicleRequests.Update(command);
                if (!resultInsert.Basarili) { throw new Exception(resultInsert.Sonuc); }

                // The result is built from the row object after Update, so it reflects the loaded
                // values merged with the caller's changes.
                result = tmsVehicleRequests.ToEntityModel(tmsVehicleRequests);
            }

            return result;
        }

        /// <summary>
        /// Returns every active request (IsActive=1) ordered by Id as view models.
        /// </summary>
        public IList<TMSVehicleRequestViewModel> GetAll(Expression<Func<TMSVehicleRequest, bool>> filter = null)
        {
            var result = new List<TMSVehicleRequestViewModel>();

            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                TMSVehicleRequests tmsVehicleRequests = new TMSVehicleRequests(command, false);
                command.CommandText = "select * from TMSVehicleRequests with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // The DataTable is serialized to JSON and then deserialized, so columns are
                // matched to TMSVehicleRequestViewModel properties by name.
                result = JsonConvert.DeserializeObject<List<TMSVehicleRequestViewModel>>(TeldaRia.Tools.tojson(dt));

            }
            return result;
        }



        /// <summary>
        /// Removes the row permanently with a DELETE rather than clearing IsActive, so it also
        /// disappears from queries that show inactive rows.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                TMSVehicleRequests tmsVehicleRequests = new TMSVehicleRequests(command, false);

                command.CommandText = "delete from TMSVehicleRequests where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                int result = command.ExecuteNonQuery();
                // ExecuteNonQuery returns the affected row count. Zero means no row had this id,
                // which is reported as an ErrorResult rather than an exception.
                if (result == 0)
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);

                return new SuccessResult();

            }
        }

        /// <summary>
        /// Loads one request by key and throws when it is missing, with the id in the message.
        /// </summary>
        public TMSVehicleRequest GetById(int id)
        {
            TMSVehicleRequest result = new TMSVehicleRequest();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                TMSVehicleRequests tmsVehicleRequests = new TMSVehicleRequests(command, false);
                command.CommandText = "select * from TMSVehicleRequests with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!tmsVehicleRequests.ReadData(command))
                {
                    throw new Exception(string.Format("TMSVehicleRequests: {0} {1}", id, InformationMessage.NoRecordsFound));
                }
                result = tmsVehicleRequests.ToEntityModel(tmsVehicleRequests);

            }

            return result;
        }

        /// <summary>
        /// Asks the stored procedure for the next document number data for the given date.
        /// </summary>
        public DocumentSerialNumberDto GetDocumentNumber(DateTime date)
        {
            DocumentSerialNumberDto result = new DocumentSerialNumberDto();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                command.CommandText = "exec reelsp_234_GetDocumentNumber @date";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@date", date);

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Only the first row is read. When the procedure returns no rows, the DTO comes
                // back with its default values.
                if (dt.Rows.Count > 0)
                {
                    result.DocumentNumber = TeldaRia.Tools.Tamsayi(dt.Rows[0]["DocumentNumber"]);
                    result.DocumentNumberLength = TeldaRia.Tools.Tamsayi(dt.Rows[0]["DocumentNumberLength"]);
                    result.DocumentNumberMask = TeldaRia.Tools.getstring(dt.Rows[0]["DocumentNumberMask"]);
                    result.DocumentSerial = TeldaRia.Tools.getstring(dt.Rows[0]["DocumentSerial"]);
                    // DocumentSerialYear is filled from the same DocumentSerial column as the line
                    // above.
                    result.DocumentSerialYear = TeldaRia.Tools.getstring(dt.Rows[0]["DocumentSerial"]);

                }

            }

            return result;
        }

        /// <summary>
        /// Marks a request as finished and stores the despatch it was completed with.
        /// </summary>
        public bool Completed(int id, int tmsDespatchId)
        {

            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                TMSVehicleRequests tmsVehicleRequests = new TMSVehicleRequests(command, false);

                // Unlike UpdateStatu and CancelledVehicleRequest, this statement leaves
                // LastModifiedBy and LastModifiedDate unchanged.
                command.CommandText = "UPDATE TMSVehicleRequests SET VehicleRequestStatu=@VehicleRequestStatu, TMSDespatchId=@TMSDespatchId WHERE Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // Finishing a request always moves it to Completed and links the despatch. The
                // affected row count is not checked, so an unknown id still returns true.
                command.Parameters.AddWithValue("@VehicleRequestStatu", (byte)Reel.Entities.Enums.TMSVehicleRequestStatus.Completed);
                command.Parameters.AddWithValue("@TMSDespatchId", tmsDespatchId);
                command.ExecuteNonQuery();
            }
            return true;
        }

        /// <summary>
        /// Loads the selection data for the request screens from a stored procedure into one
        /// TMSVehicleRequestSelectDto.
        /// </summary>
        public TMSVehicleRequestSelectDto GetParameters()
        {
            TMSVehicleRequestSelectDto result = new TMSVehicleRequestSelectDto();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                command.CommandText = "exec reelsp_234_Parameters";
                command.Parameters.Clear();

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // DatatabletoClass turns the filled table into the JSON text that is deserialized
                // here, and properties are matched to the DTO by name.
                result = JsonConvert.DeserializeObject<TMSVehicleRequestSelectDto>(TeldaRia.Tools.DatatabletoClass(dt));
            }
            return result;
        }

        /// <summary>
        /// Returns the current account id the stored procedure finds for a request.
        /// </summary>
        public int GetCurrentAccountByVehicleRequestId(int tMSVehicleRequestId)
        {
            var result = 0;
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSDespatchIncomeExpenses tmsDespatchIncomeExpense = new TMSDespatchIncomeExpenses(command, false);
                command.CommandText = "exec reelsp_234_GetCurrentAccountByVehicleRequestId @TMSVehicleRequestId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@TMSVehicleRequestId", tMSVehicleRequestId);
                // ExecuteScalar takes only the first column of the first row, and the value passes
                // through Tamsayi to become the int result.
                result =  TeldaRia.Tools.Tamsayi(command.ExecuteScalar());

            }
            return result;
        }

        /// <summary>
        /// Finds the single service shared by all orders attached to a request.
        /// </summary>
        public int GetServiceIdById(int id)
        {
            var result = 0;
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSDespatchIncomeExpenses tmsDespatchIncomeExpense = new TMSDespatchIncomeExpenses(command, false);
                // The joins go from request to its detail rows to their orders, and GROUP BY gives
                // one row per distinct ServiceId among those orders.
                command.CommandText = "SELECT \r\nTMSOrders.ServiceId AS ServiceId\r\nFROM TMSVehicleRequests with(NOLOCK)\r\nINNER JOIN TMSVehicleRequestDetails with(NOLOCK) ON  TMSVehicleRequestDetails.TMSVehicleRequestId = TMSVehicleRequests.Id\r\nINNER JOIN TMSOrders  with(NOLOCK) ON  TMSOrders.Id = TMSVehicleRequestDetails.TMSOrderId\r\nWHERE TMSVehicleRequests.Id = @TMSVehicleRequestId\r\nGROUP BY TMSOrders.ServiceId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@TMSVehicleRequestId", id);
                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Exactly one row is required. A request with no detail rows gives zero rows, and
                // one whose orders have ServiceIds 3 and 7 gives two rows; both cases throw.
                if (dt.Rows.Count != 1)
                {
                    throw new Exception("Siparişe Ait Hizmet Tipi Bulunamadı!");
                }
                result = TeldaRia.Tools.Tamsayi(dt.Rows[0]["ServiceId"]);
            }
            return result;

        }

        /// <summary>
        /// Sets a new status on each listed request, stamping the modifier and the current time,
        /// and returns true once all statements have run.
        /// </summary>
        public bool UpdateStatu(List<TMSVehicleRequestUpdateStatuDto> parameter)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                // Statements run one by one with no transaction, so requests updated before a
                // failing item keep their new status. An empty list runs nothing and still returns
                // true.
                foreach (var item in parameter)
                {
                    command.CommandText = "UPDATE TMSVehicleRequests SET LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate, VehicleRequestStatu = @VehicleRequestStatu WHERE Id=@Id";
                    // The same command is reused, so its parameters are cleared on every pass.
                    // Without this, AddWithValue would add a second @Id and the statement would
                    // fail.
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@LastModifiedBy", item.LastModifiedBy);
                    command.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                    // The status goes in as int here, while Completed and CancelledVehicleRequest
                    // pass it as byte.
                    command.Parameters.AddWithValue("@VehicleRequestStatu", (int)item.VehicleRequestStatu);
                    command.Parameters.AddWithValue("@Id", item.TMSVehicleRequestId);
                    command.ExecuteNonQuery();
                }


            }
            return true;
        }

        /// <summary>
        /// Builds request headers with their nested orders from the stored procedure's flat join,
        /// which returns one row per order line on each request.
        /// </summary>
        public List<TMSVehicleRequestListDto> GetAll(TMSVehicleRequestListParameterDto parameter)
        {
            var result = new List<TMSVehicleRequestListDto>();

            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                command.CommandText = "exec reelsp_234_GetAll @statu,@UserId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@statu", (int)parameter.VehicleRequestStatu);
                command.Parameters.AddWithValue("@UserId", parameter.UserId);
                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);

                var joinResult = JsonConvert.DeserializeObject<List<TMSVehicleRequestListViewDto>>(TeldaRia.Tools.tojson(dt));

                result = new List<TMSVehicleRequestListDto>();
                // Sorting before grouping makes the groups come out in ascending request id,
                // because GroupBy keeps the order in which keys first appear.
                foreach (var item in joinResult.OrderBy(x => x.TMSVehicleRequestId).GroupBy(x => new { x.TMSVehicleRequestId }))
                {
                    // Header fields come from the first row with this request id in the
                    // procedure's own row order, so all rows of a request are expected to repeat
                    // the same header values.
                    var o = joinResult.Find(x => x.TMSVehicleRequestId == item.Key.TMSVehicleRequestId);

                    TMSVehicleRequestListDto list = new TMSVehicleRequestListDto();
                    list.Id = o.TMSVehicleRequestId;
                    list.FleetService = o.FleetService;
                    list.VehicleTypeId = o.VehicleTypeId;
                    list.VehicleTypeName = o.VehicleTypeName;
                    list.DocumentNo = o.DocumentNo;
                    list.Priority = o.Priority;
                    list.VehicleRequestStatu = o.VehicleRequestStatu;
                    list.TMSOrders = new List<TMSOrderViewDto>();

                    // Orders are sorted by their detail row number. For example, rows (request 5,
                    // row 2), (request 3, row 1), (request 5, row 1) give request 3 with one
                    // order, then request 5 with orders row 1 and row 2.
                    foreach (var order in joinResult.Where(x => x.TMSVehicleRequestId == item.Key.TMSVehicleRequestId).OrderBy(x=>x.TMSVehicleRequestDetailRowNo))
                    {
                        TMSOrderViewDto det = new TMSOrderViewDto();
                        det.TMSOrderId = order.TMSOrderId;
                        det.TMSOrderLineId = order.TMSOrderLineId;
                        det.ServiceName = order.ServiceName;
                        det.SubServiceName = order.SubServiceName;
                        det.ProjectName= order.ProjectName;
                        det.CustomerFullTitle = order.CustomerFullTitle;
                        det.PickupAddressCode = order.PickupAddressCode;
                        det.PickupCityName = order.PickupCityName;
                        det.PickupCountyName = order.PickupCountyName;
                        det.DeliveryCurrentAccountName = order.DeliveryCurrentAccountName;
                        det.DeliveryAddressCode = order.DeliveryAddressCode;
                        det.DeliveryCityName = order.DeliveryCityName;
                        det.DeliveryCountyName = order.DeliveryCountyName;
                        det.CustomerOrderNumber = order.CustomerOrderNumber;
                        det.CustomerDocumentNumber = order.CustomerDocumentNumber;
                        det.ReceivingOrderNumber = order.ReceivingOrderNumber;
                        det.OrderDate = order.OrderDate;
                        det.OrderDocumentNo = order.OrderDocumentNo;
                        det.PickupDate = order.PickupDate;
                        det.DeliveryDate = order.DeliveryDate;
                        det.PickupCityId = order.PickupCityId;
                        det.PickupCountyId = order.PickupCountyId;
                        det.DeliveryCityId = order.DeliveryCityId;
                        det.DeliveryCountyId = order.DeliveryCountyId;
                        det.TotalWeight = order.TotalWeight;
                        list.TMSOrders.Add(det);
                    }

                    result.Add(list);
                }

            }
            return result;

        }

        /// <summary>
        /// Generates the next document number from a sequence dedicated to this serial and year, so
        /// numbering restarts at 1 for each new serial and year pair.
        /// </summary>
        public DocumentSerialNumberDto GetDocumentNumber(DateTime date, string documentSerial, int numberLength,
            string mask)
        {
            // The name combines serial and full year; serial AB with date.Year Y gives
            // sq_TMSVehicleRequests_DocumentNumber_AB_Y.
            string seqName = $"sq_TMSVehicleRequests_DocumentNumber_{documentSerial}_{date.Year}";
            // Closing brackets are doubled so the whole name stays one bracketed identifier inside
            // the dbo schema.
            string quotedSeqName = "[dbo].[" + seqName.Replace("]", "]]") + "]";
            DocumentSerialNumberDto result = new DocumentSerialNumberDto();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                // The quoted name is placed inside an N'...' literal for OBJECT_ID, so its single
                // quotes are doubled. Type SO limits the existence check to sequence objects.
                command.CommandText = @"IF NOT EXISTS(SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'" + quotedSeqName.Replace("'", "''") + @"') AND type = 'SO')
                                CREATE SEQUENCE " + quotedSeqName + @"
                                AS[bigint]
                                START WITH 1
                                INCREMENT BY 1
                                MINVALUE 1
                                MAXVALUE 9223372036854775807";
                command.Parameters.Clear();
                // The sequence must exist before NEXT VALUE FOR runs, which is why this CREATE
                // statement is executed first on the same command.
                command.ExecuteNonQuery();
                // Each call consumes one sequence value whether or not the number is used later,
                // so unused numbers leave gaps.
                command.CommandText = "Select next value for " + quotedSeqName;
                command.Parameters.Clear();

                result.DocumentNumber = TeldaRia.Tools.Tamsayi(command.ExecuteScalar());
                result.DocumentNumberLength = numberLength;
                result.DocumentNumberMask = mask;
                // The returned serial joins the serial with the two-digit year from the "yy"
                // format; serial AB with a year ending in 27 gives AB27.
                result.DocumentSerial = documentSerial + date.ToString("yy");
                result.DocumentSerialYear = documentSerial + date.ToString("yy");
            }

            return result;
        }

        /// <summary>
        /// Sets a request to Cancelled and records who did it and when.
        /// </summary>
        public bool CancelledVehicleRequest(int tMSVehicleRequestId,int createdBy)
        {

            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                // The WHERE clause matches on Id only, so the request's current status does not
                // affect whether it can be cancelled.
                command.CommandText = "UPDATE TMSVehicleRequests SET LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate, VehicleRequestStatu = @VehicleRequestStatu WHERE Id=@Id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@LastModifiedBy", createdBy);
                command.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                command.Parameters.AddWithValue("@VehicleRequestStatu", (byte)Reel.Entities.Enums.TMSVehicleRequestStatus.Cancelled);
                command.Parameters.AddWithValue("@Id", tMSVehicleRequestId);
                var c = command.ExecuteNonQuery();
                // True only when exactly one row changed; an unknown id affects zero rows and
                // returns false.
                if (c == 1)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Writes a snapshot of the stored request into the log table and throws if the request
        /// does not exist.
        /// </summary>
        public IResult WriteLog(int tmsVehicleRequestId, int createdBy)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                TMSVehicleRequests tmsVehicleRequests = new TMSVehicleRequests(command, false);
                TMSVehicleRequests_Log tmsVehicleRequests_Log = new TMSVehicleRequests_Log(command, true);
                // The snapshot is read from the database, so it reflects the last saved state, not
                // any values the caller has not yet stored.
                command.CommandText = "select * from TMSVehicleRequests with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", tmsVehicleRequestId);
                if (!tmsVehicleRequests.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }


                // The log row keeps the request's Id, so every snapshot of one request shares that
                // Id.
                tmsVehicleRequests_Log.Id = tmsVehicleRequests.Id;
                // CreatedBy and CreatedDate on the log row record who wrote the snapshot and when,
                // not when the request was created; the remaining fields are copied as stored.
                tmsVehicleRequests_Log.CreatedBy = createdBy;
                tmsVehicleRequests_Log.CreatedDate = DateTime.Now;
                tmsVehicleRequests_Log.LastModifiedBy = tmsVehicleRequests.LastModifiedBy;
                tmsVehicleRequests_Log.LastModifiedDate = tmsVehicleRequests.LastModifiedDate;
                tmsVehicleRequests_Log.DeletedBy = tmsVehicleRequests.DeletedBy;
                tmsVehicleRequests_Log.DeletedDate = tmsVehicleRequests.DeletedDate;
                tmsVehicleRequests_Log.IsActive = tmsVehicleRequests.IsActive;
                tmsVehicleRequests_Log.VehicleTypeId = tmsVehicleRequests.VehicleTypeId;
                tmsVehicleRequests_Log.TMSVehicleReservationId = tmsVehicleRequests.TMSVehicleReservationId;
                tmsVehicleRequests_Log.TMSDespatchId = tmsVehicleRequests.TMSDespatchId;
                tmsVehicleRequests_Log.VehicleRequestStatu = tmsVehicleRequests.VehicleRequestStatu;
                tmsVehicleRequests_Log.DocumentSerial = tmsVehicleRequests.DocumentSerial;
                tmsVehicleRequests_Log.DocumentNumber = tmsVehicleRequests.DocumentNumber;
                tmsVehicleRequests_Log.DocumentNo = tmsVehicleRequests.DocumentNo;
                tmsVehicleRequests_Log.Priority = tmsVehicleRequests.Priority;
                var resultInsert = tmsVehicleRequests_Log.Insert(command);
                // A failed log insert throws with the text from Sonuc, so SuccessResult is
                // returned only after the insert has succeeded.
                if (!resultInsert.Basarili) { throw new Exception(resultInsert.Sonuc); }
            }
            return new SuccessResult();
        }
    }
}
