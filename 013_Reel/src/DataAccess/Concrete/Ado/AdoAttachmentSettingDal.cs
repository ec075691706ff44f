/*
 * Adds, changes, lists, deletes and reads rows of the AttachmentSettings table. Each row holds a
 * Code, Description, Displayorder, Isrequired, Ismulti, Extension and Tablename. Every method
 * opens its own SqlConnection, switches it to the ApplicationDb database, and passes the command
 * to an AttachmentSettings object, whose Insert, Update and ReadData calls carry out the row work.
 * Single records come back as new AttachmentSetting objects from ToEntityModel; GetAll returns
 * AttachmentSettingViewModel items read from a DataTable. Calls share no state.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using DalleDex.ADO;
using Reel.Entities.ViewModels.AttachmentSettingViewModels;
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
    public class AdoAttachmentSettingDal : IAttachmentSettingDal
    {
        /// <summary>
        /// Inserts a new setting and returns it with its generated Id. CreatedDate is taken from
        /// DateTime.Now and IsActive is always true; the remaining fields are copied from entity
        /// unchanged.
        /// </summary>
        public AttachmentSetting Add(AttachmentSetting entity)
        {
            var model = new AttachmentSetting();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                // ChangeDatabase only works on an open connection, so this step has to come after
                // Open.
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // Setting CommandTimeout to 0 removes the time limit on this command.
                command.CommandTimeout = 0;
                var attachmentSetting = new AttachmentSettings(command, false);
                attachmentSetting.CreatedBy = entity.CreatedBy;
                attachmentSetting.CreatedDate = DateTime.Now;
                attachmentSetting.IsActive = true;
                attachmentSetting.Code = entity.Code;
                attachmentSetting.Description = entity.Description;
                attachmentSetting.Displayorder = entity.Displayorder;
                attachmentSetting.Isrequired = entity.Isrequired;
                attachmentSetting.Ismulti = entity.Ismulti;
                attachmentSetting.Extension = entity.Extension;
                attachmentSetting.Tablename = entity.Tablename;
                var result = attachmentSetting.Insert(command);
                // Basarili being false means the insert did not succeed; the method then throws
                // with Sonuc as the message.
                if (!result.Basarili) throw new Exception(result.Sonuc);
                // After success, Tamsayi applied to Sonuc supplies the Id, so the returned model
                // carries the new key.
                attachmentSetting.Id = result.Sonuc.Tamsayi();
                // The returned object is a new AttachmentSetting from ToEntityModel, not the
                // entity the caller passed in.
                model = attachmentSetting.ToEntityModel(attachmentSetting);
            }
            return model;
        }

        /// <summary>
        /// Updates the setting identified by entity.Id. CreatedBy, CreatedDate and IsActive are
        /// never copied from entity, so they cannot be changed through this method.
        /// </summary>
        public AttachmentSetting Update(AttachmentSetting entity)
        {
            var model = new AttachmentSetting();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var attachmentSetting = new AttachmentSettings(command, false);
                command.CommandText = "select * from AttachmentSettings with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // An unknown Id throws NoRecordsFound before any field is set or saved.
                if (!attachmentSetting.ReadData(command)) throw new Exception(InformationMessage.NoRecordsFound);
                attachmentSetting.LastModifiedBy = entity.LastModifiedBy;
                // LastModifiedDate is always stamped with the current server time, regardless of
                // the value in entity.
                attachmentSetting.LastModifiedDate = DateTime.Now;
                attachmentSetting.Code = entity.Code;
                attachmentSetting.Description = entity.Description;
                attachmentSetting.Displayorder = entity.Displayorder;
                attachmentSetting.Isrequired = entity.Isrequired;
                attachmentSetting.Ismulti = entity.Ismulti;
                attachmentSetting.Extension = entity.Extension;
                attachmentSetting.Tablename = entity.Tablename;
                var result = attachmentSetting.Update(command);
                if (!result.Basarili) throw new Exception(result.Sonuc);
                model = attachmentSetting.ToEntityModel(attachmentSetting);
            }
            return model;
        }

        /// <summary>
        /// Lists active settings only (IsActive=1), ordered by Id.
        /// </summary>
        public IList<AttachmentSettingViewModel> GetAll(Expression<Func<AttachmentSetting, bool>> filter = null)
        {
            var liste = new List<AttachmentSettingViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var attachmentSettings = new AttachmentSettings(command, false);
                command.CommandText = "select * from AttachmentSettings with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();
                var adapter = new SqlDataAdapter(command);
                var dt = new DataTable();
                adapter.Fill(dt);
                // Rows are turned into view models by serializing the DataTable with Tools.tojson
                // and deserializing with Newtonsoft, so columns and properties are matched by
                // name.
                liste = JsonConvert.DeserializeObject<List<AttachmentSettingViewModel>>(Tools.tojson(dt));
            }
            return liste;
        }

        /// <summary>
        /// Removes the row physically by Id rather than marking it inactive.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var emails = new AttachmentSettings(command, false);
                command.CommandText = "delete from AttachmentSettings where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // ExecuteNonQuery reports how many rows were deleted. A count of 0 returns an
                // ErrorResult with NoDataToBeDeleted; a positive count returns a SuccessResult.
                int result = command.ExecuteNonQuery();
                if (result == 0) return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Returns the setting with this Id, including inactive ones, and throws NoRecordsFound
        /// when it does not exist.
        /// </summary>
        public AttachmentSetting GetById(int id)
        {
            var model = new AttachmentSetting();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var attachmentSetting = new AttachmentSettings(command, false);
                command.CommandText = "select * from AttachmentSettings with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!attachmentSetting.ReadData(command)) throw new Exception(InformationMessage.NoRecordsFound);
                model = attachmentSetting.ToEntityModel(attachmentSetting);
            }
            return model;
        }
    }
}
