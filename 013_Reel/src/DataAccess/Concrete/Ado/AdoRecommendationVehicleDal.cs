/*
 * Persists links between a vehicle and a recommendation in the RecommendationVehicles table,
 * following the same per-call pattern as the other ADO data classes: open a connection, switch to
 * the application database, work through a RecommendationVehicles object or a DataTable, and
 * dispose the connection when the method ends. Add and Update send entity fields through the
 * object's Insert and Update and return the result of ToEntityModel. GetById and Update first load
 * the stored row with ReadData and throw NoRecordsFound when it is absent. GetAll returns active
 * rows as view models, and Delete removes a row permanently.
 */
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.RecommendationVehicleViewModels;
using Newtonsoft.Json;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Holds no fields, so calls share nothing but the database.
    /// </summary>
    public class AdoRecommendationVehicleDal : IRecommendationVehicleDal
    {
        /// <summary>
        /// Creates an active link from entity.VehicleId and entity.RecommendationId. Id, IsActive
        /// and the dates on the input are not used.
        /// </summary>
        public RecommendationVehicle Add(RecommendationVehicle entity)
        {
            RecommendationVehicle model = new RecommendationVehicle();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // 0 means the command never times out on the client side.
                cmd.CommandTimeout = 0;

                RecommendationVehicles ADO = new RecommendationVehicles(cmd, false);

                ADO.CreatedBy = entity.CreatedBy;
                ADO.CreatedDate = DateTime.Now;
                ADO.IsActive = true;
                ADO.VehicleId = entity.VehicleId;
                ADO.RecommendationId = entity.RecommendationId;

                var rslt = ADO.Insert(cmd);
                if (!rslt.Basarili)
                {
                    throw new Exception(rslt.Sonuc);
                }
                // Tamsayi turns the Sonuc of a successful insert into the key, which must be on
                // ADO before ToEntityModel copies it into the result.
                ADO.Id = rslt.Sonuc.Tamsayi();

                model = ADO.ToEntityModel(ADO);
            }
            return model;
        }

        /// <summary>
        /// Filter lookups are not offered; this always throws NotSupportedException.
        /// </summary>
        public RecommendationVehicle Get(Expression<Func<RecommendationVehicle, bool>> filter)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reads before it writes: the stored row is loaded first, so fields not assigned below
        /// keep their stored values when ADO.Update writes the row.
        /// </summary>
        public RecommendationVehicle Update(RecommendationVehicle entity)
        {
            RecommendationVehicle model = new RecommendationVehicle();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                RecommendationVehicles ADO = new RecommendationVehicles(cmd, false);

                cmd.CommandText = "select * from RecommendationVehicles with(nolock) where Id=@id";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);

                if (!ADO.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                // LastModifiedDate comes from DateTime.Now, so any value on the entity is
                // replaced.
                ADO.LastModifiedBy = entity.LastModifiedBy;
                ADO.LastModifiedDate = DateTime.Now;
                ADO.VehicleId = entity.VehicleId;
                ADO.RecommendationId = entity.RecommendationId;

                var rslt = ADO.Update(cmd);

                // A failed update throws with the Sonuc text, and nothing is returned in that
                // case.
                if (!rslt.Basarili)
                {
                    throw new Exception(rslt.Sonuc);
                }

                model = ADO.ToEntityModel(ADO);
            }
            return model;
        }

        /// <summary>
        /// Returns only rows with IsActive=1, sorted by Id.
        /// </summary>
        public IList<RecommendationVehicleViewModel> GetAll(Expression<Func<RecommendationVehicle, bool>> filter = null)
        {
            List<RecommendationVehicleViewModel> model = new List<RecommendationVehicleViewModel>();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                RecommendationVehicles ADO = new RecommendationVehicles(cmd, false);

                cmd.CommandText = "select * from RecommendationVehicles with(nolock) where IsActive=1 order by Id";

                cmd.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                DataTable dt = new DataTable();
                adapter.Fill(dt);

                // Mapping relies on the column names from select * matching
                // RecommendationVehicleViewModel property names. A column whose name matches no
                // property is not carried over.
                model = JsonConvert.DeserializeObject<List<RecommendationVehicleViewModel>>(dt.tojson());
            }
            return model;
        }

        /// <summary>
        /// Returns a result instead of throwing when the Id is absent: 0 affected rows yields
        /// ErrorResult with NoDataToBeDeleted, and 1 yields SuccessResult.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                RecommendationVehicles ADO = new RecommendationVehicles(cmd, false);

                cmd.CommandText = "delete from RecommendationVehicles where Id=@id";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);

                int etkilenenRow = cmd.ExecuteNonQuery();
                if (etkilenenRow == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Reads by primary key without the IsActive filter, so an inactive link is still returned.
        /// </summary>
        public RecommendationVehicle GetById(int id)
        {
            RecommendationVehicle model = new RecommendationVehicle();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                RecommendationVehicles ADO = new RecommendationVehicles(cmd, false);

                cmd.CommandText = "select * from RecommendationVehicles with(nolock) where Id=@id";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);

                if (!ADO.ReadData(cmd))
                {
                    // A missing Id throws NoRecordsFound, unlike GetByDriverId in the driver
                    // links, which returns null.
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                model = ADO.ToEntityModel(ADO);
            }
            return model;
        }
    }
}
