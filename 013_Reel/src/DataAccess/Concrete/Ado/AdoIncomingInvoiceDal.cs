/*
 * Adds, updates, lists, deletes and finds incoming invoices in the IncomingInvoices table through
 * plain ADO.NET. Each of these methods opens a fresh SqlConnection and switches it to the
 * SqlDataAccess.ApplicationDb() database. It then uses an IncomingInvoices object bound to one
 * SqlCommand to copy fields from the IncomingInvoice entity, to read a row with ReadData or to
 * write one with Insert or Update; ToEntityModel maps the result back to an entity. IsExistInvoice
 * looks a row up by tax number, document date and document number and returns null instead of
 * throwing, which a caller can use to check for an existing invoice before calling Add.
 */
using Newtonsoft.Json;
using TeldaRia;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Earchives;
using Reel.Entities.ViewModels.IncomingInvoiceViewModels;
using DalleDex.ADO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// The class holds no fields, so each call works only on its own connection and command.
    /// </summary>
    public class AdoIncomingInvoiceDal : IIncomingInvoiceDal
    {
        #region MethodAdd
        /// <summary>
        /// Inserts entity as a new, active row and returns it mapped back with the generated Id.
        /// CreatedDate, IsActive and Id are decided here, so the caller's values in them are
        /// ignored.
        /// </summary>
        public IncomingInvoice Add(IncomingInvoice entity)
        {
            IncomingInvoice returnValue = new IncomingInvoice();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                IncomingInvoices incomingInvoice = new IncomingInvoices(cmd, false);
                #region insert record
                incomingInvoice.CreatedBy = entity.CreatedBy;
                // Local server time; entity.CreatedDate is not read.
                incomingInvoice.CreatedDate = DateTime.Now;
                // Every inserted row starts active, which is what GetAll selects on.
                incomingInvoice.IsActive = true;
                incomingInvoice.LastIncomingInvoiceStatuId = entity.LastIncomingInvoiceStatuId;
                incomingInvoice.InvoiceType = entity.InvoiceType;
                incomingInvoice.TaxNumber = entity.TaxNumber;
                incomingInvoice.DocumentDate = entity.DocumentDate;
                incomingInvoice.DocumentNo = entity.DocumentNo;
                incomingInvoice.Title = entity.Title;
                incomingInvoice.TotalAmount = entity.TotalAmount;
                incomingInvoice.TotalDiscountAmount = entity.TotalDiscountAmount;
                incomingInvoice.TotalChargeAmount = entity.TotalChargeAmount;
                incomingInvoice.TotalVatAmount = entity.TotalVatAmount;
                incomingInvoice.TotalWithholdingAmount = entity.TotalWithholdingAmount;
                incomingInvoice.PayableAmount = entity.PayableAmount;
                incomingInvoice.DocumentDatetime = entity.DocumentDatetime;
                incomingInvoice.Currency = entity.Currency;
                incomingInvoice.InvoiceStatu = entity.InvoiceStatu;
                // On success Sonuc carries the new key as text. On failure it carries the error
                // text that the exception is thrown with.
                var result = incomingInvoice.Insert(cmd);
                if (!result.Basarili)
                    throw (new Exception(result.Sonuc));
                // Tools.Tamsayi converts the key text to the int Id before mapping, so the
                // returned entity carries the stored key.
                incomingInvoice.Id = Tools.Tamsayi(result.Sonuc);
                #endregion
                returnValue = incomingInvoice.ToEntityModel(incomingInvoice);
            }
            return returnValue;
        }
        #endregion

        #region MethodGet
        public IncomingInvoice Get(Expression<Func<IncomingInvoice, bool>> filter)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region MethodUpdate
        /// <summary>
        /// Reads the current row for entity.Id, replaces its invoice fields with entity's values
        /// and writes it back. A missing Id throws with NoRecordsFound before any write. CreatedBy,
        /// CreatedDate and IsActive get no new values here and keep what ReadData loaded.
        /// </summary>
        public IncomingInvoice Update(IncomingInvoice entity)
        {
            IncomingInvoice returnValue = new IncomingInvoice();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                IncomingInvoices locIncomingInvoice = new IncomingInvoices(cmd, false);
                #region update record
                // The select has no IsActive condition, so an inactive invoice can still be
                // updated. with(nolock) lets it read without waiting on other transactions' locks.
                cmd.CommandText = "select * from IncomingInvoices with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                if (!locIncomingInvoice.ReadData(cmd))
                    throw (new Exception(InformationMessage.NoRecordsFound));
                locIncomingInvoice.LastModifiedBy = entity.LastModifiedBy;
                // Stamped with local time; the caller's LastModifiedDate is not used.
                locIncomingInvoice.LastModifiedDate = DateTime.Now;
                locIncomingInvoice.LastIncomingInvoiceStatuId = entity.LastIncomingInvoiceStatuId;
                locIncomingInvoice.InvoiceType = entity.InvoiceType;
                locIncomingInvoice.TaxNumber = entity.TaxNumber;
                locIncomingInvoice.DocumentDate = entity.DocumentDate;
                locIncomingInvoice.DocumentNo = entity.DocumentNo;
                locIncomingInvoice.Title = entity.Title;
                locIncomingInvoice.TotalAmount = entity.TotalAmount;
                locIncomingInvoice.TotalDiscountAmount = entity.TotalDiscountAmount;
                locIncomingInvoice.TotalChargeAmount = entity.TotalChargeAmount;
                locIncomingInvoice.TotalVatAmount = entity.TotalVatAmount;
                locIncomingInvoice.TotalWithholdingAmount = entity.TotalWithholdingAmount;
                locIncomingInvoice.PayableAmount = entity.PayableAmount;
                locIncomingInvoice.DocumentDatetime = entity.DocumentDatetime;
                locIncomingInvoice.Currency = entity.Currency;
                locIncomingInvoice.InvoiceStatu = entity.InvoiceStatu;
                // Any failure reported by Update becomes an exception carrying Sonuc, and the
                // method returns nothing.
                var result = locIncomingInvoice.Update(cmd);
                if (!result.Basarili)
                    throw (new Exception(result.Sonuc));
                #endregion
                returnValue = locIncomingInvoice.ToEntityModel(locIncomingInvoice);
            }
            return returnValue;
        }
        #endregion

        #region MethodGetAll
        /// <summary>
        /// Lists only rows with IsActive = 1, ordered by Id. A DataTable is turned into JSON text
        /// by Tools.tojson and read back by Json.NET, so view-model properties are matched to
        /// column names and columns without a matching property are skipped.
        /// </summary>
        public IList<IncomingInvoiceViewModel> GetAll(Expression<Func<IncomingInvoice, bool>> filter = null)
        {
            List<IncomingInvoiceViewModel> returnValue = new List<IncomingInvoiceViewModel>();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                IncomingInvoices incomingInvoice = new IncomingInvoices(cmd, false);
                #region get all
                cmd.CommandText = "select * from IncomingInvoices with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                // Loads all matching rows into memory in one go over the open connection.
                da.Fill(dt);
                returnValue = JsonConvert.DeserializeObject<List<IncomingInvoiceViewModel>>(Tools.tojson(dt));
                #endregion
            }
            return returnValue;
        }
        #endregion

        #region MethodDelete
        /// <summary>
        /// Deletes the row physically rather than marking it inactive. ExecuteNonQuery reports how
        /// many rows went: 0 for an unknown Id gives an ErrorResult with NoDataToBeDeleted, and any
        /// higher count gives a SuccessResult.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                IncomingInvoices incomingInvoice = new IncomingInvoices(cmd, false);
                #region delete record
                cmd.CommandText = "delete from IncomingInvoices where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                int result = cmd.ExecuteNonQuery();
                if (result == 0)
                    return (new ErrorResult(InformationMessage.NoDataToBeDeleted));
                #endregion
                return (new SuccessResult());
            }
        }
        #endregion

        #region MethodGetById
        /// <summary>
        /// Returns the row with the given Id, active or not, and throws with NoRecordsFound when
        /// there is none.
        /// </summary>
        public IncomingInvoice GetById(int id)
        {
            IncomingInvoice returnValue = new IncomingInvoice();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                IncomingInvoices incomingInvoice = new IncomingInvoices(cmd, false);
                #region get by id
                cmd.CommandText = "select * from IncomingInvoices with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!incomingInvoice.ReadData(cmd))
                    throw (new Exception(InformationMessage.NoRecordsFound));
                #endregion
                returnValue = incomingInvoice.ToEntityModel(incomingInvoice);
            }
            return returnValue;
        }
        #endregion

        #region MethodIsExistInvoice
        /// <summary>
        /// Finds an invoice whose TaxNumber, DocumentDate and DocumentNo all equal the values in
        /// parameter, or returns null when none does. The IsActive flag is not checked, so an
        /// inactive invoice still counts as existing.
        /// </summary>
        public IncomingInvoice IsExistInvoice(InvoiceExistParameterDto parameter)
        {
            IncomingInvoice returnValue = new IncomingInvoice();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                IncomingInvoices incomingInvoice = new IncomingInvoices(cmd, false);
                #region is exist record
                cmd.CommandText = "select * from IncomingInvoices with(nolock) where TaxNumber=@TaxNumber and DocumentDate=@DocumentDate and DocumentNo=@DocumentNo";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@TaxNumber", parameter.TaxNumber);
                // .Date drops the time of day, so a value at 14:30 is sent as midnight of the same
                // day. A row matches only if its stored DocumentDate has no time part.
                cmd.Parameters.AddWithValue("@DocumentDate", parameter.DocumentDate.Date);
                cmd.Parameters.AddWithValue("@DocumentNo", parameter.DocumentNo);
                if (!incomingInvoice.ReadData(cmd))
                {
                    // Returns null from inside the using block; the connection is still disposed
                    // on the way out.
                    returnValue = null;
                    return returnValue;
                }
                #endregion
                returnValue = incomingInvoice.ToEntityModel(incomingInvoice);
            }
            return returnValue;
        }
        #endregion
    }
}
