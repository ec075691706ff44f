/*
 * Persists unit rows in SQL Server with the same per-call pattern as the other ADO data-access
 * classes. Each call opens a connection, switches it to SqlDataAccess.ApplicationDb and binds a
 * DalleDex.ADO.Units object to the command. Add and Update write through that object and return an
 * entity built by ToEntityModel. GetAll and GetGridLookup turn a DataTable into JSON with
 * Tools.tojson and deserialize it into view models. Nothing is shared between calls, and only the
 * list queries filter on IsActive=1.
 */
using Newtonsoft.Json;
using Reel.Core.Constants;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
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
    public class AdoUnitDal : IUnitDal
    {
        /// <summary>
        /// Inserts a unit from Name and UnitType, stamping it with CreatedBy, the server's local
        /// time and IsActive=true. The entity's own IsActive and CreatedDate are ignored.
        /// </summary>
        public Unit Add(Unit entity)
        {
            Unit record = new Unit();

            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                // The connection is moved to the application database after Open, because every
                // query names only the table. CommandTimeout 0 removes the time limit.
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                DalleDex.ADO.Units tbUnits = new DalleDex.ADO.Units(sqlCommand, false);

                tbUnits.CreatedBy = entity.CreatedBy;
                tbUnits.CreatedDate = System.DateTime.Now;
                tbUnits.IsActive = true;
                tbUnits.Name = entity.Name;
                tbUnits.UnitType = entity.UnitType;

                // A failed insert throws with Sonuc as the message. Otherwise Sonuc is converted
                // by Tools.Tamsayi into the Id assigned by the database, and the returned entity
                // carries that Id.
                TeldaRia.DefaultReturn _insert = tbUnits.Insert(sqlCommand);
                if (!_insert.Basarili) { throw new Exception(_insert.Sonuc); }
                tbUnits.Id = Tools.Tamsayi(_insert.Sonuc);
                record = tbUnits.ToEntityModel(tbUnits);
            }
            return record;
        }

        public Unit Get(Expression<Func<Unit, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Loads the current row by entity.Id, then replaces Name, UnitType and the modification
        /// stamp before Update saves it. An unknown Id throws NoRecordsFound and nothing is
        /// written. Creation fields and IsActive are not taken from the entity.
        /// </summary>
        public Unit Update(Unit entity)
        {
            Unit record = new Unit();

            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                DalleDex.ADO.Units tbUnits = new DalleDex.ADO.Units(sqlCommand, false);

                sqlCommand.CommandText = "select * from Units with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", entity.Id);
                if (!tbUnits.ReadData(sqlCommand)) { throw new Exception(InformationMessage.NoRecordsFound); }

                tbUnits.LastModifiedBy = entity.LastModifiedBy;
                tbUnits.LastModifiedDate = System.DateTime.Now;
                tbUnits.Name = entity.Name;
                tbUnits.UnitType = entity.UnitType;

                // A failed update surfaces as an exception carrying Sonuc, so callers never
                // receive a partial entity.
                TeldaRia.DefaultReturn _update = tbUnits.Update(sqlCommand);
                if (!_update.Basarili) { throw new Exception(_update.Sonuc); }
                record = tbUnits.ToEntityModel(tbUnits);
            }
            return record;
        }

        /// <summary>
        /// Lists units with IsActive=1 in ascending Id order as UnitViewModel items.
        /// </summary>
        public IList<UnitViewModel> GetAll(Expression<Func<Unit, bool>> filter = null)
        {
            List<UnitViewModel> result = new List<UnitViewModel>();

            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                DalleDex.ADO.Units tbUnits = new DalleDex.ADO.Units(sqlCommand, false);

                sqlCommand.CommandText = "select * from Units with(nolock) where IsActive=1 order by Id";
                sqlCommand.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                // Json.NET binds each DataTable column to the view-model property of the same
                // name. Columns without a matching property are ignored.
                result = JsonConvert.DeserializeObject<List<UnitViewModel>>(Tools.tojson(dt));
            }

            return result;
        }

        /// <summary>
        /// Deletes the row outright, whether it is active or not. The affected-row count in Drc
        /// decides the result: 0 means no row had that Id and yields an ErrorResult with
        /// NoDataToBeDeleted, and any other count yields SuccessResult.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                DalleDex.ADO.Units tbUnits = new DalleDex.ADO.Units(sqlCommand, false);

                sqlCommand.CommandText = "delete from Units where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                int Drc = sqlCommand.ExecuteNonQuery();
                if (Drc == 0) { return new ErrorResult(InformationMessage.NoDataToBeDeleted); }
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Fetches one unit by Id without checking IsActive. When ReadData finds nothing it throws
        /// NoRecordsFound instead of returning the empty Unit.
        /// </summary>
        public Unit GetById(int id)
        {
            Unit result = new Unit();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                DalleDex.ADO.Units tbUnits = new DalleDex.ADO.Units(sqlCommand, false);

                sqlCommand.CommandText = "select * from Units with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                if (!tbUnits.ReadData(sqlCommand)) { throw new Exception(InformationMessage.NoRecordsFound); }
                result = tbUnits.ToEntityModel(tbUnits);
            }
            return result;
        }
        /// <summary>
        /// A lookup variant of GetAll that reads only Id, UnitType and Name, so
        /// UnitGridLookupViewModel receives just those three columns.
        /// </summary>
        public IList<UnitGridLookupViewModel> GetGridLookup()
        {
            List<UnitGridLookupViewModel> result = new List<UnitGridLookupViewModel>();

            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                DalleDex.ADO.Units tbUnits = new DalleDex.ADO.Units(sqlCommand, false);

                sqlCommand.CommandText = "select Id, UnitType, Name from Units with(nolock) where IsActive=1 order by Id";
                sqlCommand.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                result = JsonConvert.DeserializeObject<List<UnitGridLookupViewModel>>(Tools.tojson(dt));
            }

            return result;
        }
    }
}
