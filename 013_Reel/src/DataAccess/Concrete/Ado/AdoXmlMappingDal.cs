/*
 * Implements IXmlMappingDal with plain ADO.NET. Each method opens its own SqlConnection, switches
 * it to the database named by SqlDataAccess.ApplicationDb, runs its SQL with no command timeout
 * and disposes the connection on leaving the using block, so the class holds no state and calls
 * need no particular order. Writes of mappings go through the XmlMappings object's Insert and
 * Update, while list reads fill a DataTable, turn it into JSON with Tools.tojson and deserialize
 * that into DTOs. Besides mappings, it also serves order lookups in SIPARISLER, an invoice list
 * from a stored procedure and inserts into InvoiceAttachments. A missing row or a failed write
 * surfaces as a thrown Exception, except in Delete, which returns an ErrorResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using MarketPlaceInvoiceLink.Dto;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.XmlMappings;
using Reel.Entities.ViewModels.XmlMappingViewModels;
using DalleDex.ADO;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoXmlMappingDal : IXmlMappingDal
    {
        /// <summary>
        /// Creates a mapping from the caller's CreatedBy and content fields; CreatedDate comes from
        /// the application server's local clock and IsActive is set to true whatever the entity
        /// says.
        /// </summary>
        public XmlMapping Add(XmlMapping entity)
        {
            XmlMapping xmlMapping = new XmlMapping();

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                SqlCommand command = connection.CreateCommand();

                // ChangeDatabase only works on an open connection, hence it follows Open; without
                // it the command runs in whichever database the connection string selects.
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // Zero means no timeout, so a slow statement waits indefinitely instead of failing
                // after the default 30 seconds.
                command.CommandTimeout = 0;

                XmlMappings xml = new XmlMappings(command, false);

                xml.CreatedBy = entity.CreatedBy;
                xml.CreatedDate = DateTime.Now;
                xml.IsActive = true;
                xml.TaxNumber = entity.TaxNumber;
                xml.Title = entity.Title;
                xml.Description = entity.Description;
                xml.XmlUrl = entity.XmlUrl;
                xml.Frequency = entity.Frequency;
                xml.Level1ElementName = entity.Level1ElementName;

                DefaultReturn _result = xml.Insert(command);

                // Basarili carries the outcome; on failure Sonuc is thrown as the exception
                // message, and on success it holds the new key that the next line parses into Id.
                if (!_result.Basarili)
                {
                    throw new Exception(_result.Sonuc);
                }

                xml.Id = Tools.Tamsayi(_result.Sonuc);
                // Converting only after Id is set lets the returned entity carry the database key.
                xmlMapping = xml.ToEntityModel(xml);
            }

            return xmlMapping;
        }

        /// <summary>
        /// Loads the stored row first, so fields not copied below keep whatever ReadData loaded
        /// when XmlMappings.Update writes the row back; an unknown Id throws NoRecordsFound before
        /// anything is written.
        /// </summary>
        public XmlMapping Update(XmlMapping entity)
        {
            XmlMapping xmlMapping = new XmlMapping();

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                SqlCommand command = connection.CreateCommand();

                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                XmlMappings xml = new XmlMappings(command, false);

                // with(nolock) reads without taking shared locks, so the read does not wait on
                // concurrent writers.
                command.CommandText = "select * from XmlMappings with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);

                if (!xml.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                xml.LastModifiedBy = entity.LastModifiedBy;
                // Uses the application server's local clock, as CreatedDate does in Add.
                xml.LastModifiedDate = DateTime.Now;
                xml.TaxNumber = entity.TaxNumber;
                xml.Title = entity.Title;
                xml.Description = entity.Description;
                xml.XmlUrl = entity.XmlUrl;
                xml.Frequency = entity.Frequency;
                xml.Level1ElementName = entity.Level1ElementName;

                DefaultReturn _result = xml.Update(command);

                if (!_result.Basarili)
                {
                    throw new Exception(_result.Sonuc);
                }

                xmlMapping = xml.ToEntityModel(xml);
            }

            return xmlMapping;
        }

        /// <summary>
        /// Returns only rows with IsActive=1, ordered by Id.
        /// </summary>
        public IList<XmlMappingViewModel> GetAll(System.Linq.Expressions.Expression<Func<XmlMapping, bool>> filter = null)
        {
            List<XmlMappingViewModel> xmlMappingViewModel = new List<XmlMappingViewModel>();

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                SqlCommand command = connection.CreateCommand();

                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                XmlMappings xml = new XmlMappings(command, false);

                command.CommandText = "select * from XmlMappings with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();

                adapter.Fill(dataTable);

                // Properties are filled by matching JSON names to XmlMappingViewModel members;
                // Newtonsoft by default skips a name with no matching member, leaving nothing set
                // for it.
                xmlMappingViewModel = JsonConvert.DeserializeObject<List<XmlMappingViewModel>>
                               (Tools.tojson(dataTable));
            }

            return xmlMappingViewModel;
        }

        /// <summary>
        /// Deletes the row outright rather than clearing IsActive.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                SqlCommand command = connection.CreateCommand();

                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                XmlMappings xml = new XmlMappings(command, false);

                command.CommandText = "delete from XmlMappings where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                int result = command.ExecuteNonQuery();

                // The affected-row count decides the result: an unknown id affects 0 rows and
                // gives an ErrorResult with NoDataToBeDeleted instead of an exception.
                if (result == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                else
                {
                    return new SuccessResult();
                }
            }
        }

        /// <summary>
        /// Reads the row whatever its IsActive value; unlike Delete, a missing id throws an
        /// Exception carrying NoRecordsFound.
        /// </summary>
        public XmlMapping GetById(int id)
        {
            XmlMapping xmlMapping = new XmlMapping();

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                SqlCommand command = connection.CreateCommand();

                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                XmlMappings xml = new XmlMappings(command, false);

                command.CommandText = "select * from XmlMappings with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                if (!xml.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                xmlMapping = xml.ToEntityModel(xml);
            }

            return xmlMapping;
        }

        /// <summary>
        /// Runs two queries on one connection, first active mappings and then all active detail
        /// rows, and joins them in memory by XmlMappingId.
        /// </summary>
        public List<XmlMappingListDetailDto> GetAllDetails()
        {
            List<XmlMappingListDetailDto> xmlMappingList = new List<XmlMappingListDetailDto>();

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                SqlCommand command = connection.CreateCommand();

                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                XmlMappings xml = new XmlMappings(command, false);

                command.CommandText = "SELECT Id,CreatedBy,CreatedDate,LastModifiedBy,LastModifiedDate,TaxNumber,Title,Description,XmlUrl,Frequency,Level1ElementName FROM XmlMappings with(NOLOCK) WHERE IsActive=1 ORDER BY Id";
                command.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();

                adapter.Fill(dataTable);

                xmlMappingList = JsonConvert.DeserializeObject<List<XmlMappingListDetailDto>>(Tools.tojson(dataTable));

                // All active details are loaded in one round trip instead of one query per
                // mapping; details whose parent mapping is inactive or absent are loaded but
                // attached to nothing.
                command.CommandText = "SELECT Id,XmlMappingId,FieldName,XmlFieldName,NumberDecimalSeparator,CreatedBy,CreatedDate FROM XmlMappingDetails with(NOLOCK) WHERE IsActive=1";
                command.Parameters.Clear();

                adapter = new SqlDataAdapter(command);
                dataTable = new DataTable();

                adapter.Fill(dataTable);

                var detailList = JsonConvert.DeserializeObject<List<XmlMappingDetail>>(Tools.tojson(dataTable));

                // Each mapping receives the details whose XmlMappingId equals its Id, and a
                // mapping without details gets an empty list rather than null; for example,
                // mappings 1 and 2 with detail rows for 1, 1 and 2 end with Fields counts of 2 and
                // 1.
                foreach (var item in xmlMappingList)
                {
                    item.Fields = new List<XmlMappingDetail>();
                    item.Fields = detailList.Where(x => x.XmlMappingId == item.Id).ToList();
                }
            }

            return xmlMappingList;
        }

        /// <summary>
        /// Executes reelsp_GetAllInvoices without parameters and maps whatever columns it returns
        /// onto InvoiceListDto by name through the same JSON round trip.
        /// </summary>
        public List<InvoiceListDto> GetAllInvoices()
        {
            List<InvoiceListDto> invoiceList = new List<InvoiceListDto>();

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                SqlCommand command = connection.CreateCommand();

                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                command.CommandText = "exec reelsp_GetAllInvoices";
                command.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();

                adapter.Fill(dataTable);

                invoiceList = JsonConvert.DeserializeObject<List<InvoiceListDto>>(Tools.tojson(dataTable));
            }

            return invoiceList;
        }

        /// <summary>
        /// Finds an order row in SIPARISLER by the parameter's SipGuid and returns two of its
        /// columns.
        /// </summary>
        public ObdeViaOrderDto GetOrderNumber(GetObdeViaOrderParameter parameter)
        {
            ObdeViaOrderDto dto = new ObdeViaOrderDto();

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                SqlCommand command = connection.CreateCommand();

                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                command.CommandText = "select COUNT(*) from SIPARISLER with(nolock) where sip_Guid=@sip_Guid";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@sip_Guid", parameter.SipGuid);

                // The COUNT runs first so that an unknown guid throws NoRecordsFound here rather
                // than failing on Rows[0] further down.
                int result = Convert.ToInt32(command.ExecuteScalar());

                if (result == 0)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                command.CommandText = "select * from SIPARISLER with(nolock) where sip_Guid=@sip_Guid";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@sip_Guid", parameter.SipGuid);

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();

                adapter.Fill(dataTable);

                // Only the first returned row is read; any further rows with the same guid are
                // ignored.
                dto.OrderId = Tools.getstring(dataTable.Rows[0]["sip_evrakno_sira"]);
                dto.OrderLineId = Tools.Tamsayi(dataTable.Rows[0]["sip_SpecRECno"]);
            }

            return dto;
        }

        /// <summary>
        /// Inserts one InvoiceAttachments row and returns its new identity, as text, in the
        /// SuccessResult.
        /// </summary>
        public IResult AddInvoiceAttachment(MarketPlaceInvoiceLinkParameterDto parameter)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                SqlCommand command = connection.CreateCommand();

                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                // CreatedDate comes from the database server's GETDATE(), not the application
                // clock used in Add; SCOPE_IDENTITY() in the same batch yields the identity this
                // insert generated, which ExecuteScalar reads as the first column of the first
                // row.
                command.CommandText = "INSERT INTO [dbo].[InvoiceAttachments]\r\n           ([UUID]\r\n           ,[MarketPlace]\r\n           ,[CreatedDate])\r\n     VALUES\r\n           (@UUID\r\n           ,@MarketPlace\r\n           ,GETDATE()\r\n\t\t   ) select SCOPE_IDENTITY()";
                command.Parameters.Clear();
                // The UUID is stored as its ToString text in upper case.
                command.Parameters.AddWithValue("@UUID", parameter.Invoice.UUID.ToString().ToUpper());
                // The marketplace type is stored as its numeric value cast to byte.
                command.Parameters.AddWithValue("@MarketPlace", (byte)parameter.MarketPlaceOrder.MarketPlaceType);

                string result = command.ExecuteScalar().ToString();

                return new SuccessResult(result);
            }
        }
    }
}
