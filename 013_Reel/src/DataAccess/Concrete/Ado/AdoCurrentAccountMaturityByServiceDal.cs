/*
 * Stores and reads per-service maturity rows for current accounts in the
 * CurrentAccountMaturityByServices table over plain ADO.NET. Each method opens its own
 * SqlConnection, switches it to the application database and runs its command with no timeout. The
 * connection is disposed when the using block ends, also when an exception leaves it. Writes go
 * through the CurrentAccountMaturityByServices db object, whose Insert and Update report failure
 * through Basarili and Sonuc, and the code rethrows a failure as an exception. List reads fill a
 * DataTable and turn it into view models through JSON. Add refuses a second row for the same
 * account and service pair.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.CurrentAccountMaturityByServiceViewModels;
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
    public class AdoCurrentAccountMaturityByServiceDal : ICurrentAccountMaturityByServiceDal
    {
        public CurrentAccountMaturityByService Add(CurrentAccountMaturityByService entity)
        {
            var addedEntity = new CurrentAccountMaturityByService();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                // ChangeDatabase needs an open connection, so it must come after Open; from here
                // on every command runs against the application database instead of the one named
                // in the connection string.
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 makes ADO.NET wait without limit, so a blocked or slow
                // query never times out here.
                cmd.CommandTimeout = 0;
                // The count covers all rows for the pair, inactive ones included, and the nolock
                // hint lets it see rows not yet committed. Example: with a stored row for account
                // 5 and service 3, adding account 5 with service 3 gives a count of 1 and throws
                // before anything is inserted.
                cmd.CommandText = "select COUNT(*) from CurrentAccountMaturityByServices with(nolock) where CurrentAccountId=@CurrentAccountId and ServiceId=@ServiceId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CurrentAccountId", Tools.Tamsayi(entity.CurrentAccountId));
                cmd.Parameters.AddWithValue("@ServiceId", Tools.Tamsayi(entity.ServiceId));
                var count = Tools.Tamsayi(cmd.ExecuteScalar());
                if (count > 0)
                {
                    // The duplicate is reported as an exception, not as a result object, so
                    // callers must catch it to tell the user.
                    throw new Exception("Aynı Hizmet Daha Önce Tanımlanmış!");
                }
                // CreatedDate takes the server clock and IsActive is forced to true, whatever the
                // incoming entity holds; only CreatedBy, the two ids and Maturity come from the
                // caller.
                var dbManager = new CurrentAccountMaturityByServices(cmd, false)
                {
                    CreatedBy = entity.CreatedBy,
                    CreatedDate = DateTime.Now,
                    IsActive = true,
                    CurrentAccountId = entity.CurrentAccountId,
                    ServiceId = entity.ServiceId,
                    Maturity = entity.Maturity,
                };
                // When Basarili is false, Sonuc carries the message that is rethrown; on success
                // it carries the new row's key, read below.
                var result = dbManager.Insert(cmd);
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                // The key is set before mapping so that the returned entity carries the Id of the
                // row just written.
                dbManager.Id = Tools.Tamsayi(result.Sonuc);
                addedEntity = dbManager.ToEntityModel(dbManager);
            }
            return addedEntity;
        }

        public CurrentAccountMaturityByService Get(System.Linq.Expressions.Expression<Func<CurrentAccountMaturityByService, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Loads the stored row by Id first, so dbManager holds its current values, then overwrites
        /// only the modifier, modification time, both ids and Maturity before writing back;
        /// CreatedBy, CreatedDate and IsActive are not touched here. Throws when the Id matches no
        /// row.
        /// </summary>
        public CurrentAccountMaturityByService Update(CurrentAccountMaturityByService entity)
        {
            var updatedEntity = new CurrentAccountMaturityByService();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dbManager = new CurrentAccountMaturityByServices(cmd, false);
                cmd.CommandText = "select * from CurrentAccountMaturityByServices with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                if (!dbManager.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                dbManager.LastModifiedBy = entity.LastModifiedBy;
                dbManager.LastModifiedDate = DateTime.Now;
                dbManager.CurrentAccountId = entity.CurrentAccountId;
                dbManager.ServiceId = entity.ServiceId;
                dbManager.Maturity = entity.Maturity;
                var result = dbManager.Update(cmd);
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                updatedEntity = dbManager.ToEntityModel(dbManager);
            }
            return updatedEntity;
        }
        /// <summary>
        /// Returns only active rows, each with its Id, the joined service name and Maturity; the
        /// inner join leaves out any row whose ServiceId has no matching Services row.
        /// </summary>
        public IList<CurrentAccountMaturityByServiceViewModel> GetAll(System.Linq.Expressions.Expression<Func<CurrentAccountMaturityByService, bool>> filter = null)
        {
            var models = new List<CurrentAccountMaturityByServiceViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dbManager = new CurrentAccountMaturityByServices(cmd, false);
                cmd.CommandText = "select CurrentAccountMaturityByServices.Id as Id,Services.Name as ServiceName, Maturity from CurrentAccountMaturityByServices with(nolock) \r\n"+
                "INNER JOIN Services with(NOLOCK) ON Services.Id = CurrentAccountMaturityByServices.ServiceId\r\n"+
                "where CurrentAccountMaturityByServices.IsActive = 1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // The table is turned into JSON by the tojson extension and read back into view
                // models, so columns bind to properties by name; the aliases Id and ServiceName in
                // the query give those names.
                models = JsonConvert.DeserializeObject<List<CurrentAccountMaturityByServiceViewModel>>(dt.tojson());
            }
            return models;

        }
        /// <summary>
        /// Removes the row outright instead of clearing IsActive; zero affected rows, as for an
        /// unknown id, gives an ErrorResult rather than an exception.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dbManager = new CurrentAccountMaturityByServices(cmd, false);
                cmd.CommandText = "delete from CurrentAccountMaturityByServices where Id=@id";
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

        /// <summary>
        /// A missing id raises an exception, so callers never get an empty entity back from a miss.
        /// </summary>
        public CurrentAccountMaturityByService GetById(int id)
        {
            var entity = new CurrentAccountMaturityByService();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dbManager = new CurrentAccountMaturityByServices(cmd, false);
                cmd.CommandText = "select * from CurrentAccountMaturityByServices with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!dbManager.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                entity = dbManager.ToEntityModel(dbManager);
            }
            return entity;
        }
        public IList<CurrentAccountMaturityByServiceGridLookupViewModel> GetGridLookup(int currentaccountmaturitybyservicesId)
        {
            var models = new List<CurrentAccountMaturityByServiceGridLookupViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dbManager = new CurrentAccountMaturityByServices(cmd, false);
                // Lists every row of the table, inactive ones included, ordered by Id.
                cmd.CommandText = "select * from CurrentAccountMaturityByServices with(nolock) order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                models = JsonConvert.DeserializeObject<List<CurrentAccountMaturityByServiceGridLookupViewModel>>(dt.tojson());
            }
            return models;
        }

        public IList<CurrentAccountMaturityByServiceViewModel> GetAllByCurrentAccountId(int currentAccountId, bool getall)
        {
            var models = new List<CurrentAccountMaturityByServiceViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dbManager = new CurrentAccountMaturityByServices(cmd, false);
                // With getall true the procedure runs with no arguments and currentAccountId plays
                // no part; otherwise the id is bound to the procedure's single argument. The
                // columns come from whatever the procedure selects and are mapped by name as in
                // GetAll.
                if (getall)
                {
                    cmd.CommandText = "exec reelsp_0_GetAllCurrentAccountMaturityByService";
                }
                else
                {
                    cmd.CommandText = "exec reelsp_0_CurrentAccountMaturityByServiceCurrentAccountId @currentAccountId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                }
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                models = JsonConvert.DeserializeObject<List<CurrentAccountMaturityByServiceViewModel>>(dt.tojson());
            }
            return models;
        }

      
    }
}
