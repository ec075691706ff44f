/*
 * Saves, loads and deletes VehicleModels rows, each linked to a brand through VehicleBrandId, for
 * IVehicleModelDal. Each call opens its own connection, changes it to the database given by
 * SqlDataAccess.ApplicationDb, and sets an unlimited command timeout. Add and Update pass field
 * values through a VehicleModels object bound to the command and return the entity built by
 * ToEntityModel, throwing an Exception with Sonuc when Basarili is false. GetAll and GetGridLookup
 * fill a DataTable and go through Tools.tojson and Newtonsoft to produce view models. Both list
 * only rows with IsActive=1; GetById and Delete ignore that flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleModelViewModels;
using DalleDex.ADO;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoVehicleModelDal : IVehicleModelDal
    {
        
        public VehicleModel Add(VehicleModel entity)
        {
            VehicleModel model = new VehicleModel();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                // The connection is opened before ChangeDatabase is called below, because
                // ChangeDatabase needs an open connection.
                connection.Open();
                SqlCommand cmdA = connection.CreateCommand();
                cmdA.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmdA.CommandTimeout = 0;

                VehicleModels procces = new VehicleModels(cmdA, false);
                procces.CreatedBy = entity.CreatedBy;
                // CreatedDate uses the server's local time and IsActive is always set to true
                // here, so a new model is listed by GetAll and by GetGridLookup for its brand at
                // once.
                procces.CreatedDate = DateTime.Now;
                procces.IsActive = true;
                procces.VehicleBrandId = entity.VehicleBrandId;
                procces.Description = entity.Description;

                // Sonuc holds the new key when Basarili is true and the error text otherwise;
                // Tools.Tamsayi converts the key into Id so the returned entity carries it.
                var insert = procces.Insert(cmdA);
                if (!insert.Basarili)
                {
                    throw new Exception(insert.Sonuc);
                }
                procces.Id = Tools.Tamsayi(insert.Sonuc);
                model = procces.ToEntityModel(procces);
            }

            return model;
        }

        public VehicleModel Update(VehicleModel entity)
        {
            VehicleModel model = new VehicleModel();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmdA = connection.CreateCommand();
                cmdA.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmdA.CommandTimeout = 0;

                VehicleModels procces = new VehicleModels(cmdA, false);
                // Reading the row first means ReadData fails the update for an unknown Id and
                // leaves the stored CreatedBy, CreatedDate and IsActive in procces, since only the
                // four fields below are replaced.
                cmdA.CommandText =
                    @"select * from VehicleModels with(nolock) where Id=@id";
                // Parameters is cleared so that only @id is bound to this select.
                cmdA.Parameters.Clear();
                cmdA.Parameters.AddWithValue("@id", entity.Id);
                if (!procces.ReadData(cmdA))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                procces.LastModifiedBy = entity.LastModifiedBy;
                procces.LastModifiedDate = DateTime.Now;
                // Moving a model to another brand is done by changing VehicleBrandId here; after
                // the update, GetGridLookup shows the model under the new brand.
                procces.VehicleBrandId = entity.VehicleBrandId;
                procces.Description = entity.Description;

                var update = procces.Update(cmdA);
                if (!update.Basarili)
                {
                    throw new Exception(update.Sonuc);
                }
                model = procces.ToEntityModel(procces);
            }
            return model;
        }

        public IList<VehicleModelViewModel> GetAll(Expression<Func<VehicleModel, bool>> filter = null)
        {
            List<VehicleModelViewModel> list = new List<VehicleModelViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmdA = connection.CreateCommand();
                cmdA.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmdA.CommandTimeout = 0;
                VehicleModels procces = new VehicleModels(cmdA, false);
                // The NOLOCK hint skips shared locks, so uncommitted inserts or updates from other
                // sessions can show up in the result.
                cmdA.CommandText =
                    @"select * from VehicleModels with(nolock) where IsActive=1 order by Id";
                cmdA.Parameters.Clear();

                // The view model gets its values by property-name matching after Tools.tojson
                // serialises the table, so a renamed column leaves the matching property at its
                // default.
                SqlDataAdapter adapter = new SqlDataAdapter(cmdA);
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);

                list = JsonConvert.DeserializeObject<List<VehicleModelViewModel>>(Tools.tojson(dataTable));
            }

            return list;
        }

        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmdA = connection.CreateCommand();
                cmdA.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmdA.CommandTimeout = 0;
                VehicleModels procces = new VehicleModels(cmdA, false);
                cmdA.CommandText =
                    @"delete from VehicleModels where Id=@id";
                cmdA.Parameters.Clear();
                cmdA.Parameters.AddWithValue("@id", id);
                // The delete is physical and ignores IsActive: an existing Id returns
                // SuccessResult, while an Id with no row affects 0 rows and returns an ErrorResult
                // carrying NoDataToBeDeleted.
                int etkilenen = cmdA.ExecuteNonQuery();
                if (etkilenen == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();
            }
        }

        public VehicleModel GetById(int id)
        {
            VehicleModel model = new VehicleModel();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmdA = connection.CreateCommand();
                cmdA.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmdA.CommandTimeout = 0;
                VehicleModels procces = new VehicleModels(cmdA, false);
                cmdA.CommandText =
                    @"select * from VehicleModels with(nolock) where Id=@id";
                cmdA.Parameters.Clear();
                cmdA.Parameters.AddWithValue("@id", id);
                // If no row matches id, this throws NoRecordsFound, so callers get an exception
                // here but an error result from Delete.
                if (!procces.ReadData(cmdA))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                model = procces.ToEntityModel(procces);
            }
            return model;
        }

        /// <summary>
        /// Returns the active models of one brand with only Id and Description filled, ordered by
        /// Id; a brand with no active models yields no rows.
        /// </summary>
        public IList<VehicleModelGridLookupViewModel> GetGridLookup(int VehicleBrandId)
        {
            List<VehicleModelGridLookupViewModel> list = new List<VehicleModelGridLookupViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmdA = connection.CreateCommand();
                cmdA.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmdA.CommandTimeout = 0;
                VehicleModels procces = new VehicleModels(cmdA, false);
                // Only two columns are selected, so any other property of
                // VehicleModelGridLookupViewModel stays at its default after deserialisation.
                cmdA.CommandText =
                    @"select Id, Description from VehicleModels with(nolock) where IsActive=1  and VehicleBrandId=@VehicleBrandId order by Id";
                cmdA.Parameters.Clear();
                // The brand id is passed as a parameter rather than joined into the SQL text.
                cmdA.Parameters.AddWithValue("@VehicleBrandId", VehicleBrandId);

                SqlDataAdapter adapter = new SqlDataAdapter(cmdA);
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);

                list = JsonConvert.DeserializeObject<List<VehicleModelGridLookupViewModel>>(Tools.tojson(dataTable));
            }

            return list;
        }
    }
}
