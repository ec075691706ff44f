/*
 * Stores and reads rows of the TMSDespatchInvoices table using plain ADO.NET, with the same
 * per-call pattern as the income and expense class: each method opens its own connection, switches
 * to the application database and disposes the connection when done. Single-row writes use a
 * TMSDespatchInvoices model bound to the command. It loads the stored row with ReadData before
 * Update and reports insert or update failure through DefaultReturn. IsExist lets a caller test
 * for a matching invoice before calling Add, which performs no such check itself.
 */
using Newtonsoft.Json;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatchInvoices;
using Reel.Entities.ViewModels.TMSDespatchInvoiceViewModels;
using DalleDex.ADO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Reel.Core.Utilities.Results;
using TeldaRia;
using System.Linq.Expressions;
using Reel.Core.Constants.Messages;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Implements ITMSDespatchInvoiceDal. Write failures surface as plain exceptions; Delete and
    /// IsExist report their outcome through IResult values instead.
    /// </summary>
    public class AdoTMSDespatchInvoiceDal : ITMSDespatchInvoiceDal
    {
        /// <summary>
        /// Inserts a new invoice with CreatedDate taken from the local clock and IsActive forced to
        /// true. On success, Sonuc carries the generated Id, which is put on the model before it is
        /// turned back into an entity.
        /// </summary>
        public TMSDespatchInvoice Add(TMSDespatchInvoice entity)
        {
            TMSDespatchInvoice returnModel = new TMSDespatchInvoice();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                // Switches the open connection to the database named by
                // SqlDataAccess.ApplicationDb(). A CommandTimeout of 0 on the next line lets
                // statements run without a client-side limit.
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSDespatchInvoices model = new TMSDespatchInvoices(command);

                model.CreatedBy = entity.CreatedBy;
                model.CreatedDate = DateTime.Now;
                model.IsActive = true;

                model.CurrentAccountId = entity.CurrentAccountId;
                model.InvoiceType = entity.InvoiceType;
                model.DocumentDate = entity.DocumentDate;
                model.DocumentNo = entity.DocumentNo;
                model.TotalPrice = entity.TotalPrice;
                model.VatRate = entity.VatRate;
                model.VatPrice = entity.VatPrice;
                model.NetPrice = entity.NetPrice;

                DefaultReturn res = model.Insert(command);
                if (!res.Basarili)
                {
                    // A failed insert raises a plain Exception whose message is Sonuc, so callers
                    // catch it rather than inspect a result object.
                    throw new Exception(res.Sonuc);
                }
                model.Id = Tools.Tamsayi(res.Sonuc);
                returnModel = model.ToEntityModel(model);
            }
            return returnModel;
        }

        /// <summary>
        /// Filter-based lookup is not available here, and callers use GetById instead.
        /// </summary>
        public TMSDespatchInvoice Get(Expression<Func<TMSDespatchInvoice, bool>> filter)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reads the current row first, so fields this method leaves alone, such as CreatedBy,
        /// CreatedDate and IsActive, keep their stored values. An unknown Id throws NoRecordsFound
        /// before anything is written.
        /// </summary>
        public TMSDespatchInvoice Update(TMSDespatchInvoice entity)
        {
            TMSDespatchInvoice returnModel = new TMSDespatchInvoice();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSDespatchInvoices model = new TMSDespatchInvoices(command);

                command.CommandText = "select * from TMSDespatchInvoices with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                if (!model.ReadData(command))
                {

                    throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }
                model.LastModifiedBy = entity.LastModifiedBy;
                model.LastModifiedDate = DateTime.Now;

                model.CurrentAccountId = entity.CurrentAccountId;
                model.InvoiceType = entity.InvoiceType;
                model.DocumentDate = entity.DocumentDate;
                model.DocumentNo = entity.DocumentNo;
                model.TotalPrice = entity.TotalPrice;
                model.VatRate = entity.VatRate;
                model.VatPrice = entity.VatPrice;
                model.NetPrice = entity.NetPrice;

                // Saves the modified model. A false Basarili becomes an exception carrying Sonuc.
                DefaultReturn res = model.Update(command);
                if (!res.Basarili)
                {
                    throw new Exception(res.Sonuc);
                }
                returnModel = model.ToEntityModel(model);
            }
            return returnModel;
        }

        /// <summary>
        /// Lists only rows with IsActive = 1, ordered by Id. The DataTable is converted to view
        /// models through Tools.tojson and Json.NET, with columns matched to properties by name.
        /// </summary>
        public IList<TMSDespatchInvoiceViewModel> GetAll(Expression<Func<TMSDespatchInvoice, bool>> filter = null)
        {
            List<TMSDespatchInvoiceViewModel> returnModel = new List<TMSDespatchInvoiceViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSDespatchInvoices model = new TMSDespatchInvoices(command);


                command.CommandText = "select * from TMSDespatchInvoices with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();
                SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();
                dataAdapter.Fill(dataTable);
                returnModel = JsonConvert.DeserializeObject<List<TMSDespatchInvoiceViewModel>>(Tools.tojson(dataTable));

            }
            return returnModel;
        }

        /// <summary>
        /// Deletes the row physically by Id. A row count of 0 returns an ErrorResult with
        /// NoDataToBeDeleted; otherwise the result is a SuccessResult.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSDespatchInvoices model = new TMSDespatchInvoices(command);

                command.CommandText = "delete from TMSDespatchInvoices where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                int result = command.ExecuteNonQuery();
                if (result == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }

        }

        /// <summary>
        /// Unlike GetAll, this query does not filter on IsActive. It throws NoRecordsFound instead
        /// of returning an empty invoice when the Id is unknown.
        /// </summary>
        public TMSDespatchInvoice GetById(int id)
        {
            TMSDespatchInvoice returnModel = new TMSDespatchInvoice();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                TMSDespatchInvoices model = new TMSDespatchInvoices(command);

                command.CommandText = "select * from TMSDespatchInvoices with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!model.ReadData(command))
                {

                    throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }
                returnModel = model.ToEntityModel(model);
            }
            return returnModel;
        }

        /// <summary>
        /// Success means no matching invoice exists. A match is any row with the same current
        /// account, document date and document number, and a count above 0 yields an ErrorResult
        /// without a message.
        /// </summary>
        public IResult IsExist(TMSDespatchInvoiceInsertDto tMSDespatchInvoice)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                command.CommandText = "select COUNT(*) from TMSDespatchInvoices with(nolock) where CurrentAccountId=@CurrentAccountId and DocumentDate=@DocumentDate and DocumentNo=@DocumentNo";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@CurrentAccountId", tMSDespatchInvoice.CurrentAccountId);
                // The time part is dropped with .Date before binding, so 14:30 on a given day is
                // passed as midnight of that day.
                command.Parameters.AddWithValue("@DocumentDate", tMSDespatchInvoice.DocumentDate.Date);
                // The DTO's InvoiceNumber is what is compared against the DocumentNo column.
                command.Parameters.AddWithValue("@DocumentNo", tMSDespatchInvoice.InvoiceNumber);
                // ExecuteScalar yields the COUNT(*) value, which Tools.Tamsayi turns into the int
                // tested below.
                var returnModel = Tools.Tamsayi(command.ExecuteScalar());
                if (returnModel != 0)
                {
                    return new ErrorResult();
                }
                return new SuccessResult();
            }
        }
    }
}
