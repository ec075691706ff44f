/*
 * Reads and writes the TMSBlackListVehicles table, which pairs a TMSBlackListId with a VehicleId,
 * for the ITMSBlackListVehicleDal contract. Every method opens its own SqlConnection, switches it
 * to the database named by SqlDataAccess.ApplicationDb, and works through one SqlCommand that it
 * shares with a TMSBlackListVehicles row object. Add and Update go through that row object's
 * Insert and Update and throw on failure. Delete, RemoveBlackList and IsBlackList run plain SQL
 * and report through IResult. No state is kept between calls, so the methods can be called in any
 * order.
 */
using System;
using Reel.DataAccess.Abstract;
using System.Linq.Expressions;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Core.Constants.Messages;
using DalleDex.ADO;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json;
using TeldaRia;
using Reel.Entities.ViewModels.TMSBlackListVehicleViewModels;
using Reel.Entities.ViewModels.TMSBlackListViewModels;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTMSBlackListVehicleDal : ITMSBlackListVehicleDal
    {
        public TMSBlackListVehicle Add(TMSBlackListVehicle entity)
        {
            var result = new TMSBlackListVehicle();
            // The using block disposes the connection both on the normal return and when one of
            // the exceptions below is thrown.
            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 means ADO.NET puts no time limit on commands run through
                // cmd.
                cmd.CommandTimeout = 0;
                var dal = new TMSBlackListVehicles(cmd, false);
                dal.CreatedBy = entity.CreatedBy;
                // CreatedDate comes from the application's local clock and every new link starts
                // active, so whatever entity holds for these two fields is ignored.
                dal.CreatedDate = DateTime.Now;
                dal.IsActive = true;
                dal.TMSBlackListId = entity.TMSBlackListId;
                dal.VehicleId = entity.VehicleId;
                // Insert reports through sonuc: when Basarili is false, Sonuc carries the message
                // that is rethrown; when it is true, Sonuc holds the new key.
                var sonuc = dal.Insert(cmd);
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }
                // The key is copied into dal before conversion so that the returned entity carries
                // the Id of the inserted row.
                dal.Id = Tools.Tamsayi(sonuc.Sonuc);

                result = dal.ToEntityModel(dal);
            }
            return result;
        }

        public TMSBlackListVehicle Update(TMSBlackListVehicle entity)
        {
            var result = new TMSBlackListVehicle();
            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dal = new TMSBlackListVehicles(cmd, false);
                // Update first loads the stored row, so fields this method never assigns, such as
                // CreatedBy, CreatedDate and IsActive, are not taken from entity.
                cmd.CommandText = "select * from TMSBlackListVehicles with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                // A missing Id throws with NoRecordsFound before any field is changed.
                if (!dal.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                dal.LastModifiedBy = entity.LastModifiedBy;
                dal.LastModifiedDate = DateTime.Now;
                dal.TMSBlackListId = entity.TMSBlackListId;
                dal.VehicleId = entity.VehicleId;
                var sonuc = dal.Update(cmd);
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }

                result = dal.ToEntityModel(dal);
            }
            return result;
        }
        public IList<TMSBlackListVehicleViewModel> GetAll(Expression<Func<TMSBlackListVehicle, bool>> filter = null)
        {
            var result = new List<TMSBlackListVehicleViewModel>();
            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dal = new TMSBlackListVehicles(cmd, false);
                // Only rows with IsActive=1 are returned, ordered by Id.
                cmd.CommandText = "select * from TMSBlackListVehicles with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Tools.tojson turns the table into JSON and Json.NET reads it back, so view model
                // properties are filled by matching column names, and a column with no matching
                // property is dropped.
                result = JsonConvert.DeserializeObject<List<TMSBlackListVehicleViewModel>>(Tools.tojson(dt));
            }
            return result;
        }
        public IResult Delete(int id)
        {
            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dal = new TMSBlackListVehicles(cmd, false);
                // The row is removed outright rather than having IsActive cleared, so GetById can
                // no longer find it either.
                cmd.CommandText = "delete from TMSBlackListVehicles where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                // ExecuteNonQuery returns the number of affected rows. A count of 0 means no row
                // had that Id, and it becomes an ErrorResult instead of an exception.
                var rowCount = cmd.ExecuteNonQuery();
                if (rowCount == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        public TMSBlackListVehicle GetById(int id)
        {
            var result = new TMSBlackListVehicle();
            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dal = new TMSBlackListVehicles(cmd, false);
                cmd.CommandText = "select * from TMSBlackListVehicles with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!dal.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                result = dal.ToEntityModel(dal);
            }
            return result;
        }

        public IResult RemoveBlackList(TMSBlackListRemoveRequest parameter)
        {
            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dal = new TMSBlackListVehicles(cmd, false);
                // Removes every row linking this black list to this vehicle, so duplicate links
                // for the same pair are removed together.
                cmd.CommandText = "delete from TMSBlackListVehicles where TMSBlackListId=@tmsBlackListId and VehicleId=@vehicleId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@tmsBlackListId", parameter.TMSBlackListId);
                // The vehicle side of the pair comes from RelatedTableId on the request.
                cmd.Parameters.AddWithValue("@vehicleId", parameter.RelatedTableId);
                var rowCount = cmd.ExecuteNonQuery();
                if (rowCount == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }
        public IResult IsBlackList(int vehicleId)
        {
            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dal = new TMSBlackListVehicles(cmd, false);
                // Counts every row for the vehicle, whatever its TMSBlackListId.
                cmd.CommandText = "select count(*) from TMSBlackListVehicles where VehicleId=@vehicleId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@vehicleId", vehicleId);
                var result = Tools.Tamsayi(cmd.ExecuteScalar());
                // The IResult carries a yes or no answer. A count of 1 or 2 gives SuccessResult,
                // and a count of 0 gives an ErrorResult with no message.
                if (result > 0)
                {
                    return new SuccessResult();
                }
                return new ErrorResult();
            }
        }
    }
}
