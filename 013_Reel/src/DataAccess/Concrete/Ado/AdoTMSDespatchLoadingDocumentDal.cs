/*
 * Handles SQL Server persistence for despatch loading documents. Besides plain CRUD on
 * TMSDespatchLoadingDocuments, it builds a detail view that mixes stored detail rows with rows
 * from a waybill-number stored procedure, lists documents by date range through reelsp_337_GetAll,
 * counts detail rows, and deletes a document after first copying it to a log table. Each method
 * opens its own connection to the database named by SqlDataAccess.ApplicationDb() and shares
 * nothing with the others. Row loading and writing go through DalleDex.ADO objects whose ReadData,
 * Insert, Update and Delete work on the command they are given.
 */
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSDespatchLoadingDocuments;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.TMSDespatchLoadingDocumentViewModels;
using DalleDex.ADO;
using DalleDex.Logs;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTMSDespatchLoadingDocumentDal : ITMSDespatchLoadingDocumentDal
    {
        /// <summary>
        /// Inserts a document built from the caller's entity and returns the stored version with
        /// its new Id. Audit fields are set here, and failures throw with results.Sonuc as the
        /// message.
        /// </summary>
        public TMSDespatchLoadingDocument Add(TMSDespatchLoadingDocument entity)
        {
            TMSDespatchLoadingDocument returnValue = new TMSDespatchLoadingDocument();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                DalleDex.ADO.TMSDespatchLoadingDocuments _p = new DalleDex.ADO.TMSDespatchLoadingDocuments(cmd);
                _p.CreatedBy = entity.CreatedBy;
                _p.CreatedDate = DateTime.Now;
                // IsActive is always stored as true and CreatedDate as server-local now, whatever
                // the caller sends.
                _p.IsActive = true;
                _p.TMSDespatchId = entity.TMSDespatchId;
                _p.Statu = entity.Statu;
                _p.DocumentDate = entity.DocumentDate;
                _p.IsOriginal = entity.IsOriginal;
                _p.OriginalDate = entity.OriginalDate;
                _p.OriginalUserId = entity.OriginalUserId;
                _p.Description = entity.Description;
                _p.IsBlocked = entity.IsBlocked;
                _p.BlockeDescription = entity.BlockeDescription;
                _p.IsCompleted = entity.IsCompleted;
                _p.CompletedDate = entity.CompletedDate;
                _p.CompletedUserId = entity.CompletedUserId;

                var results = _p.Insert(cmd);
                if (!results.Basarili)
                    throw new Exception(results.Sonuc);

                // Tools.Tamsayi turns the Sonuc text of a successful insert into the new integer
                // key.
                _p.Id = Tools.Tamsayi(results.Sonuc);

                returnValue = _p.ToEntityModel(_p);
            }
            return returnValue;
        }

        public TMSDespatchLoadingDocument Get(Expression<Func<TMSDespatchLoadingDocument, bool>> filter)
        {
            // Not implemented for this store: every call throws NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Loads the existing row first so that CreatedBy, CreatedDate and IsActive keep their
        /// stored values. It then overwrites the business columns listed below and stamps the
        /// modification fields.
        /// </summary>
        public TMSDespatchLoadingDocument Update(TMSDespatchLoadingDocument entity)
        {
            TMSDespatchLoadingDocument returnValue = new TMSDespatchLoadingDocument();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                DalleDex.ADO.TMSDespatchLoadingDocuments _p = new DalleDex.ADO.TMSDespatchLoadingDocuments(cmd);
                cmd.CommandText = "select * from TMSDespatchLoadingDocuments with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                // When no row has that Id, an exception with NoRecordsFound is thrown and no
                // update runs.
                if (!_p.ReadData(cmd))
                    throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                _p.LastModifiedBy = entity.LastModifiedBy;
                _p.LastModifiedDate = DateTime.Now;
                _p.TMSDespatchId = entity.TMSDespatchId;
                _p.Statu = entity.Statu;
                _p.DocumentDate = entity.DocumentDate;
                _p.IsOriginal = entity.IsOriginal;
                _p.OriginalDate = entity.OriginalDate;
                _p.OriginalUserId = entity.OriginalUserId;
                _p.Description = entity.Description;
                _p.IsBlocked = entity.IsBlocked;
                _p.BlockeDescription = entity.BlockeDescription;
                _p.IsCompleted = entity.IsCompleted;
                _p.CompletedDate = entity.CompletedDate;
                _p.CompletedUserId = entity.CompletedUserId;

                var results = _p.Update(cmd);
                if (!results.Basarili)
                    throw new Exception(results.Sonuc);

                returnValue = _p.ToEntityModel(_p);
            }
            return returnValue;
        }
        /// <summary>
        /// Returns all active documents ordered by Id, read with the nolock hint.
        /// </summary>
        public IList<TMSDespatchLoadingDocumentViewModel> GetAll(Expression<Func<TMSDespatchLoadingDocument, bool>> filter = null)
        {
            List<TMSDespatchLoadingDocumentViewModel> _list = new List<TMSDespatchLoadingDocumentViewModel>();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                DalleDex.ADO.TMSDespatchLoadingDocuments _p = new DalleDex.ADO.TMSDespatchLoadingDocuments(cmd);
                cmd.CommandText = "select * from TMSDespatchLoadingDocuments with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adtr = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adtr.Fill(dt);
                // Rows go through Tools.tojson text and back through JsonConvert into the
                // view-model list.
                _list = JsonConvert.DeserializeObject<List<TMSDespatchLoadingDocumentViewModel>>(Tools.tojson(dt));
            }


            return _list;
        }

        /// <summary>
        /// Physically removes the row by Id without logging it. If zero rows were affected, the
        /// caller gets ErrorResult with NoDataToBeDeleted.
        /// </summary>
        public Core.Utilities.Results.IResult Delete(int id)
        {
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                DalleDex.ADO.TMSDespatchLoadingDocuments _p = new DalleDex.ADO.TMSDespatchLoadingDocuments(cmd);
                cmd.CommandText = "delete from TMSDespatchLoadingDocuments where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                var executeCount = cmd.ExecuteNonQuery();
                if (executeCount == 0)
                {
                    return new Core.Utilities.Results.ErrorResult(Core.Constants.Messages.InformationMessage.NoDataToBeDeleted);
                }

                return new Core.Utilities.Results.SuccessResult();

            }
        }

        /// <summary>
        /// Entity-level lookup by Id. An unknown Id throws with NoRecordsFound.
        /// </summary>
        public TMSDespatchLoadingDocument GetById(int id)
        {
            TMSDespatchLoadingDocument returnValue = new TMSDespatchLoadingDocument();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                DalleDex.ADO.TMSDespatchLoadingDocuments _p = new DalleDex.ADO.TMSDespatchLoadingDocuments(cmd);
                cmd.CommandText = "select * from TMSDespatchLoadingDocuments with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!_p.ReadData(cmd))
                    throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                returnValue = _p.ToEntityModel(_p);
            }
            return returnValue;
        }

        /// <summary>
        /// Builds the screen DTO for one despatch's loading document: header fields plus a detail
        /// list. An Id of 0 means "the latest document for parameter.TMSDespatchId". If no document
        /// exists, the details come only from the waybill stored procedure. All queries reuse one
        /// command, which is why parameters are cleared before each new statement.
        /// </summary>
        public TMSDespatchLoadingDocumentSelectDto GetById(TMSDespatchLoadingDocumentGetByIdParameterDto parameter)
        {
            TMSDespatchLoadingDocumentSelectDto returnValue = new TMSDespatchLoadingDocumentSelectDto();

            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                DalleDex.ADO.TMSDespatchLoadingDocuments tMSDespatchLoadingDocuments = new DalleDex.ADO.TMSDespatchLoadingDocuments(cmd);

                // This resolves the newest document of the despatch as Max(Id). The result is
                // written back into parameter.Id, so the caller's DTO sees the resolved value. For
                // example, documents 12 and 31 for despatch 7 give Id 31.
                if (parameter.Id == 0)
                {
                    cmd.CommandText = "select Max(Id) from TMSDespatchLoadingDocuments with (nolock) where TMSDespatchId=@TMSDespatchId";
                    cmd.Parameters.AddWithValue("@TMSDespatchId", parameter.TMSDespatchId);
                    parameter.Id = Tools.Tamsayi(cmd.ExecuteScalar());
                }

                // Reached with a positive Id either from the caller or from the Max lookup.
                // Otherwise the else branch runs, for example when the despatch has no documents
                // and the lookup produced no positive number.
                if (parameter.Id > 0)
                {

                    cmd.CommandText = "select * from TMSDespatchLoadingDocuments with(nolock) where Id=@id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@id", parameter.Id);
                    if (!tMSDespatchLoadingDocuments.ReadData(cmd))
                        throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);

                    // Only Statu, Description and DocumentDate are copied into the header. The
                    // rest of the DTO keeps its defaults.
                    returnValue.Statu = tMSDespatchLoadingDocuments.Statu;
                    returnValue.Description = tMSDespatchLoadingDocuments.Description;
                    returnValue.DocumentDate = tMSDespatchLoadingDocuments.DocumentDate;

                    // The stored detail rows for this document come from reelsp_337_GetById and
                    // are deserialized through the same JSON round trip used elsewhere.
                    cmd.CommandText = "exec reelsp_337_GetById @id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@id", parameter.Id);

                    SqlDataAdapter adtr = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adtr.Fill(dt);
                    List<TMSDespatchLoadingDocumentDetailSelectDto> _detaylar = JsonConvert.DeserializeObject<List<TMSDespatchLoadingDocumentDetailSelectDto>>(Tools.tojson(dt));

                    // The waybill rows are merged in only when the stored Statu is below 40. For
                    // example, a document at Statu 30 gets the merge, while one at Statu 40 or
                    // higher returns just its stored details. The procedure is called with
                    // parameter.TMSDespatchId, not the TMSDespatchId read from the row.
                    if (returnValue.Statu < 40)
                    {
                        cmd.CommandText = "exec reelsp_337_GetWaybillNumbersByTMSDespatchId @tmsDespatchId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tmsDespatchId", parameter.TMSDespatchId);

                        adtr = new SqlDataAdapter(cmd);
                        dt = new DataTable();
                        adtr.Fill(dt);
                        var EWaybillList = JsonConvert.DeserializeObject<List<TMSDespatchLoadingDocumentDetailSelectDto>>(Tools.tojson(dt));

                        foreach (var item in EWaybillList)
                        {
                            // A procedure row is appended unless a detail already has DocumentType
                            // "İRSALİYE" with the same DocumentReferenceNumber. For example,
                            // stored details holding reference A1 plus procedure rows A1 and A2
                            // end up as A1 and A2, with no duplicate A1. Only rows of that
                            // document type count as matches.
                            var IsListedWaybillNumber = _detaylar.Any(x => x.DocumentType == "İRSALİYE" && x.DocumentReferenceNumber == item.DocumentReferenceNumber);
                            if (!IsListedWaybillNumber)
                            {
                                _detaylar.Add(item);
                            }
                        }
                    }

                    // The details list is set only on this path. On the else path it is replaced
                    // entirely by the procedure rows.
                    returnValue.TMSDespatchLoadingDocumentDetails = _detaylar;
                }
                else
                {
                    // With no document to read, the header fields stay at their defaults, and the
                    // details are exactly the rows the procedure returns for the despatch.
                    cmd.CommandText = "exec reelsp_337_GetWaybillNumbersByTMSDespatchId @tmsDespatchId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tmsDespatchId", parameter.TMSDespatchId);

                    SqlDataAdapter adtr = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adtr.Fill(dt);
                    var EWaybillList = JsonConvert.DeserializeObject<List<TMSDespatchLoadingDocumentDetailSelectDto>>(Tools.tojson(dt));

                    returnValue.TMSDespatchLoadingDocumentDetails = EWaybillList;
                }


            }

            return returnValue;
        }

        /// <summary>
        /// Lists loading documents for a date range by calling reelsp_337_GetAll with StartDate and
        /// EndDate passed as given. The _p object created here is never used for the query.
        /// </summary>
        public List<TMSDespatchLoadingDocumentListViewDto> GetAll(TMSDespatchLoadingDocumentListParameterDto parameter)
        {
            List<TMSDespatchLoadingDocumentListViewDto> _list = new List<TMSDespatchLoadingDocumentListViewDto>();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                DalleDex.ADO.TMSDespatchLoadingDocuments _p = new DalleDex.ADO.TMSDespatchLoadingDocuments(cmd);
                cmd.CommandText = "exec reelsp_337_GetAll @startDate,@endDate";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@startDate", parameter.StartDate);
                cmd.Parameters.AddWithValue("@endDate", parameter.EndDate);
                SqlDataAdapter adtr = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adtr.Fill(dt);
                // Each result column reaches the list DTOs through the Tools.tojson text that
                // JsonConvert deserializes.
                _list = JsonConvert.DeserializeObject<List<TMSDespatchLoadingDocumentListViewDto>>(Tools.tojson(dt));
            }

            return _list;
        }

        /// <summary>
        /// Counts the TMSDespatchLoadingDocumentDetails rows that point at the given document id.
        /// The parameter is matched against TMSDespatchDocumentId. A document with no details gives
        /// 0, as long as Tools.Tamsayi maps the scalar count unchanged.
        /// </summary>
        public int DetailRowCount(int tmsDespatchDocumentId)
        {
            var returnValue = 0;

            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                DalleDex.ADO.TMSDespatchLoadingDocuments _p = new DalleDex.ADO.TMSDespatchLoadingDocuments(cmd);
                cmd.CommandText = "SELECT COUNT(*) FROM TMSDespatchLoadingDocumentDetails with(NOLOCK) WHERE TMSDespatchDocumentId=@tmsDespatchDocumentId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@tmsDespatchDocumentId", tmsDespatchDocumentId);
                returnValue = Tools.Tamsayi(cmd.ExecuteScalar());

            }
            return returnValue;
        }

        /// <summary>
        /// Deletes one loading document after archiving a copy in TMSDespatchDocuments_Log. The
        /// order matters: the log insert runs first, and the delete runs only if the insert
        /// succeeds. Every failure, including a missing row, is returned as ErrorResult instead of
        /// being thrown.
        /// </summary>
        public IResult DeleteDocument(TMSDespatchLoadingDocumentDeleteParameterDto parameter)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    cmd.CommandTimeout = 0;
                    DalleDex.ADO.TMSDespatchLoadingDocuments _p = new DalleDex.ADO.TMSDespatchLoadingDocuments(cmd);
                    // The log object shares the same command, so it runs on the same open
                    // connection as the read and the delete.
                    TMSDespatchDocuments_Log _log = new TMSDespatchDocuments_Log(cmd);
                    cmd.CommandText = "select * from TMSDespatchLoadingDocuments with(nolock) where Id=@id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@id", parameter.TMSDespatchLoadingDocumentId);
                    if (!_p.ReadData(cmd))
                        throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);

                    _log.Id = _p.Id;
                    _log.CreatedBy = _p.CreatedBy;
                    _log.CreatedDate = _p.CreatedDate;
                    _log.LastModifiedBy = _p.LastModifiedBy;
                    _log.LastModifiedDate = _p.LastModifiedDate;
                    // The person deleting the row is taken from parameter.CreatedBy. The logged
                    // copy is marked inactive with the current server time as its deletion date.
                    _log.DeletedBy = parameter.CreatedBy;
                    _log.DeletedDate = DateTime.Now;
                    _log.IsActive = false;
                    _log.TMSDespatchId = _p.TMSDespatchId;
                    _log.Statu = _p.Statu;
                    _log.DocumentDate = _p.DocumentDate;
                    _log.IsOriginal = _p.IsOriginal;
                    _log.OriginalDate = _p.OriginalDate;
                    _log.OriginalUserId = _p.OriginalUserId;
                    _log.Description = _p.Description;
                    _log.IsBlocked = _p.IsBlocked;
                    _log.BlockeDescription = _p.BlockeDescription;
                    _log.IsCompleted = _p.IsCompleted;
                    _log.CompletedDate = _p.CompletedDate;
                    _log.CompletedUserId = _p.CompletedUserId;

                    var results = _log.Insert(cmd);
                    // If the log insert fails, the method returns before the delete, so the
                    // original row stays in place.
                    if (!results.Basarili)
                        return new ErrorResult(results.Sonuc);

                    // A false result from _p.Delete is turned into a NoRecordsFound exception,
                    // which the catch below converts into an ErrorResult.
                    if (!_p.Delete(cmd, _p.Id))
                        throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);


                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace from ToString, becomes the
                // error message.
                return new ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Removes every TMSDespatchDocumentStatus row for the given document id. Database errors
        /// are returned as ErrorResult.
        /// </summary>
        public IResult DeleteDocumentStatus(int tmsDespatchDocumentId)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "DELETE TMSDespatchDocumentStatus WHERE TMSDespatchDocumentId=@TMSDespatchDocumentId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TMSDespatchDocumentId", tmsDespatchDocumentId);
                    // The affected-row count is ignored, so deleting zero rows still counts as
                    // success.
                    cmd.ExecuteNonQuery();

                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
    }
}
