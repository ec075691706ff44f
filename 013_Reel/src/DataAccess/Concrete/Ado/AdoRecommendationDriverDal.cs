/*
 * Persists links between a driver and a recommendation, stored as DriverId and RecommendationId in
 * the RecommendationDrivers table. Each method opens and disposes its own connection on the
 * application database. Add and Update copy fields onto a RecommendationDrivers object and call
 * its Insert or Update, single-row reads load it with ReadData and convert it with ToEntityModel,
 * and GetAll maps a DataTable to view models through tojson and Json.NET. Update and Delete look
 * rows up by Id, while GetByDriverId looks up by DriverId and reports a miss with null instead of
 * an exception.
 */
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.RecommendationDriverViewModels;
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
    /// Holds no fields; every call builds its own connection, command and RecommendationDrivers
    /// object.
    /// </summary>
    public class AdoRecommendationDriverDal : IRecommendationDriverDal
    {
        /// <summary>
        /// Inserts an active link for entity.DriverId and entity.RecommendationId and returns it
        /// with the new key. This method does no check for an existing pair before inserting.
        /// </summary>
        public RecommendationDriver Add(RecommendationDriver entity)
        {
            RecommendationDriver model = new RecommendationDriver();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                RecommendationDrivers ADO = new RecommendationDrivers(cmd, false);


                ADO.CreatedBy = entity.CreatedBy;
                // Stamped from the server's local clock; new links always start active.
                ADO.CreatedDate = DateTime.Now;
                ADO.IsActive = true;
                ADO.DriverId = entity.DriverId;
                ADO.RecommendationId = entity.RecommendationId;

                var rslt = ADO.Insert(cmd);
                // A failed insert throws with Sonuc as the message. A successful one yields the
                // new Id through Tamsayi, which must be set before ToEntityModel copies it out.
                if (!rslt.Basarili)
                {
                    throw new Exception(rslt.Sonuc);
                }
                ADO.Id = rslt.Sonuc.Tamsayi();

                model = ADO.ToEntityModel(ADO);
            }
            return model;
        }

        /// <summary>
        /// Filter lookups are not offered; this always throws NotSupportedException.
        /// </summary>
        public RecommendationDriver Get(Expression<Func<RecommendationDriver, bool>> filter)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Overwrites only the modification stamp, DriverId and RecommendationId. Creation fields
        /// and IsActive keep the values read from the stored row.
        /// </summary>
        public RecommendationDriver Update(RecommendationDriver entity)
        {
            RecommendationDriver model = new RecommendationDriver();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                RecommendationDrivers ADO = new RecommendationDrivers(cmd, false);

                cmd.CommandText = "select * from RecommendationDrivers with(nolock) where Id=@id";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);

                // No row with entity.Id throws NoRecordsFound, so Update never creates a row.
                if (!ADO.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                ADO.LastModifiedBy = entity.LastModifiedBy;
                // LastModifiedDate is taken from DateTime.Now, replacing any value the caller set
                // on the entity.
                ADO.LastModifiedDate = DateTime.Now;
                ADO.DriverId = entity.DriverId;
                ADO.RecommendationId = entity.RecommendationId;

                var rslt = ADO.Update(cmd);

                if (!rslt.Basarili)
                {
                    throw new Exception(rslt.Sonuc);
                }

                model = ADO.ToEntityModel(ADO);
            }
            return model;
        }

        /// <summary>
        /// Returns the active links ordered by Id as RecommendationDriverViewModel objects, mapped
        /// by column name through tojson and Json.NET.
        /// </summary>
        public IList<RecommendationDriverViewModel> GetAll(Expression<Func<RecommendationDriver, bool>> filter = null)
        {
            List<RecommendationDriverViewModel> model = new List<RecommendationDriverViewModel>();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                RecommendationDrivers ADO = new RecommendationDrivers(cmd, false);

                cmd.CommandText = "select * from RecommendationDrivers with(nolock) where IsActive=1 order by Id";

                cmd.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                DataTable dt = new DataTable();
                adapter.Fill(dt);

                model = JsonConvert.DeserializeObject<List<RecommendationDriverViewModel>>(dt.tojson());
            }
            return model;
        }

        /// <summary>
        /// Hard delete by row Id. When 0 rows are affected, it returns ErrorResult with
        /// NoDataToBeDeleted instead of throwing.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                RecommendationDrivers ADO = new RecommendationDrivers(cmd, false);

                cmd.CommandText = "delete from RecommendationDrivers where Id=@id";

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
        /// Looks up by DriverId, not by row Id, and does not filter on IsActive.
        /// </summary>
        public RecommendationDriver GetByDriverId(int id)
        {
            RecommendationDriver model = new RecommendationDriver();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                RecommendationDrivers ADO = new RecommendationDrivers(cmd, false);

                cmd.CommandText = "select * from RecommendationDrivers with(nolock) where DriverId=@id";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);

                // A driver with no link returns null here, whereas the Id-based reads in these
                // classes throw. Callers must check for null.
                if (!ADO.ReadData(cmd))
                {
                    return null;
                }
                model = ADO.ToEntityModel(ADO);
            }
            return model;
        }
    }
}
