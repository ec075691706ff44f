/*
 * Stores, reads, updates and removes despatch loading document detail rows in the
 * TMSDespatchLoadingDocumentDetails table through ADO.NET. Every method opens its own
 * SqlConnection and switches it to the database named by SqlDataAccess.ApplicationDb(). It then
 * works through a TMSDespatchLoadingDocumentDetails row object bound to that command, so no
 * connection or state is shared between calls. Single-row methods load the row with ReadData
 * before changing it. Writes report failure through the Basarili and Sonuc fields of the row
 * object's result. Delete by id removes the row outright, while Delete by parameter first copies
 * the row into TMSDespatchDocumentDetails_Log and removes it only after that copy is written.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.TMSDespatchLoadingDocuments;
using Reel.Entities.ViewModels.TMSDespatchLoadingDocumentDetailViewModels;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using DalleDex.ADO;
using Reel.Core.Utilities.Results;
using Reel.Core.Constants.Messages;
using DalleDex.Logs;
using System.Linq.Expressions;
using System.Linq;
using System.Data.SqlClient;


namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTMSDespatchLoadingDocumentDetailDal : ITMSDespatchLoadingDocumentDetailDal
    {
        /// <summary>
        /// Builds a new active row from the entity's fields and inserts it. The caller's
        /// CreatedDate and IsActive are replaced with the current local time and true. Returns the
        /// stored row with its new Id, or throws when the insert is not Basarili.
        /// </summary>
        public TMSDespatchLoadingDocumentDetail Add(TMSDespatchLoadingDocumentDetail entity)
        {
            var result = new TMSDespatchLoadingDocumentDetail();
            using (var sq = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sq.Open();
                var commandX = sq.CreateCommand();
                // Switches the open connection to the application database, so the table names
                // below resolve there rather than in the connection string's default database.
                commandX.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets the command run with no time limit.
                commandX.CommandTimeout = 0;
                // The row object is bound to commandX; Insert, ReadData, Update and Delete below
                // are all given this same command.
                var TMSDespatchLoadingDocumentDetailDB = new TMSDespatchLoadingDocumentDetails(commandX, false);
                TMSDespatchLoadingDocumentDetailDB.CreatedBy = entity.CreatedBy;
                TMSDespatchLoadingDocumentDetailDB.CreatedDate = DateTime.Now;
                TMSDespatchLoadingDocumentDetailDB.IsActive = true;
                TMSDespatchLoadingDocumentDetailDB.TMSDespatchDocumentId = entity.TMSDespatchDocumentId;
                TMSDespatchLoadingDocumentDetailDB.TMSOrderLineWaybillNumberId = entity.TMSOrderLineWaybillNumberId;
                TMSDespatchLoadingDocumentDetailDB.TransactionDate = entity.TransactionDate;
                TMSDespatchLoadingDocumentDetailDB.DocumentType = entity.DocumentType;
                TMSDespatchLoadingDocumentDetailDB.DocumentReferenceNumber = entity.DocumentReferenceNumber;
                TMSDespatchLoadingDocumentDetailDB.DetailDescription = entity.DetailDescription;
                TMSDespatchLoadingDocumentDetailDB.RowNo = entity.RowNo;
                var returnData = TMSDespatchLoadingDocumentDetailDB.Insert(commandX);

                if (!returnData.Basarili)
                {
                    // Sonuc carries the message text on failure, and it becomes the exception
                    // message.
                    throw new Exception(returnData.Sonuc);
                }
                // On success, Sonuc holds the inserted key, which Tools.Tamsayi turns into the
                // integer Id before the row is mapped back to an entity.
                TMSDespatchLoadingDocumentDetailDB.Id = Tools.Tamsayi(returnData.Sonuc);
                result = TMSDespatchLoadingDocumentDetailDB.ToEntityModel(TMSDespatchLoadingDocumentDetailDB);


            }
            return result;
        }

        public TMSDespatchLoadingDocumentDetail Get(Expression<Func<TMSDespatchLoadingDocumentDetail, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Loads the existing row by entity.Id, overwrites its editable fields and saves it.
        /// CreatedBy, CreatedDate and IsActive are not assigned, so they keep the values read from
        /// the database. Throws when the Id has no row or the update is not Basarili.
        /// </summary>
        public TMSDespatchLoadingDocumentDetail Update(TMSDespatchLoadingDocumentDetail entity)
        {
            var result = new TMSDespatchLoadingDocumentDetail();
            using (var sq = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sq.Open();
                var commandX = sq.CreateCommand();
                commandX.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                commandX.CommandTimeout = 0;
                var TMSDespatchLoadingDocumentDetailDB = new TMSDespatchLoadingDocumentDetails(commandX, false);
                // The with(nolock) hint reads the row without taking shared locks.
                commandX.CommandText = (@"select * from TMSDespatchLoadingDocumentDetails with(nolock) where Id=@id");
                commandX.Parameters.Clear();
                commandX.Parameters.AddWithValue("@id", entity.Id);
                // ReadData runs the select above and fills the row object's fields; false means no
                // row matched the Id.
                if (!TMSDespatchLoadingDocumentDetailDB.ReadData(commandX))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                TMSDespatchLoadingDocumentDetailDB.LastModifiedBy = entity.LastModifiedBy;
                TMSDespatchLoadingDocumentDetailDB.LastModifiedDate = DateTime.Now;
                TMSDespatchLoadingDocumentDetailDB.TMSDespatchDocumentId = entity.TMSDespatchDocumentId;
                TMSDespatchLoadingDocumentDetailDB.TMSOrderLineWaybillNumberId = entity.TMSOrderLineWaybillNumberId;
                TMSDespatchLoadingDocumentDetailDB.TransactionDate = entity.TransactionDate;
                TMSDespatchLoadingDocumentDetailDB.DocumentType = entity.DocumentType;
                TMSDespatchLoadingDocumentDetailDB.DocumentReferenceNumber = entity.DocumentReferenceNumber;
                TMSDespatchLoadingDocumentDetailDB.DetailDescription = entity.DetailDescription;
                TMSDespatchLoadingDocumentDetailDB.RowNo = entity.RowNo;
                // Update is given the same command whose text is still the select. The row object
                // is expected to set its own statement and parameters.
                var returnData = TMSDespatchLoadingDocumentDetailDB.Update(commandX);

                if (!returnData.Basarili)
                {
                    throw new Exception(returnData.Sonuc);
                }
                result = TMSDespatchLoadingDocumentDetailDB.ToEntityModel(TMSDespatchLoadingDocumentDetailDB);

            }

            return result;
        }

        /// <summary>
        /// Returns every row with IsActive=1, ordered by Id. The filter argument is not applied to
        /// the query.
        /// </summary>
        public IList<TMSDespatchLoadingDocumentDetailViewModel> GetAll(Expression<Func<TMSDespatchLoadingDocumentDetail, bool>> filter = null)
        {
            List<TMSDespatchLoadingDocumentDetailViewModel> result = new List<TMSDespatchLoadingDocumentDetailViewModel>();
            using (var sq = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sq.Open();
                var commandX = sq.CreateCommand();
                commandX.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                commandX.CommandTimeout = 0;
                var TMSDespatchLoadingDocumentDetailDB = new TMSDespatchLoadingDocumentDetails(commandX, false);
                commandX.CommandText = (@"select * from TMSDespatchLoadingDocumentDetails with(nolock) where IsActive=1 order by Id");
                commandX.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(commandX);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Converts the DataTable to JSON with Tools.tojson and deserializes it, so view
                // model properties are filled from columns with matching names.
                result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<TMSDespatchLoadingDocumentDetailViewModel>>(Tools.tojson(dt));
            }
            return result;
        }

        /// <summary>
        /// Removes the row with a plain delete statement and writes no log copy. ExecuteNonQuery
        /// returns the number of affected rows: an Id with no row gives 0 and an ErrorResult, and a
        /// matching Id gives 1 and a SuccessResult.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var sq = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sq.Open();
                var command = sq.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var TMSDespatchLoadingDocumentDetail = new TMSDespatchLoadingDocumentDetails(command, false);
                command.CommandText = (@"delete from TMSDespatchLoadingDocumentDetails where Id=@id");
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
        /// Returns the row with the given Id as an entity, or throws NoRecordsFound when ReadData
        /// finds none.
        /// </summary>
        public TMSDespatchLoadingDocumentDetail GetById(int id)
        {
            var result = new TMSDespatchLoadingDocumentDetail();
            using (var sq = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sq.Open();
                var command = sq.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var TMSDespatchLoadingDocumentDetail = new TMSDespatchLoadingDocumentDetails(command, false);
                command.CommandText = (@"select * from TMSDespatchLoadingDocumentDetails with(nolock) where Id=@id");
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                if (!TMSDespatchLoadingDocumentDetail.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                result = TMSDespatchLoadingDocumentDetail.ToEntityModel(TMSDespatchLoadingDocumentDetail);

            }

            return result;
        }

        /// <summary>
        /// Copies the row to the log table and then deletes it, using parameter.CreatedBy as the
        /// user who deleted it. A missing row or a failed log insert returns an ErrorResult and
        /// leaves the row in place. A failed delete after the log insert throws.
        /// </summary>
        public IResult Delete(TMSDespatchLoadingDocumentLineDeleteParameterDto parameter)
        {
            using (var sq = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sq.Open();
                var commandX = sq.CreateCommand();
                commandX.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                commandX.CommandTimeout = 0;
                TMSDespatchLoadingDocumentDetails TMSDespatchLoadingDocumentDetailsDB = new TMSDespatchLoadingDocumentDetails(commandX, false);

                TMSDespatchDocumentDetails_Log log = new TMSDespatchDocumentDetails_Log(commandX, false);

                commandX.CommandText = (@"select * from TMSDespatchLoadingDocumentDetails with(nolock) where Id=@id");
                commandX.Parameters.Clear();
                // The key comes from parameter.TMSDespatchDocumentDetailId and is passed through
                // Tools.Tamsayi before it is bound to @id.
                commandX.Parameters.AddWithValue("@id", Tools.Tamsayi(parameter.TMSDespatchDocumentDetailId));
                if (!TMSDespatchLoadingDocumentDetailsDB.ReadData(commandX))
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                // The log row keeps the original Id and the create and modify audit fields, so the
                // copy records the row exactly as it was read.
                log.Id = TMSDespatchLoadingDocumentDetailsDB.Id;
                log.CreatedBy = TMSDespatchLoadingDocumentDetailsDB.CreatedBy;
                log.CreatedDate = TMSDespatchLoadingDocumentDetailsDB.CreatedDate;
                log.LastModifiedBy = TMSDespatchLoadingDocumentDetailsDB.LastModifiedBy;
                log.LastModifiedDate = TMSDespatchLoadingDocumentDetailsDB.LastModifiedDate;
                log.DeletedBy = parameter.CreatedBy;
                log.DeletedDate = DateTime.Now;
                // The log copy is marked inactive, with DeletedDate set to the current local time.
                log.IsActive = false;
                log.TMSDespatchDocumentId = TMSDespatchLoadingDocumentDetailsDB.TMSDespatchDocumentId;
                log.TMSOrderLineWaybillNumberId = TMSDespatchLoadingDocumentDetailsDB.TMSOrderLineWaybillNumberId;
                log.TransactionDate = TMSDespatchLoadingDocumentDetailsDB.TransactionDate;
                log.DocumentType = TMSDespatchLoadingDocumentDetailsDB.DocumentType;
                log.DocumentReferenceNumber = TMSDespatchLoadingDocumentDetailsDB.DocumentReferenceNumber;
                log.DetailDescription = TMSDespatchLoadingDocumentDetailsDB.DetailDescription;
                log.RowNo = TMSDespatchLoadingDocumentDetailsDB.RowNo;

                // The log insert uses the same command and runs before the delete, so the copy is
                // written while the source row still exists.
                var returnData = log.Insert(commandX);
                if (!returnData.Basarili)
                {
                    return new ErrorResult(returnData.Sonuc);
                }
                // The row object's Delete takes the Id read above and returns false when nothing
                // was removed. That case throws instead of returning an ErrorResult.
                if (!TMSDespatchLoadingDocumentDetailsDB.Delete(commandX, TMSDespatchLoadingDocumentDetailsDB.Id))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
            }
            return new SuccessResult();
        }
    }
}
