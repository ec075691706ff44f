/*
 * Adds, changes, lists, deletes and reads rows of the Attachments table, which link a file (name,
 * paths, extension) to a row of another table through TableName and TableId. Every method opens a
 * fresh SqlConnection, switches to the ApplicationDb database, and hands the command to an
 * Attachments object that performs the insert, update or read. GetById throws when nothing is
 * found, but GetByTableNameId returns null, so callers of the latter must check for null. GetAll
 * returns AttachmentViewModel items read back from a DataTable. Nothing is kept between calls.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using DalleDex.ADO;
using Reel.Entities.ViewModels.AttachmentViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Newtonsoft.Json;
using TeldaRia;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoAttachmentDal : IAttachmentDal
    {
        /// <summary>
        /// Inserts an attachment record and returns a new model that includes the Id the insert
        /// produced. CreatedDate comes from DateTime.Now and IsActive is forced to true, whatever
        /// the entity holds.
        /// </summary>
        public Attachment Add(Attachment entity)
        {
            var model = new Attachment();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                // Must follow Open, since ChangeDatabase fails on a closed connection.
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // Zero disables the command timeout, so a slow query waits instead of failing.
                command.CommandTimeout = 0;
                var attachment = new Attachments(command, false);
                attachment.CreatedBy = entity.CreatedBy;
                attachment.CreatedDate = DateTime.Now;
                attachment.IsActive = true;
                attachment.AttachmentTypeId = entity.AttachmentTypeId;
                attachment.TableName = entity.TableName;
                attachment.TableId = entity.TableId;
                attachment.FileName = entity.FileName;
                attachment.DisplayName = entity.DisplayName;
                attachment.HttpPath = entity.HttpPath;
                attachment.DirectoryPath = entity.DirectoryPath;
                attachment.Extension = entity.Extension;
                // RowNo, TableName and TableId are stored exactly as given; nothing here checks
                // that the referenced row exists.
                attachment.RowNo = entity.RowNo;
                var result = attachment.Insert(command);
                // A failed insert surfaces as an exception carrying Sonuc, so no model is returned
                // in that case.
                if (!result.Basarili) throw new Exception(result.Sonuc);
                // The key comes from Sonuc via Tamsayi and is set before ToEntityModel, so the
                // returned Attachment has its Id.
                attachment.Id = result.Sonuc.Tamsayi();
                model = attachment.ToEntityModel(attachment);
            }
            return model;
        }

        /// <summary>
        /// Looks up the existing row by entity.Id, overwrites its editable fields, and saves it.
        /// CreatedBy, CreatedDate and IsActive are not taken from entity.
        /// </summary>
        public Attachment Update(Attachment entity)
        {
            var model = new Attachment();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var attachment = new Attachments(command, false);
                command.CommandText = "select * from Attachments with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // A missing row stops the update with NoRecordsFound before anything is written.
                if (!attachment.ReadData(command)) throw new Exception(InformationMessage.NoRecordsFound);
                attachment.LastModifiedBy = entity.LastModifiedBy;
                // LastModifiedDate is always the current server time, so any value the caller
                // supplied is ignored.
                attachment.LastModifiedDate = DateTime.Now;
                attachment.AttachmentTypeId = entity.AttachmentTypeId;
                attachment.TableName = entity.TableName;
                attachment.TableId = entity.TableId;
                attachment.FileName = entity.FileName;
                attachment.DisplayName = entity.DisplayName;
                attachment.HttpPath = entity.HttpPath;
                attachment.DirectoryPath = entity.DirectoryPath;
                attachment.Extension = entity.Extension;
                attachment.RowNo = entity.RowNo;
                var result = attachment.Update(command);
                if (!result.Basarili) throw new Exception(result.Sonuc);
                model = attachment.ToEntityModel(attachment);
            }
            return model;
        }

        /// <summary>
        /// Lists only active attachments (IsActive=1), ordered by Id, across every TableName.
        /// </summary>
        public IList<AttachmentViewModel> GetAll(Expression<Func<Attachment, bool>> filter = null)
        {
            var liste = new List<AttachmentViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var attachments = new Attachments(command, false);
                command.CommandText = "select * from Attachments with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();
                var adapter = new SqlDataAdapter(command);
                var dt = new DataTable();
                adapter.Fill(dt);
                // The rows become view models by a JSON round trip: Tools.tojson serializes the
                // DataTable and Newtonsoft deserializes it, matching properties to column names.
                liste = JsonConvert.DeserializeObject<List<AttachmentViewModel>>(Tools.tojson(dt));
            }
            return liste;
        }

        /// <summary>
        /// Deletes the row outright instead of setting IsActive to false. Any stored file the row
        /// points to is not touched here.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var emails = new Attachments(command, false);
                command.CommandText = "delete from Attachments where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // The affected-row count decides the outcome: 0 returns an ErrorResult with
                // NoDataToBeDeleted, and a positive count returns a SuccessResult.
                int result = command.ExecuteNonQuery();
                if (result == 0) return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Fetches one attachment by Id and throws NoRecordsFound when there is none; the active
        /// flag is not checked.
        /// </summary>
        public Attachment GetById(int id)
        {
            var model = new Attachment();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var attachment = new Attachments(command, false);
                command.CommandText = "select * from Attachments with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!attachment.ReadData(command)) throw new Exception(InformationMessage.NoRecordsFound);
                model = attachment.ToEntityModel(attachment);
            }
            return model;
        }
        /// <summary>
        /// Finds the attachment linked to a given TableName and TableId pair, with tableId bound as
        /// a string parameter. The active flag is not checked.
        /// </summary>
        public Attachment GetByTableNameId(string tableName,string tableId)
        {
            var model = new Attachment();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var attachment = new Attachments(command, false);
                command.CommandText = "select * from Attachments with(NOLOCK) where TableName=@tableName and TableId=@tableId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@tableName", tableName);
                command.Parameters.AddWithValue("@tableId", tableId);
                if (!attachment.ReadData(command))
                {
                    // Returning null here still disposes the connection, because the return leaves
                    // the using block.
                    model = null;
                    return model;
                }
                model = attachment.ToEntityModel(attachment);
            }
            return model;
        }
    }
}
