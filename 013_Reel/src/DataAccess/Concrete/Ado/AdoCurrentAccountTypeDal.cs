/*
 * Keeps the links between current accounts and types in the CurrentAccountTypes table over
 * ADO.NET. Each call opens its own connection, switches to the application database, runs its
 * command with no timeout and disposes the connection when the using block ends. Add and Update
 * write through the CurrentAccountTypes db object and turn a false Basarili into an exception
 * carrying Sonuc. GetAll and GetById read rows back, the first through a DataTable and JSON, the
 * second through ReadData.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.CurrentAccountTypeViewModels;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using DalleDex.ADO;
using DalleDex.Structure;
using TeldaRia;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System;
using Newtonsoft.Json;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoCurrentAccountTypeDal : ICurrentAccountTypeDal
    {
        public CurrentAccountType Add(CurrentAccountType entity)
        {
            var addedEntity = new CurrentAccountType();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                // CreatedDate comes from the server clock and IsActive is always set to true; the
                // caller supplies only CreatedBy, CurrentAccountId and TypeId.
                var dbManager = new CurrentAccountTypes(cmd, false)
                {
                    CreatedBy = entity.CreatedBy,
                    CreatedDate = DateTime.Now,
                    IsActive = true,
                    CurrentAccountId = entity.CurrentAccountId,
                    TypeId = entity.TypeId,
                };
                var result = dbManager.Insert(cmd);
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                // Sonuc of a successful insert holds the new key; placing it on the object lets
                // the mapped entity return with its Id.
                dbManager.Id = Tools.Tamsayi(result.Sonuc);
                addedEntity = dbManager.ToEntityModel(dbManager);
            }
            return addedEntity;
        }

        public CurrentAccountType Get(System.Linq.Expressions.Expression<Func<CurrentAccountType, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Throws when entity.Id matches no row; otherwise the modifier, the modification time,
        /// CurrentAccountId and TypeId are replaced and the row is written back.
        /// </summary>
        public CurrentAccountType Update(CurrentAccountType entity)
        {
            var updatedEntity = new CurrentAccountType();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dbManager = new CurrentAccountTypes(cmd, false);
                // Reading the current row into dbManager before the assignments below means fields
                // not assigned here keep the values just read.
                cmd.CommandText = "select * from CurrentAccountTypes with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                if (!dbManager.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                dbManager.LastModifiedBy = entity.LastModifiedBy;
                dbManager.LastModifiedDate = DateTime.Now;
                dbManager.CurrentAccountId = entity.CurrentAccountId;
                dbManager.TypeId = entity.TypeId;
                var result = dbManager.Update(cmd);
                if (!result.Basarili)
                {
                    // A failed update surfaces as an exception whose message is Sonuc, so no
                    // half-updated entity is returned.
                    throw new Exception(result.Sonuc);
                }
                updatedEntity = dbManager.ToEntityModel(dbManager);
            }
            return updatedEntity;
        }

        public IList<CurrentAccountTypeViewModel> GetAll(System.Linq.Expressions.Expression<Func<CurrentAccountType, bool>> filter = null)
        {
            var models = new List<CurrentAccountTypeViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dbManager = new CurrentAccountTypes(cmd, false);
                // Only rows with IsActive = 1, ordered by Id; select * offers every column to the
                // JSON mapping, and columns with no matching view model property are dropped.
                cmd.CommandText = "select * from CurrentAccountTypes with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                models = JsonConvert.DeserializeObject<List<CurrentAccountTypeViewModel>>(dt.tojson());
            }
            return models;

        }
        /// <summary>
        /// Deletes the row outright rather than clearing IsActive; when no row had that id the
        /// result is an ErrorResult, not an exception.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dbManager = new CurrentAccountTypes(cmd, false);
                cmd.CommandText = "delete from CurrentAccountTypes where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                var deletedRow = cmd.ExecuteNonQuery();
                if (deletedRow == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        public CurrentAccountType GetById(int id)
        {
            var entity = new CurrentAccountType();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dbManager = new CurrentAccountTypes(cmd, false);
                cmd.CommandText = "select * from CurrentAccountTypes with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                // A missing id raises an exception instead of returning an empty entity.
                if (!dbManager.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                entity = dbManager.ToEntityModel(dbManager);
            }
            return entity;
        }
    }
}
