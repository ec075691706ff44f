/*
 * Stores and reads rows of the MarketPlaceInvoices table. Each row ties a MarketPlaceOrderId to an
 * EDocumentId, an ETTN, document and connector types, and the IsSend, MNG, Draft and IsSuccess
 * columns. Every method except Get opens its own SqlConnection on the database from
 * SqlDataAccess.ApplicationDb() and disposes it before returning. Add and Update write through a
 * MarketPlaceInvoices table object and rethrow its Sonuc text on failure, while GetAll converts a
 * filled DataTable to view models through JSON. Delete removes rows outright, as this class has no
 * soft-delete method.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.MarketPlaceInvoiceViewModels;
using System.Linq.Expressions;
using DalleDex.ADO;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// ADO.NET implementation of IMarketPlaceInvoiceDal. It has no fields, so calls share no state.
    /// </summary>
    public class AdoMarketPlaceInvoiceDal : IMarketPlaceInvoiceDal
    {
        /// <summary>
        /// Copies every caller field except Id and the audit columns. CreatedDate comes from
        /// DateTime.Now on the application server, and IsActive is always set to true. The Id from
        /// the insert result, passed through Tools.Tamsayi, is assigned before ToEntityModel so
        /// that the returned entity includes it.
        /// </summary>
        public MarketPlaceInvoice Add(MarketPlaceInvoice entity)
        {
            var returnEntity = new MarketPlaceInvoice();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 means the command waits with no client-side time limit.
                command.CommandTimeout = 0;

                var tablo = new MarketPlaceInvoices(command, false);
                tablo.CreatedBy = entity.CreatedBy;
                tablo.CreatedDate = DateTime.Now;
                tablo.IsActive = true;
                tablo.MarketPlaceOrderId = entity.MarketPlaceOrderId;
                tablo.EDocumentId = entity.EDocumentId;
                tablo.InvoiceDate = entity.InvoiceDate;
                tablo.ETTN = entity.ETTN;
                tablo.EDocumentType = entity.EDocumentType;
                tablo.EDocumentConnectorType = entity.EDocumentConnectorType;
                tablo.IsSend = entity.IsSend;
                tablo.MNG = entity.MNG;
                tablo.Draft = entity.Draft;
                tablo.IsSuccess = entity.IsSuccess;
                var kayit = tablo.Insert(command);
                // A failed insert throws with the Sonuc text as its message. The using block still
                // disposes the connection.
                if (!kayit.Basarili) throw new Exception(kayit.Sonuc);
                tablo.Id = Tools.Tamsayi(kayit.Sonuc);
                returnEntity = tablo.ToEntityModel(tablo);
            }
            return returnEntity;

        }

        public MarketPlaceInvoice Get(Expression<Func<MarketPlaceInvoice, bool>> filter)
        {
            // This class offers no lookup by filter expression, so any call throws
            // NotSupportedException. Callers use GetById or GetAll instead.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reads the stored row by entity.Id first, so CreatedBy, CreatedDate and IsActive keep
        /// their stored values. All other invoice columns, IsSend and IsSuccess included, are
        /// overwritten from the caller. An unknown Id throws with the NoRecordsFound message before
        /// any write.
        /// </summary>
        public MarketPlaceInvoice Update(MarketPlaceInvoice entity)
        {
            var returnEntity = new MarketPlaceInvoice();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tablo = new MarketPlaceInvoices(command, false);
                // The same command runs this select to fill tablo and is then passed to
                // tablo.Update, so the read and the write use one open connection.
                command.CommandText = "select * from MarketPlaceInvoices with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                if (!tablo.ReadData(command)) throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                tablo.LastModifiedBy = entity.LastModifiedBy;
                tablo.LastModifiedDate = DateTime.Now;
                tablo.MarketPlaceOrderId = entity.MarketPlaceOrderId;
                tablo.EDocumentId = entity.EDocumentId;
                tablo.InvoiceDate = entity.InvoiceDate;
                tablo.ETTN = entity.ETTN;
                tablo.EDocumentType = entity.EDocumentType;
                tablo.EDocumentConnectorType = entity.EDocumentConnectorType;
                tablo.MNG = entity.MNG;
                tablo.Draft = entity.Draft;
                tablo.IsSend = entity.IsSend;
                tablo.IsSuccess = entity.IsSuccess;
                var kayit = tablo.Update(command);
                if (!kayit.Basarili) throw new Exception(kayit.Sonuc);
                returnEntity = tablo.ToEntityModel(tablo);
            }
            return returnEntity;

        }
        /// <summary>
        /// Returns active rows only, ordered by Id. Columns reach MarketPlaceInvoiceViewModel by
        /// name through the JSON from Tools.tojson. A view-model property without a matching column
        /// keeps its default value.
        /// </summary>
        public IList<MarketPlaceInvoiceViewModel> GetAll(Expression<Func<MarketPlaceInvoice, bool>> filter = null)
        {


            var returnObje = new List<MarketPlaceInvoiceViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tablo = new MarketPlaceInvoices(command, false);
                command.CommandText = @"select * from MarketPlaceInvoices with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();
                SqlDataAdapter ds = new SqlDataAdapter(command);
                System.Data.DataTable dt = new System.Data.DataTable();
                ds.Fill(dt);
                returnObje = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MarketPlaceInvoiceViewModel>>(Tools.tojson(dt));


            }
            return returnObje;

        }

        /// <summary>
        /// Deletes the row outright. ExecuteNonQuery gives the affected row count, and 0 for an
        /// unknown Id yields an ErrorResult with NoDataToBeDeleted instead of an exception.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tablo = new MarketPlaceInvoices(command, false);
                command.CommandText = "delete from MarketPlaceInvoices where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                var result = command.ExecuteNonQuery();
                if (result == 0) return new Core.Utilities.Results.ErrorResult(Core.Constants.Messages.InformationMessage.NoDataToBeDeleted);
                return new Core.Utilities.Results.SuccessResult();
            }
        }

        /// <summary>
        /// Reads one row by Id regardless of IsActive. A missing Id throws with the NoRecordsFound
        /// message instead of returning an empty entity.
        /// </summary>
        public MarketPlaceInvoice GetById(int id)
        {
            var returnObje = new MarketPlaceInvoice();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tablo = new MarketPlaceInvoices(command, false);
                command.CommandText = "select * from MarketPlaceInvoices with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!tablo.ReadData(command)) throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                returnObje = tablo.ToEntityModel(tablo);
            }
            return returnObje;
        }
    }
}
