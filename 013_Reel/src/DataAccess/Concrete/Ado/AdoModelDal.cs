/*
 * Gives create, read, update and delete access to the Models table through ADO.NET. Each public
 * method opens its own SqlConnection, switches to the database named by
 * SqlDataAccess.ApplicationDb and disposes the connection when its using block ends. Inserts and
 * updates go through a Models object built on the same SqlCommand, which reports its outcome in
 * result.Basarili and result.Sonuc. List reads fill a DataTable, turn it into JSON with tojson and
 * let Newtonsoft map columns onto view-model properties by name. The class holds no fields, so
 * calls share no state and can run in any order.
 */
using Newtonsoft.Json;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ModelViewModels;
using Reel.Core.Utilities.Results;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Reel.Core.Constants.Messages;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoModelDal : IModelDal
    {
        /// <summary>
        /// Inserts a row and returns it rebuilt as a Model with its new Id. IsActive and
        /// CreatedDate are set here, not taken from the caller: IsActive is always true and
        /// CreatedDate is this machine's clock at the time of the call.
        /// </summary>
        public Model Add(Model entity)
        {
            Model model = new Model();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 means no time limit, so a blocked command waits instead of
                // failing with a timeout.
                cmd.CommandTimeout = 0;

                Models tables = new Models(cmd);
                tables.CreatedBy = entity.CreatedBy;
                tables.CreatedDate = DateTime.Now;
                tables.IsActive = true;
                tables.Code = entity.Code;
                tables.Name = entity.Name;
                tables.BrandId = entity.BrandId;
                var result = tables.Insert(cmd);
                // A failed insert becomes an Exception whose message is result.Sonuc. On success
                // the same Sonuc value is read into Id, so the check must come before that step.
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                tables.Id = Tools.Tamsayi(result.Sonuc);
                // Id is assigned first so that the returned Model carries the key of the inserted
                // row rather than the default.
                model = tables.ToEntityModel(tables);

            }

            return model;
        }

        /// <summary>
        /// Loads the stored row by entity.Id, then overwrites Code, Name, BrandId and the
        /// last-modified fields before writing it back. CreatedBy, CreatedDate and IsActive are not
        /// assigned in this method.
        /// </summary>
        public Model Update(Model entity)
        {
            Model model = new Model();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Models tables = new Models(cmd);
                cmd.CommandText = "select * from Models with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                // When ReadData returns false, no row has this Id. The NoRecordsFound exception
                // means tables.Update is never reached for a missing record.
                if (!tables.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                tables.LastModifiedBy = entity.LastModifiedBy;
                tables.LastModifiedDate = DateTime.Now;
                tables.Code = entity.Code;
                tables.Name = entity.Name;
                tables.BrandId = entity.BrandId;
                var result = tables.Update(cmd);
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                model = tables.ToEntityModel(tables);

            }
            return model;
        }

        /// <summary>
        /// Returns every row with IsActive=1 in ascending Id order, so deactivated rows never
        /// appear. The with(nolock) hint reads without waiting for other transactions' locks, so
        /// the list can include changes those transactions have not yet committed.
        /// </summary>
        public IList<ModelViewModel> GetAll(Expression<Func<Model, bool>> filter = null)
        {
            var list = new List<ModelViewModel>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Models tables = new Models(cmd);
                cmd.CommandText = "select * from Models with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable table = new DataTable();
                adapter.Fill(table);
                // Columns reach ModelViewModel through a JSON round trip and are matched to
                // properties by name. Under Newtonsoft's default settings, columns with no
                // matching property are ignored.
                list = JsonConvert.DeserializeObject<List<ModelViewModel>>(table.tojson());

            }
            return list;
        }

        /// <summary>
        /// Deletes the row outright, whether or not it is active. ExecuteNonQuery returns the
        /// number of affected rows: Delete(42) with no row 42 gives 0, which returns an ErrorResult
        /// with NoDataToBeDeleted instead of SuccessResult.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Models tables = new Models(cmd);
                cmd.CommandText = "delete from Models where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                var result = cmd.ExecuteNonQuery();
                if (result == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Finds a row by Id whether or not it is active, unlike GetAll. A missing Id throws with
        /// NoRecordsFound instead of returning null or an empty Model.
        /// </summary>
        public Model GetById(int id)
        {
            Model model = new Model();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Models tables = new Models(cmd);
                cmd.CommandText = "select * from Models with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!tables.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                model = tables.ToEntityModel(tables);

            }
            return model;
        }

        /// <summary>
        /// Returns the active models of one brand in ascending Id order, for lookup lists. Only the
        /// Id and Name columns are selected, so only properties with those names can be filled.
        /// </summary>
        public IList<ModelGridLookupViewModel> GetGridLookup(int BrandId)
        {
            var list = new List<ModelGridLookupViewModel>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Models tables = new Models(cmd);
                cmd.CommandText = "select Id,Name from Models with(nolock) where IsActive=1 and BrandId=@BrandId order by Id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@BrandId", BrandId);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable table = new DataTable();
                adapter.Fill(table);
                list = JsonConvert.DeserializeObject<List<ModelGridLookupViewModel>>(table.tojson());

            }
            return list;
        }
    }
}
