/*
 * Reads and writes TMS order line rows in SQL Server through ADO.NET, either through the
 * TMSOrderLines row object or with direct SQL and stored procedure calls. Writes through the row
 * object follow a fixed order: load the current row with ReadData (except on insert), assign
 * columns, call Insert or Update, then check response.Basarili and throw an Exception carrying
 * response.Sonuc when it is false. Read methods fill a DataTable, turn it into JSON with
 * Tools.tojson and let Newtonsoft.Json map the columns onto entity, DTO or view model properties
 * by name. No state is kept between calls, since every method opens and disposes its own
 * connection, so callers need no set-up order.
 */
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Dtos.TMSOrderPlannings;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.ViewModels.TMSOrderLineViewModels;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Each method repeats the same set-up: open a new connection, switch it to the database named
    /// by SqlDataAccess.ApplicationDb(), and set CommandTimeout to 0, which SqlCommand treats as no
    /// time limit, so long-running statements are never cut off by the client.
    /// </summary>
    public class AdoTMSOrderLineDal : ITMSOrderLineDal
    {
        /// <summary>
        /// Inserts a new order line and returns it as an entity built from the row object,
        /// including the Id reported back by Insert.
        /// </summary>
        public TMSOrderLine Add(TMSOrderLine entity)
        {
            TMSOrderLine result = new TMSOrderLine();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand comm = connection.CreateCommand();
                comm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                comm.CommandTimeout = 0;
                var _table = new TMSOrderLines(comm, false);
                _table.CreatedBy = entity.CreatedBy;
                // CreatedDate and IsActive are set here, not taken from the caller: any values the
                // entity carries for them are ignored, and every new line starts active, which is
                // what makes it visible to GetAll's IsActive=1 filter.
                _table.CreatedDate = DateTime.Now;
                _table.IsActive = true;
                _table.TMSOrderId = entity.TMSOrderId;
                _table.PickupCurrentAccountId = entity.PickupCurrentAccountId;
                _table.PickupAddressId = entity.PickupAddressId;
                _table.PickupCityId = entity.PickupCityId;
                _table.PickupCountyId = entity.PickupCountyId;
                _table.ReceivingCurrentAccountId = entity.ReceivingCurrentAccountId;
                _table.DeliveryCurrentAccountId = entity.DeliveryCurrentAccountId;
                _table.DeliveryAddressId = entity.DeliveryAddressId;
                _table.DeliveryCityId = entity.DeliveryCityId;
                _table.DeliveryCountyId = entity.DeliveryCountyId;
                _table.ReceivingOrderNumber = entity.ReceivingOrderNumber;
                _table.WaybillNumbers = entity.WaybillNumbers;
                _table.PolicyValue = entity.PolicyValue;
                _table.Currency = entity.Currency;
                _table.Description = entity.Description;
                _table.OrderLineStatu = entity.OrderLineStatu;
                _table.LoadingWeight = entity.LoadingWeight;
                _table.LoadingVolume = entity.LoadingVolume;
                _table.LoadingDesi = entity.LoadingDesi;
                _table.StartingKM = entity.StartingKM;
                _table.FinishKM = entity.FinishKM;
                _table.RowNo = entity.RowNo;
                _table.VehicleUnloadStartDate = entity.VehicleUnloadStartDate;
                _table.VehicleUnloadEndDate = entity.VehicleUnloadEndDate;
                _table.VehicleLoadStartDate = entity.VehicleLoadStartDate;
                _table.VehicleLoadEndDate = entity.VehicleLoadEndDate;
                _table.ArrivedDate = entity.ArrivedDate;
                _table.ArrivedBy = entity.ArrivedBy;
                _table.PickupAddressEntryTime = entity.PickupAddressEntryTime;
                _table.DeliveryAddressEntryTime = entity.DeliveryAddressEntryTime;
                // The Sonuc text from Insert does double duty: on failure it becomes the exception
                // message, and on success it is converted with Tools.Tamsayi and stored as the Id
                // before the entity is built, so the returned entity carries that Id.
                var response = _table.Insert(comm);
                if (!response.Basarili)
                {
                    throw new Exception(response.Sonuc);
                }
                _table.Id = Tools.Tamsayi(response.Sonuc);
                result = _table.ToEntityModel(_table);
            }
            return result;
        }

        /// <summary>
        /// Replaces the editable columns of an existing line with the entity's values; the row is
        /// read first so that columns not assigned below, such as CreatedBy, CreatedDate and
        /// IsActive, keep the values read from the database.
        /// </summary>
        public TMSOrderLine Update(TMSOrderLine entity)
        {
            TMSOrderLine result = new TMSOrderLine();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand comm = connection.CreateCommand();
                comm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                comm.CommandTimeout = 0;
                var _table = new TMSOrderLines(comm, false);
                comm.CommandText = "select * from TMSOrderLines with(nolock) where Id=@id";
                comm.Parameters.Clear();
                comm.Parameters.AddWithValue("@id", entity.Id);
                // ReadData returns false when no row has this Id; the method then throws before
                // any Update, so an unknown Id never leads to a write.
                if (!_table.ReadData(comm))
                {
                    throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }
                _table.LastModifiedBy = entity.LastModifiedBy;
                // LastModifiedDate comes from the application server's local clock via
                // DateTime.Now, not from the database server.
                _table.LastModifiedDate = DateTime.Now;
                _table.TMSOrderId = entity.TMSOrderId;
                _table.PickupCurrentAccountId = entity.PickupCurrentAccountId;
                _table.PickupAddressId = entity.PickupAddressId;
                _table.PickupCityId = entity.PickupCityId;
                _table.PickupCountyId = entity.PickupCountyId;
                _table.ReceivingCurrentAccountId = entity.ReceivingCurrentAccountId;
                _table.DeliveryCurrentAccountId = entity.DeliveryCurrentAccountId;
                _table.DeliveryAddressId = entity.DeliveryAddressId;
                _table.DeliveryCityId = entity.DeliveryCityId;
                _table.DeliveryCountyId = entity.DeliveryCountyId;
                _table.ReceivingOrderNumber = entity.ReceivingOrderNumber;
                _table.WaybillNumbers = entity.WaybillNumbers;
                _table.PolicyValue = entity.PolicyValue;
                _table.Currency = entity.Currency;
                _table.Description = entity.Description;
                _table.OrderLineStatu = entity.OrderLineStatu;
                _table.LoadingWeight = entity.LoadingWeight;
                _table.LoadingVolume = entity.LoadingVolume;
                _table.LoadingDesi = entity.LoadingDesi;
                _table.StartingKM = entity.StartingKM;
                _table.FinishKM = entity.FinishKM;
                _table.RowNo = entity.RowNo;
                _table.VehicleUnloadStartDate = entity.VehicleUnloadStartDate;
                _table.VehicleUnloadEndDate = entity.VehicleUnloadEndDate;
                _table.VehicleLoadStartDate = entity.VehicleLoadStartDate;
                _table.VehicleLoadEndDate = entity.VehicleLoadEndDate;
                _table.ArrivedDate = entity.ArrivedDate;
                _table.ArrivedBy = entity.ArrivedBy;
                _table.PickupAddressEntryTime = entity.PickupAddressEntryTime;
                _table.DeliveryAddressEntryTime = entity.DeliveryAddressEntryTime;
                var response = _table.Update(comm);
                if (!response.Basarili)
                {
                    throw new Exception(response.Sonuc);
                }
                // The entity is built from the row object after Update, so it reflects the values
                // just written plus the columns read from the database.
                result = _table.ToEntityModel(_table);
            }
            return result;
        }

        /// <summary>
        /// Returns every active line ordered by Id; rows travel DataTable to JSON string to List,
        /// so Newtonsoft.Json matches view model properties to column names, dropping columns with
        /// no matching property and leaving properties with no column at their defaults.
        /// </summary>
        public IList<TMSOrderLineViewModel> GetAll(System.Linq.Expressions.Expression<Func<TMSOrderLine, bool>> filter = null)
        {
            List<TMSOrderLineViewModel> result = new List<TMSOrderLineViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand comm = connection.CreateCommand();
                comm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                comm.CommandTimeout = 0;
                var _table = new TMSOrderLines(comm, false);
                // with(nolock) lets the read proceed without waiting for locks held by other
                // transactions, at the cost of possibly seeing changes that are not yet committed.
                comm.CommandText = "select * from TMSOrderLines with(nolock) where IsActive=1 order by Id";
                comm.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(comm);
                DataTable tableData = new DataTable();
                adapter.Fill(tableData);
                result = JsonConvert.DeserializeObject<List<TMSOrderLineViewModel>>(Tools.tojson(tableData));
            }
            return result;
        }

        /// <summary>
        /// Physically removes the row, unlike the IsActive flag that GetAll filters on.
        /// ExecuteNonQuery returns the number of affected rows: 0 means no row had that Id and
        /// yields an ErrorResult rather than an exception, while a match yields SuccessResult.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand comm = connection.CreateCommand();
                comm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                comm.CommandTimeout = 0;
                var _table = new TMSOrderLines(comm, false);
                comm.CommandText = "delete from TMSOrderLines where Id=@id";
                comm.Parameters.Clear();
                comm.Parameters.AddWithValue("@id", id);
                int execute = comm.ExecuteNonQuery();
                if (execute == 0)
                {
                    return new ErrorResult(Core.Constants.Messages.InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Loads one line by Id and throws with the NoRecordsFound message when it is absent, so an
        /// unknown Id reaches the caller as an exception, not as an empty entity.
        /// </summary>
        public TMSOrderLine GetById(int id)
        {
            TMSOrderLine result = new TMSOrderLine();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand comm = connection.CreateCommand();
                comm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                comm.CommandTimeout = 0;
                var _table = new TMSOrderLines(comm, false);
                comm.CommandText = "select * from TMSOrderLines with(nolock) where Id=@id";
                comm.Parameters.Clear();
                comm.Parameters.AddWithValue("@id", id);
                if (!_table.ReadData(comm))
                {
                    throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }
                result = _table.ToEntityModel(_table);
            }
            return result;
        }

        /// <summary>
        /// Builds the planning list for one status in two stages: reelsp_233_GetTMSOrdersByStatu
        /// returns the plan rows, then reelsp_233_GetTMSOrderLinesById runs once per plan with that
        /// plan's TMSOrderLineId to fill its Details. With 3 plans returned, that is 4 round trips
        /// on the same connection.
        /// </summary>
        public List<TMSOrderPlanDto> GetTMSOrdersByStatu(byte statu)
        {
            List<TMSOrderPlanDto> result = new List<TMSOrderPlanDto>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand comm = connection.CreateCommand();
                comm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                comm.CommandTimeout = 0;
                var _table = new TMSOrderLines(comm, false);
                comm.CommandText = "exec reelsp_233_GetTMSOrdersByStatu @statu";
                comm.Parameters.Clear();
                comm.Parameters.AddWithValue("@statu", statu);
                SqlDataAdapter adapter = new SqlDataAdapter(comm);
                DataTable tableData = new DataTable();
                adapter.Fill(tableData);
                result = JsonConvert.DeserializeObject<List<TMSOrderPlanDto>>(Tools.tojson(tableData));

                foreach (var item in result)
                {
                    comm.CommandText = "exec reelsp_233_GetTMSOrderLinesById @TMSOrderLineId";
                    // The same command object serves every call, so its parameters must be cleared
                    // before adding @TMSOrderLineId, or parameters from the previous call would
                    // still be attached.
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@TMSOrderLineId", item.TMSOrderLineId);
                    adapter = new SqlDataAdapter(comm);
                    DataTable tableData_ = new DataTable();
                    adapter.Fill(tableData_);
                    List<TMSOrderPlanDetailDto> details = JsonConvert.DeserializeObject<List<TMSOrderPlanDetailDto>>(Tools.tojson(tableData_));
                    item.Details = details;
                }
            }
            return result;
        }

        /// <summary>
        /// Sets OrderLineStatu for each listed line with one UPDATE per item on a shared command.
        /// The affected-row count is not checked, so an Id matching no row passes without error,
        /// and the input list is returned as given rather than re-read from the database.
        /// </summary>
        public List<UpdateStatuDto> UpdateStatu(List<UpdateStatuDto> data)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand comm = connection.CreateCommand();
                comm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                comm.CommandTimeout = 0;
                var _table = new TMSOrderLines(comm, false);
                foreach (var item in data)
                {
                    comm.CommandText = "UPDATE TMSOrderLines SET OrderLineStatu = @statu where Id=@Id";
                    comm.Parameters.Clear();
                    // The enum goes to the database as its integer value, so the column receives
                    // the numeric code of OrderStatus, not its name.
                    comm.Parameters.AddWithValue("@statu", (int)item.OrderStatus);
                    comm.Parameters.AddWithValue("@Id", item.TMSOrderLineId);
                    comm.ExecuteNonQuery();
                }
            }
            return data;
        }

        /// <summary>
        /// Asks reelsp_168_GetDocumentNumber for the numbering settings that apply to the given
        /// order date and copies only the first returned row into the DTO. When the procedure
        /// returns no rows, the DTO still comes back non-null with default property values, so
        /// callers must check its fields rather than test for null.
        /// </summary>
        public DocumentSerialNumberDto GetDocumentNumber(DateTime orderDate)
        {
            DocumentSerialNumberDto result = new DocumentSerialNumberDto();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand comm = connection.CreateCommand();
                comm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                comm.CommandTimeout = 0;
                comm.CommandText = "exec reelsp_168_GetDocumentNumber @orderDate";
                comm.Parameters.Clear();
                comm.Parameters.AddWithValue("@orderDate", orderDate);
                SqlDataAdapter adapter = new SqlDataAdapter(comm);
                DataTable tableData = new DataTable();
                adapter.Fill(tableData);
                if (tableData.Rows.Count > 0)
                {
                    // Cells are passed to Tools.Tamsayi and Tools.getstring rather than cast
                    // directly, so a DBNull cell is handed to those helpers instead of failing on
                    // a cast here.
                    result.DocumentNumber = Tools.Tamsayi(tableData.Rows[0]["DocumentNumber"]);
                    result.DocumentNumberLength = Tools.Tamsayi(tableData.Rows[0]["DocumentNumberLength"]);
                    result.DocumentNumberMask = Tools.getstring(tableData.Rows[0]["DocumentNumberMask"]);
                    result.DocumentSerial = Tools.getstring(tableData.Rows[0]["DocumentSerial"]);
                    result.DocumentSerialYear = Tools.getstring(tableData.Rows[0]["DocumentSerial"]);
                }
            }
            return result;
        }


        /// <summary>
        /// Order line yükleme bilgilerini günceller 
        /// </summary>
        public List<TMSOrderLine> UpdateLoadingDespatch(List<TMSDespatchOrderLineUpsertDto> orderLines)
        {
            // Gets one entity per input item, in input order, each added only after that item's
            // Update succeeded.
            List<TMSOrderLine> result = new List<TMSOrderLine>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand comm = connection.CreateCommand();
                comm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                comm.CommandTimeout = 0;
                var _table = new TMSOrderLines(comm, false);
                // A single TMSOrderLines instance serves the whole loop, and each ReadData loads
                // the next row into it before the loading fields are assigned. The loop runs
                // without a transaction, so if a later Id is missing or its Update fails, lines
                // already updated earlier in the list stay updated and the exception ends the
                // call.
                foreach (var item in orderLines)
                {
                    comm.CommandText = "select * from TMSOrderLines with(nolock) where Id=@id";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@id", item.TMSOrderLineId);
                    if (!_table.ReadData(comm))
                    {
                        throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                    }
                    // Only LoadingWeight, LoadingVolume, LoadingDesi, StartingKM, FinishKM and
                    // LastModifiedBy are changed; LastModifiedBy takes the item's CreatedBy, and
                    // every other column keeps the value just read.
                    _table.LastModifiedBy = item.CreatedBy;
                    _table.LoadingWeight = item.LoadingWeight;
                    _table.LoadingVolume = item.LoadingVolume;
                    _table.LoadingDesi = item.LoadingDesi;
                    _table.StartingKM = item.StartingKM;
                    _table.FinishKM = item.FinishKM;

                    var response = _table.Update(comm);
                    if (!response.Basarili)
                    {
                        throw new Exception(response.Sonuc);
                    }
                    TMSOrderLine entity = _table.ToEntityModel(_table);
                    result.Add(entity);
                }
            }
            return result;
        }

        /// <summary>
        /// Applies vehicle tracking details line by line: each row is read; its status, load and
        /// unload dates, description and address entry times are overwritten; then the row is
        /// written back. The parameter object is returned unchanged, so values stamped here, such
        /// as ArrivedBy, can be seen only by reading the line again.
        /// </summary>
        public TMSOrderLineUpdateStatuDto UpdateStatu(TMSOrderLineUpdateStatuDto parameter)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand comm = connection.CreateCommand();
                comm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                comm.CommandTimeout = 0;
                var _table = new TMSOrderLines(comm, false);

                foreach (var item in parameter.TMSVehicleTrackingDetails)
                {
                    comm.CommandText = "select * from TMSOrderLines with(nolock) where Id=@id";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@id", item.TMSOrderLineId);
                    if (!_table.ReadData(comm))
                    {
                        throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                    }
                    _table.LastModifiedBy = parameter.CreatedBy;
                    _table.LastModifiedDate = DateTime.Now;
                    // The enum is first converted to its int value, then narrowed to byte for the
                    // column, so the status code must lie in 0 to 255 to be stored unchanged.
                    _table.OrderLineStatu = (byte)(int)item.OrderLineStatu;
                    _table.VehicleUnloadStartDate = item.VehicleUnloadStartDate;
                    _table.VehicleUnloadEndDate = item.VehicleUnloadEndDate;
                    _table.VehicleLoadStartDate = item.VehicleLoadStartDate;
                    _table.VehicleLoadEndDate = item.VehicleLoadEndDate;
                    _table.Description = item.OrderLineDescription;
                    _table.PickupAddressEntryTime = item.PickupAddressEntryTime;
                    _table.DeliveryAddressEntryTime = item.DeliveryAddressEntryTime;
                    
                    //Durum teslim edildi ise
                    if (item.OrderLineStatu == Entities.Enums.TMSOrderStatus.Arrived && _table.ArrivedBy == null)
                    {
                        
                        // ArrivedBy and ArrivedDate are stamped only the first time a line is
                        // reported as Arrived: once ArrivedBy is non-null, later Arrived updates
                        // leave both fields alone, so the first arrival user and time are kept.
                        _table.ArrivedBy = parameter.CreatedBy;
                        _table.ArrivedDate = DateTime.Now;

                    }

                    // As in the other writes, a false Basarili flag aborts the loop with Sonuc as
                    // the message; details already processed before it are not undone by this
                    // method.
                    var response = _table.Update(comm);
                    if (!response.Basarili)
                    {
                        throw new Exception(response.Sonuc);
                    }
                }

            }
            return parameter;
        }

        /// <summary>
        /// Sefer yükleme başlangıç tarihi güncelle
        /// </summary>
        public bool UpdateStatuVehicleLoadStartDate(int tmsOrderLineId, DateTime vehicleLoadStartDate)
        {
            // Sets only VehicleLoadStartDate with a direct UPDATE, with no prior read and no use
            // of the row object, so LastModifiedBy and LastModifiedDate are not touched.
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand comm = connection.CreateCommand();
                comm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                comm.CommandTimeout = 0;
                var _table = new TMSOrderLines(comm, false);

                comm.CommandText = "UPDATE TMSOrderLines set VehicleLoadStartDate=@VehicleLoadStartDate where Id=@id";
                comm.Parameters.Clear();
                comm.Parameters.AddWithValue("@id", tmsOrderLineId);
                comm.Parameters.AddWithValue("@VehicleLoadStartDate", vehicleLoadStartDate);

                int execute = comm.ExecuteNonQuery();
                // Zero affected rows means no line has this Id, reported as false rather than as
                // an exception; any match returns true.
                if (execute == 0) 
                {
                    return false;
                }
                return true;
            }
        }


        /// <summary>
        /// Sefer yükleme bitiş tarihini güncelle
        /// </summary>
        public bool UpdateStatuVehicleLoadEndDate(int tmsOrderLineId, DateTime vehicleLoadEndDate)
        {
            // Mirrors the start-date method for VehicleLoadEndDate: a single-column UPDATE with no
            // read beforehand and no change to the modification stamps.
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand comm = connection.CreateCommand();
                comm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                comm.CommandTimeout = 0;
                var _table = new TMSOrderLines(comm, false);

                comm.CommandText = "UPDATE TMSOrderLines set VehicleLoadEndDate=@VehicleLoadEndDate where Id=@id";
                comm.Parameters.Clear();
                comm.Parameters.AddWithValue("@id", tmsOrderLineId);
                comm.Parameters.AddWithValue("@VehicleLoadEndDate", vehicleLoadEndDate);

                int execute = comm.ExecuteNonQuery();
                // As with the start date, false signals that no row matched the Id, and true that
                // the UPDATE affected at least one row.
                if (execute == 0)
                {
                    return false;
                }
                return true;
            }
        }

    }
}
