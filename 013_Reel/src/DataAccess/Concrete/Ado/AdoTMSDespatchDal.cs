/*
 * Reads and writes despatch records in the application's SQL Server database, together with their
 * status history, date-change records, print, check, appoint and lock marks, and the list and
 * report views built over them. Most write methods follow one pattern. They load a single
 * TMSDespatches row by Id into a DalleDex.ADO.TMSDespatches object, overwrite selected properties,
 * then call Update or Insert, throwing with Sonuc when Basarili is false. List and report methods
 * run one or more stored procedures on a single reused command. They convert each DataTable to
 * JSON with TeldaRia.Tools.tojson, deserialize it with Newtonsoft.Json, and group the flat rows by
 * despatch id in memory. Each method opens and disposes its own connection, switches it to
 * SqlDataAccess.ApplicationDb(), and the class keeps no fields, so calls share no state beyond the
 * database.
 */
using DalleDex.ADO;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.TechnicalServiceWorkOrders;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Dtos.TMSDespatchInvoices;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Dtos.TMSVehicleRequests;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.TechnicalServiceWorkOrderViewModels;
using Reel.Entities.ViewModels.TMSDespatchViewModels;
using Reel.Entities.ViewModels.TMSOrderLineWaybillNumberViewModels;
using Reel.Entities.ViewModels.TMSOrderViewModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Implements ITMSDespatchDal with no instance state; every method builds its own connection
    /// and command, so instances can be created freely and methods called in any order. Errors
    /// surface in two ways: most methods throw an Exception carrying a message constant or Sonuc,
    /// while UpdateDespatchKM, AppointDespatch and LockTMSDespatch catch everything and return an
    /// ErrorResult holding ex.ToString().
    /// </summary>
    public class AdoTMSDespatchDal : ITMSDespatchDal
    {
        /// <summary>
        /// Inserts a new despatch from entity and returns it as rebuilt from the insert object, so
        /// the caller gets the database-assigned Id. Audit fields are not taken from the caller:
        /// CreatedDate is the local clock and IsActive is forced true, while every business field
        /// listed below, including print, check, appoint and lock marks and EstimatedArrivalTime,
        /// is copied as given.
        /// </summary>
        public TMSDespatch Add(TMSDespatch entity)
        {
            TMSDespatch result = new TMSDespatch();
            // The using block disposes the connection on every exit path, including the exception
            // thrown when the insert fails.
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                // ChangeDatabase points the open connection at the application database, so the
                // unqualified table names used by the DalleDex objects and the SQL text resolve
                // there rather than in the connection string's default database.
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets the command run without a time limit; the same
                // setting is applied in every method of this class.
                sqlCommand.CommandTimeout = 0;                
                // The DalleDex object is bound to the same command it later executes with; false
                // as the second argument is the form used for every table object here except the
                // log object in WriteLog.
                DalleDex.ADO.TMSDespatches tMSDespatches = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                tMSDespatches.CreatedBy = entity.CreatedBy;
                // DateTime.Now is the local time of the machine running this code, not the
                // database server's clock.
                tMSDespatches.CreatedDate = DateTime.Now;
                tMSDespatches.IsActive = true;
                tMSDespatches.TMSVehicleRequestId = entity.TMSVehicleRequestId;
                tMSDespatches.CurrentAccountId = entity.CurrentAccountId;
                tMSDespatches.VehicleId = entity.VehicleId;
                tMSDespatches.VehicleWorkingTypeId = entity.VehicleWorkingTypeId;
                tMSDespatches.DriverId = entity.DriverId;
                tMSDespatches.TrailerId = entity.TrailerId;
                tMSDespatches.DespatchDate = entity.DespatchDate;
                tMSDespatches.DocumentSerial = entity.DocumentSerial;
                tMSDespatches.DocumentNumber = entity.DocumentNumber;
                tMSDespatches.DocumentNo = entity.DocumentNo;
                tMSDespatches.DespatchStatu = entity.DespatchStatu;
                tMSDespatches.StartingKM = entity.StartingKM;
                tMSDespatches.FinishKM = entity.FinishKM;
                tMSDespatches.InterruptingKM = entity.InterruptingKM;
                tMSDespatches.FreeTimeKM = entity.FreeTimeKM;
                tMSDespatches.FreeTimeStartingKM = entity.FreeTimeStartingKM;
                tMSDespatches.FreeTimeFinishKM = entity.FreeTimeFinishKM;
                tMSDespatches.FreeTimeInterruptingKM = entity.FreeTimeInterruptingKM;
                tMSDespatches.PrintNumber = entity.PrintNumber;
                tMSDespatches.PrintedBy = entity.PrintedBy;
                tMSDespatches.PrindtedDate = entity.PrindtedDate;
                tMSDespatches.LastPrintedBy = entity.LastPrintedBy;
                tMSDespatches.LastPrintedDate = entity.LastPrintedDate;
                tMSDespatches.ProcessedDate = entity.ProcessedDate;
                tMSDespatches.IntransitDate = entity.IntransitDate;
                tMSDespatches.ArrivedDate = entity.ArrivedDate;
                tMSDespatches.ArrivedBy = entity.ArrivedBy;
                tMSDespatches.CompletedDate = entity.CompletedDate;
                tMSDespatches.CompletedBy = entity.CompletedBy;
                tMSDespatches.IsDocumentCheck = entity.IsDocumentCheck;
                tMSDespatches.DocumentCheckedBy = entity.DocumentCheckedBy;
                tMSDespatches.DocumentCheckedDate = entity.DocumentCheckedDate;
                tMSDespatches.LastDocumentCheckedBy = entity.LastDocumentCheckedBy;
                tMSDespatches.LastDocumentCheckedDate = entity.LastDocumentCheckedDate;
                tMSDespatches.AppointBy = entity.AppointBy;
                tMSDespatches.AppointedBy = entity.AppointedBy;
                tMSDespatches.AppointedDate = entity.AppointedDate;
                tMSDespatches.IsLocked = entity.IsLocked;
                tMSDespatches.LockedBy = entity.LockedBy;
                tMSDespatches.LockedDate = entity.LockedDate;
                tMSDespatches.EstimatedArrivalTime = entity.EstimatedArrivalTime;
                // Insert runs the command and reports its outcome through Basarili and Sonuc
                // instead of throwing.
                var rsTMSDespatches = tMSDespatches.Insert(sqlCommand);
                // A failed insert raises an Exception whose message is Sonuc, so no half-built
                // entity is returned.
                if (!rsTMSDespatches.Basarili) { throw new Exception(rsTMSDespatches.Sonuc); }
                // On success the code reads the new Id out of Sonuc through Tamsayi and sets it on
                // the object before mapping, otherwise the returned entity would carry no key.
                tMSDespatches.Id = TeldaRia.Tools.Tamsayi(rsTMSDespatches.Sonuc);
                result = tMSDespatches.ToEntityModel(tMSDespatches);
            }

            return result;
        }

        /// <summary>
        /// Overwrites an existing despatch with the caller's values by reading the stored row first
        /// and then replacing fields. Because the row is loaded before assignment, any column not
        /// assigned here, such as CreatedBy, CreatedDate, IsActive and EstimatedArrivalTime, keeps
        /// its stored value. A missing Id throws NoRecordsFound instead of inserting.
        /// </summary>
        public TMSDespatch Update(TMSDespatch entity)
        {
            TMSDespatch result = new TMSDespatch();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.TMSDespatches tMSDespatches = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                // The with(nolock) table hint reads the row without taking shared locks; the same
                // single-row select precedes the other read-modify-write methods below.
                sqlCommand.CommandText = "select * from TMSDespatches with(nolock) where Id=@id";
                // The command object is reused for several statements, so clearing first keeps
                // parameters from an earlier statement from being sent with the new one.
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", entity.Id);
                // ReadData runs the select and fills the object's properties; false means no row
                // matched, which is turned into an exception carrying
                // InformationMessage.NoRecordsFound.
                if (!tMSDespatches.ReadData(sqlCommand))
                    throw new Exception(InformationMessage.NoRecordsFound);

                // LastModifiedBy comes from the caller while LastModifiedDate is stamped from the
                // local clock.
                tMSDespatches.LastModifiedBy = entity.LastModifiedBy;
                tMSDespatches.LastModifiedDate = DateTime.Now;
                tMSDespatches.TMSVehicleRequestId = entity.TMSVehicleRequestId;
                tMSDespatches.CurrentAccountId = entity.CurrentAccountId;
                tMSDespatches.VehicleId = entity.VehicleId;
                tMSDespatches.VehicleWorkingTypeId = entity.VehicleWorkingTypeId;
                tMSDespatches.DriverId = entity.DriverId;
                tMSDespatches.TrailerId = entity.TrailerId;
                tMSDespatches.DespatchDate = entity.DespatchDate;
                tMSDespatches.DocumentSerial = entity.DocumentSerial;
                tMSDespatches.DocumentNumber = entity.DocumentNumber;
                tMSDespatches.DocumentNo = entity.DocumentNo;
                tMSDespatches.DespatchStatu = entity.DespatchStatu;
                tMSDespatches.StartingKM = entity.StartingKM;
                tMSDespatches.FinishKM = entity.FinishKM;
                tMSDespatches.InterruptingKM = entity.InterruptingKM;
                tMSDespatches.FreeTimeKM = entity.FreeTimeKM;
                tMSDespatches.FreeTimeStartingKM = entity.FreeTimeStartingKM;
                tMSDespatches.FreeTimeFinishKM = entity.FreeTimeFinishKM;
                tMSDespatches.FreeTimeInterruptingKM = entity.FreeTimeInterruptingKM;
                tMSDespatches.PrintNumber = entity.PrintNumber;
                tMSDespatches.PrintedBy = entity.PrintedBy;
                tMSDespatches.PrindtedDate = entity.PrindtedDate;
                tMSDespatches.LastPrintedBy = entity.LastPrintedBy;
                tMSDespatches.LastPrintedDate = entity.LastPrintedDate;
                tMSDespatches.ProcessedDate = entity.ProcessedDate;
                tMSDespatches.IntransitDate = entity.IntransitDate;
                tMSDespatches.ArrivedDate = entity.ArrivedDate;
                tMSDespatches.ArrivedBy = entity.ArrivedBy;
                tMSDespatches.CompletedDate = entity.CompletedDate;
                tMSDespatches.CompletedBy = entity.CompletedBy;
                tMSDespatches.IsDocumentCheck = entity.IsDocumentCheck;
                tMSDespatches.DocumentCheckedBy = entity.DocumentCheckedBy;
                tMSDespatches.DocumentCheckedDate = entity.DocumentCheckedDate;
                tMSDespatches.LastDocumentCheckedBy = entity.LastDocumentCheckedBy;
                tMSDespatches.LastDocumentCheckedDate = entity.LastDocumentCheckedDate;
                tMSDespatches.AppointBy = entity.AppointBy;
                tMSDespatches.AppointedBy = entity.AppointedBy;
                tMSDespatches.AppointedDate = entity.AppointedDate;
                tMSDespatches.IsLocked = entity.IsLocked;
                tMSDespatches.LockedBy = entity.LockedBy;
                tMSDespatches.LockedDate = entity.LockedDate;

                // Update writes the loaded-and-modified object back for its Id; a failure throws
                // with Sonuc and nothing is returned.
                var rsTMSDespatches = tMSDespatches.Update(sqlCommand);
                if (!rsTMSDespatches.Basarili) { throw new Exception(rsTMSDespatches.Sonuc); }
                result = tMSDespatches.ToEntityModel(tMSDespatches);
            }

            return result;
        }

        /// <summary>
        /// Returns every row with IsActive=1, ordered by Id, converted to TMSDespatchViewModel by
        /// column name through a JSON round trip.
        /// </summary>
        public IList<TMSDespatchViewModel> GetAll(System.Linq.Expressions.Expression<Func<TMSDespatch, bool>> filter = null)
        {
            List<TMSDespatchViewModel> result = new List<TMSDespatchViewModel>();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.TMSDespatches tMSDespatches = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                sqlCommand.CommandText = "select * from TMSDespatches with(nolock) where IsActive=1 order by Id";
                sqlCommand.Parameters.Clear();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                // The connection is already open, so Fill uses it as is and reads the whole result
                // into the table.
                sqlDataAdapter.Fill(dt);
                // The table is serialized to JSON with tojson and then deserialized, so columns
                // map to properties by name; a column with no matching property is ignored under
                // Newtonsoft.Json's default settings.
                result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSDespatchViewModel>>(TeldaRia.Tools.tojson(dt));
            }
            return result;
        }

        /// <summary>
        /// Hard-deletes one despatch row by Id, whatever its IsActive value, and touches no related
        /// tables; DeleteDespatch is the method that also clears dependent rows.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.TMSDespatches tMSDespatches = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                sqlCommand.CommandText = "delete from TMSDespatches where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                // ExecuteNonQuery returns the affected row count; 0 means the Id did not exist,
                // reported as an ErrorResult with NoDataToBeDeleted rather than an exception.
                int Sonuc = sqlCommand.ExecuteNonQuery();
                if (Sonuc == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Builds a full despatch detail from the three result sets of reelsp_241_GetById: table 0
        /// is the header, table 1 the income and expense lines, table 2 the order-line rows. Table
        /// 2 can hold several rows for the same order line, one per waybill number. The method
        /// folds it into one TMSDespatchOrderLineListDto per TMSOrderLineId, each carrying its own
        /// waybill list.
        /// </summary>
        public TMSDespatchSelectDto GetById(int id)
        {
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "exec reelsp_241_GetById @TMSDespatchId";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@TMSDespatchId", id);
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataSet dataSet = new DataSet();
                // Fill adds each result set as its own table, indexed from 0 in the order the
                // procedure returns them; the code below reads tables 0, 1 and 2.
                sqlDataAdapter.Fill(dataSet);
                // DatatabletoClass output is deserialized into a single TMSDespatchSelectDto,
                // while the other two tables go through tojson into lists.
                var item = Newtonsoft.Json.JsonConvert.DeserializeObject<TMSDespatchSelectDto>(TeldaRia.Tools.DatatabletoClass(dataSet.Tables[0]));
                var expenses = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSDespatchIncomeExpenseSelectDto>>(TeldaRia.Tools.tojson(dataSet.Tables[1]));
                var details = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSDespatchOrderLineSelectDto>>(TeldaRia.Tools.tojson(dataSet.Tables[2]));
                // lines collects the rebuilt order lines; an empty table 2 leaves it empty, and
                // TMSOrderLines becomes an empty list.
                var lines = new List<TMSDespatchOrderLineListDto>();

                // GroupBy keeps groups in order of first appearance, so lines come out in the
                // order the procedure returned them.
                foreach (var group in details.GroupBy(x => new { x.TMSOrderLineId }))
                {
                    var waybills = details.Where(x => x.TMSOrderLineWaybillNumberId > 0 && x.TMSOrderLineId == group.Key.TMSOrderLineId)
                    .OrderBy(x => x.TMSOrderLineWaybillNumberId)
                    .Select(x => new TMSOrderLineWaybillNumberSelectDto
                    {
                        Id = x.TMSOrderLineWaybillNumberId,
                        TMSOrderLineId = group.Key.TMSOrderLineId,
                        WaybillNumber = x.WaybillNumber,
                        WaybillWeight = x.WaybillWeight,
                        ReferenceNumber = x.WaybillReferenceNumber,
                        Vkn = x.WaybillTaxNumber
                         
                    }).ToList();

                    // All line-level fields are copied from the group's first row only; the other
                    // rows of the group contribute nothing beyond their waybills.
                    var line = group.FirstOrDefault();
                    var newLine = new TMSDespatchOrderLineListDto();
                    newLine.TMSOrderId = line.TMSOrderId;
                    newLine.TMSOrderLineId = line.TMSOrderLineId;
                    newLine.PickupCurrentAccountName = line.PickupCurrentAccountName;
                    newLine.PickupAddressCode = line.PickupAddressCode;
                    newLine.PickupCityName = line.PickupCityName;
                    newLine.PickupCountyName = line.PickupCountyName;

                    newLine.DeliveryCurrentAccountName = line.DeliveryCurrentAccountName;
                    newLine.ReceivingCurrentAccountName = line.ReceivingCurrentAccountName;
                    newLine.DeliveryAddressCode = line.DeliveryAddressCode;
                    newLine.DeliveryCityName = line.DeliveryCityName;
                    newLine.DeliveryCountyName = line.DeliveryCountyName;
                    newLine.CustomerOrderNumber = line.CustomerOrderNumber;
                    newLine.CustomerDocumentNumber = line.CustomerDocumentNumber;
                    newLine.LoadingWeight = line.LoadingWeight;
                    // LoadingVolume is filled from the LoadingDesi column.
                    newLine.LoadingVolume = line.LoadingDesi;
                    // The line's StartingKM is filled from the row's FinishKM value.
                    newLine.StartingKM = line.FinishKM;
                    newLine.PickupCityId = line.PickupCityId;
                    newLine.PickupCountyId = line.PickupCountyId;

                    newLine.DeliveryCityId = line.DeliveryCityId;
                    newLine.DeliveryCountyId = line.DeliveryCountyId;

                    newLine.TMSOrderLineWaybillNumbers = new List<TMSOrderLineWaybillNumberSelectDto>();
                    newLine.TMSOrderLineWaybillNumbers = waybills;
                    lines.Add(newLine);

                }

                // The grouped lines and the expense list are attached after the header is built,
                // replacing whatever those properties held from the deserialized first table.
                item.TMSOrderLines = lines;                
                item.TMSDespatchIncomeExpenses = expenses;
                return item;

            }
        }

        /// <summary>
        /// Asks reelsp_241_GetDocumentNumber for the numbering settings that apply on date and
        /// copies the first returned row into a DocumentSerialNumberDto. With no rows the DTO comes
        /// back with its default values rather than null, so callers must check the fields
        /// themselves.
        /// </summary>
        public DocumentSerialNumberDto GetDocumentNumber(DateTime date)
        {
            var result = new DocumentSerialNumberDto();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();

                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                sqlCommand.CommandText = "exec reelsp_241_GetDocumentNumber @orderDate";
                sqlCommand.Parameters.Clear();

                // The date is bound as @orderDate, the name the procedure call above expects.
                sqlCommand.Parameters.AddWithValue("@orderDate", date);

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                // Only row 0 is read; any further rows from the procedure are ignored.
                if (dt.Rows.Count > 0)
                {
                    result.DocumentNumber = TeldaRia.Tools.Tamsayi(dt.Rows[0]["DocumentNumber"]);
                    result.DocumentNumberLength = TeldaRia.Tools.Tamsayi(dt.Rows[0]["DocumentNumberLength"]);
                    result.DocumentNumberMask = TeldaRia.Tools.getstring(dt.Rows[0]["DocumentNumberMask"]);
                    result.DocumentSerial = TeldaRia.Tools.getstring(dt.Rows[0]["DocumentSerial"]);
                    result.DocumentSerialYear = TeldaRia.Tools.getstring(dt.Rows[0]["DocumentSerial"]);
                }
            }

            return result;
        }

        /// <summary>
        /// Builds the despatch list screen by running four queries on one command and merging them
        /// in memory. The queries are the main view rows filtered by the parameter, service income
        /// and expense rows for the date range, every order-line waybill, and despatch invoices for
        /// the date range. The main view returns one row per order line, so rows are grouped by
        /// TMSDespatchId into one TMSDespatchListDto with a nested TMSOrders list. Each result is
        /// then given invoice data and income and freight flags.
        /// </summary>
        public List<TMSDespatchListDto> GetAll(TMSDespatchListParameterDto parameter)
        {
            List<TMSDespatchListDto> result = new List<TMSDespatchListDto>();

            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();

                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // WorkingTypesId is a list; ListIntToString flattens it with a comma separator
                // into the single string passed as @WorkingTypesId.
                var workingTypes = TeldaRia.Tools.ListIntToString(parameter.WorkingTypesId, ",");
                sqlCommand.CommandTimeout = 0;
                // Procedure arguments are bound by position in this text, so the order of the @
                // names here decides which procedure parameter each value lands in, not the order
                // of the AddWithValue calls below; @VehicleId is listed before @DocumentPrint even
                // though it is added after it.
                sqlCommand.CommandText = "exec reelsp_241_GetAll @StartDate,@EndDate,@UserId,@CustomerId,@SupplierId,@DriverId,@TMSDespatchId,@WorkingTypesId,@VehicleId,@DocumentPrint";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@StartDate", parameter.StartDate);
                sqlCommand.Parameters.AddWithValue("@EndDate", parameter.EndDate);
                sqlCommand.Parameters.AddWithValue("@UserId", parameter.UserId);
                sqlCommand.Parameters.AddWithValue("@CustomerId", parameter.CustomerId);
                sqlCommand.Parameters.AddWithValue("@SupplierId", parameter.SupplierId);
                sqlCommand.Parameters.AddWithValue("@DriverId", parameter.DriverId);
                sqlCommand.Parameters.AddWithValue("@TMSDespatchId", parameter.TMSDespatchId);
                sqlCommand.Parameters.AddWithValue("@WorkingTypesId", workingTypes);
                sqlCommand.Parameters.AddWithValue("@DocumentPrint", parameter.DocumentPrint);
                sqlCommand.Parameters.AddWithValue("@VehicleId", parameter.VehicleId);
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                // viewer holds the flat rows; everything below is built from it plus the three
                // lookups that follow.
                var viewer = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSDespatchListViewDto>>(TeldaRia.Tools.tojson(dt));

                // The same command is reused; clearing the parameters drops the ten bound for the
                // previous procedure before the date pair is added again.
                sqlCommand.CommandText = "exec reelsp_241_GetAllServices @StartDate,@EndDate";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@StartDate", parameter.StartDate);
                sqlCommand.Parameters.AddWithValue("@EndDate", parameter.EndDate);
                sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                var services = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSDespatchServiceListDto>>(TeldaRia.Tools.tojson(dt));

                // This procedure takes no arguments, so the full waybill set is loaded and matched
                // to order lines later by TMSOrderId and TMSOrderLineId.
                sqlCommand.CommandText = "exec reelsp_241_GetTMSOrderLineWaybillNumbers";
                sqlCommand.Parameters.Clear();
                sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                var waybills = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSOrderLineWaybillNumberViewModel>>(TeldaRia.Tools.tojson(dt));

                // Invoices are loaded for the same date range and matched to despatches by
                // TMSDespatchId.
                sqlCommand.CommandText = "exec reelsp_241_TMSDespatchInvoicesByDespatchDate @StartDate,@EndDate";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@StartDate", parameter.StartDate);
                sqlCommand.Parameters.AddWithValue("@EndDate", parameter.EndDate);
                sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                var despatchInvoices = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSDespatchInvoiceListDto>>(TeldaRia.Tools.tojson(dt));

                result = new List<TMSDespatchListDto>();
                // Rows are sorted by TMSDespatchId before grouping, so the output list is in
                // ascending despatch id order.
                foreach (var group in viewer.OrderBy(x => x.TMSDespatchId).GroupBy(x => new { x.TMSDespatchId }))
                {
                    // Header fields come from the first row in viewer with this id, found with
                    // List.Find over the unsorted list, and are copied from that row only.
                    var find = viewer.Find(x => x.TMSDespatchId == group.Key.TMSDespatchId);
                    var line = new TMSDespatchListDto();
                    line.TMSDespatchId = find.TMSDespatchId;
                    line.TMSVehicleRequestId = find.TMSVehicleRequestId;                   
                    line.SupplierCurrentAccountId = find.SupplierCurrentAccountId;
                    line.SupplierCurrentAccountFullTitle = find.SupplierCurrentAccountFullTitle;                    
                    line.VehicleWorkingTypeId = find.VehicleWorkingTypeId;
                    line.VehicleMasterGroupName = find.VehicleMasterGroupName;
                    line.CreateEmptyDespatch = find.CreateEmptyDespatch;

                    line.VehicleId = find.VehicleId;
                    line.SpecialGroupName = find.SpecialGroupName;
                    line.VehicleWorkingTypeName = find.VehicleWorkingTypeName;

                    line.TrailerId = find.TrailerId;
                    line.DriverId = find.DriverId;
                    line.VehicleCurrentAccountTitle = find.VehicleCurrentAccountTitle;
                    line.PlateNumber = find.PlateNumber;
                    line.DesiredVehicleTypeName = find.DesiredVehicleTypeName;
                    line.RequestedVehicleTypeName = find.RequestedVehicleTypeName;
                    line.GivenVehicleTypeName = find.GivenVehicleTypeName;
                    line.CitizenNumber = find.CitizenNumber;
                    line.FullName = find.FullName;
                    line.PhoneNumber = find.PhoneNumber;
                    line.ReferenceTitle = find.ReferenceTitle;
                    line.ReferenceNumber = find.ReferenceNumber;
                    line.ReferenceCompanyName = find.ReferenceCompanyName;
                    line.TrailerPlateNumber = find.TrailerPlateNumber;

                    line.DespatchDate = find.DespatchDate;
                    line.DocumentNo = find.DocumentNo;
                    line.DespatchStatu = find.DespatchStatu;
                    line.DespatchStartingKM = find.DespatchStartingKM;
                    line.DespatchFinishKM = find.DespatchFinishKM;
                    line.FreeTimeKM = find.FreeTimeKM;
                    line.InterruptingKM = find.InterruptingKM;
                    line.FreeTimeInterruptingKM = find.FreeTimeInterruptingKM;
                    line.IsPrint = find.IsPrint;
                    line.PrintedDate = find.PrintedDate;
                    line.PrintedBy = find.PrintedBy;
                    line.LastPrintedDate = find.LastPrintedDate;
                    line.LastPrintedBy = find.LastPrintedBy;
                    line.IsDocumentCheck = find.IsDocumentCheck;
                    line.DocumentCheckedDate = find.DocumentCheckedDate;
                    line.DocumentCheckedBy = find.DocumentCheckedBy;
                    line.LastDocumentCheckedDate = find.LastDocumentCheckedDate;
                    line.LastDocumentCheckedBy = find.LastDocumentCheckedBy;
                    line.IsLocked = find.IsLocked;
                    line.LockedDate = find.LockedDate;
                    line.LockedBy = find.LockedBy;
                    line.TMSLoadingDocumentPrintedDate = find.TMSLoadingDocumentPrintedDate;
                    line.TMSLoadingDocumentPrintedBy = find.TMSLoadingDocumentPrintedBy;
                    // TrailerPlateChangeOfNumber is converted through Tamsayi before assignment,
                    // the same way TrailerPlateChanged reads that column.
                    line.TrailerPlateChangeOfNumber =  TeldaRia.Tools.Tamsayi(find.TrailerPlateChangeOfNumber);
                    line.EstimatedArrivalTime = find.EstimatedArrivalTime;

                    line.TMSDespatchProcessedDate = find.TMSDespatchProcessedDate;
                    line.TMSDespatchIntransitDate = find.TMSDespatchIntransitDate;
                    line.TMSDespatchArrivedDate = find.TMSDespatchArrivedDate;
                    line.TMSDespatchCompletedDate = find.TMSDespatchCompletedDate;
                    line.TMSDespatchCreatedDate = find.TMSDespatchCreatedDate;
                    line.TMSDespatchCreatedBy = find.TMSDespatchCreatedBy;
                    line.TMSDespatchLastModifiedDate = find.TMSDespatchLastModifiedDate;
                    line.TMSDespatchLastModifiedBy = find.TMSDespatchLastModifiedBy;
                    line.TMSDespatchDocumentStatu = find.TMSDespatchDocumentStatu;
                    line.KasaTipi = find.KasaTipi;
                    // Only the first invoice row for the despatch is used; with none, the three
                    // invoice fields stay at their defaults.
                    var despatchInvoice = despatchInvoices.Find(x => x.TMSDespatchId == find.TMSDespatchId);
                    if (despatchInvoice != null)
                    {
                        line.TMSDespatchInvoiceDocumentDate = despatchInvoice.TMSDespatchInvoiceDocumentDate;
                        line.TMSDespatchInvoiceDocumentNo = despatchInvoice.TMSDespatchInvoiceDocumentNo;
                        line.TMSDespatchInvoiceTotalPrice = despatchInvoice.TMSDespatchInvoiceTotalPrice;
                    }

                    // TMSOrders starts as an empty list, so a despatch is never returned with a
                    // null order list.
                    line.TMSOrders = new List<TMSOrderViewDto>();
                    // Each view row of the despatch becomes one order entry, ordered by TMSOrderId
                    // and then TMSOrderLineId.
                    var orderLines = viewer.Where(x => x.TMSDespatchId == group.Key.TMSDespatchId).OrderBy(x => x.TMSOrderId).ThenBy(x => x.TMSOrderLineId);
                    foreach (var page in orderLines)
                    {
                        
                        var orderLine = new TMSOrderViewDto();
                        orderLine.TMSOrderId = page.TMSOrderId;
                        orderLine.OrderDocumentNo = page.OrderDocumentNo;
                        orderLine.TMSOrderLineId = page.TMSOrderLineId;

                        orderLine.ServiceName = page.ServiceName;
                        orderLine.SubServiceName = page.SubServiceName;
                        orderLine.ProjectName = page.ProjectName;
                        orderLine.CustomerFullTitle = page.CustomerFullTitle;
                        orderLine.PickupAddressCode = page.PickupAddressCode;
                        orderLine.PickupCityName = page.PickupCityName;
                        orderLine.PickupCountyName = page.PickupCountyName;
                        orderLine.DeliveryCurrentAccountName = page.DeliveryCurrentAccountName;
                        orderLine.DeliveryAddressCode = page.DeliveryAddressCode;
                        orderLine.DeliveryCityName = page.DeliveryCityName;
                        orderLine.DeliveryCountyName = page.DeliveryCountyName;
                        orderLine.CustomerOrderNumber = page.CustomerOrderNumber;
                        orderLine.CustomerDocumentNumber = page.CustomerDocumentNumber;
                        orderLine.ReceivingOrderNumber = page.ReceivingOrderNumber;
                        orderLine.OrderDate = page.TMSOrdersCreatedDate;

                        orderLine.TMSDespatchWaybillNumber = page.TMSDespatchWaybillNumber;
                        orderLine.TMSOrderLineDescription = page.TMSOrderLineDescription;
                        
                        // Waybills are matched on both order id and line id, and the joined list
                        // replaces the view row's waybill value. Example: waybills A1 weighing 100
                        // and B2 weighing 250 give TMSDespatchWaybillNumber "A1;B2" and
                        // TMSDespatchWaybillTotalWeight 350. With no match the string is empty and
                        // the weight sum is 0.
                        var orderWaybillNumbers = waybills.FindAll(x => x.TMSOrderId == orderLine.TMSOrderId && x.TMSOrderLineId == orderLine.TMSOrderLineId);
                        orderLine.TMSDespatchWaybillNumber = string.Join(";", orderWaybillNumbers.Select(x => x.WaybillNumber).ToArray());
                        orderLine.TMSDespatchWaybillTotalWeight = orderWaybillNumbers.Sum(x => x.Weight);

                        line.TMSOrders.Add(orderLine);

                    }                    
                    // Service rows are matched to the despatch; without any, both income flags
                    // stay false and FreightAmount keeps its default.
                    var lineServices = services.FindAll(x => x.TMSDespatchId == line.TMSDespatchId);
                    if (lineServices.Count > 0)
                    {
                        // Only the first Income row is inspected: a positive NetPrice sets
                        // IsExistIncomeFreight and a positive OrderId sets IsIncomeInvoiced, and
                        // the two checks are independent of each other.
                        var incomeRow = lineServices.Find(x => x.LineType == Entities.Enums.TMSDespatchIncomeExpenseTypes.Income);
                        if (incomeRow != null)
                        {
                            if (incomeRow.NetPrice > 0)
                            {
                                line.IsExistIncomeFreight = true;
                            }
                            if (incomeRow.OrderId > 0)
                            {
                                line.IsIncomeInvoiced = true;
                            }
                        }
                        // FreightAmount is the sum of TotalPrice over all Expense rows, for
                        // example expense rows of 1000 and 500 give 1500.
                        var expenses = lineServices.FindAll(x => x.LineType == Entities.Enums.TMSDespatchIncomeExpenseTypes.Expense);
                        if (expenses.Count > 0)
                        {
                            line.FreightAmount = expenses.Sum(x => x.TotalPrice);
                        }
                    }
                    result.Add(line);

                }
            }

            return result;
        }


        /// <summary>
        /// Moves a despatch to a new status and appends a history row in TMSDespatchStatus. The
        /// despatch row gets the new status, a LastModified stamp and, for Processed, Intransit,
        /// Arrived and Completed, the matching date. For Arrived and Completed it also gets the
        /// user. Returns true on success, and any failure surfaces as an exception.
        /// </summary>
        public bool UpdateStatu(TMSDespatchUpdateStatu despatchUpdateStatu)
        {
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                DalleDex.ADO.TMSDespatches tmsDespatch = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "select * from TMSDespatches with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", despatchUpdateStatu.TMSDespatchId);
                if (!tmsDespatch.ReadData(sqlCommand))
                    throw new Exception(InformationMessage.NoRecordsFound);
                // The request's CreatedBy is written as LastModifiedBy on the despatch and as
                // CreatedBy on the history row.
                tmsDespatch.LastModifiedBy = despatchUpdateStatu.CreatedBy;
                tmsDespatch.LastModifiedDate = DateTime.Now;
                // The TMSOrderStatus value is stored through a byte cast, both here and on the
                // history row.
                tmsDespatch.DespatchStatu = (byte)despatchUpdateStatu.DespatchStatu;
                switch (despatchUpdateStatu.DespatchStatu)
                {
                    case TMSOrderStatus.Processed:
                        // Status dates take the request's CreatedDate, while LastModifiedDate and
                        // the history row's CreatedDate use the local clock.
                        tmsDespatch.ProcessedDate = despatchUpdateStatu.CreatedDate;
                        break;
                    case TMSOrderStatus.Intransit:
                        tmsDespatch.IntransitDate = despatchUpdateStatu.CreatedDate;
                        break;
                    case TMSOrderStatus.Arrived:
                        tmsDespatch.ArrivedDate = despatchUpdateStatu.CreatedDate;
                        tmsDespatch.ArrivedBy = despatchUpdateStatu.CreatedBy;
                        break;
                    case TMSOrderStatus.Completed:
                        tmsDespatch.CompletedDate = despatchUpdateStatu.CreatedDate;
                        tmsDespatch.CompletedBy = despatchUpdateStatu.CreatedBy;
                        break;
                    // Other statuses change only DespatchStatu and the modification stamp.
                    default:
                        break;
                }
                var rs = tmsDespatch.Update(sqlCommand);
                if (!rs.Basarili) { throw new Exception(rs.Sonuc); }

                // The history row is written only after the despatch update succeeds, so a failed
                // update leaves no history entry; a row is added on every successful call, even
                // when the status did not change.
                DalleDex.ADO.TMSDespatchStatus tmsDespatchStatus = new DalleDex.ADO.TMSDespatchStatus(sqlCommand, false);
                tmsDespatchStatus.CreatedBy = despatchUpdateStatu.CreatedBy;
                tmsDespatchStatus.CreatedDate = DateTime.Now;
                tmsDespatchStatus.IsActive = true;
                tmsDespatchStatus.TMSDespatchId = despatchUpdateStatu.TMSDespatchId;
                tmsDespatchStatus.DespatchStatu = (byte)despatchUpdateStatu.DespatchStatu;
                rs = tmsDespatchStatus.Insert(sqlCommand);
                if (!rs.Basarili) { throw new Exception(rs.Sonuc); }
            }
            return true;
        }

        /// <summary>
        /// Applies a decision on a requested despatch date change. The despatch's DespatchDate is
        /// replaced with TransactionDate and saved only when StatuTypeId is 1; for any other value
        /// the despatch row is not written. In both cases the TMSDespachDateChanges row named by
        /// TMSDespachDateChangesId is reloaded, and its StatuTypeId and LastModified stamp are
        /// saved.
        /// </summary>
        public bool UpdateDespatchDate(TMSDespatchDespatchDateUpdate despatchDespatchDate)
        {
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                DalleDex.ADO.TMSDespatches TMSDespatches = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "select * from TMSDespatches with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", despatchDespatchDate.TMSDespatchId);
                if (!TMSDespatches.ReadData(sqlCommand))
                    throw new Exception(InformationMessage.NoRecordsFound);

                // The request's CreatedBy becomes LastModifiedBy on both rows this method touches.
                TMSDespatches.LastModifiedBy = despatchDespatchDate.CreatedBy;
                TMSDespatches.LastModifiedDate = DateTime.Now;
                TMSDespatches.DespatchDate = despatchDespatchDate.TransactionDate;
                // The assignments above only change the in-memory object; they reach the database
                // only through this Update call.
                if (despatchDespatchDate.StatuTypeId == 1)
                {
                    var rs = TMSDespatches.Update(sqlCommand);
                    if (!rs.Basarili) { throw new Exception(rs.Sonuc); }                    
                }

                // Loading the change row replaces CommandText and parameters on the shared
                // command, which is why it runs after the despatch Update has executed.
                DalleDex.ADO.TMSDespachDateChanges TMSDespatchDateChanges = new DalleDex.ADO.TMSDespachDateChanges(sqlCommand, false);
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "select * from TMSDespachDateChanges with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", despatchDespatchDate.TMSDespachDateChangesId);
                if (!TMSDespatchDateChanges.ReadData(sqlCommand))
                    throw new Exception(InformationMessage.NoRecordsFound);
                TMSDespatchDateChanges.LastModifiedBy = despatchDespatchDate.CreatedBy;
                TMSDespatchDateChanges.LastModifiedDate = DateTime.Now;
                TMSDespatchDateChanges.StatuTypeId = despatchDespatchDate.StatuTypeId;
                var rs2 = TMSDespatchDateChanges.Update(sqlCommand);
                if (!rs2.Basarili) { throw new Exception(rs2.Sonuc); }
            }
            return true;
        }

        /// <summary>
        /// Records one print of the despatch document and returns the updated entity. PrintNumber
        /// is incremented on every call. The first print fills PrintedBy and PrindtedDate, and
        /// later prints fill LastPrintedBy and LastPrintedDate, leaving the first-print fields
        /// untouched. Example: a fresh row goes from PrintNumber 0 to 1 and records PrintedBy; the
        /// next call sets PrintNumber 2 and LastPrintedBy.
        /// </summary>
        public TMSDespatch PrintDespatch(PrintDespatchRequest parameter)
        {
            TMSDespatch result = new TMSDespatch();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                DalleDex.ADO.TMSDespatches TMSDespatches = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "select * from TMSDespatches with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", parameter.TMSDespatchId);
                if (!TMSDespatches.ReadData(sqlCommand))
                    throw new Exception(InformationMessage.NoRecordsFound);

                var printNumber = TMSDespatches.PrintNumber;
                printNumber++;
                // The incremented count is cast back to byte before it is stored.
                TMSDespatches.PrintNumber = (byte)printNumber;
                // A PrintedBy of 0 marks a despatch that has never been printed.
                if (TMSDespatches.PrintedBy== 0)
                {
                    TMSDespatches.PrintedBy = parameter.PrintedBy;
                    TMSDespatches.PrindtedDate = DateTime.Now;
                }
                else
                {
                    TMSDespatches.LastPrintedBy = parameter.PrintedBy;
                    TMSDespatches.LastPrintedDate = DateTime.Now;
                }                
                // Printing a despatch whose status is 4 or 5 moves it to status 6, sets
                // IntransitDate to now and writes a history row; any other status is left as it
                // is.
                if (TMSDespatches.DespatchStatu == 5 || TMSDespatches.DespatchStatu ==4)
                {
                    TMSDespatches.DespatchStatu = 6;
                    TMSDespatches.IntransitDate = DateTime.Now;


                    DalleDex.ADO.TMSDespatchStatus tmsDespatchStatus = new DalleDex.ADO.TMSDespatchStatus(sqlCommand, false);
                    tmsDespatchStatus.CreatedBy = parameter.PrintedBy;
                    tmsDespatchStatus.CreatedDate = DateTime.Now;
                    tmsDespatchStatus.IsActive = true;
                    tmsDespatchStatus.TMSDespatchId = parameter.TMSDespatchId;
                    // The history row takes the status value just assigned, so it records 6.
                    tmsDespatchStatus.DespatchStatu = (byte)TMSDespatches.DespatchStatu;
                    var rs2 = tmsDespatchStatus.Insert(sqlCommand);
                    if (!rs2.Basarili) { throw new Exception(rs2.Sonuc); }
                }
                // This single Update saves the print fields and, when applicable, the status
                // change together.
                var rs = TMSDespatches.Update(sqlCommand);
                if (!rs.Basarili) { throw new Exception(rs.Sonuc); }
                result = TMSDespatches.ToEntityModel(TMSDespatches);
            }

            return result;
        }

        /// <summary>
        /// Returns every result set of reelsp_241_PrintDocument for one despatch as a DataSet,
        /// without converting it to DTOs.
        /// </summary>
        public DataSet PrintDocument(int tMSDespatchId)
        {
            DataSet result = new DataSet();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.TechnicalServiceWorkOrders technicalServiceWorkOrders = new DalleDex.ADO.TechnicalServiceWorkOrders(sqlCommand, false);
                sqlCommand.CommandText = "exec reelsp_241_PrintDocument @TMSDespatchId";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@TMSDespatchId", tMSDespatchId);
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                // Fill adds one DataTable per result set, in the order the procedure returns them.
                sqlDataAdapter.Fill(result);
            }

            return result;
        }

        /// <summary>
        /// Removes a despatch and the rows tied to it, and sets the linked orders back to Approved.
        /// It refuses to run when the despatch has any TMSDespatchIncomeExpenses rows, throwing an
        /// Exception with a fixed message before changing anything. It returns true once all
        /// statements have run.
        /// </summary>
        public bool DeleteDespatch(TMSDespatchDeleteParameterDto parameter)
        {
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "SELECT COUNT(*) FROM TMSDespatchIncomeExpenses where TMSDespatchId=@tmsDespatchID";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@tmsDespatchID", parameter.TMSDespatchId);
                // ExecuteScalar returns the COUNT(*) value; any count above 0 stops the deletion.
                int count = TeldaRia.Tools.Tamsayi(sqlCommand.ExecuteScalar());
                if (count > 0)
                {
                    throw new Exception("Sefere Ait Gelir Gider Satırları Bulunmaktadır!");                    
                }
                
                // The request and order ids are read once into dt before any deletion, so they
                // remain available after the rows that produced them are gone; a request with
                // several orders yields several rows with the same TMSVehicleRequestId.
                sqlCommand.CommandText = "SELECT TMSVehicleRequestDetails.TMSOrderId AS OrderId, TMSVehicleRequests.Id as TMSVehicleRequestId  FROM TMSVehicleRequests with(NOLOCK) \r\nINNER JOIN TMSVehicleRequestDetails  with(NOLOCK) ON TMSVehicleRequestDetails.TMSVehicleRequestId = TMSVehicleRequests.Id\r\nWHERE TMSDespatchId=@tmsDespatchID";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@tmsDespatchID", parameter.TMSDespatchId);
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);

                // Each linked order is set back to TMSOrderStatus.Approved, stored as a byte.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    sqlCommand.CommandText = "UPDATE TMSOrders SET OrderStatu=@statu where Id=@orderId";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@orderId", TeldaRia.Tools.Tamsayi(dt.Rows[i]["OrderId"]));
                    sqlCommand.Parameters.AddWithValue("@statu", (byte)TMSOrderStatus.Approved);
                    sqlCommand.ExecuteNonQuery();
                }

                // Details are deleted once per row of dt, so a request appearing in several rows
                // is deleted repeatedly; after the first pass the later statements affect no rows.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    sqlCommand.CommandText = "DELETE TMSVehicleRequestDetails where TMSVehicleRequestId=@tmsVehicleRequestId";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@tmsVehicleRequestId", TeldaRia.Tools.Tamsayi(dt.Rows[i]["TMSVehicleRequestId"]));
                    sqlCommand.ExecuteNonQuery();
                }

                // Date-change and status history rows are removed before the despatch row they
                // belong to.
                sqlCommand.CommandText = "delete TMSDespachDateChanges where TMSDespatchId= @tmsDespatchId";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@tmsDespatchId", parameter.TMSDespatchId);
                sqlCommand.ExecuteNonQuery();


                sqlCommand.CommandText = "delete TMSDespatchStatus where TMSDespatchId=@tmsDespatchId";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@tmsDespatchId", parameter.TMSDespatchId);
                sqlCommand.ExecuteNonQuery();

                // The despatch itself is deleted before the vehicle requests, since the despatch
                // row carries a TMSVehicleRequestId.
                sqlCommand.CommandText = "delete TMSDespatches where Id=@tmsDespatchId";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@tmsDespatchId", parameter.TMSDespatchId);
                sqlCommand.ExecuteNonQuery();
                
                // Each linked vehicle request is removed last; with no linked requests dt is empty
                // and all three loops do nothing.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    sqlCommand.CommandText = "DELETE TMSVehicleRequests where Id=@tmsVehicleRequestId";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@tmsVehicleRequestId", TeldaRia.Tools.Tamsayi(dt.Rows[i]["TMSVehicleRequestId"]));
                    sqlCommand.ExecuteNonQuery();
                }
            }
            return true;
        }

        /// <summary>
        /// Loads one despatch by Id and returns it as an entity, or null when no row exists, unlike
        /// the update methods, which throw in that case.
        /// </summary>
        public TMSDespatch GetByTMSDespatch(int id)
        {
            TMSDespatch result = new TMSDespatch();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.TMSDespatches TMSDespatches = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                sqlCommand.CommandText = "select * from TMSDespatches with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                // A missing row returns null at once; the using block still disposes the
                // connection.
                if (!TMSDespatches.ReadData(sqlCommand))
                    return null;
                result = TMSDespatches.ToEntityModel(TMSDespatches);
            }

            return result;
        }

        /// <summary>
        /// Returns the rows of reelsp_241_GetVehicleKMInfos for a vehicle and despatch date, mapped
        /// by column name to EmptyKMResponseDto.
        /// </summary>
        public List<EmptyKMResponseDto> GetVehicleKMInfos(EmptyKMParameterDto parameter)
        {
            var result = new List<EmptyKMResponseDto>();

            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();

                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "exec reelsp_241_GetVehicleKMInfos @VehicleId,@DespatchDate";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@VehicleId", parameter.VehicleId);
                sqlCommand.Parameters.AddWithValue("@DespatchDate", parameter.DespatchDate);
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);

                result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<EmptyKMResponseDto>>(TeldaRia.Tools.tojson(dt));
            }
            return result;
        }

        /// <summary>
        /// Sets only StartingKM on one despatch with a direct UPDATE, touching no audit columns.
        /// The affected-row count is not read, so SuccessResult is returned whether or not a row
        /// matched the Id.
        /// </summary>
        public IResult UpdateDespatchKM(UpdateDespatchKMParameterDto parameter)
        {
            try
            {                
                using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    
                    sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    sqlCommand.CommandTimeout = 0;
                    sqlCommand.CommandText = "UPDATE TMSDespatches SET StartingKM=@StartingKM where Id=@Id";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@Id", parameter.TMSDespatchId);
                    sqlCommand.Parameters.AddWithValue("@StartingKM", parameter.StartingKM);
                    sqlCommand.ExecuteNonQuery();
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                // Any exception, including connection failures, is returned as an ErrorResult
                // whose message is ex.ToString(), which includes the exception type and stack
                // trace.
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Changes only VehicleWorkingTypeId on one despatch, plus a LastModified stamp with the
        /// request's CreatedBy as LastModifiedBy; returns true or throws.
        /// </summary>
        public bool UpdateWorkingType(TMSDespatchWorkingTypeUpdateDto parameter)
        {
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                DalleDex.ADO.TMSDespatches TMSDespatches = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "select * from TMSDespatches with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", parameter.TMSDespatchId);
                if (!TMSDespatches.ReadData(sqlCommand))
                    throw new Exception(InformationMessage.NoRecordsFound);

                TMSDespatches.LastModifiedBy = parameter.CreatedBy;
                TMSDespatches.LastModifiedDate = DateTime.Now;                
                TMSDespatches.VehicleWorkingTypeId = parameter.VehicleWorkingTypeId;              

                var rs = TMSDespatches.Update(sqlCommand);
                if (!rs.Basarili) { throw new Exception(rs.Sonuc); }
            }            
            return true;
        }

        /// <summary>
        /// Builds the vehicle tracking list: one TMSVehicleTrackingListDto per despatch with its
        /// latest tracking entry, tracking count and a detail row per order line. It loads four
        /// sets on one command: the filtered main view, all order-line waybills, all vehicle
        /// tracking rows, and order-line packing rows for the date range. It then joins them in
        /// memory by despatch, order and line ids.
        /// </summary>
        public List<TMSVehicleTrackingListDto> GetAllTMSVehicleTracking(TMSVehicleTrackingListParameterDto parameter)
        {
            List<TMSVehicleTrackingListDto> result = new List<TMSVehicleTrackingListDto>();

            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();

                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                // Completed and UserId are passed straight through; any filtering they cause
                // happens inside the procedure.
                sqlCommand.CommandText = "exec reelsp_347_GetAll @StartDate,@EndDate,@Completed,@UserId";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@StartDate", parameter.StartDate);
                sqlCommand.Parameters.AddWithValue("@EndDate", parameter.EndDate);
                sqlCommand.Parameters.AddWithValue("@Completed", parameter.Completed);
                sqlCommand.Parameters.AddWithValue("@UserId", parameter.UserId);
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                var viewer = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSVehicleTrackingListViewDto>>(TeldaRia.Tools.tojson(dt));
                sqlCommand.CommandText = "exec reelsp_241_GetTMSOrderLineWaybillNumbers";
                sqlCommand.Parameters.Clear();
                sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                var waybills = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSOrderLineWaybillNumberViewModel>>(TeldaRia.Tools.tojson(dt));
                // reelsp_347_TMSVehicleTrackings is called without arguments, so every tracking
                // row is loaded and filtered per despatch below.
                sqlCommand.CommandText = "exec reelsp_347_TMSVehicleTrackings";
                sqlCommand.Parameters.Clear();
                sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                var vehicleTrackigs = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSVehicleTrackingDto>>(TeldaRia.Tools.tojson(dt));
                sqlCommand.CommandText = "exec reelsp_347_GetAllTMSOrderLines @StartDate,@EndDate";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@StartDate", parameter.StartDate);
                sqlCommand.Parameters.AddWithValue("@EndDate", parameter.EndDate);
                sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                // details holds the packing rows used only for the packing summary, matched later
                // by TMSOrderLineId.
                var details = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSOrderLineDetailListDto>>(TeldaRia.Tools.tojson(dt));

                // Sorting by TMSDespatchId before grouping fixes the output order; header fields
                // come from the first viewer row found for each id.
                foreach (var group in viewer.OrderBy(x => x.TMSDespatchId).GroupBy(x => new { x.TMSDespatchId }))
                {
                    var item = viewer.Find(x => x.TMSDespatchId == group.Key.TMSDespatchId);
                    var line = new TMSVehicleTrackingListDto();
                    line.TMSDespatchId = item.TMSDespatchId;
                    line.DespatchDate = item.DespatchDate;
                    line.DocumentNo = item.DocumentNo;
                    line.DespatchDate = item.DespatchDate;
                    line.VehicleWorkingTypeName = item.VehicleWorkingTypeName;
                    line.PlateNumber = item.PlateNumber;
                    line.ProjectName = item.ProjectName;
                    line.SubServiceName = item.SubServiceName;
                    line.SupplierCurrentAccountFullTitle = item.SupplierCurrentAccountFullTitle;
                    line.DriverFullName = item.DriverFullName;
                    line.DriverPhoneNumber = item.DriverPhoneNumber;
                    line.VehicleWorkingTypeId = item.VehicleWorkingTypeId;
                    line.DespatchStatu = item.DespatchStatu;

                    line.TrailerPlateNumber = item.TrailerPlateNumber;
                    line.TMSDespatchCreatedDate = item.TMSDespatchCreatedDate;
                    line.TMSDespatchCreatedBy = item.TMSDespatchCreatedBy;

                    line.DriverId = item.DriverId;
                    line.VehicleId = item.VehicleId;
                    line.IsTMSVehicleStatuTracking = item.IsTMSVehicleStatuTracking;
                    line.IsPrint = item.IsPrint;
                    line.TMSDespatchDocumentId = item.TMSDespatchDocumentId;
                    line.AppointBy = item.AppointBy;
                    line.AppointedBy = item.AppointedBy;
                    line.AppointedDate = item.AppointedDate;
                    line.PrintedDate = item.PrintedDate;
                    line.PrintedBy = item.PrintedBy;
                    line.LastPrintedDate = item.LastPrintedDate;
                    line.LastPrintedBy = item.LastPrintedBy;
                    line.IsDocumentCheck = item.IsDocumentCheck;
                    line.DocumentCheckedDate = item.DocumentCheckedDate;
                    line.DocumentCheckedBy = item.DocumentCheckedBy;
                    line.LastDocumentCheckedDate = item.LastDocumentCheckedDate;
                    line.LastDocumentCheckedBy = item.LastDocumentCheckedBy;
                    line.ArrivedBy = item.ArrivedBy;
                    line.ArrivedDate = item.ArrivedDate;
                    line.CompletedBy = item.CompletedBy;
                    line.CompletedDate = item.CompletedDate;

                    line.EstimatedArrivalTime = item.EstimatedArrivalTime;

                    // When tracking rows exist, the one with the highest TMSVehicleTrackingId
                    // supplies city, county, description and creation time; otherwise these four
                    // fields keep their defaults.
                    if (vehicleTrackigs.Where(x => x.TMSDespatchId == group.Key.TMSDespatchId).Count() > 0)
                    {
                        var track = vehicleTrackigs.Where(x => x.TMSDespatchId == group.Key.TMSDespatchId).OrderByDescending(x => x.TMSVehicleTrackingId).First();
                        if (track != null)
                        {
                            line.LastVehicleTrackingCityName = track.CityName;
                            line.LastVehicleTrackingCountyName = track.CountyName;
                            line.Description = track.TMSVehicleTrackingDescription;
                            line.TMSVehicleTrackingLastCreateTime = track.TMSVehicleTrackingCreatedDate;
                        }

                    }

                    line.Details = new List<TMSVehicleTrackingDetailDto>();
                    // VehicleTrackings is the number of tracking rows for this despatch, 0 when
                    // there are none.
                    line.VehicleTrackings = TeldaRia.Tools.Tamsayi(vehicleTrackigs.Where(x => x.TMSDespatchId == group.Key.TMSDespatchId).Count());
                    // Detail rows are ordered by TMSVehicleRequestDetailId and then
                    // TMSOrderLineId.
                    var orderLines = viewer.Where(x => x.TMSDespatchId == group.Key.TMSDespatchId).OrderBy(x => x.TMSVehicleRequestDetailId).ThenBy(x => x.TMSOrderLineId);
                    foreach (var detail in orderLines)
                    {

                        var detailLine = new TMSVehicleTrackingDetailDto();
                        detailLine.TMSOrderId = detail.TMSOrderId;
                        detailLine.OrderDate = detail.OrderDate;
                        detailLine.OrderDocumentNo = detail.OrderDocumentNo;
                        detailLine.CustomerFullTitle = detail.CustomerFullTitle;
                        // Plate, driver, working type and, further down, EstimatedArrivalTime on
                        // each detail are taken from the despatch header row, not from the detail
                        // row.
                        detailLine.PlateNumber = item.PlateNumber;
                        detailLine.DriverFullName = item.DriverFullName;
                        detailLine.DriverPhoneNumber = item.DriverPhoneNumber;
                        detailLine.VehicleWorkingTypeId = item.VehicleWorkingTypeId;
                        detailLine.TMSOrderLineId = detail.TMSOrderLineId;
                        detailLine.DeliveryAddressId = detail.DeliveryAddressId;
                        detailLine.DeliveryCityId = detail.DeliveryCityId;
                        detailLine.DeliveryCountyId = detail.DeliveryCountyId;

                        detailLine.ServiceName = detail.ServiceName;
                        detailLine.ProjectName = detail.ProjectName;
                        detailLine.PickupAddressCode = detail.PickupAddressCode;
                        detailLine.PickupCityName = detail.PickupCityName;
                        detailLine.PickupCountyName = detail.PickupCountyName;
                        detailLine.DeliveryCurrentAccountName = detail.DeliveryCurrentAccountName;
                        detailLine.DeliveryAddressCode = detail.DeliveryAddressCode;
                        detailLine.DeliveryCityName = detail.DeliveryCityName;
                        detailLine.DeliveryCountyName = detail.DeliveryCountyName;
                        detailLine.CustomerOrderNumber = detail.CustomerOrderNumber;
                        detailLine.CustomerDocumentNumber = detail.CustomerDocumentNumber;
                        detailLine.ReceivingOrderNumber = detail.ReceivingOrderNumber;

                        detailLine.OrderStatu = detail.OrderStatu;
                        detailLine.EstimatedArrivalTime = item.EstimatedArrivalTime;

                        // An OrderLineStatu equal to the enum's default value, which is what a
                        // zero or absent value deserializes to, is shown as
                        // TMSOrderStatus.Cancelled; any other value is copied.
                        if (detail.OrderLineStatu == default(TMSOrderStatus))
                        {
                            detailLine.OrderLineStatu = TMSOrderStatus.Cancelled;
                        }
                        else
                        {
                            detailLine.OrderLineStatu = detail.OrderLineStatu;
                        }                        
                        detailLine.OrderLineDescription = detail.OrderLineDescription;
                        detailLine.VehicleUnloadStartDate = detail.VehicleUnloadStartDate;
                        detailLine.VehicleUnloadEndDate = detail.VehicleUnloadEndDate;
                        detailLine.VehicleLoadStartDate = detail.VehicleLoadStartDate;
                        detailLine.VehicleLoadEndDate = detail.VehicleLoadEndDate;
                        detailLine.PickupAddressEntryTime = detail.PickupAddressEntryTime;
                        detailLine.DeliveryAddressEntryTime = detail.DeliveryAddressEntryTime;

                        // Waybill numbers for the line are joined with ';'; no total weight is
                        // computed here, unlike the despatch list.
                        var orderWaybillNumbers = waybills.FindAll(x => x.TMSOrderId == detailLine.TMSOrderId && x.TMSOrderLineId == detailLine.TMSOrderLineId);
                        detailLine.TMSDespatchWaybillNumber = string.Join(";", orderWaybillNumbers.Select(x => x.WaybillNumber).ToArray());
                        // Packing rows are matched on TMSOrderLineId alone, grouped by packing
                        // type id and name, and sorted by name. Each group adds its summed
                        // Quantity formatted with N0 (no decimals, current culture's group
                        // separator), a space, the type name and a ';'. Example: Pallet 10, Pallet
                        // 5 and Box 1200 give "1,200 Box;15 Pallet;" under an English culture.
                        var orderPackings = details.FindAll(x => x.TMSOrderLineId == detailLine.TMSOrderLineId);
                        string packings = string.Empty;
                        foreach (var packing in orderPackings
                                                .GroupBy(l => new { Key1 = l.PackingTypeId, l.PackingTypeName })
                                                .OrderBy(x => x.Key.PackingTypeName))
                        {
                            var qtyPacking = packing.Sum(x => x.Quantity);
                            packings += qtyPacking.ToString("N0") + " " + packing.Key.PackingTypeName + ";";
                        }

                        // The trailing ';' is cut off when anything was added, so the example
                        // becomes "1,200 Box;15 Pallet"; with no packing rows the field is an
                        // empty string.
                        if (packings.Length > 0)
                        {
                            packings = packings.Substring(0, packings.Length - 1);
                        }

                        detailLine.TotalQuantityPackingType = packings;
                        line.Details.Add(detailLine);
                    }

                    result.Add(line);
                }
            }

            return result;

        }

        /// <summary>
        /// Flattens the same kind of data as GetAllTMSVehicleTracking into one
        /// TMSVehicleTrackingDetailReportDto per order line, with despatch header fields repeated
        /// on every row. It runs reelsp_347_GetAllReport instead of reelsp_347_GetAll, without the
        /// Completed argument, and loads the same three lookups.
        /// </summary>
        public List<TMSVehicleTrackingDetailReportDto> GetAllTMSVehicleTrackingReport(TMSVehicleTrackingListParameterDto parameter)
        {
            List<TMSVehicleTrackingDetailReportDto> result = new List<TMSVehicleTrackingDetailReportDto>();

            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();

                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "exec reelsp_347_GetAllReport @StartDate,@EndDate,@UserId";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@StartDate", parameter.StartDate);
                sqlCommand.Parameters.AddWithValue("@EndDate", parameter.EndDate);
                sqlCommand.Parameters.AddWithValue("@UserId", parameter.UserId);
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                var viewer = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSVehicleTrackingListViewDto>>(TeldaRia.Tools.tojson(dt));
                sqlCommand.CommandText = "exec reelsp_241_GetTMSOrderLineWaybillNumbers";
                sqlCommand.Parameters.Clear();
                sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                var waybills = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSOrderLineWaybillNumberViewModel>>(TeldaRia.Tools.tojson(dt));
                sqlCommand.CommandText = "exec reelsp_347_TMSVehicleTrackings";
                sqlCommand.Parameters.Clear();
                sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                var vehicleTrackigs = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSVehicleTrackingDto>>(TeldaRia.Tools.tojson(dt));
                sqlCommand.CommandText = "exec reelsp_347_GetAllTMSOrderLines @StartDate,@EndDate";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@StartDate", parameter.StartDate);
                sqlCommand.Parameters.AddWithValue("@EndDate", parameter.EndDate);
                sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                var details = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSOrderLineDetailListDto>>(TeldaRia.Tools.tojson(dt));

                // Grouping here only sets the row order: despatches ascending by id, and within
                // each, lines by TMSVehicleRequestDetailId then TMSOrderLineId.
                foreach (var group in viewer.OrderBy(x => x.TMSDespatchId).GroupBy(x => new { x.TMSDespatchId }))
                {
                    var item = viewer.Find(x => x.TMSDespatchId == group.Key.TMSDespatchId);
                    var orderLines = viewer.Where(x => x.TMSDespatchId == group.Key.TMSDespatchId)
                                               .OrderBy(x => x.TMSVehicleRequestDetailId)
                                               .ThenBy(x => x.TMSOrderLineId);
                    foreach (var detail in orderLines)
                    {
                        var detailLine = new TMSVehicleTrackingDetailReportDto();
                        detailLine.DespatchDate = item.DespatchDate;
                        detailLine.DocumentNo = item.DocumentNo;
                        detailLine.TMSDespatchCreatedDate = item.TMSDespatchCreatedDate;
                        detailLine.PrintedDate = item.PrintedDate;
                        #region
                        detailLine.TMSOrderId = detail.TMSOrderId;
                        detailLine.OrderDate = detail.OrderDate;
                        detailLine.OrderDocumentNo = detail.OrderDocumentNo;
                        detailLine.CustomerFullTitle = detail.CustomerFullTitle;
                        detailLine.VehicleWorkingTypeName = item.VehicleWorkingTypeName;
                        detailLine.PlateNumber = item.PlateNumber;
                        detailLine.DriverFullName = item.DriverFullName;
                        detailLine.DriverPhoneNumber = item.DriverPhoneNumber;
                        detailLine.VehicleWorkingTypeId = item.VehicleWorkingTypeId;
                        detailLine.TMSOrderLineId = detail.TMSOrderLineId;
                        detailLine.DeliveryAddressId = detail.DeliveryAddressId;
                        detailLine.DeliveryCityId = detail.DeliveryCityId;
                        detailLine.DeliveryCountyId = detail.DeliveryCountyId;

                        detailLine.ServiceName = detail.ServiceName;
                        detailLine.ProjectName = detail.ProjectName;
                        detailLine.PickupAddressCode = detail.PickupAddressCode;
                        detailLine.PickupCityName = detail.PickupCityName;
                        detailLine.PickupCountyName = detail.PickupCountyName;
                        detailLine.DeliveryCurrentAccountName = detail.DeliveryCurrentAccountName;
                        detailLine.DeliveryAddressCode = detail.DeliveryAddressCode;
                        detailLine.DeliveryCityName = detail.DeliveryCityName;
                        detailLine.DeliveryCountyName = detail.DeliveryCountyName;
                        detailLine.CustomerOrderNumber = detail.CustomerOrderNumber;
                        detailLine.CustomerDocumentNumber = detail.CustomerDocumentNumber;
                        detailLine.ReceivingOrderNumber = detail.ReceivingOrderNumber;
                        detailLine.OrderStatu = detail.OrderStatu;
                        // EstimatedArrivalTime is taken from the detail row here, whereas the
                        // tracking list copies it from the header row.
                        detailLine.EstimatedArrivalTime = detail.EstimatedArrivalTime;
                        // Same rule as the tracking list: a default OrderLineStatu is reported as
                        // Cancelled.
                        if (detail.OrderLineStatu == default(TMSOrderStatus))
                        {
                            detailLine.OrderLineStatu = TMSOrderStatus.Cancelled;
                        }
                        else
                        {
                            detailLine.OrderLineStatu = detail.OrderLineStatu;
                        }
                        detailLine.OrderLineDescription = detail.OrderLineDescription;
                        detailLine.VehicleUnloadStartDate = detail.VehicleUnloadStartDate;
                        detailLine.VehicleUnloadEndDate = detail.VehicleUnloadEndDate;
                        detailLine.VehicleLoadStartDate = detail.VehicleLoadStartDate;
                        detailLine.VehicleLoadEndDate = detail.VehicleLoadEndDate;
                        detailLine.PickupAddressEntryTime = detail.PickupAddressEntryTime;
                        detailLine.DeliveryAddressEntryTime = detail.DeliveryAddressEntryTime;
                        #endregion

                        var orderWaybillNumbers = waybills.FindAll(x => x.TMSOrderId == detailLine.TMSOrderId && x.TMSOrderLineId == detailLine.TMSOrderLineId);
                        detailLine.TMSDespatchWaybillNumber = string.Join(";", orderWaybillNumbers.Select(x => x.WaybillNumber).ToArray());
                        // The packing summary is built exactly as in GetAllTMSVehicleTracking,
                        // giving "1,200 Box;15 Pallet" for the same input.
                        var orderPackings = details.FindAll(x => x.TMSOrderLineId == detailLine.TMSOrderLineId);                        
                        string packings = string.Empty;                        
                        foreach (var packing in orderPackings
                                                .GroupBy(l => new { Key1 = l.PackingTypeId, l.PackingTypeName })
                                                .OrderBy(x => x.Key.PackingTypeName))
                        {
                            var qtyPacking = packing.Sum(x => x.Quantity);
                            packings += qtyPacking.ToString("N0") + " " + packing.Key.PackingTypeName + ";";
                        }

                        if (packings.Length > 0)
                        {
                            packings = packings.Substring(0, packings.Length - 1);
                        }

                        detailLine.TotalQuantityPackingType = packings;
                        result.Add(detailLine);
                    }
                }
            }

            return result;

        }

        /// <summary>
        /// Returns the rows of reelsp_241_GetDespatchesByVehicleId for one vehicle, mapped by
        /// column name; returning from inside the using block still disposes the connection.
        /// </summary>
        public List<DespatchListByVehicleIdDto> GetDespatchesByVehicleId(DespatchListByVehicleIdParameterDto parameter)
        {
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "exec reelsp_241_GetDespatchesByVehicleId @VehicleId";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@VehicleId", parameter.VehicleId);

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);

                return Newtonsoft.Json.JsonConvert.DeserializeObject<List<DespatchListByVehicleIdDto>>(TeldaRia.Tools.tojson(dt));
            }
        }

        /// <summary>
        /// Issues the next document number for a serial and year from a SQL Server sequence,
        /// creating that sequence on first use. One sequence exists per serial and calendar year,
        /// so numbering starts again at 1 for each new year and runs independently per serial. The
        /// DTO carries the number with the caller's length and mask unchanged, and a serial string
        /// made of documentSerial plus the two-digit year.
        /// </summary>
        public DocumentSerialNumberDto GetDocumentNumber(DateTime date, string documentSerial, int numberLength, string mask)
        {
            //                                                      sq_TMSDespatches_DocumentNumber_001_2024
            string SequenceName = $"sq_TMSDespatches_DocumentNumber_{documentSerial}_{date.Year}";
            // The sequence name includes caller text, so it is bracket-quoted with any ']'
            // doubled, giving a [dbo].[...] name that SQL Server reads as one identifier.
            string quotedSequenceName = "[dbo].[" + SequenceName.Replace("]", "]]") + "]";
            // The quoted name is also placed inside the N'...' string passed to OBJECT_ID, so
            // single quotes are doubled for that literal; each escape covers one of the two places
            // the name is used.
            string sequenceNameLiteral = quotedSequenceName.Replace("'", "''");
            var result = new DocumentSerialNumberDto();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                // IF NOT EXISTS looks in sys.objects for a sequence object (type 'SO') with that
                // name and creates it only when absent, as bigint starting at 1 and stepping by 1,
                // so repeated calls leave an existing sequence and its position alone.
                sqlCommand.CommandText = $"IF NOT EXISTS(SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'{sequenceNameLiteral}') AND type = 'SO')\r\n" +
                                         $"                                CREATE SEQUENCE {quotedSequenceName}\r\n                                AS[bigint]\r\n                                START WITH 1\r\n                                INCREMENT BY 1\r\n                                MINVALUE 1\r\n                                MAXVALUE 9223372036854775807";
                sqlCommand.Parameters.Clear();
                sqlCommand.ExecuteNonQuery();

                // NEXT VALUE FOR hands each call a distinct value and advances the sequence, so
                // the first call for a new serial and year returns 1 and the next returns 2.
                sqlCommand.CommandText = "Select next value for " + quotedSequenceName;
                sqlCommand.Parameters.Clear();
                // The bigint value goes through Tamsayi before being stored in DocumentNumber.
                result.DocumentNumber = TeldaRia.Tools.Tamsayi(sqlCommand.ExecuteScalar());
                result.DocumentNumberLength = numberLength;
                result.DocumentNumberMask = mask;
                // The serial is documentSerial followed by the year's last two digits, e.g. "001"
                // with a year ending in 30 gives "00130"; DocumentSerialYear gets the same string.
                result.DocumentSerial = documentSerial + date.ToString("yy");
                result.DocumentSerialYear = documentSerial + date.ToString("yy");
            }
            return result;
        }
        /// <summary>
        /// Lists despatches from reelsp_241_AcikSeferler for a date range, grouped into one
        /// TMSWithoutInvoiceDto per TMSDespatchesId with the procedure's rows as detail lines.
        /// Header fields come from the first row of each despatch. The header's NetPrice,
        /// TotalPrice, VatPrice and WithholdingPrice are the sums of its detail lines.
        /// </summary>
        public List<TMSWithoutInvoiceDto> GetAllTMSWithoutInvoice(TMSDespatchListParameterDto parameter)
        {
            List<TMSWithoutInvoiceDto> result = new List<TMSWithoutInvoiceDto>();

            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();

                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "exec reelsp_241_AcikSeferler @StartDate,@EndDate";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@StartDate", parameter.StartDate);
                sqlCommand.Parameters.AddWithValue("@EndDate", parameter.EndDate);
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                var viewer = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSWithoutInvoiceDto>>(TeldaRia.Tools.tojson(dt));
                result = new List<TMSWithoutInvoiceDto>();                
                // Sorting by TMSDespatchesId before grouping gives ascending despatch order in the
                // result.
                foreach (var group in viewer.OrderBy(x => x.TMSDespatchesId).GroupBy(x => new { x.TMSDespatchesId }))
                {
                    var withoutInvoiceDetails = new List<TMSWithoutInvoiceDetailDto>();
                    var find = viewer.Find(x => x.TMSDespatchesId == group.Key.TMSDespatchesId);
                    var line = new TMSWithoutInvoiceDto();
                    line.DocumentNo = find.DocumentNo;
                    line.DespatchDate = find.DespatchDate;
                    line.PlateNumber = find.PlateNumber;
                    line.TaxNumber = find.TaxNumber;
                    line.ProjectName = find.ProjectName;
                    line.SupplierCurrentAccountFullTitle = find.SupplierCurrentAccountFullTitle;
                    line.CustomerFullTitle = find.CustomerFullTitle;
                    line.ServiceName = find.ServiceName;
                    line.VehicleWorkingTypeName = find.VehicleWorkingTypeName;
                    line.TMSDespatchCreatedDate = find.TMSDespatchCreatedDate;
                    line.TMSDespatchCreatedBy = find.TMSDespatchCreatedBy;

                    foreach (var detail in viewer.Where(x => x.TMSDespatchesId == group.Key.TMSDespatchesId))
                    {
                         var detailLine = new TMSWithoutInvoiceDetailDto();
                        detailLine.TMSDespatchIncomeExpensesId = detail.TMSDespatchesId;
                        detailLine.NetPrice = detail.NetPrice;
                        detailLine.TotalPrice = detail.TotalPrice;
                        detailLine.VatPrice = detail.VatPrice;
                        detailLine.Description = detail.Description;
                        detailLine.LineMovementName = detail.LineMovementName;
                        detailLine.FullTitle = detail.FullTitle;
                        detailLine.WithholdingPrice = detail.WithholdingPrice;                        
                        detailLine.OrderId = detail.OrderId;
                        withoutInvoiceDetails.Add(detailLine);
                    }                    
                    // Totals are summed per despatch; for example detail NetPrice values 100 and
                    // 250 give a header NetPrice of 350, and the other three amounts are summed
                    // the same way.
                    line.NetPrice = withoutInvoiceDetails.Sum(x => x.NetPrice);
                    line.TotalPrice = withoutInvoiceDetails.Sum(x => x.TotalPrice);
                    line.VatPrice = withoutInvoiceDetails.Sum(x => x.VatPrice);
                    line.WithholdingPrice = withoutInvoiceDetails.Sum(x => x.WithholdingPrice);
                    line.TMSWithoutInvoiceDetail = withoutInvoiceDetails;
                    result.Add(line);
                }
                return result;
            }
        }

        /// <summary>
        /// Stamps AppointBy, AppointedBy and the current time on each despatch id in the request,
        /// with one read and one update per id on a single reused DalleDex object. The first
        /// missing id or failed update stops the loop. Ids handled before it keep their new values,
        /// because each update is saved on its own. The error comes back as an ErrorResult holding
        /// ex.ToString().
        /// </summary>
        public IResult AppointDespatch(AppointedRequest parameter)
        {
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    DalleDex.ADO.TMSDespatches TMSDespatches = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                    sqlCommand.CommandTimeout = 0;
                    // An empty id list runs no statements and still returns SuccessResult.
                    foreach (var id in parameter.TMSDespatchIds)
                    {                        
                        sqlCommand.CommandText = "select * from TMSDespatches with(nolock) where Id=@id";
                        sqlCommand.Parameters.Clear();
                        sqlCommand.Parameters.AddWithValue("@id", id);
                        // ReadData reloads the shared object for this id, replacing the previous
                        // id's values before the appointment fields are set.
                        if (!TMSDespatches.ReadData(sqlCommand))
                            throw new Exception(InformationMessage.NoRecordsFound);

                        TMSDespatches.AppointBy = parameter.AppointBy;
                        TMSDespatches.AppointedBy = parameter.AppointedBy;
                        TMSDespatches.AppointedDate = DateTime.Now;                        
                        var rs = TMSDespatches.Update(sqlCommand);
                        if (!rs.Basarili) { throw new Exception(rs.Sonuc); }                      
                    }                    
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Copies the current despatch row into a DalleDex.Logs.TMSDespatches_Log object and
        /// inserts it. The log keeps the despatch's own Id and its modification and deletion
        /// stamps. CreatedBy and CreatedDate describe the logging call, set from cretedBy and the
        /// local time. A missing despatch throws NoRecordsFound, and a failed insert throws with
        /// Sonuc.
        /// </summary>
        public IResult WriteLog(int tMSDespatchId, int cretedBy)
        {
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.TMSDespatches TMSDespatches = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                // Both objects share the command; the log object is built with true as its second
                // argument, unlike the false used for the table objects elsewhere in this class.
                DalleDex.Logs.TMSDespatches_Log log = new DalleDex.Logs.TMSDespatches_Log(sqlCommand, true);
                sqlCommand.CommandText = "select * from TMSDespatches with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", tMSDespatchId);
                if (!TMSDespatches.ReadData(sqlCommand))
                    throw new Exception(InformationMessage.NoRecordsFound);
                // The log reuses the despatch's Id, so several log rows for one despatch carry the
                // same Id value.
                log.Id = TMSDespatches.Id;
                log.CreatedBy = cretedBy;
                log.CreatedDate = DateTime.Now;
                log.LastModifiedBy = TMSDespatches.LastModifiedBy;
                log.LastModifiedDate = TMSDespatches.LastModifiedDate;
                log.DeletedBy = TMSDespatches.DeletedBy;
                log.DeletedDate = TMSDespatches.DeletedDate;
                log.IsActive = TMSDespatches.IsActive;                
                log.TMSVehicleRequestId = TMSDespatches.TMSVehicleRequestId;
                log.CurrentAccountId = TMSDespatches.CurrentAccountId;
                log.VehicleId = TMSDespatches.VehicleId;
                log.VehicleWorkingTypeId = TMSDespatches.VehicleWorkingTypeId;
                log.DriverId = TMSDespatches.DriverId;
                log.TrailerId = TMSDespatches.TrailerId;
                log.DespatchDate = TMSDespatches.DespatchDate;
                log.DocumentSerial = TMSDespatches.DocumentSerial;
                log.DocumentNumber = TMSDespatches.DocumentNumber;
                log.DocumentNo = TMSDespatches.DocumentNo;
                log.DespatchStatu = TMSDespatches.DespatchStatu;
                log.StartingKM = TMSDespatches.StartingKM;
                log.FinishKM = TMSDespatches.FinishKM;
                log.InterruptingKM = TMSDespatches.InterruptingKM;
                log.FreeTimeKM = TMSDespatches.FreeTimeKM;
                log.FreeTimeStartingKM = TMSDespatches.FreeTimeStartingKM;
                log.FreeTimeFinishKM = TMSDespatches.FreeTimeFinishKM;
                log.FreeTimeInterruptingKM = TMSDespatches.FreeTimeInterruptingKM;
                log.PrintNumber = TMSDespatches.PrintNumber;
                log.PrintedBy = TMSDespatches.PrintedBy;
                log.PrindtedDate = TMSDespatches.PrindtedDate;                
                log.ProcessedDate = TMSDespatches.ProcessedDate;
                log.IntransitDate = TMSDespatches.IntransitDate;
                log.ArrivedDate = TMSDespatches.ArrivedDate;
                log.CompletedDate = TMSDespatches.CompletedDate;
                log.IsDocumentCheck = TMSDespatches.IsDocumentCheck;
                log.DocumentCheckedBy = TMSDespatches.DocumentCheckedBy;
                log.DocumentCheckedDate = TMSDespatches.DocumentCheckedDate;
                log.AppointBy = TMSDespatches.AppointBy;
                log.AppointedBy = TMSDespatches.AppointedBy;
                log.AppointedDate = TMSDespatches.AppointedDate;                
                var rs = log.Insert(sqlCommand);
                if (!rs.Basarili) { throw new Exception(rs.Sonuc); }
            }            
            return new SuccessResult();
        }

        /// <summary>
        /// Marks a despatch's documents as checked. The first call sets IsDocumentCheck along with
        /// DocumentCheckedBy and DocumentCheckedDate. Later calls leave those alone and record
        /// LastDocumentCheckedBy and LastDocumentCheckedDate. The user comes from the request's
        /// PrintedBy field.
        /// </summary>
        public IResult DocumentCheckUpdate(PrintDespatchRequest parameter)
        {
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                DalleDex.ADO.TMSDespatches TMSDespatches = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "select * from TMSDespatches with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", parameter.TMSDespatchId);
                if (!TMSDespatches.ReadData(sqlCommand))
                    throw new Exception(InformationMessage.NoRecordsFound);
                // An already-checked despatch keeps its first checker and first check date.
                if (TMSDespatches.IsDocumentCheck == true)
                {
                    TMSDespatches.LastDocumentCheckedBy = parameter.PrintedBy;
                    TMSDespatches.LastDocumentCheckedDate = DateTime.Now;
                }
                else
                {
                    TMSDespatches.IsDocumentCheck = true;
                    TMSDespatches.DocumentCheckedBy = parameter.PrintedBy;
                    TMSDespatches.DocumentCheckedDate = DateTime.Now;
                }                
                var rs = TMSDespatches.Update(sqlCommand);
                if (!rs.Basarili) { throw new Exception(rs.Sonuc); }                
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Reports the stored IsDocumentCheck flag as a result: SuccessResult when it is true, an
        /// ErrorResult with no message otherwise. It writes nothing, but a missing despatch still
        /// throws NoRecordsFound.
        /// </summary>
        public IResult IsDocumentCheck(PrintDespatchRequest parameter)
        {
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                DalleDex.ADO.TMSDespatches TMSDespatches = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "select * from TMSDespatches with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", parameter.TMSDespatchId);
                if (!TMSDespatches.ReadData(sqlCommand))
                    throw new Exception(InformationMessage.NoRecordsFound);
                if (TMSDespatches.IsDocumentCheck == true)
                { return new SuccessResult(); }
                return new ErrorResult();
            }
        }

        /// <summary>
        /// Returns the procedure's row for a plate number as a single DTO, or null when the
        /// procedure returns no rows.
        /// </summary>
        public GetLastDespatchInfoByPlateNumberDto GetLastDespatchInfoByPlateNumber(GetLastDespatchInfoByPlateNumberParameter parameter)
        {
            GetLastDespatchInfoByPlateNumberDto result = new GetLastDespatchInfoByPlateNumberDto();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.TMSDespatches TMSDespatches = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                sqlCommand.CommandText = "exec reelsp_GetLastDespatchInfoByPlateNumber @PlateNumber";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@PlateNumber", parameter.PlateNumber);
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                // Checking the row count first means an empty table returns null instead of
                // reaching DatatabletoClass.
                if (dt.Rows.Count == 0)
                    return null;
                
                result = Newtonsoft.Json.JsonConvert.DeserializeObject<GetLastDespatchInfoByPlateNumberDto>(TeldaRia.Tools.DatatabletoClass(dt)); 
            }
            return result;
        }

        /// <summary>
        /// Sets IsLocked to the request's value on each listed despatch, so the same call locks or
        /// unlocks, and in both cases records the caller and the current time as LockedBy and
        /// LockedDate. Failure handling matches AppointDespatch: the loop stops at the first error,
        /// earlier despatches stay changed, and an ErrorResult holding ex.ToString() is returned.
        /// </summary>
        public IResult LockTMSDespatch(LockTMSDespatchRequest parameter)
        {
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    DalleDex.ADO.TMSDespatches TMSDespatches = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                    sqlCommand.CommandTimeout = 0;
                    // An empty TMSDespatches list runs nothing and returns SuccessResult.
                    foreach (var id in parameter.TMSDespatches)
                    {

                        sqlCommand.CommandText = "select * from TMSDespatches with(nolock) where Id=@id";
                        sqlCommand.Parameters.Clear();
                        sqlCommand.Parameters.AddWithValue("@id", id);
                        if (!TMSDespatches.ReadData(sqlCommand))
                            throw new Exception(InformationMessage.NoRecordsFound);

                        TMSDespatches.IsLocked = parameter.IsLocked;
                        TMSDespatches.LockedBy = parameter.CreatedBy;
                        TMSDespatches.LockedDate = DateTime.Now;
                        var rs = TMSDespatches.Update(sqlCommand);
                        if (!rs.Basarili) { throw new Exception(rs.Sonuc); }
                    }
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Lists the Ids of every order line belonging to orders attached to the despatch's vehicle
        /// request. It joins TMSDespatches to TMSVehicleRequestDetails on TMSVehicleRequestId and
        /// then to TMSOrderLines on TMSOrderId. An order listed in more than one request detail
        /// yields its lines more than once, and an unknown despatch id yields an empty list.
        /// </summary>
        public List<int> GetTMSOrderLineIds(int tMSDespatchId)
        {
            List<int> result = new List<int>();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                DalleDex.ADO.TMSDespatches TMSDespatches = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "select TMSOrderLines.Id as Id from TMSDespatches \r\nINNER JOIN TMSVehicleRequestDetails with(NOLOCK) on TMSVehicleRequestDetails.TMSVehicleRequestId=TMSDespatches.TMSVehicleRequestId\r\nINNER JOIN TMSOrderLines with(NOLOCK) on TMSOrderLines.TMSOrderId = TMSVehicleRequestDetails.TMSOrderId\r\nwhere TMSDespatches.Id=@tMSDespatchId";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@tMSDespatchId", tMSDespatchId);
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    result.Add(TeldaRia.Tools.Tamsayi(dt.Rows[i]["Id"]));
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the rows of reelsp_0_GetTMSDespatch, which takes no arguments, mapped by column
        /// name to TMSDespatchDtoGridLookup.
        /// </summary>
        public List<TMSDespatchDtoGridLookup> GetGridLookup()
        {
            List<TMSDespatchDtoGridLookup> result = new List<TMSDespatchDtoGridLookup>();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "exec reelsp_0_GetTMSDespatch";
                sqlCommand.Parameters.Clear();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSDespatchDtoGridLookup>>(TeldaRia.Tools.tojson(dt));
            }
            return result;
        }

        /// <summary>
        /// Records who printed the loading document and when, and returns the updated entity.
        /// Unlike PrintDespatch, the date is taken from the request's LoadingDocumentPrintedDate
        /// rather than the clock, and no counter, status or history row is touched.
        /// </summary>
        public TMSDespatch PrintLoadingDocument(PrintDespatchRequest parameter)
        {
            TMSDespatch result = new TMSDespatch();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                DalleDex.ADO.TMSDespatches TMSDespatches = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "select * from TMSDespatches with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", parameter.TMSDespatchId);
                if (!TMSDespatches.ReadData(sqlCommand))
                    throw new Exception(InformationMessage.NoRecordsFound);
                TMSDespatches.LoadingDocumentPrintedBy = parameter.PrintedBy;
                TMSDespatches.LoadingDocumentPrintedDate = parameter.LoadingDocumentPrintedDate;
                var rs = TMSDespatches.Update(sqlCommand);
                if (!rs.Basarili) { throw new Exception(rs.Sonuc); }
                result = TMSDespatches.ToEntityModel(TMSDespatches);
            }

            return result;
        }

        /// <summary>
        /// Counts a trailer plate change on a despatch and clears its loading document print marks
        /// and EstimatedArrivalTime. The row is read first only to get the current counter.
        /// Example: a counter of 2 is stored as 3, and LoadingDocumentPrintedBy,
        /// LoadingDocumentPrintedDate and EstimatedArrivalTime become NULL.
        /// </summary>
        public TMSDespatch TrailerPlateChanged(int tMSDespatchId)
        {
            TMSDespatch result = new TMSDespatch();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                DalleDex.ADO.TMSDespatches TMSDespatches = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "select * from TMSDespatches with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", tMSDespatchId);
                if (!TMSDespatches.ReadData(sqlCommand))
                    throw new Exception(InformationMessage.NoRecordsFound);

                // The stored counter goes through Tamsayi before 1 is added.
                var number = TeldaRia.Tools.Tamsayi(TMSDespatches.TrailerPlateChangeOfNumber);
                TMSDespatches.TrailerPlateChangeOfNumber = number + 1;

                // A direct UPDATE is used here instead of the object's Update, so only these four
                // columns are written and no LastModified stamp is set.
                sqlCommand.CommandText = "UPDATE TMSDespatches SET LoadingDocumentPrintedBy=@LoadingDocumentPrintedBy, LoadingDocumentPrintedDate=@LoadingDocumentPrintedDate, EstimatedArrivalTime=@EstimatedArrivalTime, TrailerPlateChangeOfNumber=@TrailerPlateChangeOfNumber  WHERE Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", tMSDespatchId);
                // DBNull.Value sends SQL NULL; passing a C# null to AddWithValue would make the
                // parameter count as not supplied.
                sqlCommand.Parameters.AddWithValue("@LoadingDocumentPrintedBy", DBNull.Value);
                sqlCommand.Parameters.AddWithValue("@LoadingDocumentPrintedDate", DBNull.Value);
                sqlCommand.Parameters.AddWithValue("@EstimatedArrivalTime", DBNull.Value);
                sqlCommand.Parameters.AddWithValue("@TrailerPlateChangeOfNumber", number + 1);
                sqlCommand.ExecuteNonQuery();

                // The entity is mapped from the object held in memory, which has the new counter
                // but the print and arrival values read before the UPDATE.
                result = TMSDespatches.ToEntityModel(TMSDespatches);
            }

            return result;
        }

        /// <summary>
        /// Sets a despatch's EstimatedArrivalTime to the request's LoadingDocumentPrintedDate value
        /// and saves it without a LastModified stamp. A missing despatch throws NoRecordsFound, and
        /// a failed update throws with Sonuc.
        /// </summary>
        public IResult UpdateEstimatedArrivalTime(PrintDespatchRequest parameter)
        {
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                DalleDex.ADO.TMSDespatches TMSDespatches = new DalleDex.ADO.TMSDespatches(sqlCommand, false);
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "select * from TMSDespatches with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", parameter.TMSDespatchId);
                if (!TMSDespatches.ReadData(sqlCommand))
                    throw new Exception(InformationMessage.NoRecordsFound);
                TMSDespatches.EstimatedArrivalTime = parameter.LoadingDocumentPrintedDate;
                var rs = TMSDespatches.Update(sqlCommand);
                if (!rs.Basarili) { throw new Exception(rs.Sonuc); }
                return new SuccessResult();
            }
        }
    }
}
