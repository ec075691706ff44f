/*
 * Stores and reads rows of the MarketPlaceInvoiceLogs table, each tied to an invoice through
 * MarketPlaceInvoiceId and holding a Description and a Tip value. Every method except Get opens,
 * switches and disposes its own SqlConnection, as the sibling invoice class does. Add inserts
 * through a MarketPlaceInvoiceLogs table object and returns the row with its new Id. Update
 * reloads the stored row and overwrites the three data columns. GetAll, GetById and Delete read or
 * remove rows directly. No method here selects logs by MarketPlaceInvoiceId, so the logs of one
 * invoice must be picked out of the GetAll result.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.MarketPlaceInvoiceLogViewModels;
using System.Linq.Expressions;
using DalleDex.ADO;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// ADO.NET implementation of IMarketPlaceInvoiceLogDal. It has no fields and keeps no state
    /// between calls.
    /// </summary>
    public class AdoMarketPlaceInvoiceLogDal : IMarketPlaceInvoiceLogDal
    {
        /// <summary>
        /// Inserts a log row with CreatedDate taken from DateTime.Now and IsActive set to true
        /// whatever the caller sent. Any Id on the incoming entity is replaced by the Id that
        /// Tools.Tamsayi yields from the insert result's Sonuc.
        /// </summary>
        public MarketPlaceInvoiceLog Add(MarketPlaceInvoiceLog entity)
        {
            var returnEntity = new MarketPlaceInvoiceLog();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 removes the client-side time limit on the command.
                command.CommandTimeout = 0;

                var tablo = new MarketPlaceInvoiceLogs(command, false);
                tablo.CreatedBy = entity.CreatedBy;
                tablo.CreatedDate = DateTime.Now;
                tablo.IsActive = true;
                tablo.MarketPlaceInvoiceId = entity.MarketPlaceInvoiceId;
                tablo.Description = entity.Description;
                tablo.Tip = entity.Tip;
                var kayit = tablo.Insert(command);
                // Insert signals failure through Basarili being false, and Sonuc then becomes the
                // exception message.
                if (!kayit.Basarili) throw new Exception(kayit.Sonuc);
                tablo.Id = Tools.Tamsayi(kayit.Sonuc);
                returnEntity = tablo.ToEntityModel(tablo);
            }
            return returnEntity;

        }

        public MarketPlaceInvoiceLog Get(Expression<Func<MarketPlaceInvoiceLog, bool>> filter)
        {
            // No filter-expression lookup is provided, so every call throws NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Loads the existing row by entity.Id so that CreatedBy, CreatedDate and IsActive survive
        /// unchanged. Only MarketPlaceInvoiceId, Description, Tip and the modification stamp
        /// change. An unknown Id throws with the NoRecordsFound message before any write.
        /// </summary>
        public MarketPlaceInvoiceLog Update(MarketPlaceInvoiceLog entity)
        {
            var returnEntity = new MarketPlaceInvoiceLog();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tablo = new MarketPlaceInvoiceLogs(command, false);
                // This select fills tablo through the same command that tablo.Update receives
                // afterwards.
                command.CommandText = "select * from MarketPlaceInvoiceLogs with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                if (!tablo.ReadData(command)) throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                tablo.LastModifiedBy = entity.LastModifiedBy;
                tablo.LastModifiedDate = DateTime.Now;
                tablo.MarketPlaceInvoiceId = entity.MarketPlaceInvoiceId;
                tablo.Description = entity.Description;
                tablo.Tip = entity.Tip;
                var kayit = tablo.Update(command);
                if (!kayit.Basarili) throw new Exception(kayit.Sonuc);
                returnEntity = tablo.ToEntityModel(tablo);
            }
            return returnEntity;

        }
        /// <summary>
        /// Returns only rows with IsActive=1, ordered by Id. They are mapped onto
        /// MarketPlaceInvoiceLogViewModel by column name via the JSON from Tools.tojson.
        /// </summary>
        public IList<MarketPlaceInvoiceLogViewModel> GetAll(Expression<Func<MarketPlaceInvoiceLog, bool>> filter = null)
        {


            var returnObje = new List<MarketPlaceInvoiceLogViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tablo = new MarketPlaceInvoiceLogs(command, false);
                command.CommandText = @"select * from MarketPlaceInvoiceLogs with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();
                SqlDataAdapter ds = new SqlDataAdapter(command);
                System.Data.DataTable dt = new System.Data.DataTable();
                ds.Fill(dt);
                returnObje = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MarketPlaceInvoiceLogViewModel>>(Tools.tojson(dt));


            }
            return returnObje;

        }

        /// <summary>
        /// Removes the row permanently. When no row has the Id, ExecuteNonQuery returns 0 and an
        /// ErrorResult with NoDataToBeDeleted is returned instead of a SuccessResult.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tablo = new MarketPlaceInvoiceLogs(command, false);
                command.CommandText = "delete from MarketPlaceInvoiceLogs where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                var result = command.ExecuteNonQuery();
                if (result == 0) return new Core.Utilities.Results.ErrorResult(Core.Constants.Messages.InformationMessage.NoDataToBeDeleted);
                return new Core.Utilities.Results.SuccessResult();
            }
        }

        /// <summary>
        /// Reads one log row by Id without checking IsActive. A missing Id throws with the
        /// NoRecordsFound message.
        /// </summary>
        public MarketPlaceInvoiceLog GetById(int id)
        {
            var returnObje = new MarketPlaceInvoiceLog();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tablo = new MarketPlaceInvoiceLogs(command, false);
                command.CommandText = "select * from MarketPlaceInvoiceLogs with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!tablo.ReadData(command)) throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                returnObje = tablo.ToEntityModel(tablo);
            }
            return returnObje;
        }
    }
}
