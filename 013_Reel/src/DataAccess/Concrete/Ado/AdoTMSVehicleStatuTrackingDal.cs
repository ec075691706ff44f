/*
 * Stores and reads rows of the TMSVehicleStatuTrackings table, each linking a VehicleId to a
 * TMSVehicleStatuTrackingDetailId, using plain ADO.NET. Every method opens its own connection,
 * switches to the database from SqlDataAccess.ApplicationDb(), and runs its statements through one
 * command with no timeout. Single-row work goes through a TMSVehicleStatuTrackings object bound to
 * that command, which reads, inserts or updates and maps itself back with ToEntityModel. GetAll
 * instead goes through a DataTable and JSON. Missing rows raise exceptions in Update and GetById,
 * while Delete reports them as an ErrorResult.
 */
using Newtonsoft.Json;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.TMSVehicleStatuTrackingViewModels;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTMSVehicleStatuTrackingDal : ITMSVehicleStatuTrackingDal
    {
        /// <summary>
        /// Creates an active row stamped with the current local time from CreatedBy, VehicleId and
        /// TMSVehicleStatuTrackingDetailId. The Id in entity is not used.
        /// </summary>
        public TMSVehicleStatuTracking Add(TMSVehicleStatuTracking entity)
        {
            var rEntity = new TMSVehicleStatuTracking();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var _sqlcommand = conn.CreateCommand();
                _sqlcommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlcommand.CommandTimeout = 0;
                TMSVehicleStatuTrackings dm = new TMSVehicleStatuTrackings(_sqlcommand);
                dm.CreatedBy = entity.CreatedBy;
                dm.CreatedDate = DateTime.Now;
                dm.IsActive = true;
                dm.VehicleId = entity.VehicleId;
                dm.TMSVehicleStatuTrackingDetailId = entity.TMSVehicleStatuTrackingDetailId;
                var sonuc = dm.Insert(_sqlcommand);
                // A failed insert throws, with the Sonuc text as the message.
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }
                // On success, Sonuc holds the new key. Setting it on dm through Tools.Tamsayi
                // makes the returned entity carry the generated Id.
                dm.Id = Tools.Tamsayi(sonuc.Sonuc);
                rEntity = dm.ToEntityModel(dm);
            }
            return rEntity;
        }

        public TMSVehicleStatuTracking Get(Expression<Func<TMSVehicleStatuTracking, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads the stored row so dm keeps CreatedBy, CreatedDate and IsActive from the database.
        /// It then overwrites only the modification stamp, VehicleId and
        /// TMSVehicleStatuTrackingDetailId before calling dm.Update.
        /// </summary>
        public TMSVehicleStatuTracking Update(TMSVehicleStatuTracking entity)
        {
            var rEntity = new TMSVehicleStatuTracking();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var _sqlcommand = conn.CreateCommand();
                _sqlcommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlcommand.CommandTimeout = 0;
                TMSVehicleStatuTrackings dm = new TMSVehicleStatuTrackings(_sqlcommand);
                _sqlcommand.CommandText = "select * from TMSVehicleStatuTrackings with(nolock) where Id=@id";
                _sqlcommand.Parameters.Clear();
                _sqlcommand.Parameters.AddWithValue("@id", entity.Id);
                // An Id with no matching row throws NoRecordsFound instead of returning null.
                if (!dm.ReadData(_sqlcommand))
                {
                    throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }
                dm.LastModifiedBy = entity.LastModifiedBy;
                dm.LastModifiedDate = DateTime.Now;
                dm.VehicleId = entity.VehicleId;
                dm.TMSVehicleStatuTrackingDetailId = entity.TMSVehicleStatuTrackingDetailId;
                var sonuc = dm.Update(_sqlcommand);
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }
                rEntity = dm.ToEntityModel(dm);
            }
            return rEntity;
        }

        /// <summary>
        /// Returns all active rows ordered by Id. The filled DataTable is converted to JSON with
        /// Tools.tojson and deserialized into view models, matched by property name.
        /// </summary>
        public IList<TMSVehicleStatuTrackingViewModel> GetAll(Expression<Func<TMSVehicleStatuTracking, bool>> filter = null)
        {
            var rEntity = new List<TMSVehicleStatuTrackingViewModel>();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();

                SqlCommand _sqlcommand = conn.CreateCommand();
                _sqlcommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlcommand.CommandTimeout = 0;
                TMSVehicleStatuTrackings dm = new TMSVehicleStatuTrackings(_sqlcommand);
                _sqlcommand.CommandText = "select * from TMSVehicleStatuTrackings with(nolock) where IsActive=1 order by Id";
                _sqlcommand.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(_sqlcommand);
                DataTable dt = new DataTable();
                da.Fill(dt);
                rEntity = JsonConvert.DeserializeObject<List<TMSVehicleStatuTrackingViewModel>>(Tools.tojson(dt));
            }
            return rEntity;
        }

        /// <summary>
        /// Deletes the row outright rather than clearing IsActive. An affected-row count of 0 means
        /// the Id was not found and gives an ErrorResult; any other count gives a SuccessResult.
        /// </summary>
        public Core.Utilities.Results.IResult Delete(int id)
        {
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var _sqlcommand = conn.CreateCommand();
                _sqlcommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlcommand.CommandTimeout = 0;
                TMSVehicleStatuTrackings dm = new TMSVehicleStatuTrackings(_sqlcommand);
                _sqlcommand.CommandText = "delete from TMSVehicleStatuTrackings where Id=@id";
                _sqlcommand.Parameters.Clear();
                _sqlcommand.Parameters.AddWithValue("@id", id);
                var sonuc = _sqlcommand.ExecuteNonQuery();
                if (sonuc == 0)
                {
                    return new Core.Utilities.Results.ErrorResult(Core.Constants.Messages.InformationMessage.NoDataToBeDeleted);
                }
            }
            return new Core.Utilities.Results.SuccessResult();
        }

        /// <summary>
        /// Returns the row with this Id whether or not it is active. When no row exists, it throws
        /// NoRecordsFound, so callers get an exception rather than the null that the request-detail
        /// GetById returns.
        /// </summary>
        public TMSVehicleStatuTracking GetById(int id)
        {
            var rEntity = new TMSVehicleStatuTracking();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var _sqlcommand = conn.CreateCommand();
                _sqlcommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlcommand.CommandTimeout = 0;
                TMSVehicleStatuTrackings dm = new TMSVehicleStatuTrackings(_sqlcommand);
                _sqlcommand.CommandText = "select * from TMSVehicleStatuTrackings with(nolock) where Id=@id";
                _sqlcommand.Parameters.Clear();
                _sqlcommand.Parameters.AddWithValue("@id", id);
                if (!dm.ReadData(_sqlcommand))
                {
                    throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }
                rEntity = dm.ToEntityModel(dm);
            }
            return rEntity;
        }
    }
}
