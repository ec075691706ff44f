/*
 * Handles database insert, update, read and delete for VehicleMasterGroups rows behind
 * IVehicleMasterGroupDal. Every method opens its own SqlConnection and switches it to the database
 * returned by SqlDataAccess.ApplicationDb before running anything. Add and Update fill a
 * VehicleMasterGroups object bound to the command and let it write the row, then return the entity
 * produced by ToEntityModel. Both throw an Exception carrying Sonuc when Basarili is false. GetAll
 * returns only rows with IsActive=1, while GetById and Delete match any row by Id, so an inactive
 * group can still be fetched or removed by its key.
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
using Reel.Entities.ViewModels.VehicleMasterGroupViewModels;
using DalleDex.ADO;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoVehicleMasterGroupDal : IVehicleMasterGroupDal
    {
        public VehicleMasterGroup Add(VehicleMasterGroup entity)
        {
            VehicleMasterGroup master = new VehicleMasterGroup();
            // The using block closes the connection whether the method returns normally or throws
            // midway.
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmdA = connection.CreateCommand();
                cmdA.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets the command run without a time limit instead of using
                // the ADO.NET default.
                cmdA.CommandTimeout = 0;

                VehicleMasterGroups procces = new VehicleMasterGroups(cmdA, false);
                procces.CreatedBy = entity.CreatedBy;
                // The creation stamp comes from the server's local clock, and IsActive is forced
                // to true so a new group appears in GetAll straight away; values the caller put in
                // these fields are ignored.
                procces.CreatedDate = DateTime.Now;
                procces.IsActive = true;
                procces.Name = entity.Name;
                procces.OwnerShipStatu = entity.OwnerShipStatu;

                // On success Sonuc carries the new row's key, which Tools.Tamsayi turns into Id
                // before ToEntityModel builds the returned entity; on failure Sonuc becomes the
                // exception message.
                var insert= procces.Insert(cmdA);
                if (!insert.Basarili)
                {
                    throw new Exception(insert.Sonuc);
                }
                procces.Id = Tools.Tamsayi(insert.Sonuc);
                master = procces.ToEntityModel(procces);
            }

            return master;
        }

        public VehicleMasterGroup Update(VehicleMasterGroup entity)
        {
            VehicleMasterGroup master = new VehicleMasterGroup();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmdA = connection.CreateCommand();
                cmdA.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmdA.CommandTimeout = 0;

                VehicleMasterGroups procces = new VehicleMasterGroups(cmdA, false);

                // The stored row is read first so that fields not assigned below, such as
                // CreatedBy, CreatedDate and IsActive, keep what ReadData loaded when Update
                // writes the row back.
                cmdA.CommandText =
                    @"select * from VehicleMasterGroups with(nolock) where Id=@id";
                cmdA.Parameters.Clear();
                cmdA.Parameters.AddWithValue("@id", entity.Id);
                // A false from ReadData means no row has entity.Id, for example one already
                // removed by Delete, and the method throws NoRecordsFound without writing
                // anything.
                if (!procces.ReadData(cmdA))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                procces.LastModifiedBy = entity.LastModifiedBy;
                procces.LastModifiedDate = DateTime.Now;
                procces.Name = entity.Name;
                procces.OwnerShipStatu = entity.OwnerShipStatu;

                var update= procces.Update(cmdA);
                if (!update.Basarili)
                {
                    throw new Exception(update.Sonuc);
                }
                master = procces.ToEntityModel(procces);
            }

            return master;
        }
        public IList<VehicleMasterGroupViewModel> GetAll(Expression<Func<VehicleMasterGroup, bool>> filter = null)
        {
            List<VehicleMasterGroupViewModel> list = new List<VehicleMasterGroupViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmdA = connection.CreateCommand();
                cmdA.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmdA.CommandTimeout = 0;
                VehicleMasterGroups procces = new VehicleMasterGroups(cmdA, false);
                // NOLOCK reads without shared locks, so the list may include rows from
                // transactions that have not committed yet.
                cmdA.CommandText =
                    @"select * from VehicleMasterGroups with(nolock) where IsActive=1 order by Id";
                cmdA.Parameters.Clear();

                // The adapter fills the table from the select, Tools.tojson turns it into JSON,
                // and Newtonsoft maps each row to a view model by property name; a column with no
                // matching property is dropped without error.
                SqlDataAdapter adapter = new SqlDataAdapter(cmdA);
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);

                list = JsonConvert.DeserializeObject<List<VehicleMasterGroupViewModel>>(Tools.tojson(dataTable));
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
                VehicleMasterGroups procces = new VehicleMasterGroups(cmdA, false);
                // The delete removes the row outright whatever its IsActive value.
                cmdA.CommandText =
                    @"delete from VehicleMasterGroups where Id=@id";
                cmdA.Parameters.Clear();
                cmdA.Parameters.AddWithValue("@id", id);
                int etkilenen = cmdA.ExecuteNonQuery();
                // ExecuteNonQuery returns the number of affected rows: an existing Id gives 1 and
                // a SuccessResult, while an unknown Id gives 0 and an ErrorResult rather than an
                // exception.
                if (etkilenen == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();
            }
        }

        public VehicleMasterGroup GetById(int id)
        {
            VehicleMasterGroup master = new VehicleMasterGroup();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmdA = connection.CreateCommand();
                cmdA.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmdA.CommandTimeout = 0;
                VehicleMasterGroups procces = new VehicleMasterGroups(cmdA, false);
                cmdA.CommandText =
                    @"select * from VehicleMasterGroups with(nolock) where Id=@id";
                cmdA.Parameters.Clear();
                cmdA.Parameters.AddWithValue("@id", id);
                // Unlike Delete, a missing Id here throws NoRecordsFound instead of returning an
                // error result.
                if (!procces.ReadData(cmdA))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                master = procces.ToEntityModel(procces);
            }
            return master;
        }
    }
}
