/*
 * Tracks which e-invoices have been tied to marketplace orders and which invoice links still need
 * sending. GetInvoices lists invoices with no InvoiceAttachments row. GetMarketPlaceOrder resolves
 * an order guid to its marketplace package. AddInvoiceAttachment stores the UUID, so the LEFT JOIN
 * in GetInvoices no longer returns that invoice. AddMarketPlaceInvoiceLink queues a row with
 * IsSend 0, and GetMarketPlaceInvoiceLinks returns it until UpdateMarketPlaceInvoiceLink writes a
 * nonzero IsSend. Each method opens its own connection, switches to the database named by
 * SqlDataAccess.ApplicationDb and turns any exception into an error result carrying ex.ToString()
 * instead of throwing.
 */
using MarketPlaceInvoiceLink.Dto;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace MarketPlaceInvoiceLink.DataAccess
{
    /// <summary>
    /// Each method is independent and holds no state between calls, so callers decide the order.
    /// </summary>
    public class Invoice
    {
        /// <summary>
        /// Rows are mapped by serializing the filled DataTable to a JSON array of objects keyed by
        /// column name, then deserializing into InvoiceList. The SQL aliases UUID, CHAGUID and
        /// SIPGUID are therefore what binds columns to properties. No matching rows gives "[]" and
        /// an empty list.
        /// </summary>
        public IDataResult<List<InvoiceList>> GetInvoices()
        {
            try
            {
                List<InvoiceList> list = new List<InvoiceList>();
                using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    // Zero removes the command timeout, so a slow query waits indefinitely rather
                    // than failing.
                    command.CommandTimeout = 0;
                    // The inner join to STOK_HAREKETLERI yields one row per matching stock row, so
                    // the same UUID can appear several times. The condition InvoiceAttachments.Id
                    // IS NULL keeps only invoices whose UUID has no attachment row yet.
                    command.CommandText = @"SELECT efd_uuid as UUID,cha_Guid as CHAGUID,sip_Guid as SIPGUID FROM CARI_HESAP_HAREKETLERI with(NOLOCK)
INNER JOIN E_FATURA_DETAYLARI with(NOLOCK) ON efd_fat_uid = cha_Guid
INNER JOIN STOK_HAREKETLERI with(NOLOCK) ON sth_fat_uid = cha_Guid
INNER JOIN SIPARISLER with(NOLOCK) ON sip_Guid = sth_sip_uid
LEFT JOIN InvoiceAttachments with(NOLOCK) ON InvoiceAttachments.UUID = efd_uuid
where cha_evrak_tip = 63 AND InvoiceAttachments.Id IS NULL";
                    command.Parameters.Clear();
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable writer = new DataTable();
                    adapter.Fill(writer);
                    string serialized = JsonConvert.SerializeObject(writer);
                    list = JsonConvert.DeserializeObject<List<InvoiceList>>(serialized);
                    return new SuccessDataResult<List<InvoiceList>>(list);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<InvoiceList>>(ex.ToString());
            }
        }

        /// <summary>
        /// Uses the same DataTable-to-JSON mapping as GetInvoices, but the rows come from the
        /// stored procedure reelsp_GetAllInvoiceAttachments. Its result columns must be named like
        /// InvoiceList properties to be filled.
        /// </summary>
        public IDataResult<List<InvoiceList>> GetNesInvoices()
        {
            try
            {
                List<InvoiceList> list = new List<InvoiceList>();
                using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;
                    command.CommandText = @"exec reelsp_GetAllInvoiceAttachments";
                    command.Parameters.Clear();
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable writer = new DataTable();
                    adapter.Fill(writer);
                    string serialized = JsonConvert.SerializeObject(writer);
                    list = JsonConvert.DeserializeObject<List<InvoiceList>>(serialized);
                    return new SuccessDataResult<List<InvoiceList>>(list);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<InvoiceList>>(ex.ToString());
            }
        }

        /// <summary>
        /// Reads at most one order row for the given SipGuid and returns it as a single
        /// MarketPlaceOrder. The aliases rename the table's columns to the DTO property names.
        /// </summary>
        public IDataResult<MarketPlaceOrder> GetMarketPlaceOrder(GetMarketPlaceOrderParameter parameter)
        {
            try
            {
                MarketPlaceOrder result = new MarketPlaceOrder();
                using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;
                    command.CommandText = @"select orderId as PackageId, orderno as OrderNumber, lineId as PackageLineId, pazaryeriNo as MarketPlaceType  from REEL_PAZARYERIAKTARILANSIPARISLER with(nolock) where sipguid=@sipGuid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@sipGuid", parameter.SipGuid);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable writer = new DataTable();
                    adapter.Fill(writer);
                    string serialized = JsonConvert.SerializeObject(writer);
                    // Strips the outer brackets of the JSON array so that one object remains, for
                    // example [{"PackageId":5}] becomes {"PackageId":5}. With zero rows "[]"
                    // becomes an empty string, which deserializes to null, so the result is a
                    // success with null data. With two rows, text remains after the first object,
                    // Json.NET rejects it, and the catch returns an error result.
                    serialized = serialized.Substring(1, serialized.Length - 2);
                    result = JsonConvert.DeserializeObject<MarketPlaceOrder>(serialized);
                    return new SuccessDataResult<MarketPlaceOrder>(result);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<MarketPlaceOrder>(ex.ToString());
            }
        }

        /// <summary>
        /// Records the invoice UUID in InvoiceAttachments together with the marketplace type. That
        /// row is what removes the invoice from later GetInvoices results. The new row's Id is
        /// returned as the SuccessResult's text.
        /// </summary>
        public IResult AddInvoiceAttachment(MarketPlaceInvoiceLinkParameterDto parameter)
        {
            var invoice = parameter.Invoice;
            var marketPlaceOrder = parameter.MarketPlaceOrder;
            try
            {
                using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;
                    command.CommandText = @"INSERT INTO [dbo].[InvoiceAttachments]
           ([UUID]
           ,[MarketPlace]
           ,[CreatedDate])
     VALUES
           (@UUID
           ,@MarketPlace
           ,GETDATE()
		   ) select SCOPE_IDENTITY()";
                    command.Parameters.Clear();
                    // The UUID is stored as an uppercase string, the same form
                    // AddMarketPlaceInvoiceLink writes, so both tables hold identical text for one
                    // invoice.
                    command.Parameters.AddWithValue("@UUID", invoice.UUID.ToString().ToUpper());
                    command.Parameters.AddWithValue("@MarketPlace", (byte)marketPlaceOrder.MarketPlaceType);
                    // SCOPE_IDENTITY gives the identity created by this INSERT in this scope, so
                    // inserts on other connections do not change it. ExecuteScalar reads that
                    // single value.
                    var id = command.ExecuteScalar().ToString();
                    return new SuccessResult(id);
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Queues a link for sending, with IsSend and IsSuccess at 0, an empty Message and a null
        /// LastModifiedDate. These are the values GetMarketPlaceInvoiceLinks and
        /// UpdateMarketPlaceInvoiceLink rely on.
        /// </summary>
        public IResult AddMarketPlaceInvoiceLink(MarketPlaceInvoiceLinkParameterDto parameter)
        {
            var invoice = parameter.Invoice;
            var marketPlaceOrder = parameter.MarketPlaceOrder;
            try
            {
                using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;
                    command.CommandText = @"INSERT INTO [dbo].[MarketPlaceInvoiceLinks]
           ([MarketPlace]
           ,[OrderNumber]
           ,[PackageNumber]
           ,[HttpPath]
           ,[IsSend]
           ,[IsSuccess]
           ,[Message]
           ,[UUID]
           ,[CreatedDate]
           ,[LastModifiedDate])
     VALUES
           (@MarketPlace
           ,@OrderNumber
           ,@PackageNumber
           ,@HttpPath
           ,0
           ,0
           ,''
           ,@UUID
           ,GETDATE()
           ,NULL
		   ) select SCOPE_IDENTITY()";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@MarketPlace", (byte)marketPlaceOrder.MarketPlaceType);
                    command.Parameters.AddWithValue("@OrderNumber", marketPlaceOrder.OrderNumber);
                    // The order's PackageId is stored in the PackageNumber column.
                    command.Parameters.AddWithValue("@PackageNumber", marketPlaceOrder.PackageId);
                    command.Parameters.AddWithValue("@HttpPath", parameter.HttpUrl);
                    command.Parameters.AddWithValue("@UUID", invoice.UUID.ToString().ToUpper());
                    // Returns the new link Id as text; callers pass that Id back through
                    // UpdateMarketPlaceInvoiceLink once sending is done.
                    var id = command.ExecuteScalar().ToString();
                    return new SuccessResult(id);
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Returns only links whose IsSend is still 0, including the Id that
        /// UpdateMarketPlaceInvoiceLink needs. The JSON round trip maps the selected columns onto
        /// Dto.MarketPlaceInvoiceLink by name.
        /// </summary>
        public IDataResult<List<Dto.MarketPlaceInvoiceLink>> GetMarketPlaceInvoiceLinks()
        {
            try
            {
                List<Dto.MarketPlaceInvoiceLink> list = new List<Dto.MarketPlaceInvoiceLink>();
                using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;
                    // NOLOCK reads without waiting for other transactions, so rows not yet
                    // committed can be returned.
                    command.CommandText = @"SELECT Id, MarketPlace,OrderNumber,PackageNumber,HttpPath FROM MarketPlaceInvoiceLinks with(NOLOCK) where IsSend=0";
                    command.Parameters.Clear();
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable writer = new DataTable();
                    adapter.Fill(writer);
                    string serialized = JsonConvert.SerializeObject(writer);
                    list = JsonConvert.DeserializeObject<List<Dto.MarketPlaceInvoiceLink>>(serialized);
                    return new SuccessDataResult<List<Dto.MarketPlaceInvoiceLink>>(list);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<Dto.MarketPlaceInvoiceLink>>(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the send outcome for one link Id and stamps LastModifiedDate with the server
        /// time.
        /// </summary>
        public IResult UpdateMarketPlaceInvoiceLink(UpdateMarketPlaceInvoiceLink parameter)
        {
            try
            {
                // AddWithValue given a null value leaves the parameter unsupplied and SQL Server
                // rejects the command. Replacing null with an empty string keeps the update valid
                // and matches the '' that the insert stores.
                if (String.IsNullOrEmpty(parameter.Message))
                {
                    parameter.Message = string.Empty;
                }
                using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;
                    command.CommandText = @"UPDATE MarketPlaceInvoiceLinks SET IsSend=@IsSend,IsSuccess=@IsSuccess,Message=@Message,LastModifiedDate=GETDATE() WHERE Id=@Id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@IsSend", parameter.IsSend);
                    command.Parameters.AddWithValue("@IsSuccess", parameter.IsSuccess);
                    command.Parameters.AddWithValue("@Message", parameter.Message);
                    command.Parameters.AddWithValue("@Id", parameter.Id);
                    // The affected-row count is not checked, so an Id that matches no row still
                    // yields SuccessResult.
                    command.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
    }
}
