/*
 * Stores and reads recommendation rows in a SQL Server table through ADO.NET. Each public method
 * opens its own connection, switches it to the database named by SqlDataAccess.ApplicationDb, and
 * disposes it before returning. Writes and single-row reads go through a Recommendations object
 * bound to the command: fields are copied onto it, Insert, Update or ReadData runs, and
 * ToEntityModel turns it back into a Recommendation. List queries fill a DataTable instead, turn
 * it into JSON with tojson, and let Json.NET map the columns onto view models. No state is shared
 * between calls.
 */
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.RecommendationViewModels;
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
    /// Holds no fields, so every call builds its own connection, command and Recommendations
    /// object.
    /// </summary>
    public class AdoRecommendationDal : IRecommendationDal
    {
        /// <summary>
        /// Inserts a new active row from the entity's contact fields and returns it with the key
        /// the insert produced. Any Id, IsActive or CreatedDate on the entity is ignored.
        /// </summary>
        public Recommendation Add(Recommendation entity)
        {
            Recommendation model = new Recommendation();
            // The using block disposes the connection on every exit, including the exceptions
            // thrown below.
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                // Switches the open connection to the application database so the unqualified
                // table names in later commands resolve there.
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A timeout of 0 lets the command run with no time limit, instead of the
                // SqlCommand default of 30 seconds.
                cmd.CommandTimeout = 0;

                Recommendations ADO = new Recommendations(cmd, false);


                ADO.CreatedBy = entity.CreatedBy;
                // Creation time comes from the server's local clock through DateTime.Now, not from
                // the caller, and new rows always start active.
                ADO.CreatedDate = DateTime.Now;
                ADO.IsActive = true;
                ADO.CitizenNumber = entity.CitizenNumber;
                ADO.FirstName = entity.FirstName;
                ADO.LastName = entity.LastName;
                ADO.PhoneNumber = entity.PhoneNumber;
                ADO.Email = entity.Email;
                ADO.BirthDate = entity.BirthDate;
                ADO.CompanyName = entity.CompanyName;

                var rslt = ADO.Insert(cmd);
                // On failure, Sonuc supplies the exception message. On success, the same Sonuc is
                // converted through Tamsayi into the new Id.
                if (!rslt.Basarili)
                {
                    throw new Exception(rslt.Sonuc);
                }
                // The key must be set before ToEntityModel so that the returned Recommendation
                // carries the Id of the inserted row.
                ADO.Id = rslt.Sonuc.Tamsayi();

                model = ADO.ToEntityModel(ADO);
            }
            return model;
        }

        /// <summary>
        /// Filter-based lookup is not offered here; this always throws, so callers use GetById or
        /// GetAll.
        /// </summary>
        public Recommendation Get(Expression<Func<Recommendation, bool>> filter)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Loads the stored row by entity.Id, overwrites the modification stamp and contact fields,
        /// and writes the row back. CreatedBy, CreatedDate and IsActive are not assigned, so they
        /// keep the values ReadData loaded.
        /// </summary>
        public Recommendation Update(Recommendation entity)
        {
            Recommendation model = new Recommendation();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Recommendations ADO = new Recommendations(cmd, false);

                // with(nolock) reads the row without waiting on locks held by other writers.
                cmd.CommandText = "select * from Recommendations with(nolock) where Id=@id";

                // Starts the parameter list empty so @id is the only parameter this query carries.
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);

                // A missing Id throws with NoRecordsFound before anything is written. For example,
                // entity.Id 42 with no such row never reaches ADO.Update.
                if (!ADO.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                ADO.LastModifiedBy = entity.LastModifiedBy;
                ADO.LastModifiedDate = DateTime.Now;
                ADO.CitizenNumber = entity.CitizenNumber;
                ADO.FirstName = entity.FirstName;
                ADO.LastName = entity.LastName;
                ADO.PhoneNumber = entity.PhoneNumber;
                ADO.Email = entity.Email;
                ADO.BirthDate = entity.BirthDate;
                ADO.CompanyName = entity.CompanyName;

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
        /// Returns every row with IsActive=1, in ascending Id order.
        /// </summary>
        public IList<RecommendationViewModel> GetAll(Expression<Func<Recommendation, bool>> filter = null)
        {
            List<RecommendationViewModel> model = new List<RecommendationViewModel>();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Recommendations ADO = new Recommendations(cmd, false);

                cmd.CommandText = "select * from Recommendations with(nolock) where IsActive=1 order by Id";

                cmd.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                DataTable dt = new DataTable();
                // Fill leaves the already open connection open; the using block closes it
                // afterwards.
                adapter.Fill(dt);

                // tojson serialises the DataTable to JSON text, and Json.NET maps it onto
                // RecommendationViewModel by matching column names to property names, ignoring
                // case. Columns with no matching property are skipped.
                model = JsonConvert.DeserializeObject<List<RecommendationViewModel>>(dt.tojson());
            }
            return model;
        }

        /// <summary>
        /// Removes the row outright rather than clearing IsActive, so a deleted row disappears from
        /// GetAll, GetById and GetGridLookup alike.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Recommendations ADO = new Recommendations(cmd, false);

                cmd.CommandText = "delete from Recommendations where Id=@id";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);

                // ExecuteNonQuery returns the affected row count. Deleting Id 7 gives 1 if the row
                // exists and 0 if not. A count of 0 becomes an ErrorResult with NoDataToBeDeleted
                // instead of an exception.
                int etkilenenRow = cmd.ExecuteNonQuery();
                if (etkilenenRow == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Reads a single row by primary key regardless of IsActive, and throws with NoRecordsFound
        /// when nothing matches.
        /// </summary>
        public Recommendation GetById(int id)
        {
            Recommendation model = new Recommendation();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Recommendations ADO = new Recommendations(cmd, false);

                cmd.CommandText = "select * from Recommendations with(nolock) where Id=@id";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);

                if (!ADO.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                model= ADO.ToEntityModel(ADO);
            }
            return model;
        }

        /// <summary>
        /// Returns a short list for lookup controls. Unlike GetAll, the query has no IsActive
        /// filter, so inactive rows are included.
        /// </summary>
        public IList<RecommendationGridLookupViewModel> GetGridLookup()
        {
            List<RecommendationGridLookupViewModel> model = new List<RecommendationGridLookupViewModel>();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Recommendations ADO = new Recommendations(cmd, false);

                // FullName is built in SQL: FirstName 'Ann' and LastName 'Lee' give 'Ann Lee'.
                // Under SQL Server's default null handling, a NULL in either part makes FullName
                // NULL.
                cmd.CommandText = "select Id, FirstName, LastName,PhoneNumber, FirstName + ' '+ LastName  as FullName  from Recommendations with(nolock) order by Id";

                cmd.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                DataTable dt = new DataTable();
                adapter.Fill(dt);

                model = JsonConvert.DeserializeObject<List<RecommendationGridLookupViewModel>>(dt.tojson());
            }
            return model;
        }
    }
}
