/*
 * Stores vehicle status tracking detail rows in SQL Server through ADO.NET and the
 * TMSVehicleStatuTrackingDetails row object, and reads them back as entities, view models or list
 * DTOs. Each method opens its own connection, switches it to SqlDataAccess.ApplicationDb() and
 * works through one SqlCommand, clearing parameters before each statement. Add and Update let the
 * row object write itself; Update and GetById load it first with ReadData. The list methods fill a
 * DataTable, turn it into JSON with Tools.tojson and deserialize that by column name. RemoveDetail
 * and MakeReservation start from a vehicle's TMSVehicleStatuTrackings row and change the detail
 * row it points to.
 */
using Newtonsoft.Json;
using TeldaRia;
using Reel.Core.Constants.Messages;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.TMSVehicleStatuTrackingDetailViewModels;
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using System.Data.SqlClient;
using System.Data;
using DalleDex.ADO;
using Reel.DataAccess.Abstract;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Holds no fields, so nothing carries over between calls and every method stands on its own
    /// connection.
    /// </summary>
    public class AdoTMSVehicleStatuTrackingDetailDal : ITMSVehicleStatuTrackingDetailDal
    {
        #region TMSVehicleStatuTrackingDetail CRUD
        /// <summary>
        /// Builds a fresh row object on the command, copies the caller's values onto it and inserts
        /// it. CreatedDate is set from the application clock and IsActive is forced to true
        /// whatever the entity holds; CreatedBy and the remaining fields come from the entity.
        /// </summary>
        public TMSVehicleStatuTrackingDetail Add(TMSVehicleStatuTrackingDetail entity)
        {
            TMSVehicleStatuTrackingDetail tmsVehicleStatuTrackingDetail = new TMSVehicleStatuTrackingDetail();

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets the command run with no time limit; every method in
                // this class uses the same setting.
                command.CommandTimeout = 0;

                TMSVehicleStatuTrackingDetails tMSVehicleStatuTrackingDetails = new TMSVehicleStatuTrackingDetails(command, false);
                tMSVehicleStatuTrackingDetails.CreatedBy = entity.CreatedBy;
                tMSVehicleStatuTrackingDetails.CreatedDate = DateTime.Now;
                tMSVehicleStatuTrackingDetails.IsActive = true;
                tMSVehicleStatuTrackingDetails.TMSDespatchId = entity.TMSDespatchId;
                tMSVehicleStatuTrackingDetails.VehicleId = entity.VehicleId;
                tMSVehicleStatuTrackingDetails.DriverId = entity.DriverId;
                tMSVehicleStatuTrackingDetails.DeliveryAddressId = entity.DeliveryAddressId;
                tMSVehicleStatuTrackingDetails.DeliveryCityId = entity.DeliveryCityId;
                tMSVehicleStatuTrackingDetails.DeliveryCountyId = entity.DeliveryCountyId;
                tMSVehicleStatuTrackingDetails.Statu = entity.Statu;
                tMSVehicleStatuTrackingDetails.StartDate = entity.StartDate;
                tMSVehicleStatuTrackingDetails.EndDate = entity.EndDate;
                tMSVehicleStatuTrackingDetails.Reserve = entity.Reserve;
                tMSVehicleStatuTrackingDetails.Description = entity.Description;
                tMSVehicleStatuTrackingDetails.ReleaseDate = entity.ReleaseDate;

                var insertResult = tMSVehicleStatuTrackingDetails.Insert(command);

                // A failed insert throws with insertResult.Sonuc as the message, so callers get an
                // exception rather than a half-filled entity.
                if (!insertResult.Basarili)
                {
                    throw new Exception(insertResult.Sonuc);
                }

                // The new Id is taken from insertResult.Sonuc through Tools.Tamsayi before
                // conversion, so the returned entity carries the database's Id and not the one
                // passed in.
                tMSVehicleStatuTrackingDetails.Id = Tools.Tamsayi(insertResult.Sonuc);
                tmsVehicleStatuTrackingDetail = tMSVehicleStatuTrackingDetails.ToEntityModel(tMSVehicleStatuTrackingDetails);
            }
            return tmsVehicleStatuTrackingDetail;
        }

        /// <summary>
        /// Loads the stored row by entity.Id first, so columns this method does not assign, such as
        /// CreatedBy, CreatedDate and IsActive, are written back with the values just read.
        /// LastModifiedDate comes from DateTime.Now, not from the entity.
        /// </summary>
        public TMSVehicleStatuTrackingDetail Update(TMSVehicleStatuTrackingDetail entity)
        {
            TMSVehicleStatuTrackingDetail tmsVehicleStatuTrackingDetail = new TMSVehicleStatuTrackingDetail();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                TMSVehicleStatuTrackingDetails tMSVehicleStatuTrackingDetails = new TMSVehicleStatuTrackingDetails(command, false);
                command.CommandText = @"select * from TMSVehicleStatuTrackingDetails with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // An Id with no row throws with InformationMessage.NoRecordsFound before anything
                // is changed.
                if (!tMSVehicleStatuTrackingDetails.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                tMSVehicleStatuTrackingDetails.LastModifiedBy = entity.LastModifiedBy;
                tMSVehicleStatuTrackingDetails.LastModifiedDate = DateTime.Now;
                tMSVehicleStatuTrackingDetails.TMSDespatchId = entity.TMSDespatchId;
                tMSVehicleStatuTrackingDetails.VehicleId = entity.VehicleId;
                tMSVehicleStatuTrackingDetails.DriverId = entity.DriverId;
                tMSVehicleStatuTrackingDetails.DeliveryAddressId = entity.DeliveryAddressId;
                tMSVehicleStatuTrackingDetails.DeliveryCityId = entity.DeliveryCityId;
                tMSVehicleStatuTrackingDetails.DeliveryCountyId = entity.DeliveryCountyId;
                tMSVehicleStatuTrackingDetails.Statu = entity.Statu;
                tMSVehicleStatuTrackingDetails.StartDate = entity.StartDate;
                tMSVehicleStatuTrackingDetails.EndDate = entity.EndDate;
                tMSVehicleStatuTrackingDetails.Reserve = entity.Reserve;
                tMSVehicleStatuTrackingDetails.Description = entity.Description;
                tMSVehicleStatuTrackingDetails.ReleaseDate = entity.ReleaseDate;

                var updateResult = tMSVehicleStatuTrackingDetails.Update(command);

                // A failed update throws with updateResult.Sonuc; on success the returned entity
                // is built from the row object as it was saved.
                if (!updateResult.Basarili)
                {
                    throw new Exception(updateResult.Sonuc);
                }

                tmsVehicleStatuTrackingDetail = tMSVehicleStatuTrackingDetails.ToEntityModel(tMSVehicleStatuTrackingDetails);

            }
            return tmsVehicleStatuTrackingDetail;
        }
        #endregion

        #region TMSVehicleStatuTrackingDetail List
        /// <summary>
        /// Returns every row with IsActive=1, ordered by Id, as view models.
        /// </summary>
        public IList<TMSVehicleStatuTrackingDetailViewModel> GetAll(Expression<Func<TMSVehicleStatuTrackingDetail, bool>> filter = null)
        {
            List<TMSVehicleStatuTrackingDetailViewModel> tMSVehicleStatuTrackingDetailViewModel = new List<TMSVehicleStatuTrackingDetailViewModel>();

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                TMSVehicleStatuTrackingDetails tMSVehicleStatuTrackingDetails = new TMSVehicleStatuTrackingDetails(command, false);
                command.CommandText = @"select * from TMSVehicleStatuTrackingDetails with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                var adpt = new SqlDataAdapter(command);
                DataTable tbl = new DataTable();
                adpt.Fill(tbl);
                // Columns reach the view model only through matching property names in the JSON
                // round trip; Json.NET ignores unmatched members by default, so a renamed column
                // leaves its property at its default without any error.
                tMSVehicleStatuTrackingDetailViewModel = JsonConvert.DeserializeObject<List<TMSVehicleStatuTrackingDetailViewModel>>(Tools.tojson(tbl));
            }

            return tMSVehicleStatuTrackingDetailViewModel;
        }
        #endregion

        #region TMSVehicleStatuTrackingDetail ById
        /// <summary>
        /// Removes the row outright instead of clearing IsActive, so a deleted row is gone from
        /// GetById as well as from GetAll.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                TMSVehicleStatuTrackingDetails tMSVehicleStatuTrackingDetails = new TMSVehicleStatuTrackingDetails(command, false);
                command.CommandText = @"delete from TMSVehicleStatuTrackingDetails where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                int rows = command.ExecuteNonQuery();

                // ExecuteNonQuery returns the number of rows deleted; for example Delete(5) with
                // no row 5 gives 0 and returns an ErrorResult with NoDataToBeDeleted instead of
                // throwing.
                if (rows == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Loads one row by Id through ReadData and converts it with ToEntityModel; a missing Id
        /// throws with InformationMessage.NoRecordsFound, so callers get an exception, not an empty
        /// entity.
        /// </summary>
        public TMSVehicleStatuTrackingDetail GetById(int id)
        {
            TMSVehicleStatuTrackingDetail tmsVehicleStatuTrackingDetail = new TMSVehicleStatuTrackingDetail();

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                TMSVehicleStatuTrackingDetails tMSVehicleStatuTrackingDetails = new TMSVehicleStatuTrackingDetails(command, false);
                command.CommandText = @"select * from TMSVehicleStatuTrackingDetails with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!tMSVehicleStatuTrackingDetails.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                tmsVehicleStatuTrackingDetail = tMSVehicleStatuTrackingDetails.ToEntityModel(tMSVehicleStatuTrackingDetails);
            }

            return tmsVehicleStatuTrackingDetail;
        }
        #endregion

        #region TMSDespatch List
        /// <summary>
        /// Runs the stored procedure reelsp_349_GetAll with no arguments and copies each result row
        /// into a TMSVehicleStatuTrackingDetailListDto field by field.
        /// </summary>
        public List<TMSVehicleStatuTrackingDetailListDto> GetAll(TMSVehicleStatuTrackingDetailListParameterDto parameter)
        {
            List<TMSVehicleStatuTrackingDetailListDto> Liste = new List<TMSVehicleStatuTrackingDetailListDto>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                command.CommandText = $@"exec reelsp_349_GetAll";
                command.Parameters.Clear();

                var adpt = new SqlDataAdapter(command);
                DataTable tbl = new DataTable();
                adpt.Fill(tbl);

                // The procedure's column names must match TMSVehicleStatuTrackingDetailListViewDto
                // properties for them to be filled, including joined values such as PlateNumber,
                // CityName and DriverFullName.
                List<TMSVehicleStatuTrackingDetailListViewDto> theList = JsonConvert.DeserializeObject<List<TMSVehicleStatuTrackingDetailListViewDto>>(Tools.tojson(tbl));
                foreach (var item in theList)
                {
                    var dto = new TMSVehicleStatuTrackingDetailListDto();
                    dto.Id = item.Id;
                    dto.TMSDespatchId = item.TMSDespatchId;
                    dto.VehicleId = item.VehicleId;
                    dto.DriverId = item.DriverId;
                    dto.DeliveryAddressId = item.DeliveryAddressId;
                    dto.DeliveryCityId = item.DeliveryCityId;
                    dto.DeliveryCountyId = item.DeliveryCountyId;
                    dto.PlateNumber = item.PlateNumber;
                    dto.DeliveryAddressCode = item.DeliveryAddressCode;
                    dto.CityName = item.CityName;
                    dto.CountyName = item.CountyName;
                    dto.SupplierCurrentAccountName = item.SupplierCurrentAccountName;
                    dto.DriverFullName = item.DriverFullName;
                    // The numeric status is cast to TMSVehicleStatuTrackingTypes; a C# enum cast
                    // does not check the value, so a number with no matching member passes through
                    // unchanged instead of failing.
                    dto.Statu = (TMSVehicleStatuTrackingTypes)item.Statu;
                    dto.StartDate = item.StartDate;
                    dto.EndDate = item.EndDate;
                    dto.Reserve = item.Reserve;
                    dto.Description = item.Description;
                    dto.LastModifiedDate = item.LastModifiedDate;
                    Liste.Add(dto);
                }
            }
            return Liste;
        }
        /// <summary>
        /// Same steps as GetAll(parameter) but runs reelsp_350_GetAll and also copies TotalTime.
        /// </summary>
        public List<TMSVehicleStatuTrackingDetailListDto> GetAllHistory(TMSVehicleStatuTrackingDetailListParameterDto parameter)
        {
            List<TMSVehicleStatuTrackingDetailListDto> Liste = new List<TMSVehicleStatuTrackingDetailListDto>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                command.CommandText = $@"exec reelsp_350_GetAll";
                command.Parameters.Clear();

                var adpt = new SqlDataAdapter(command);
                DataTable tbl = new DataTable();
                adpt.Fill(tbl);

                List<TMSVehicleStatuTrackingDetailListViewDto> theList = JsonConvert.DeserializeObject<List<TMSVehicleStatuTrackingDetailListViewDto>>(Tools.tojson(tbl));
                foreach (var item in theList)
                {
                    var dto = new TMSVehicleStatuTrackingDetailListDto();
                    dto.Id = item.Id;
                    dto.TMSDespatchId = item.TMSDespatchId;
                    dto.VehicleId = item.VehicleId;
                    dto.DriverId = item.DriverId;
                    dto.DeliveryAddressId = item.DeliveryAddressId;
                    dto.DeliveryCityId = item.DeliveryCityId;
                    dto.DeliveryCountyId = item.DeliveryCountyId;
                    dto.PlateNumber = item.PlateNumber;
                    dto.DeliveryAddressCode = item.DeliveryAddressCode;
                    dto.CityName = item.CityName;
                    dto.CountyName = item.CountyName;
                    dto.SupplierCurrentAccountName = item.SupplierCurrentAccountName;
                    dto.DriverFullName = item.DriverFullName;
                    dto.Statu = (TMSVehicleStatuTrackingTypes)item.Statu;
                    dto.StartDate = item.StartDate;
                    dto.EndDate = item.EndDate;
                    // TotalTime is the one field this loop copies that the other list loop does
                    // not; keep both loops in step when a column is added to the list DTO.
                    dto.TotalTime = item.TotalTime;
                    dto.Reserve = item.Reserve;
                    dto.Description = item.Description;
                    dto.LastModifiedDate = item.LastModifiedDate;
                    Liste.Add(dto);
                }
            }
            return Liste;
        }
        #endregion
        #region


        /// <summary>
        /// Finds the vehicle's TMSVehicleStatuTrackings row, stamps ReleaseDate on the detail row
        /// it points to, then deletes that tracking row. If the vehicle has no tracking row nothing
        /// is written and SuccessResult is still returned.
        /// </summary>
        public IResult RemoveDetail(int vehicleId)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                TMSVehicleStatuTrackingDetails tmsVehicleStatuTrackingDetails = new TMSVehicleStatuTrackingDetails(command, false);
                TMSVehicleStatuTrackings tmsVehicleStatuTrackings = new TMSVehicleStatuTrackings(command, false);

                command.CommandText = @"select * from TMSVehicleStatuTrackings with(nolock) where VehicleId=@vehicleId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@vehicleId", vehicleId);
                // ReadData loads both TMSVehicleStatuTrackingDetailId and Id into
                // tmsVehicleStatuTrackings before either write, so deleting the tracking row
                // afterwards does not lose the link the update needs.
                if (tmsVehicleStatuTrackings.ReadData(command))
                {
                    // Detay kayıtların bırakma tarihini güncelleme
                    command.CommandText = @"UPDATE TMSVehicleStatuTrackingDetails SET ReleaseDate=@ReleaseDate where Id=@Id";
                    // Clearing first keeps @vehicleId from the select off this statement on the
                    // shared command.
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Id", tmsVehicleStatuTrackings.TMSVehicleStatuTrackingDetailId);
                    // ReleaseDate uses the application clock through DateTime.Now, whereas
                    // MakeReservation stamps its dates with the database's GETDATE().
                    command.Parameters.AddWithValue("@ReleaseDate", DateTime.Now);
                    command.ExecuteNonQuery();

                    //Aktif Kaydı Silme
                    command.CommandText = @"DELETE TMSVehicleStatuTrackings where Id=@Id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Id", tmsVehicleStatuTrackings.Id);
                    command.ExecuteNonQuery();
                }
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Marks the detail row behind a vehicle's current tracking row as reserved while leaving
        /// the TMSVehicleStatuTrackings row in place, unlike RemoveDetail. A vehicle with no
        /// tracking row changes nothing and still returns SuccessResult.
        /// </summary>
        public IResult MakeReservation(int vehicleId)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                TMSVehicleStatuTrackingDetails tmsVehicleStatuTrackingDetails = new TMSVehicleStatuTrackingDetails(command, false);
                TMSVehicleStatuTrackings tmsVehicleStatuTrackings = new TMSVehicleStatuTrackings(command, false);

                command.CommandText = @"select * from TMSVehicleStatuTrackings with(nolock) where VehicleId=@vehicleId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@vehicleId", vehicleId);
                if (tmsVehicleStatuTrackings.ReadData(command))
                {
                    // Sets Reserve to 1 and stamps DeletedDate and LastModifiedDate with the
                    // database server's time in the same statement.
                    command.CommandText = @"UPDATE TMSVehicleStatuTrackingDetails SET Reserve=1,DeletedDate=GETDATE(),LastModifiedDate=GETDATE() where Id=@Id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Id", tmsVehicleStatuTrackings.TMSVehicleStatuTrackingDetailId);
                    command.ExecuteNonQuery();
                }
            }
            return new SuccessResult();
        }
        #endregion
    }
}
