/*
 * Handles vehicle brand rows, whose only business field is Description, in SQL Server. Each method
 * opens and disposes its own connection, moves it to SqlDataAccess.ApplicationDb and binds a
 * DalleDex.ADO.VehicleBrands object to the command. Single-row writes and reads go through that
 * object and come back through ToEntityModel. List reads fill a DataTable, serialize it with
 * Tools.tojson and deserialize the JSON into view models. Lists keep only IsActive=1 rows ordered
 * by Id, while GetById, Update and Delete address any Id.
 */
using Newtonsoft.Json;
using Reel.Core.Constants;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleBrandViewModels;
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
    public class AdoVehicleBrandDal : IVehicleBrandDal
    {
        /// <summary>
        /// Creates a brand from the entity's Description and CreatedBy. CreatedDate is the server's
        /// local time, and IsActive is always written as true.
        /// </summary>
        public VehicleBrand Add(VehicleBrand entity)
        {
            VehicleBrand record = new VehicleBrand();

            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                // The command's connection is switched to the application database before use,
                // since the queries name only the table. A timeout of 0 means no time limit.
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                DalleDex.ADO.VehicleBrands tbVehicleBrands = new DalleDex.ADO.VehicleBrands(sqlCommand, false);

                tbVehicleBrands.CreatedBy = entity.CreatedBy;
                tbVehicleBrands.CreatedDate = System.DateTime.Now;
                tbVehicleBrands.IsActive = true;
                tbVehicleBrands.Description = entity.Description;

                // If Basarili is false, the Sonuc text becomes the exception message. Otherwise
                // Sonuc is converted by Tools.Tamsayi into the new Id, so the returned brand
                // carries its key.
                TeldaRia.DefaultReturn _insert = tbVehicleBrands.Insert(sqlCommand);
                if (!_insert.Basarili) { throw new Exception(_insert.Sonuc); }
                tbVehicleBrands.Id = Tools.Tamsayi(_insert.Sonuc);
                record = tbVehicleBrands.ToEntityModel(tbVehicleBrands);
            }
            return record;
        }

        public VehicleBrand Get(Expression<Func<VehicleBrand, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Loads the stored brand by entity.Id, replaces Description and the last-modified stamp,
        /// and writes it back. Creation fields and IsActive are not taken from the entity. An Id
        /// with no row throws NoRecordsFound before any write.
        /// </summary>
        public VehicleBrand Update(VehicleBrand entity)
        {
            VehicleBrand record = new VehicleBrand();

            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                DalleDex.ADO.VehicleBrands tbVehicleBrands = new DalleDex.ADO.VehicleBrands(sqlCommand, false);

                sqlCommand.CommandText = "select * from VehicleBrands with(nolock) where Id=@id";
                // Parameters are cleared before @id is added, so the command carries exactly one
                // parameter for this select.
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", entity.Id);
                if (!tbVehicleBrands.ReadData(sqlCommand)) { throw new Exception(InformationMessage.NoRecordsFound); }

                tbVehicleBrands.LastModifiedBy = entity.LastModifiedBy;
                tbVehicleBrands.LastModifiedDate = System.DateTime.Now;
                tbVehicleBrands.Description = entity.Description;

                TeldaRia.DefaultReturn _update = tbVehicleBrands.Update(sqlCommand);
                if (!_update.Basarili) { throw new Exception(_update.Sonuc); }
                record = tbVehicleBrands.ToEntityModel(tbVehicleBrands);
            }
            return record;
        }

        /// <summary>
        /// Returns active brands in ascending Id order as VehicleBrandViewModel items.
        /// </summary>
        public IList<VehicleBrandViewModel> GetAll(Expression<Func<VehicleBrand, bool>> filter = null)
        {
            List<VehicleBrandViewModel> result = new List<VehicleBrandViewModel>();

            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                DalleDex.ADO.VehicleBrands tbVehicleBrands = new DalleDex.ADO.VehicleBrands(sqlCommand, false);

                sqlCommand.CommandText = "select * from VehicleBrands with(nolock) where IsActive=1 order by Id";
                sqlCommand.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                // Columns reach the view model by name through the JSON round trip, so a column
                // without a same-named property is dropped.
                result = JsonConvert.DeserializeObject<List<VehicleBrandViewModel>>(Tools.tojson(dt));
            }

            return result;
        }

        /// <summary>
        /// Physically deletes the brand regardless of IsActive. Drc holds the affected-row count: 0
        /// for an Id that matches nothing returns an ErrorResult with NoDataToBeDeleted, and any
        /// other count returns SuccessResult. SQL errors are thrown, not wrapped.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                DalleDex.ADO.VehicleBrands tbVehicleBrands = new DalleDex.ADO.VehicleBrands(sqlCommand, false);

                sqlCommand.CommandText = "delete from VehicleBrands where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                int Drc = sqlCommand.ExecuteNonQuery();
                if (Drc == 0) { return new ErrorResult(InformationMessage.NoDataToBeDeleted); }
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Returns the brand with the given Id, whether active or not. When ReadData finds no row,
        /// NoRecordsFound is thrown instead of returning an empty brand.
        /// </summary>
        public VehicleBrand GetById(int id)
        {
            VehicleBrand result = new VehicleBrand();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                DalleDex.ADO.VehicleBrands tbVehicleBrands = new DalleDex.ADO.VehicleBrands(sqlCommand, false);

                sqlCommand.CommandText = "select * from VehicleBrands with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                if (!tbVehicleBrands.ReadData(sqlCommand)) { throw new Exception(InformationMessage.NoRecordsFound); }
                result = tbVehicleBrands.ToEntityModel(tbVehicleBrands);
            }
            return result;
        }
        /// <summary>
        /// A lookup list over active brands that selects only Id and Description, the two columns
        /// VehicleBrandGridLookupViewModel is filled from.
        /// </summary>
        public IList<VehicleBrandGridLookupViewModel> GetGridLookup()
        {
            List<VehicleBrandGridLookupViewModel> result = new List<VehicleBrandGridLookupViewModel>();

            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                DalleDex.ADO.VehicleBrands tbVehicleBrands = new DalleDex.ADO.VehicleBrands(sqlCommand, false);

                sqlCommand.CommandText = "select Id, Description from VehicleBrands with(nolock) where IsActive=1 order by Id";
                sqlCommand.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                result = JsonConvert.DeserializeObject<List<VehicleBrandGridLookupViewModel>>(Tools.tojson(dt));
            }

            return result;
        }
    }
}
