/*
 * Adds, changes, lists, deletes and reads rows of the AttachmentMenuSettings table, each of which
 * pairs a Menuno with an AttachmentSettingId. Each method opens and disposes its own
 * SqlConnection, moves it to the ApplicationDb database, and lets an AttachmentMenuSettings object
 * run the insert, update or read on that command. Add and Update return a fresh
 * AttachmentMenuSetting built by ToEntityModel from the stored values. GetAll returns view models
 * produced from a DataTable. No state survives between calls.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using DalleDex.ADO;
using Reel.Entities.ViewModels.AttachmentMenuSettingViewModels;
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
    public class AdoAttachmentMenuSettingDal : IAttachmentMenuSettingDal
    {
        /// <summary>
        /// Creates a new link row and returns it with the generated Id. IsActive is always set to
        /// true and CreatedDate to the server's local time; only CreatedBy, Menuno and
        /// AttachmentSettingId come from the caller.
        /// </summary>
        public AttachmentMenuSetting Add(AttachmentMenuSetting entity)
        {
            var model = new AttachmentMenuSetting();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                // The connection is open by this point, which ChangeDatabase requires; later
                // queries then target the application database.
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // Zero means the command never times out.
                command.CommandTimeout = 0;
                var attachmentMenuSetting = new AttachmentMenuSettings(command, false);
                attachmentMenuSetting.CreatedBy = entity.CreatedBy;
                attachmentMenuSetting.CreatedDate = DateTime.Now;
                attachmentMenuSetting.IsActive = true;
                attachmentMenuSetting.Menuno = entity.Menuno;
                attachmentMenuSetting.AttachmentSettingId = entity.AttachmentSettingId;
                var result = attachmentMenuSetting.Insert(command);
                // An unsuccessful insert, judged by Basarili, throws with Sonuc as its message.
                if (!result.Basarili) throw new Exception(result.Sonuc);
                // Sonuc passed through Tamsayi becomes the Id, so the returned model carries the
                // new key.
                attachmentMenuSetting.Id = result.Sonuc.Tamsayi();
                model = attachmentMenuSetting.ToEntityModel(attachmentMenuSetting);
            }
            return model;
        }

        /// <summary>
        /// Loads the row by entity.Id and replaces Menuno and AttachmentSettingId along with the
        /// modification stamp. Creation fields and IsActive are left as they are.
        /// </summary>
        public AttachmentMenuSetting Update(AttachmentMenuSetting entity)
        {
            var model = new AttachmentMenuSetting();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var attachmentMenuSetting = new AttachmentMenuSettings(command, false);
                command.CommandText = "select * from AttachmentMenuSettings with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // If no row has that Id, NoRecordsFound is thrown before any assignment or write.
                if (!attachmentMenuSetting.ReadData(command)) throw new Exception(InformationMessage.NoRecordsFound);
                attachmentMenuSetting.LastModifiedBy = entity.LastModifiedBy;
                attachmentMenuSetting.LastModifiedDate = DateTime.Now;
                attachmentMenuSetting.Menuno = entity.Menuno;
                attachmentMenuSetting.AttachmentSettingId = entity.AttachmentSettingId;
                // A false Basarili on the update result throws with Sonuc, so a failed save never
                // returns a model.
                var result = attachmentMenuSetting.Update(command);
                if (!result.Basarili) throw new Exception(result.Sonuc);
                model = attachmentMenuSetting.ToEntityModel(attachmentMenuSetting);
            }
            return model;
        }

        /// <summary>
        /// Returns only active rows (IsActive=1), ordered by Id.
        /// </summary>
        public IList<AttachmentMenuSettingViewModel> GetAll(Expression<Func<AttachmentMenuSetting, bool>> filter = null)
        {
            var liste = new List<AttachmentMenuSettingViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var attachmentMenuSettings = new AttachmentMenuSettings(command, false);
                command.CommandText = "select * from AttachmentMenuSettings with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();
                var adapter = new SqlDataAdapter(command);
                var dt = new DataTable();
                adapter.Fill(dt);
                // Tools.tojson serializes the DataTable and Newtonsoft deserializes it into view
                // models, so property names must match the table's column names.
                liste = JsonConvert.DeserializeObject<List<AttachmentMenuSettingViewModel>>(Tools.tojson(dt));
            }
            return liste;
        }

        /// <summary>
        /// Permanently deletes the row by Id; the IsActive flag is not used here.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var emails = new AttachmentMenuSettings(command, false);
                command.CommandText = "delete from AttachmentMenuSettings where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // ExecuteNonQuery returns the deleted-row count. A count of 0 means the Id did not
                // exist and gives an ErrorResult with NoDataToBeDeleted; otherwise a SuccessResult
                // is returned.
                int result = command.ExecuteNonQuery();
                if (result == 0) return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Returns the row with the given Id, active or not, or throws NoRecordsFound if it is
        /// absent.
        /// </summary>
        public AttachmentMenuSetting GetById(int id)
        {
            var model = new AttachmentMenuSetting();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var attachmentMenuSetting = new AttachmentMenuSettings(command, false);
                command.CommandText = "select * from AttachmentMenuSettings with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!attachmentMenuSetting.ReadData(command)) throw new Exception(InformationMessage.NoRecordsFound);
                model = attachmentMenuSetting.ToEntityModel(attachmentMenuSetting);
            }
            return model;
        }
    }
}
