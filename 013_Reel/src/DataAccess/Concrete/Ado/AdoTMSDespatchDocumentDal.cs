/*
 * Reads and writes despatch documents and their status history in SQL Server through ADO.NET.
 * Every method opens its own SqlConnection, switches it to the application database, and creates
 * one command with no timeout. It then either loads a single row into the TMSDespatchDocuments
 * helper, or fills a DataTable that Tools.tojson and JsonConvert turn into DTOs. Add and Update
 * also write TMSDespatchDocumentStatus history rows, and DeleteDocument copies a row into a log
 * table before it removes it. The list form of GetAll runs three queries and joins their results
 * in memory into one entry per despatch.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Dtos.TMSDespatchDocuments;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.ViewModels.TMSDespatchDocumentViewModels;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Data;
using Reel.DataAccess.Abstract;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Reel.Entities.ViewModels.TMSOrderLineWaybillNumberViewModels;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Holds no fields, so no state is shared between calls. Each method builds its connection,
    /// command and helper objects, and the using block disposes the connection before the method
    /// returns.
    /// </summary>
    public class AdoTMSDespatchDocumentDal : ITMSDespatchDocumentDal
    {
        /// <summary>
        /// Inserts a document, then its first status history row, and returns the stored values
        /// mapped back to an entity that carries the new Id. CreatedDate is always the server's
        /// current time and IsActive is always true, whatever the incoming entity holds. A failed
        /// insert throws an Exception whose message is the helper's Sonuc text.
        /// </summary>
        public TMSDespatchDocument Add(TMSDespatchDocument entity)
        {
            var result = new TMSDespatchDocument();
            // ChangeDatabase needs an open connection, so Open must run first. From then on the
            // command targets the database that SqlDataAccess.ApplicationDb names, not whichever
            // one the connection string picks.
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var command = baglanti.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 makes SqlCommand wait with no limit, so a long query
                // blocks the caller rather than failing with a timeout.
                command.CommandTimeout = 0;
                var tmsDespatchDocumentDal = new TMSDespatchDocuments(command);
                tmsDespatchDocumentDal.CreatedBy = entity.CreatedBy;
                tmsDespatchDocumentDal.CreatedDate = DateTime.Now;
                tmsDespatchDocumentDal.IsActive = true;
                tmsDespatchDocumentDal.TMSDespatchId = entity.TMSDespatchId;
                tmsDespatchDocumentDal.Statu = entity.Statu;
                tmsDespatchDocumentDal.DocumentDate = entity.DocumentDate;
                tmsDespatchDocumentDal.IsOriginal = entity.IsOriginal;
                tmsDespatchDocumentDal.OriginalDate = entity.OriginalDate;
                tmsDespatchDocumentDal.OriginalUserId = entity.OriginalUserId;
                tmsDespatchDocumentDal.Description = entity.Description;
                tmsDespatchDocumentDal.IsBlocked = entity.IsBlocked;
                tmsDespatchDocumentDal.BlockeDescription = entity.BlockeDescription;
                tmsDespatchDocumentDal.IsCompleted = entity.IsCompleted;
                tmsDespatchDocumentDal.CompletedDate = entity.CompletedDate;
                tmsDespatchDocumentDal.CompletedUserId = entity.CompletedUserId;
                tmsDespatchDocumentDal.WithoutPapers = entity.WithoutPapers;

                // The helper's Insert runs on the same command and reports back through Basarili
                // and Sonuc. On success, Sonuc holds the new key, which Tools.Tamsayi then turns
                // into an int.
                var retur = tmsDespatchDocumentDal.Insert(command);

                if (!retur.Basarili)
                {
                    throw new Exception(retur.Sonuc);
                }

                // The Id has to be set here because the status row below copies it into
                // TMSDespatchDocumentId. Without it the history row would point at the wrong
                // document.
                tmsDespatchDocumentDal.Id = Tools.Tamsayi(retur.Sonuc);

                // Writes the opening history entry with the same Statu as the document, so every
                // document added through this method starts with one status row.
                var tmsDespatchDocumentStatuDal = new DalleDex.ADO.TMSDespatchDocumentStatus(command);
                tmsDespatchDocumentStatuDal.CreatedBy = entity.CreatedBy;
                tmsDespatchDocumentStatuDal.CreatedDate = DateTime.Now;
                tmsDespatchDocumentStatuDal.TMSDespatchDocumentId = tmsDespatchDocumentDal.Id;
                tmsDespatchDocumentStatuDal.Statu = entity.Statu;

                retur = tmsDespatchDocumentStatuDal.Insert(command);

                if (!retur.Basarili)
                {
                    throw new Exception(retur.Sonuc);
                }

                // ToEntityModel maps the helper's current property values onto a new
                // TMSDespatchDocument, including the Id assigned above.
                result = tmsDespatchDocumentDal.ToEntityModel(tmsDespatchDocumentDal);
            }
            return result;
        }

        /// <summary>
        /// Loads the stored row first, so columns this method does not assign, such as CreatedBy,
        /// CreatedDate and IsActive, keep their stored values through the Update. An Id with no
        /// matching row throws InformationMessage.NoRecordsFound before anything is written.
        /// </summary>
        public TMSDespatchDocument Update(TMSDespatchDocument entity)
        {
            var result = new TMSDespatchDocument();
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var command = baglanti.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tmsDespatchDocumentDal = new TMSDespatchDocuments(command);
                // The nolock hint lets SQL Server read rows that other transactions have not yet
                // committed.
                command.CommandText = "select * from TMSDespatchDocuments with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                if (!tmsDespatchDocumentDal.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                // Saved before the incoming values overwrite it, so that after the update the code
                // can tell whether the status really changed.
                var previousStatu = tmsDespatchDocumentDal.Statu;
                tmsDespatchDocumentDal.LastModifiedBy = entity.LastModifiedBy;
                tmsDespatchDocumentDal.LastModifiedDate = DateTime.Now;
                tmsDespatchDocumentDal.TMSDespatchId = entity.TMSDespatchId;
                tmsDespatchDocumentDal.Statu = entity.Statu;
                tmsDespatchDocumentDal.DocumentDate = entity.DocumentDate;
                tmsDespatchDocumentDal.IsOriginal = entity.IsOriginal;
                tmsDespatchDocumentDal.OriginalDate = entity.OriginalDate;
                tmsDespatchDocumentDal.OriginalUserId = entity.OriginalUserId;
                tmsDespatchDocumentDal.Description = entity.Description;
                tmsDespatchDocumentDal.IsBlocked = entity.IsBlocked;
                tmsDespatchDocumentDal.BlockeDescription = entity.BlockeDescription;
                tmsDespatchDocumentDal.IsCompleted = entity.IsCompleted;
                tmsDespatchDocumentDal.CompletedDate = entity.CompletedDate;
                tmsDespatchDocumentDal.CompletedUserId = entity.CompletedUserId;
                tmsDespatchDocumentDal.WithoutPapers = entity.WithoutPapers;

                // A failed update throws with the helper's Sonuc text, and no status history is
                // written in that case.
                var retur = tmsDespatchDocumentDal.Update(command);

                if (!retur.Basarili)
                {
                    throw new Exception(retur.Sonuc);
                }

                // History is added only on a real change. For example, a stored Statu of 20
                // updated to 30 adds one row with 30, while saving 30 again adds nothing.
                if (entity.Statu != previousStatu)
                {
                    var dalleDexStatuLogDal = new DalleDex.ADO.TMSDespatchDocumentStatus(command);
                    // The history row takes CreatedBy from the incoming entity, not
                    // LastModifiedBy, so callers must fill CreatedBy on updates too for the
                    // history to name a user.
                    dalleDexStatuLogDal.CreatedBy = entity.CreatedBy;
                    dalleDexStatuLogDal.CreatedDate = DateTime.Now;
                    dalleDexStatuLogDal.TMSDespatchDocumentId = tmsDespatchDocumentDal.Id;
                    dalleDexStatuLogDal.Statu = entity.Statu;
                    retur = dalleDexStatuLogDal.Insert(command);
                    if (!retur.Basarili)
                    {
                        throw new Exception(retur.Sonuc);
                    }
                }

                result = tmsDespatchDocumentDal.ToEntityModel(tmsDespatchDocumentDal);
            }
            return result;
        }

        /// <summary>
        /// Returns every row with IsActive=1, ordered by Id, as view models. The DataTable is
        /// serialized to JSON and read back, so column names must match the view model's property
        /// names.
        /// </summary>
        public IList<TMSDespatchDocumentViewModel> GetAll(Expression<Func<TMSDespatchDocument, bool>> filter = null)
        {
            var result = new List<TMSDespatchDocumentViewModel>();
            using (SqlConnection baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                SqlCommand command = baglanti.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tmsDespatchDocumentDal = new TMSDespatchDocuments(command);
                command.CommandText = "select * from TMSDespatchDocuments with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();
                var da = new SqlDataAdapter(command);
                var ds = new DataTable();
                da.Fill(ds);
                result = JsonConvert.DeserializeObject<List<TMSDespatchDocumentViewModel>>(Tools.tojson(ds));
            }
            return result;
        }

        /// <summary>
        /// Hard-deletes one document row by Id and touches no other table. ExecuteNonQuery returns
        /// the number of affected rows, so 0 means no row had that Id, and that case becomes an
        /// ErrorResult instead of an exception.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                SqlCommand command = baglanti.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tmsDespatchDocumentDal = new TMSDespatchDocuments(command);
                command.CommandText = "delete from TMSDespatchDocuments where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                var result =  command.ExecuteNonQuery();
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
        /// Reads one document by primary key and throws InformationMessage.NoRecordsFound when it
        /// is missing. GetByTMSDespatchId handles a missing row by returning null.
        /// </summary>
        public TMSDespatchDocument GetById(int id)
        {
            var result = new TMSDespatchDocument();
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var command = baglanti.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tmsDespatchDocumentDal = new TMSDespatchDocuments(command);
                command.CommandText = "select * from TMSDespatchDocuments with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!tmsDespatchDocumentDal.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                result = tmsDespatchDocumentDal.ToEntityModel(tmsDespatchDocumentDal);
            }
            return result;
        }

        /// <summary>
        /// Builds the edit view for a document in one of two ways. A positive parameter.Id loads
        /// that stored document's header and details and may add current waybill lines. An Id of 0
        /// or less has no stored document, so it returns only the waybill lines of
        /// parameter.TMSDespatchId with default header fields.
        /// </summary>
        public TMSDespatchDocumentSelectDto GetById(TMSDespatchDocumentGetByIdParameterDto parameter)
        {
            var result = new TMSDespatchDocumentSelectDto();
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var command = baglanti.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tmsDespatchDocumentDal = new TMSDespatchDocuments(command);

                if (parameter.Id > 0)
                {
                    command.CommandText = "select * from TMSDespatchDocuments with(nolock) where Id=@id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", parameter.Id);
                    if (!tmsDespatchDocumentDal.ReadData(command))
                    {
                        throw new Exception(InformationMessage.NoRecordsFound);
                    }

                    // Only Statu, Description and DocumentDate are copied into the DTO header. The
                    // rest of the stored row is left out of the result.
                    result.Statu = tmsDespatchDocumentDal.Statu;
                    result.Description = tmsDespatchDocumentDal.Description;
                    result.DocumentDate = tmsDespatchDocumentDal.DocumentDate;

                    // reelsp_281_GetById returns the document's stored detail rows. Both this
                    // result and the waybill lines below go into the same detail DTO type, which
                    // is what lets them merge.
                    command.CommandText = $"exec reelsp_281_GetById @id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", parameter.Id);
                    var da = new SqlDataAdapter(command);
                    var ds = new DataTable();
                    da.Fill(ds);
                    var details = JsonConvert.DeserializeObject<List<TMSDespatchDocumentDetailSelectDto>>(Tools.tojson(ds));

                    // Waybill lines are merged in only while Statu is below 40. At 40 or above,
                    // the stored details are returned exactly as the procedure gave them.
                    if (result.Statu < 40)
                    {
                        command.CommandText = $"exec reelsp_281_GetWaybillNumbersByTMSDespatchId @tmsDespatchId";
                        command.Parameters.Clear();
                        // The waybill query is keyed by parameter.TMSDespatchId, not by the
                        // document's stored TMSDespatchId, so the caller must pass the matching
                        // despatch.
                        command.Parameters.AddWithValue("@tmsDespatchId", parameter.TMSDespatchId);
                        da = new SqlDataAdapter(command);
                        ds = new DataTable();
                        da.Fill(ds);
                        var lines = JsonConvert.DeserializeObject<List<TMSDespatchDocumentDetailSelectDto>>(Tools.tojson(ds));

                        foreach (var item in lines)
                        {
                            // Adds a line only when no detail with DocumentType exactly "İRSALİYE"
                            // already has its DocumentReferenceNumber. For example, if details
                            // hold İRSALİYE A1 and the lines are A1 and A2, only A2 is appended.
                            // The comparison is ordinal and case-sensitive.
                            var waybillExist = details.Any(x => x.DocumentType == "İRSALİYE" && x.DocumentReferenceNumber == item.DocumentReferenceNumber);
                            if (!waybillExist)
                            {
                                details.Add(item);
                            }
                        }
                    }

                    result.TMSDespatchDocumentDetails = details;
                }
                else
                {
                    // No document exists yet, so the details are simply the despatch's current
                    // waybill lines, and Statu, Description and DocumentDate stay at their
                    // defaults.
                    command.CommandText = $"exec reelsp_281_GetWaybillNumbersByTMSDespatchId @tmsDespatchId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@tmsDespatchId", parameter.TMSDespatchId);
                    var da = new SqlDataAdapter(command);
                    var ds = new DataTable();
                    da.Fill(ds);
                    var details = JsonConvert.DeserializeObject<List<TMSDespatchDocumentDetailSelectDto>>(Tools.tojson(ds));

                    result.TMSDespatchDocumentDetails = details;
                }

            }
            return result;
        }

        /// <summary>
        /// Produces one list entry per despatch. Each entry carries its order lines, each order
        /// line carries its own waybill numbers and total weight, and the entry also carries the
        /// document's waybill references.
        /// </summary>
        public List<TMSDespatchDocumentListViewDto> GetAll(TMSDespatchDocumentListParameterDto parameter)
        {
            var result = new List<TMSDespatchDocumentListViewDto>();
            // The WorkingTypesId list is joined into one string with "," as separator, because the
            // stored procedure takes it as a single parameter.
            var workingTypesId = Tools.ListIntToString(parameter.WorkingTypesId, ",");

            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var command = baglanti.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tmsDespatchDocumentDal = new TMSDespatchDocuments(command);

                // The placeholders are named, so SqlClient binds the values by name. That is why
                // @VehicleId and @DocumentPrint can be added in a different order from the one in
                // the exec text.
                command.CommandText = $"exec reelsp_281_GetAll @startDate,@endDate,@UserId,@CustomerId,@SupplierId,@DriverId,@TMSDespatchId,@WorkingTypesId,@VehicleId,@DocumentPrint";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@startDate", parameter.StartDate);
                command.Parameters.AddWithValue("@endDate", parameter.EndDate);
                command.Parameters.AddWithValue("@UserId", parameter.UserId);
                command.Parameters.AddWithValue("@CustomerId", parameter.CustomerId);
                command.Parameters.AddWithValue("@SupplierId", parameter.SupplierId);
                command.Parameters.AddWithValue("@DriverId", parameter.DriverId);
                command.Parameters.AddWithValue("@TMSDespatchId", parameter.TMSDespatchId);
                command.Parameters.AddWithValue("@WorkingTypesId", workingTypesId);
                command.Parameters.AddWithValue("@DocumentPrint", parameter.DocumentPrint);
                command.Parameters.AddWithValue("@VehicleId", parameter.VehicleId);
                var da = new SqlDataAdapter(command);
                var ds = new DataTable();
                da.Fill(ds);
                // The code treats these rows as one row per order line, with the despatch header
                // values repeated on every row of the same TMSDespatchId.
                var royaltyDespatches = JsonConvert.DeserializeObject<List<TMSDespatchListViewDto>>(Tools.tojson(ds));


                // Loads every order-line waybill number with no filter. They are matched to order
                // lines in memory further down.
                command.CommandText = "exec reelsp_241_GetTMSOrderLineWaybillNumbers";
                command.Parameters.Clear();
                da = new SqlDataAdapter(command);
                ds = new DataTable();
                da.Fill(ds);
                var orderWaybillRefs = JsonConvert.DeserializeObject<List<TMSOrderLineWaybillNumberViewModel>>(Tools.tojson(ds));

                ////İrsaliyeler
                command.CommandText = "exec reelsp_281_GetWaybillNumbers @startDate,@endDate";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@startDate", parameter.StartDate);
                command.Parameters.AddWithValue("@endDate", parameter.EndDate);
                da = new SqlDataAdapter(command);
                ds = new DataTable();
                da.Fill(ds);
                var waybillRefs = JsonConvert.DeserializeObject<List<TMSDespatchDocumentWaybillNumberDto>>(Tools.tojson(ds));
                ////İrsaliyeler

                result = new List<TMSDespatchDocumentListViewDto>();
                // Grouping by TMSDespatchId after sorting yields one result entry per despatch, in
                // ascending despatch order, however the procedure ordered its rows.
                foreach (var item in royaltyDespatches.OrderBy(x => x.TMSDespatchId).GroupBy(x => new { x.TMSDespatchId }))
                {
                    // The header fields come from the first row in the original list with this
                    // despatch id. That works because all rows of a group carry the same header
                    // values.
                    var firstItem = royaltyDespatches.Find(x => x.TMSDespatchId == item.Key.TMSDespatchId);
                    //save lines
                    var line = new TMSDespatchDocumentListViewDto();
                    // Convert.ToInt32 turns a null value into 0. A despatch with no document
                    // therefore gets TMSDespatchDocumentId 0, and the reference lookup further
                    // down then matches only references whose document id is also 0.
                    line.TMSDespatchDocumentId = Convert.ToInt32(firstItem.TMSDespatchDocumentId);
                    line.TMSDespatchDocumentStatu = firstItem.TMSDespatchDocumentStatu;
                    line.TMSDespatchId = firstItem.TMSDespatchId;
                    line.SupplierCurrentAccountFullTitle = firstItem.SupplierCurrentAccountFullTitle;
                    line.VehicleMasterGroupName = firstItem.VehicleMasterGroupName;
                    line.SpecialGroupName = firstItem.SpecialGroupName;
                    line.VehicleWorkingTypeName = firstItem.VehicleWorkingTypeName;
                    line.VehicleCurrentAccountTitle = firstItem.VehicleCurrentAccountTitle;
                    line.PlateNumber = firstItem.PlateNumber;
                    line.CitizenNumber = firstItem.CitizenNumber;
                    line.FullName = firstItem.FullName;
                    line.PhoneNumber = firstItem.PhoneNumber;
                    line.ReferenceTitle = firstItem.ReferenceTitle;
                    line.ReferenceNumber = firstItem.ReferenceNumber;
                    line.ReferenceCompanyName = firstItem.ReferenceCompanyName;
                    line.TrailerPlateNumber = firstItem.TrailerPlateNumber;
                    line.DespatchDate = firstItem.DespatchDate;
                    line.DocumentNo = firstItem.DocumentNo;
                    line.DespatchStatu = firstItem.DespatchStatu;
                    line.IsPrint = firstItem.IsPrint;
                    line.TMSDespatchIntransitDate = firstItem.TMSDespatchIntransitDate;
                    line.TMSDespatchArrivedDate = firstItem.TMSDespatchArrivedDate;
                    line.TMSDespatchCompletedDate = firstItem.TMSDespatchCompletedDate;
                    line.TMSDespatchCreatedDate = firstItem.TMSDespatchCreatedDate;
                    line.TMSDespatchCreatedBy = firstItem.TMSDespatchCreatedBy;
                    line.TMSDespatchLastModifiedDate = firstItem.TMSDespatchLastModifiedDate;
                    line.TMSDespatchLastModifiedBy = firstItem.TMSDespatchLastModifiedBy;
                    line.TMSDespatchDocumentStatu = firstItem.TMSDespatchDocumentStatu;
                    line.WithoutPapers = firstItem.WithoutPapers;

                    line.TMSOrders = new List<TMSOrderViewDto>();

                    //Orders

                    foreach (var orderLines in royaltyDespatches.Where(x => x.TMSDespatchId == item.Key.TMSDespatchId).OrderBy(x => x.TMSOrderId).ThenBy(x => x.TMSOrderLineId))
                    {
                        var orderLine = new TMSOrderViewDto();
                        orderLine.TMSOrderId = orderLines.TMSOrderId;
                        orderLine.OrderDocumentNo = orderLines.OrderDocumentNo;
                        orderLine.TMSOrderLineId = orderLines.TMSOrderLineId;
                        orderLine.ServiceName = orderLines.ServiceName;
                        orderLine.SubServiceName = orderLines.SubServiceName;
                        orderLine.ProjectName = orderLines.ProjectName;
                        orderLine.CustomerFullTitle = orderLines.CustomerFullTitle;
                        orderLine.PickupAddressCode = orderLines.PickupAddressCode;
                        orderLine.PickupCityName = orderLines.PickupCityName;
                        orderLine.PickupCountyName = orderLines.PickupCountyName;
                        orderLine.DeliveryCurrentAccountName = orderLines.DeliveryCurrentAccountName;
                        orderLine.DeliveryAddressCode = orderLines.DeliveryAddressCode;
                        orderLine.DeliveryCityName = orderLines.DeliveryCityName;
                        orderLine.DeliveryCountyName = orderLines.DeliveryCountyName;
                        orderLine.CustomerOrderNumber = orderLines.CustomerOrderNumber;
                        orderLine.CustomerDocumentNumber = orderLines.CustomerDocumentNumber;
                        orderLine.ReceivingOrderNumber = orderLines.ReceivingOrderNumber;
                        orderLine.OrderDate = orderLines.TMSOrdersCreatedDate;
                        orderLine.TMSDespatchWaybillNumber = orderLines.TMSDespatchWaybillNumber;

                        // A waybill belongs to an order line only when both TMSOrderId and
                        // TMSOrderLineId match.
                        List<TMSOrderLineWaybillNumberViewModel> orderDespatchRefs = orderWaybillRefs.FindAll(x => x.TMSOrderId == orderLine.TMSOrderId && x.TMSOrderLineId == orderLine.TMSOrderLineId);

                        //save lines
                        orderLine.TMSDespatchWaybillNumbers = new List<TMSOrderLineWaybillNumberViewModel>();
                        orderLine.TMSDespatchWaybillNumbers.AddRange(orderDespatchRefs);
                        // This replaces the TMSDespatchWaybillNumber copied a few lines above.
                        // Waybills W1 and W2 give "W1;W2" with a summed weight, and no waybills
                        // give an empty string and a weight of 0.
                        orderLine.TMSDespatchWaybillNumber = string.Join(";", orderDespatchRefs.Select(x => x.WaybillNumber).ToArray());
                        orderLine.TMSDespatchWaybillTotalWeight = orderDespatchRefs.Sum(x => x.Weight);
                        line.TMSOrders.Add(orderLine);
                    }

                    //save doc refs
                    var documentReferences = waybillRefs.FindAll(x => x.TMSDespatchDocumentId == line.TMSDespatchDocumentId);
                    line.TMSDocumentReferences = new List<TMSDespatchDocumentWaybillNumberDto>();
                    line.TMSDocumentReferences.AddRange(documentReferences);

                    result.Add(line);
                }

            }

            return result;
        }

        /// <summary>
        /// Counts the detail rows of one document. COUNT(*) returns 0, not NULL, when none exist,
        /// so the result is 0 for an unknown or empty document.
        /// </summary>
        public int DetailRowCount(int tmsDespatchDocumentId)
        {
            var result = 0;
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var command = baglanti.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tmsDespatchDocumentDal = new TMSDespatchDocuments(command);
                command.CommandText = "SELECT COUNT(*) FROM TMSDespatchDocumentDetails with(NOLOCK) WHERE TMSDespatchDocumentId=@tmsDespatchDocumentId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@tmsDespatchDocumentId", tmsDespatchDocumentId);
                result = Tools.Tamsayi(command.ExecuteScalar());
            }
            return result;
        }

        /// <summary>
        /// Archives a document into the TMSDespatchDocuments_Log table and then deletes it. Every
        /// failure comes back as an ErrorResult instead of an exception: a missing row, a failed
        /// log insert, a failed delete or a database error. Caught exceptions are returned as
        /// ex.ToString(), which includes the stack trace.
        /// </summary>
        public IResult DeleteDocument(TMSDespatchDocumentDeleteParameterDto parameter)
        {
            try
            {
                using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
                {
                    baglanti.Open();
                    var command = baglanti.CreateCommand();
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;
                    var dalleDexTMSDespatchDocumentDal = new TMSDespatchDocuments(command);
                    var dalleDexTMSDespatchDocumentLogDal = new DalleDex.Logs.TMSDespatchDocuments_Log(command);
                    command.CommandText = "select * from TMSDespatchDocuments with(nolock) where Id=@id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", parameter.TMSDespatchDocumentId);
                    if (!dalleDexTMSDespatchDocumentDal.ReadData(command))
                    {
                        throw new Exception(InformationMessage.NoRecordsFound);
                    }
                    // Every stored column is copied into the log unchanged. Only the deletion
                    // fields differ: DeletedBy comes from parameter.CreatedBy, DeletedDate is the
                    // current time, and IsActive is false.
                    dalleDexTMSDespatchDocumentLogDal.Id = dalleDexTMSDespatchDocumentDal.Id;
                    dalleDexTMSDespatchDocumentLogDal.CreatedBy = dalleDexTMSDespatchDocumentDal.CreatedBy;
                    dalleDexTMSDespatchDocumentLogDal.CreatedDate = dalleDexTMSDespatchDocumentDal.CreatedDate;
                    dalleDexTMSDespatchDocumentLogDal.LastModifiedBy = dalleDexTMSDespatchDocumentDal.LastModifiedBy;
                    dalleDexTMSDespatchDocumentLogDal.LastModifiedDate = dalleDexTMSDespatchDocumentDal.LastModifiedDate;
                    dalleDexTMSDespatchDocumentLogDal.DeletedBy = parameter.CreatedBy;
                    dalleDexTMSDespatchDocumentLogDal.DeletedDate = DateTime.Now;
                    dalleDexTMSDespatchDocumentLogDal.IsActive = false;
                    dalleDexTMSDespatchDocumentLogDal.TMSDespatchId = dalleDexTMSDespatchDocumentDal.TMSDespatchId;
                    dalleDexTMSDespatchDocumentLogDal.Statu = dalleDexTMSDespatchDocumentDal.Statu;
                    dalleDexTMSDespatchDocumentLogDal.DocumentDate = dalleDexTMSDespatchDocumentDal.DocumentDate;
                    dalleDexTMSDespatchDocumentLogDal.IsOriginal = dalleDexTMSDespatchDocumentDal.IsOriginal;
                    dalleDexTMSDespatchDocumentLogDal.OriginalDate = dalleDexTMSDespatchDocumentDal.OriginalDate;
                    dalleDexTMSDespatchDocumentLogDal.OriginalUserId = dalleDexTMSDespatchDocumentDal.OriginalUserId;
                    dalleDexTMSDespatchDocumentLogDal.Description = dalleDexTMSDespatchDocumentDal.Description;
                    dalleDexTMSDespatchDocumentLogDal.IsBlocked = dalleDexTMSDespatchDocumentDal.IsBlocked;
                    dalleDexTMSDespatchDocumentLogDal.BlockeDescription = dalleDexTMSDespatchDocumentDal.BlockeDescription;
                    dalleDexTMSDespatchDocumentLogDal.IsCompleted = dalleDexTMSDespatchDocumentDal.IsCompleted;
                    dalleDexTMSDespatchDocumentLogDal.CompletedDate = dalleDexTMSDespatchDocumentDal.CompletedDate;
                    dalleDexTMSDespatchDocumentLogDal.CompletedUserId = dalleDexTMSDespatchDocumentDal.CompletedUserId;
                    dalleDexTMSDespatchDocumentLogDal.WithoutPapers = dalleDexTMSDespatchDocumentDal.WithoutPapers;

                    // The log insert runs before the delete. If it fails, the method returns with
                    // the helper's Sonuc text and the document row is not removed.
                    var retur = dalleDexTMSDespatchDocumentLogDal.Insert(command);
                    if (!retur.Basarili)
                    {
                        return new ErrorResult(retur.Sonuc);
                    }
                    // Delete reports failure as false. The NoRecordsFound exception thrown here is
                    // caught below and turned into an ErrorResult.
                    if (!dalleDexTMSDespatchDocumentDal.Delete(command, dalleDexTMSDespatchDocumentDal.Id))
                    {
                        throw new Exception(InformationMessage.NoRecordsFound);
                    }
                }

                return new SuccessResult();

            }
            catch (Exception ex)
            {

                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Removes every status history row of one document. It returns SuccessResult even when no
        /// rows matched, and it reports database errors as an ErrorResult that holds ex.ToString().
        /// </summary>
        public IResult DeleteDocumentStatus(int tmsDespatchDocumentId)
        {
            try
            {
                using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
                {
                    baglanti.Open();
                    var command = baglanti.CreateCommand();
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;

                    command.CommandText = "DELETE TMSDespatchDocumentStatus WHERE TMSDespatchDocumentId=@TMSDespatchDocumentId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@TMSDespatchDocumentId", tmsDespatchDocumentId);
                    command.ExecuteNonQuery();
                }

                return new SuccessResult();

            }
            catch (Exception ex)
            {

                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Finds the document of a despatch by TMSDespatchId. It returns null instead of throwing
        /// when none exists, so callers must check for null before they use the result.
        /// </summary>
        public TMSDespatchDocument GetByTMSDespatchId(int tMSDespatchId)
        {
            var result = new TMSDespatchDocument();
            using (var baglanti = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglanti.Open();
                var command = baglanti.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var tmsDespatchDocumentDal = new TMSDespatchDocuments(command);
                // TMSDespatchId is not the primary key here, so which row comes back when several
                // documents share a despatch depends on how ReadData handles more than one row.
                command.CommandText = "select * from TMSDespatchDocuments with(nolock) where TMSDespatchId=@TMSDespatchId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@TMSDespatchId", tMSDespatchId);
                if (!tmsDespatchDocumentDal.ReadData(command))
                {
                    return null;
                }

                result = tmsDespatchDocumentDal.ToEntityModel(tmsDespatchDocumentDal);
            }
            return result;
        }
    }
}
