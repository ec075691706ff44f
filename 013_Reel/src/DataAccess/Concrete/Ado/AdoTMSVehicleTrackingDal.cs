/*
 * Stores and reads vehicle tracking rows that tie a despatch to a city, a county and a
 * description, through ADO.NET and the TMSVehicleTrackings row object. Each method opens its own
 * connection, switches to SqlDataAccess.ApplicationDb() and uses one SqlCommand with no time
 * limit. Add and Update let the row object write itself, Update after loading the stored row with
 * ReadData. GetAll and GetAllByTmsDespatchId fill a DataTable and deserialize its Tools.tojson
 * output by column name. Delete matches on the despatch, not the row Id, so it can remove several
 * rows at once.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.ViewModels.TMSVehicleTrackingViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Reel.DataAccess.Abstract;
using DalleDex.ADO;
using TeldaRia;
using Reel.Core.Utilities.Results;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTMSVehicleTrackingDal : ITMSVehicleTrackingDal
    {
        /// <summary>
        /// Inserts a new row from the entity with CreatedDate set to DateTime.Now and IsActive
        /// forced to true; TMSDespatchId, CityId, CountyId, Description and CreatedBy come from the
        /// entity.
        /// </summary>
        public TMSVehicleTracking Add(TMSVehicleTracking entity)
        {
            TMSVehicleTracking tmsVehicleTracking = new TMSVehicleTracking();

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                TMSVehicleTrackings tMSVehicleTrackings = new TMSVehicleTrackings(command, false);
                tMSVehicleTrackings.CreatedBy = entity.CreatedBy;
                tMSVehicleTrackings.CreatedDate = DateTime.Now;
                tMSVehicleTrackings.IsActive = true;
                tMSVehicleTrackings.TMSDespatchId = entity.TMSDespatchId;
                tMSVehicleTrackings.CityId = entity.CityId;
                tMSVehicleTrackings.CountyId = entity.CountyId;
                tMSVehicleTrackings.Description = entity.Description;

                var insertResult = tMSVehicleTrackings.Insert(command);

                // A failed insert throws with insertResult.Sonuc; on success the Id is taken from
                // insertResult.Sonuc through Tools.Tamsayi, so the returned entity holds the
                // database's Id.
                if (!insertResult.Basarili)
                {
                    throw new Exception(insertResult.Sonuc);
                }

                tMSVehicleTrackings.Id = Tools.Tamsayi(insertResult.Sonuc);
                tmsVehicleTracking = tMSVehicleTrackings.ToEntityModel(tMSVehicleTrackings);
            }
            return tmsVehicleTracking;
        }

        /// <summary>
        /// Reads the stored row by entity.Id so unassigned columns such as CreatedBy, CreatedDate
        /// and IsActive are saved unchanged. It then overwrites TMSDespatchId, CityId, CountyId and
        /// Description and sets LastModifiedDate from DateTime.Now.
        /// </summary>
        public TMSVehicleTracking Update(TMSVehicleTracking entity)
        {
            TMSVehicleTracking tmsVehicleTracking = new TMSVehicleTracking();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                TMSVehicleTrackings tMSVehicleTrackings = new TMSVehicleTrackings(command, false);
                command.CommandText = @"select * from TMSVehicleTrackings with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // A missing Id throws with InformationMessage.NoRecordsFound before any change; a
                // failed update further down throws with updateResult.Sonuc.
                if (!tMSVehicleTrackings.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                tMSVehicleTrackings.LastModifiedBy = entity.LastModifiedBy;
                tMSVehicleTrackings.LastModifiedDate = DateTime.Now;
                tMSVehicleTrackings.TMSDespatchId = entity.TMSDespatchId;
                tMSVehicleTrackings.CityId = entity.CityId;
                tMSVehicleTrackings.CountyId = entity.CountyId;
                tMSVehicleTrackings.Description = entity.Description;

                var updateResult = tMSVehicleTrackings.Update(command);

                if (!updateResult.Basarili)
                {
                    throw new Exception(updateResult.Sonuc);
                }

                tmsVehicleTracking = tMSVehicleTrackings.ToEntityModel(tMSVehicleTrackings);

            }
            return tmsVehicleTracking;
        }

        /// <summary>
        /// Returns all rows with IsActive=1 ordered by Id; columns reach
        /// TMSVehicleTrackingViewModel only by matching property names through the JSON round trip.
        /// </summary>
        public IList<TMSVehicleTrackingViewModel> GetAll(Expression<Func<TMSVehicleTracking, bool>> filter = null)
        {
            List<TMSVehicleTrackingViewModel> tMSVehicleTrackingViewModel = new List<TMSVehicleTrackingViewModel>();

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                TMSVehicleTrackings tMSVehicleTrackings = new TMSVehicleTrackings(command, false);
                command.CommandText = @"select * from TMSVehicleTrackings with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                var adpt = new SqlDataAdapter(command);
                DataTable tbl = new DataTable();
                adpt.Fill(tbl);
                tMSVehicleTrackingViewModel = JsonConvert.DeserializeObject<List<TMSVehicleTrackingViewModel>>(Tools.tojson(tbl));
            }

            return tMSVehicleTrackingViewModel;
        }
        #region TMSVehicleTracking ById
        /// <summary>
        /// The id is matched against TMSDespatchId, so every tracking row of that despatch is
        /// removed; for example, if despatch 7 has three rows, Delete(7) removes all three and
        /// returns SuccessResult.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                TMSVehicleTrackings tMSVehicleTrackings = new TMSVehicleTrackings(command, false);
                command.CommandText = @"delete from TMSVehicleTrackings where TMSDespatchId=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                int rows = command.ExecuteNonQuery();

                // Only a despatch with no rows at all gives 0 affected rows and an ErrorResult
                // with NoDataToBeDeleted.
                if (rows == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Looks a row up by its own Id, unlike Delete; a missing Id throws with
        /// InformationMessage.NoRecordsFound instead of returning an empty entity.
        /// </summary>
        public TMSVehicleTracking GetById(int id)
        {
            TMSVehicleTracking tmsVehicleTracking = new TMSVehicleTracking();

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                TMSVehicleTrackings tMSVehicleTrackings = new TMSVehicleTrackings(command, false);
                command.CommandText = @"select * from TMSVehicleTrackings with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!tMSVehicleTrackings.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                tmsVehicleTracking = tMSVehicleTrackings.ToEntityModel(tMSVehicleTrackings);
            }

            return tmsVehicleTracking;
        }
        #endregion
        public List<TMSVehicleTrackingHistoryDto> GetAllByTmsDespatchId(int tmsDespatchId)
        {
            List<TMSVehicleTrackingHistoryDto> tmsVehicleTrackingHistoryDto = new List<TMSVehicleTrackingHistoryDto>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                var tMSVehicleTrackings = new TMSVehicleTrackings(command, false);

                command.CommandText = $@"exec reelsp_347_History @tmsDespatchId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@tmsDespatchId", tmsDespatchId);

                var adpt = new SqlDataAdapter(command);
                DataTable tbl = new DataTable();
                adpt.Fill(tbl);

                tmsVehicleTrackingHistoryDto = JsonConvert.DeserializeObject<List<TMSVehicleTrackingHistoryDto>>(Tools.tojson(tbl));
            }
            return tmsVehicleTrackingHistoryDto;
        }
    }
}
