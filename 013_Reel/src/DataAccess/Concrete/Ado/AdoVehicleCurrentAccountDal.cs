/*
 * Stores and reads the links between vehicles and current accounts in the VehicleCurrentAccounts
 * table over plain ADO.NET. Each method opens its own connection and switches it to the
 * application database. Add, Update and GetById then go through a VehicleCurrentAccounts row
 * object, while GetAll and Delete run SQL text directly. Writes return the entity rebuilt by
 * ToEntityModel. Failures surface as exceptions, except in Delete, which reports through an
 * IResult.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Reel.Entities.DataAccess;
using DalleDex.ADO;
using TeldaRia;
using System.Linq.Expressions;
using Reel.Entities.ViewModels.VehicleCurrentAccountViewModels;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Holds no fields, so its methods can be called in any order; each call opens and disposes its
    /// own connection through a using block, even when it throws.
    /// </summary>
    public class AdoVehicleCurrentAccountDal : IVehicleCurrentAccountDal
    {
        public VehicleCurrentAccount Add(VehicleCurrentAccount entity)
        {
            VehicleCurrentAccount modelTemp = new VehicleCurrentAccount();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                // ChangeDatabase needs an open connection, so it must come after Open; a
                // CommandTimeout of 0 lets the command run with no time limit.
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                VehicleCurrentAccounts temp = new VehicleCurrentAccounts(cmd, false);

                temp.CreatedBy = entity.CreatedBy;
                // CreatedDate is the server's local time and IsActive is forced to true, whatever
                // the caller put on the entity.
                temp.CreatedDate = DateTime.Now;
                temp.IsActive = true;

                temp.CurrentAccountId = entity.CurrentAccountId;
                temp.VehicleId = entity.VehicleId;

                TeldaRia.DefaultReturn result = temp.Insert(cmd);

                // On failure the Sonuc text becomes the exception message; on success the same
                // Sonuc is passed through Tamsayi and stored as Id, so the returned entity carries
                // the new row's Id.
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                temp.Id = TeldaRia.Tools.Tamsayi(result.Sonuc);
                modelTemp = temp.ToEntityModel(temp);
            }
            return modelTemp;
        }

        public VehicleCurrentAccount Update(VehicleCurrentAccount entity)
        {
            VehicleCurrentAccount modelTemp = new VehicleCurrentAccount();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                VehicleCurrentAccounts temp = new VehicleCurrentAccounts(cmd, false);

                // with(nolock) reads without taking shared locks, so the query can see rows
                // another transaction has not committed yet.
                cmd.CommandText = "select * from VehicleCurrentAccounts with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                // A false return from ReadData is taken as no row with that Id and ends the update
                // before anything is written; the columns not assigned below, such as CreatedBy,
                // CreatedDate and IsActive, keep the values ReadData loaded.
                if (!temp.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }


                temp.LastModifiedBy = entity.LastModifiedBy;
                temp.LastModifiedDate = DateTime.Now;

                temp.CurrentAccountId = entity.CurrentAccountId;
                temp.VehicleId = entity.VehicleId;

                TeldaRia.DefaultReturn result = temp.Update(cmd);

                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                modelTemp = temp.ToEntityModel(temp);
            }
            return modelTemp;
        }

        /// <summary>
        /// Returns only rows with IsActive=1, ordered by Id. The DataTable is turned into JSON by
        /// tojson and deserialized, so view model properties are filled by matching the column
        /// names; an empty table gives an empty list.
        /// </summary>
        public IList<VehicleCurrentAccountViewModel> GetAll(Expression<Func<VehicleCurrentAccount, bool>> filter = null)
        {
            List<VehicleCurrentAccountViewModel> resultModel = new List<VehicleCurrentAccountViewModel>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                VehicleCurrentAccounts temp = new VehicleCurrentAccounts(cmd, false);

                cmd.CommandText = "select * from VehicleCurrentAccounts with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable ress = new DataTable();
                adapter.Fill(ress);

                resultModel = JsonConvert.DeserializeObject<List<VehicleCurrentAccountViewModel>>(TeldaRia.Tools.tojson(ress));
            }
            return resultModel;
        }

        /// <summary>
        /// Removes the row outright instead of clearing IsActive, so it also removes rows GetAll
        /// hides; an affected count of 0 means no row had that Id and gives an ErrorResult rather
        /// than an exception.
        /// </summary>
        public IResult Delete(int id)
        {

            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                VehicleCurrentAccounts temp = new VehicleCurrentAccounts(cmd, false);

                cmd.CommandText = "delete from VehicleCurrentAccounts where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                int effected = cmd.ExecuteNonQuery();

                if (effected == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();
            }
        }

        /// <summary>
        /// Unlike GetAll, this query has no IsActive condition, so an inactive row is still
        /// returned; an Id with no row throws NoRecordsFound.
        /// </summary>
        public VehicleCurrentAccount GetById(int id)
        {
            VehicleCurrentAccount resultModel = new VehicleCurrentAccount();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                VehicleCurrentAccounts temp = new VehicleCurrentAccounts(cmd, false);

                cmd.CommandText = "select * from VehicleCurrentAccounts with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!temp.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                resultModel = temp.ToEntityModel(temp);
            }
            return resultModel;
        }
    }
}
