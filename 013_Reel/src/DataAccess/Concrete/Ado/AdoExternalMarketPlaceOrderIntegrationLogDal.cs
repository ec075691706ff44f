/*
 * Stores and retrieves records of marketplace order integration calls in the
 * ExternalMarketPlaceOrderIntegrationLogs table. Each record holds request method, URL, headers
 * and body, plus response status, headers and body, along with timing, status and error details,
 * tied to a queue entry and a marketplace order id. Every method opens its own SqlConnection,
 * switches it to the database named by the ApplicationDb setting, and works through an
 * ExternalMarketPlaceOrderIntegrationLogs row object or direct SQL on the same command. Add and
 * Update throw when the row object reports failure through Basarili, and GetById and Update throw
 * NoRecordsFound for an unknown Id, whereas Delete returns an ErrorResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ExternalMarketPlaceOrderIntegrationLogViewModels;
using DalleDex.ADO;
using TeldaRia;
using System.Linq.Expressions;
using Reel.Core.Constants.Messages;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Has no fields. Each method builds and disposes its own connection, so no state carries over
    /// between calls.
    /// </summary>
    public class AdoExternalMarketPlaceOrderIntegrationLogDal : IExternalMarketPlaceOrderIntegrationLogDal
    {
        /// <summary>
        /// Copies every log field from the entity unchanged, including DurationMs, StartedAt and
        /// FinishedAt, which are not computed here. The method itself sets only CreatedDate, from
        /// the local clock, and IsActive, which is forced to true.
        /// </summary>
        public ExternalMarketPlaceOrderIntegrationLog Add(ExternalMarketPlaceOrderIntegrationLog entity)
        {
            var deger = new ExternalMarketPlaceOrderIntegrationLog();
            using (var sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();

                var sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets the command run with no time limit, which matters
                // when the log table is large.
                sqlCommand.CommandTimeout = 0;

                var result = new ExternalMarketPlaceOrderIntegrationLogs(sqlCommand, false)
                {
                    CreatedBy = entity.CreatedBy,
                    CreatedDate = DateTime.Now,
                    IsActive = true,
                    MarketPlaceOrderIntegrationQueueId = entity.MarketPlaceOrderIntegrationQueueId,
                    MarketPlaceOrderId = entity.MarketPlaceOrderId,
                    RequestMethod = entity.RequestMethod,
                    RequestUrl = entity.RequestUrl,
                    RequestHeaders = entity.RequestHeaders,
                    RequestBody = entity.RequestBody,
                    StatusCode = entity.StatusCode,
                    ResponseHeaders = entity.ResponseHeaders,
                    ResponseBody = entity.ResponseBody,
                    DurationMs = entity.DurationMs,
                    Status = entity.Status,
                    ErrorCode = entity.ErrorCode,
                    ErrorMessage = entity.ErrorMessage,
                    StartedAt = entity.StartedAt,
                    FinishedAt = entity.FinishedAt,
                };
                var sonuc = result.Insert(sqlCommand);

                if (!sonuc.Basarili)
                {
                    // A false Basarili turns sonuc.Sonuc into the exception message. The using
                    // block still closes the connection as the exception leaves.
                    throw new Exception(sonuc.Sonuc);
                }
                // On success sonuc.Sonuc carries the new key. It must be assigned before
                // ToEntityModel so the returned log has its Id.
                result.Id = Tools.Tamsayi(sonuc.Sonuc);
                deger = result.ToEntityModel(result);
            }
            return deger;
        }

        /// <summary>
        /// Reads the stored row, then overwrites every request, response, timing and error field
        /// with the entity's values. A caller changing one field must therefore pass the others as
        /// they should remain, while CreatedBy, CreatedDate and IsActive keep their stored values.
        /// </summary>
        public ExternalMarketPlaceOrderIntegrationLog Update(ExternalMarketPlaceOrderIntegrationLog entity)
        {
            var deger = new ExternalMarketPlaceOrderIntegrationLog();
            using (var sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();

                var sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                sqlCommand.CommandTimeout = 0;

                var result = new ExternalMarketPlaceOrderIntegrationLogs(sqlCommand, false);

                sqlCommand.CommandText = "select * from ExternalMarketPlaceOrderIntegrationLogs with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", entity.Id);
                // A false ReadData means no row has this Id, and nothing is written.
                if (!result.ReadData(sqlCommand))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }


                result.LastModifiedBy = entity.LastModifiedBy;
                // LastModifiedDate comes from the application machine's clock, not from the
                // database server's.
                result.LastModifiedDate = DateTime.Now;

                result.MarketPlaceOrderIntegrationQueueId = entity.MarketPlaceOrderIntegrationQueueId;
                result.MarketPlaceOrderId = entity.MarketPlaceOrderId;
                result.RequestMethod = entity.RequestMethod;
                result.RequestUrl = entity.RequestUrl;
                result.RequestHeaders = entity.RequestHeaders;
                result.RequestBody = entity.RequestBody;
                result.StatusCode = entity.StatusCode;
                result.ResponseHeaders = entity.ResponseHeaders;
                result.ResponseBody = entity.ResponseBody;
                result.DurationMs = entity.DurationMs;
                result.Status = entity.Status;
                result.ErrorCode = entity.ErrorCode;
                result.ErrorMessage = entity.ErrorMessage;
                result.StartedAt = entity.StartedAt;
                result.FinishedAt = entity.FinishedAt;
                var sonuc = result.Update(sqlCommand);

                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }
                deger = result.ToEntityModel(result);
            }
            return deger;
        }

        /// <summary>
        /// Returns every log with IsActive = 1 in ascending Id order, or an empty list when there
        /// are none.
        /// </summary>
        public IList<ExternalMarketPlaceOrderIntegrationLogViewModel> GetAll(Expression<Func<ExternalMarketPlaceOrderIntegrationLog, bool>> filter = null)
        {
            List<ExternalMarketPlaceOrderIntegrationLogViewModel> deger = new List<ExternalMarketPlaceOrderIntegrationLogViewModel>();

            using (var sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();

                var sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                var result = new ExternalMarketPlaceOrderIntegrationLogs(sqlCommand, false);
                sqlCommand.CommandText = "select * from ExternalMarketPlaceOrderIntegrationLogs with(nolock) where IsActive=1 order by Id";
                sqlCommand.Parameters.Clear();
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCommand);
                System.Data.DataTable dt = new System.Data.DataTable();
                // The connection is already open, so Fill runs on it and leaves it open, and the
                // using block remains responsible for closing it.
                adapter.Fill(dt);

                // The filled table goes through JSON into the view models, so each property is
                // filled only from a column whose name matches it.
                deger = JsonConvert.DeserializeObject<List<ExternalMarketPlaceOrderIntegrationLogViewModel>>(dt.tojson());
            }
            return deger;
        }

        /// <summary>
        /// Deletes the row physically instead of clearing IsActive. An Id that matches no row gives
        /// ErrorResult with NoDataToBeDeleted.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();

                var sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                sqlCommand.CommandTimeout = 0;

                var result = new ExternalMarketPlaceOrderIntegrationLogs(sqlCommand, false);
                sqlCommand.CommandText = "delete from ExternalMarketPlaceOrderIntegrationLogs where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                int etkilenen = sqlCommand.ExecuteNonQuery();
                if (etkilenen == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Throws NoRecordsFound for an unknown Id instead of returning an empty log.
        /// </summary>
        public ExternalMarketPlaceOrderIntegrationLog GetById(int id)
        {
            var deger = new ExternalMarketPlaceOrderIntegrationLog();
            using (var sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();

                var sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                sqlCommand.CommandTimeout = 0;

                var result = new ExternalMarketPlaceOrderIntegrationLogs(sqlCommand, false);
                sqlCommand.CommandText = "select * from ExternalMarketPlaceOrderIntegrationLogs with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                if (!result.ReadData(sqlCommand))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                deger = result.ToEntityModel(result);
            }
            return deger;
        }
    }
}
