/*
 * Writes, reads and deletes VehicleMultiCodes rows, each tying a plate number and description to a
 * vehicle and a current account, for IVehicleMultiCodeDal. A fresh connection is opened per call
 * and switched to the database named by SqlDataAccess.ApplicationDb. Add and Update assign fields
 * on a VehicleMultiCodes object that shares the command, then return the entity built by
 * ToEntityModel. A false Basarili becomes an Exception carrying Sonuc. GetAll lists active rows
 * only, and GetById and Delete look rows up by Id regardless of IsActive.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.VehicleMultiCodeViewModels;
using DalleDex.ADO;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoVehicleMultiCodeDal : IVehicleMultiCodeDal
    {
        public VehicleMultiCode Add(VehicleMultiCode entity)
        {
            VehicleMultiCode vehiclemultiCode = new VehicleMultiCode();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmdA = connection.CreateCommand();
                cmdA.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // Zero disables the command timeout, so a blocked statement waits indefinitely.
                cmdA.CommandTimeout = 0;

                VehicleMultiCodes procces = new VehicleMultiCodes(cmdA, false);
                procces.CreatedBy = entity.CreatedBy;
                procces.CreatedDate = DateTime.Now;
                // IsActive is always true on insert, and the creation stamp is taken from the
                // server clock rather than from the entity.
                procces.IsActive = true;
                procces.CurrentAccountId = entity.CurrentAccountId;
                procces.VehicleId = entity.VehicleId;
                procces.PlateNumber = entity.PlateNumber;
                procces.Description = entity.Description;

                // When Basarili is true, Sonuc is the new key, which Tools.Tamsayi parses into Id;
                // otherwise Sonuc is the failure text thrown to the caller.
                var insert = procces.Insert(cmdA);
                if (!insert.Basarili)
                {
                    throw new Exception(insert.Sonuc);
                }
                procces.Id = Tools.Tamsayi(insert.Sonuc);
                vehiclemultiCode = procces.ToEntityModel(procces);
            }

            return vehiclemultiCode;
        }

        public VehicleMultiCode Update(VehicleMultiCode entity)
        {
            VehicleMultiCode multiCode = new VehicleMultiCode();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmdA = connection.CreateCommand();
                cmdA.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmdA.CommandTimeout = 0;

                VehicleMultiCodes procces = new VehicleMultiCodes(cmdA, false);

                // The existing row is loaded before any field is set, so a missing Id stops the
                // update with NoRecordsFound, and the fields left unassigned below keep their
                // stored values.
                cmdA.CommandText =
                    @"select * from VehicleMultiCodes with(nolock) where Id=@id";
                cmdA.Parameters.Clear();
                cmdA.Parameters.AddWithValue("@id", entity.Id);
                if (!procces.ReadData(cmdA))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                procces.LastModifiedBy = entity.LastModifiedBy;
                procces.LastModifiedDate = DateTime.Now;
                // CurrentAccountId, VehicleId, PlateNumber and Description are copied over as
                // given, so every one of them must be filled on the incoming entity, not only the
                // ones being changed.
                procces.CurrentAccountId = entity.CurrentAccountId;
                procces.VehicleId = entity.VehicleId;
                procces.PlateNumber = entity.PlateNumber;
                procces.Description = entity.Description;

                var update = procces.Update(cmdA);
                if (!update.Basarili)
                {
                    throw new Exception(update.Sonuc);
                }
                multiCode = procces.ToEntityModel(procces);
            }

            return multiCode;
        }

        public IList<VehicleMultiCodeViewModel> GetAll(Expression<Func<VehicleMultiCode, bool>> filter = null)
        {
            List<VehicleMultiCodeViewModel> list = new List<VehicleMultiCodeViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmdA = connection.CreateCommand();
                cmdA.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmdA.CommandTimeout = 0;
                VehicleMultiCodes procces = new VehicleMultiCodes(cmdA, false);
                // Reading with NOLOCK avoids waiting on writers but can return uncommitted data;
                // rows with IsActive=0 are left out.
                cmdA.CommandText =
                    @"select * from VehicleMultiCodes with(nolock) where IsActive=1 order by Id";
                cmdA.Parameters.Clear();

                // The filled table is turned into JSON by Tools.tojson and read back by
                // Newtonsoft, which matches columns to VehicleMultiCodeViewModel properties by
                // name.
                SqlDataAdapter adapter = new SqlDataAdapter(cmdA);
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);

                list = JsonConvert.DeserializeObject<List<VehicleMultiCodeViewModel>>(Tools.tojson(dataTable));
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
                VehicleMultiCodes procces = new VehicleMultiCodes(cmdA, false);
                // The row is deleted outright, not marked inactive, whatever its IsActive value.
                cmdA.CommandText =
                    @"delete from VehicleMultiCodes where Id=@id";
                cmdA.Parameters.Clear();
                cmdA.Parameters.AddWithValue("@id", id);
                // The affected-row count decides the result: 1 for an existing Id gives
                // SuccessResult, and 0 gives an ErrorResult with NoDataToBeDeleted rather than an
                // exception.
                int etkilenen = cmdA.ExecuteNonQuery();
                if (etkilenen == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();
            }
        }

        public VehicleMultiCode GetById(int id)
        {
            VehicleMultiCode multiCode = new VehicleMultiCode();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmdA = connection.CreateCommand();
                cmdA.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmdA.CommandTimeout = 0;
                VehicleMultiCodes procces = new VehicleMultiCodes(cmdA, false);
                cmdA.CommandText =
                    @"select * from VehicleMultiCodes with(nolock) where Id=@id";
                cmdA.Parameters.Clear();
                cmdA.Parameters.AddWithValue("@id", id);
                // A false from ReadData means no row with this id exists, and the method throws
                // NoRecordsFound instead of returning an empty entity.
                if (!procces.ReadData(cmdA))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                multiCode = procces.ToEntityModel(procces);
            }
            return multiCode;
        }
    }
}
