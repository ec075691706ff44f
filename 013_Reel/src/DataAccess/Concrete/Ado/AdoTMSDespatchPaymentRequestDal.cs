/*
 * Stores, reads, updates and removes despatch payment request rows in the
 * TMSDespatchPaymentRequests table through ADO.NET. Each method opens its own SqlConnection,
 * switches it to SqlDataAccess.ApplicationDb() and, where it writes or reads a single row, goes
 * through a TMSDespatchPaymentRequests row object bound to the command. Failed writes raise an
 * exception carrying the row object's Sonuc text. Delete removes the row directly with SQL and
 * reports a missing row as an ErrorResult, not an exception.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.TMSDespatchPaymentRequestViewModels;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlClient;
using DalleDex.ADO;
using Reel.Core.Utilities.Results;
using Reel.Core.Constants.Messages;


namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTMSDespatchPaymentRequestDal : ITMSDespatchPaymentRequestDal
    {
        /// <summary>
        /// Inserts an active row holding TMSDespatchId and PaymentAmount, with CreatedDate set to
        /// the current local time. Returns it with the Id taken from Sonuc, or throws when the
        /// insert is not Basarili.
        /// </summary>
        public TMSDespatchPaymentRequest Add(TMSDespatchPaymentRequest entity)
        {
            var result = new TMSDespatchPaymentRequest();
            using (var sq = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sq.Open();
                var command = sq.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets every command in this method run with no time limit.
                command.CommandTimeout = 0;
                var TMSDespatchPaymentRequestDB = new TMSDespatchPaymentRequests(command, false);
                TMSDespatchPaymentRequestDB.CreatedBy = entity.CreatedBy;
                TMSDespatchPaymentRequestDB.CreatedDate = DateTime.Now;
                TMSDespatchPaymentRequestDB.IsActive = true;
                TMSDespatchPaymentRequestDB.TMSDespatchId = entity.TMSDespatchId;
                TMSDespatchPaymentRequestDB.PaymentAmount = entity.PaymentAmount;
                var returnData = TMSDespatchPaymentRequestDB.Insert(command);

                if (!returnData.Basarili)
                {
                    throw new Exception(returnData.Sonuc);
                }
                // After a successful insert, Sonuc holds the new key, and Tools.Tamsayi turns it
                // into the integer Id that the returned entity carries.
                TMSDespatchPaymentRequestDB.Id = Tools.Tamsayi(returnData.Sonuc);
                result = TMSDespatchPaymentRequestDB.ToEntityModel(TMSDespatchPaymentRequestDB);


            }
            return result;
        }

        public TMSDespatchPaymentRequest Get(Expression<Func<TMSDespatchPaymentRequest, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads the current row first so that fields not assigned here keep their stored values,
        /// including CreatedBy, CreatedDate and IsActive. It then overwrites TMSDespatchId,
        /// PaymentAmount and the modify audit fields. Throws when the Id has no row or the update
        /// is not Basarili.
        /// </summary>
        public TMSDespatchPaymentRequest Update(TMSDespatchPaymentRequest entity)
        {
            var result = new TMSDespatchPaymentRequest();
            using (var sq = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sq.Open();
                var command = sq.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var TMSDespatchPaymentRequestDB = new TMSDespatchPaymentRequests(command, false);
                command.CommandText = (@"select * from TMSDespatchPaymentRequests with(nolock) where Id=@id");
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // ReadData runs the select and fills the row object; false means no row has this
                // Id.
                if (!TMSDespatchPaymentRequestDB.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                TMSDespatchPaymentRequestDB.LastModifiedBy = entity.LastModifiedBy;
                TMSDespatchPaymentRequestDB.LastModifiedDate = DateTime.Now;
                TMSDespatchPaymentRequestDB.TMSDespatchId = entity.TMSDespatchId;
                TMSDespatchPaymentRequestDB.PaymentAmount = entity.PaymentAmount;
                var returnData = TMSDespatchPaymentRequestDB.Update(command);

                if (!returnData.Basarili)
                {
                    throw new Exception(returnData.Sonuc);
                }
                result = TMSDespatchPaymentRequestDB.ToEntityModel(TMSDespatchPaymentRequestDB);

            }

            return result;
        }

        /// <summary>
        /// Returns all rows with IsActive=1, ordered by Id, and does not apply the filter argument.
        /// The rows are loaded into a DataTable and turned into view models by passing the JSON
        /// from Tools.tojson to Newtonsoft deserialization.
        /// </summary>
        public IList<TMSDespatchPaymentRequestViewModel> GetAll(Expression<Func<TMSDespatchPaymentRequest, bool>> filter = null)
        {
            List<TMSDespatchPaymentRequestViewModel> result = new List<TMSDespatchPaymentRequestViewModel>();
            using (var sq = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sq.Open();
                var commandX = sq.CreateCommand();
                commandX.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                commandX.CommandTimeout = 0;
                var TMSDespatchPaymentRequestDB = new TMSDespatchPaymentRequests(commandX, false);
                // The with(nolock) hint reads without taking shared locks.
                commandX.CommandText = (@"select * from TMSDespatchPaymentRequests with(nolock) where IsActive=1 order by Id");
                commandX.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(commandX);
                DataTable dt = new DataTable();
                da.Fill(dt);
                result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSDespatchPaymentRequestViewModel>>(Tools.tojson(dt));
            }
            return result;
        }

        /// <summary>
        /// Deletes the row by Id with a direct SQL statement. When ExecuteNonQuery reports 0
        /// affected rows, for example for an Id never inserted, the result is an ErrorResult
        /// carrying NoDataToBeDeleted.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var sq = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sq.Open();
                var command = sq.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var TMSDespatchPaymentRequest = new TMSDespatchPaymentRequests(command, false);
                command.CommandText = (@"delete from TMSDespatchPaymentRequests where Id=@id");
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                var result = command.ExecuteNonQuery();
                if (result == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Loads a single row by Id and maps it to an entity. It throws NoRecordsFound rather than
        /// returning null when ReadData finds no row.
        /// </summary>
        public TMSDespatchPaymentRequest GetById(int id)
        {
            var result = new TMSDespatchPaymentRequest();
            using (var sq = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sq.Open();
                var command = sq.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var TMSDespatchPaymentRequest = new TMSDespatchPaymentRequests(command, false);
                command.CommandText = (@"select * from TMSDespatchPaymentRequests with(nolock) where Id=@id");
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                if (!TMSDespatchPaymentRequest.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                result = TMSDespatchPaymentRequest.ToEntityModel(TMSDespatchPaymentRequest);

            }

            return result;
        }
    }
}
