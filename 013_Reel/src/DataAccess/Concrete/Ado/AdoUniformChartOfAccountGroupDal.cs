/*
 * Stores and reads uniform chart-of-account group rows in SQL Server through ADO.NET. Every method
 * opens its own connection, switches it to the database named by SqlDataAccess.ApplicationDb, and
 * binds a DalleDex.ADO.UniformChartOfAccountGroups table object to the command. Add, Update and
 * GetById go through that object and return an entity built by ToEntityModel. GetAll and
 * GetGridLookup fill a DataTable, turn it into JSON with Tools.tojson and deserialize that into
 * view models. No state is kept between calls, and only the list queries filter on IsActive=1,
 * while GetById, Update and Delete act on any Id.
 */
using Newtonsoft.Json;
using Reel.Core.Constants;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.UniformChartOfAccountGroupViewModels;
using Reel.Entities.ViewModels.UnitViewModels;
using DalleDex;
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
    public class AdoUniformChartOfAccountGroupDal : IUniformChartOfAccountGroupDal
    {
        /// <summary>
        /// Inserts a new group and returns it with its generated Id. Only CreatedBy, Code, Name and
        /// Description come from the entity; CreatedDate is set to the server's local time and
        /// IsActive is written as true whatever the entity holds.
        /// </summary>
        public UniformChartOfAccountGroup Add(UniformChartOfAccountGroup entity)
        {
            UniformChartOfAccountGroup record = new UniformChartOfAccountGroup();

            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                // The connection is switched to the application database before any work, because
                // the queries name only the table. A CommandTimeout of 0 lets the command wait
                // without a time limit.
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                DalleDex.ADO.UniformChartOfAccountGroups tbUniformChartOfAccountGroups = new DalleDex.ADO.UniformChartOfAccountGroups(sqlCommand, false);

                tbUniformChartOfAccountGroups.CreatedBy = entity.CreatedBy;
                tbUniformChartOfAccountGroups.CreatedDate = System.DateTime.Now;
                tbUniformChartOfAccountGroups.IsActive = true;
                tbUniformChartOfAccountGroups.Code = entity.Code;
                tbUniformChartOfAccountGroups.Name = entity.Name;
                tbUniformChartOfAccountGroups.Description = entity.Description;

                // On failure Sonuc is thrown as the exception message. On success it is converted
                // by Tools.Tamsayi and becomes the row's Id, so the returned entity carries the
                // key the database assigned.
                TeldaRia.DefaultReturn _insert = tbUniformChartOfAccountGroups.Insert(sqlCommand);
                if (!_insert.Basarili) { throw new Exception(_insert.Sonuc); }
                tbUniformChartOfAccountGroups.Id = Tools.Tamsayi(_insert.Sonuc);
                record = tbUniformChartOfAccountGroups.ToEntityModel(tbUniformChartOfAccountGroups);
            }
            return record;
        }

        public UniformChartOfAccountGroup Get(Expression<Func<UniformChartOfAccountGroup, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Read-then-write: loads the stored row by entity.Id, replaces Code, Name, Description and
        /// the last-modified stamp, then writes it back. CreatedBy, CreatedDate and IsActive are
        /// not taken from the entity. An unknown Id throws with InformationMessage.NoRecordsFound
        /// before anything is written.
        /// </summary>
        public UniformChartOfAccountGroup Update(UniformChartOfAccountGroup entity)
        {
            UniformChartOfAccountGroup record = new UniformChartOfAccountGroup();

            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                DalleDex.ADO.UniformChartOfAccountGroups tbUniformChartOfAccountGroups = new DalleDex.ADO.UniformChartOfAccountGroups(sqlCommand, false);

                // The row is read with the with(nolock) hint, so the select does not take shared
                // locks on it.
                sqlCommand.CommandText = "select * from UniformChartOfAccountGroups with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", entity.Id);
                if (!tbUniformChartOfAccountGroups.ReadData(sqlCommand)) { throw new Exception(InformationMessage.NoRecordsFound); }

                tbUniformChartOfAccountGroups.LastModifiedBy = entity.LastModifiedBy;
                tbUniformChartOfAccountGroups.LastModifiedDate = System.DateTime.Now;
                tbUniformChartOfAccountGroups.Code = entity.Code;
                tbUniformChartOfAccountGroups.Name = entity.Name;
                tbUniformChartOfAccountGroups.Description = entity.Description;

                // A failed update throws with Sonuc as the message. Otherwise the returned entity
                // is mapped from the table object, which holds both the loaded and the newly
                // assigned values.
                TeldaRia.DefaultReturn _update = tbUniformChartOfAccountGroups.Update(sqlCommand);
                if (!_update.Basarili) { throw new Exception(_update.Sonuc); }
                record = tbUniformChartOfAccountGroups.ToEntityModel(tbUniformChartOfAccountGroups);
            }
            return record;
        }

        /// <summary>
        /// Returns every row with IsActive=1, ordered by ascending Id, as
        /// UniformChartOfAccountGroupViewModel items.
        /// </summary>
        public IList<UniformChartOfAccountGroupViewModel> GetAll(Expression<Func<UniformChartOfAccountGroup, bool>> filter = null)
        {
            List<UniformChartOfAccountGroupViewModel> result = new List<UniformChartOfAccountGroupViewModel>();

            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                DalleDex.ADO.UniformChartOfAccountGroups tbUniformChartOfAccountGroups = new DalleDex.ADO.UniformChartOfAccountGroups(sqlCommand, false);

                sqlCommand.CommandText = "select * from UniformChartOfAccountGroups with(nolock) where IsActive=1 order by Id";
                sqlCommand.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                // Rows travel from the DataTable to JSON text to a typed list. Json.NET matches
                // each column to a view-model property by name, so a property with no same-named
                // column stays at its default.
                result = JsonConvert.DeserializeObject<List<UniformChartOfAccountGroupViewModel>>(Tools.tojson(dt));
            }

            return result;
        }

        /// <summary>
        /// Removes the row physically rather than clearing IsActive, and does so whether or not the
        /// row is active. ExecuteNonQuery returns the affected row count: 0 for an unknown Id gives
        /// an ErrorResult with InformationMessage.NoDataToBeDeleted, and any other count gives
        /// SuccessResult. SQL errors are thrown, not wrapped.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                DalleDex.ADO.UniformChartOfAccountGroups tbUniformChartOfAccountGroups = new DalleDex.ADO.UniformChartOfAccountGroups(sqlCommand, false);

                sqlCommand.CommandText = "delete from UniformChartOfAccountGroups where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                int Drc = sqlCommand.ExecuteNonQuery();
                if (Drc == 0) { return new ErrorResult(InformationMessage.NoDataToBeDeleted); }
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Returns the row with the given Id regardless of IsActive. The call either throws
        /// NoRecordsFound or returns the mapped entity, so the empty instance created first is
        /// never handed back.
        /// </summary>
        public UniformChartOfAccountGroup GetById(int id)
        {
            UniformChartOfAccountGroup result = new UniformChartOfAccountGroup();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                DalleDex.ADO.UniformChartOfAccountGroups tbUniformChartOfAccountGroups = new DalleDex.ADO.UniformChartOfAccountGroups(sqlCommand, false);

                sqlCommand.CommandText = "select * from UniformChartOfAccountGroups with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                if (!tbUniformChartOfAccountGroups.ReadData(sqlCommand)) { throw new Exception(InformationMessage.NoRecordsFound); }
                result = tbUniformChartOfAccountGroups.ToEntityModel(tbUniformChartOfAccountGroups);
            }
            return result;
        }
        /// <summary>
        /// Feeds lookup lists with the same active-only, Id-ordered query as GetAll, but it selects
        /// just Id, Code and Name. Any other property of
        /// UniformChartOfAccountGroupGridLookupViewModel keeps its default.
        /// </summary>
        public IList<UniformChartOfAccountGroupGridLookupViewModel> GetGridLookup()
        {
            List<UniformChartOfAccountGroupGridLookupViewModel> result = new List<UniformChartOfAccountGroupGridLookupViewModel>();

            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                DalleDex.ADO.UniformChartOfAccountGroups tbUniformChartOfAccountGroups = new DalleDex.ADO.UniformChartOfAccountGroups(sqlCommand, false);

                sqlCommand.CommandText = "select Id, Code, Name from UniformChartOfAccountGroups with(nolock) where IsActive=1 order by Id";
                sqlCommand.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                result = JsonConvert.DeserializeObject<List<UniformChartOfAccountGroupGridLookupViewModel>>(Tools.tojson(dt));
            }

            return result;
        }
    }
}
