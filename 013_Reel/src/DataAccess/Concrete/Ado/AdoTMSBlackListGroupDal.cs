/*
 * Stores blacklist groups in the TMSBlackListGroups table, each with a TableName, Code and Name,
 * and lists the groups for a given TableName. Each method opens its own SqlConnection, switches to
 * SqlDataAccess.ApplicationDb(), works through a TMSBlackListGroups model or a SqlDataAdapter, and
 * disposes the connection before returning. Add, Update and GetById hand results back through
 * ToEntityModel. GetAll and GetGridLookup turn a filled DataTable into view models via tojson and
 * Json.NET, and Delete reports through IResult. Errors from the model's Insert, Update or ReadData
 * are thrown as Exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSBlackListGroupViewModels;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using DalleDex.ADO;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Stateless; every method creates and disposes its own connection, so instances need no setup
    /// and hold nothing between calls.
    /// </summary>
    public class AdoTMSBlackListGroupDal : ITMSBlackListGroupDal
    {
        public TMSBlackListGroup Add(TMSBlackListGroup entity)
        {
            TMSBlackListGroup returnModel = new TMSBlackListGroup();

            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();

                SqlCommand cm = c.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // CommandTimeout 0 removes the time limit on every statement run through this
                // command.
                cm.CommandTimeout = 0;

                TMSBlackListGroups model = new TMSBlackListGroups(cm);

                model.CreatedBy = entity.CreatedBy;
                // The caller cannot set creation time or active state. CreatedDate is the server's
                // local time and IsActive starts as true.
                model.CreatedDate = DateTime.Now;
                model.IsActive = true;
                model.TableName = entity.TableName;
                model.Code = entity.Code;
                model.Name = entity.Name;

                var dt = model.Insert(cm);
                // If Basarili is false, Sonuc becomes the exception message. Otherwise Sonuc is
                // parsed with Tamsayi as the new Id and stored on the model, so the returned group
                // has its key.
                if (!dt.Basarili)
                {
                    throw new Exception(dt.Sonuc);
                }

                else
                {
                    model.Id = dt.Sonuc.Tamsayi();
                    returnModel = model.ToEntityModel(model);
                }
            }

            return returnModel;
        }

        /// <summary>
        /// Expression-based lookup is not provided; this throws NotSupportedException, leaving
        /// GetById, GetAll and GetGridLookup as the ways to read.
        /// </summary>
        public TMSBlackListGroup Get(Expression<Func<TMSBlackListGroup, bool>> filter)
        {
            throw new NotSupportedException();
        }

        public TMSBlackListGroup Update(TMSBlackListGroup entity)
        {
            TMSBlackListGroup returnModel = new TMSBlackListGroup();

            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cm = c.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                TMSBlackListGroups model = new TMSBlackListGroups(cm);

                cm.CommandText = "select * from TMSBlackListGroups with(nolock) where Id=@id";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@id", entity.Id);

                // The existing group is loaded before any field is touched. A missing Id throws
                // NoRecordsFound and no update is attempted.
                if (!model.ReadData(cm))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                // TableName, Code and Name are overwritten, and LastModifiedDate is set to the
                // server's local time. CreatedBy, CreatedDate and IsActive stay as read.
                model.LastModifiedBy = entity.LastModifiedBy;
                model.LastModifiedDate = DateTime.Now;
                model.TableName = entity.TableName;
                model.Code = entity.Code;
                model.Name = entity.Name;

                var dt = model.Update(cm);
                if (!dt.Basarili)
                {
                    throw new Exception(dt.Sonuc);
                }
                else
                {
                    returnModel = model.ToEntityModel(model);
                }
            }

            return returnModel;
        }

        public IList<TMSBlackListGroupViewModel> GetAll(Expression<Func<TMSBlackListGroup, bool>> filter = null)
        {
            List<TMSBlackListGroupViewModel> returnModel = new List<TMSBlackListGroupViewModel>();

            using (var c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cm = c.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                TMSBlackListGroups model = new TMSBlackListGroups(cm);

                // Includes only rows with IsActive=1, ordered by Id and read under NOLOCK, so
                // uncommitted rows may be seen. The result reaches the view models through tojson
                // and Json.NET.
                cm.CommandText = "select * from TMSBlackListGroups with(nolock) where IsActive=1 order by Id";
                cm.Parameters.Clear();
                SqlDataAdapter adap = new SqlDataAdapter(cm);
                DataTable dt = new DataTable();
                adap.Fill(dt);

                returnModel = JsonConvert.DeserializeObject<List<TMSBlackListGroupViewModel>>(dt.tojson());
            }

            return returnModel;
        }

        public IResult Delete(int id)
        {
            using (var c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                var cm = c.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                var model = new TMSBlackListGroups(cm);

                cm.CommandText = "delete from TMSBlackListGroups where Id=@id";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@id", id);
                // Removes the row outright, whether active or not. An affected count of 0 returns
                // an ErrorResult with NoDataToBeDeleted rather than throwing.
                var row = cm.ExecuteNonQuery();

                if (row == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                else
                {
                    return new SuccessResult();
                }

            }
        }

        public TMSBlackListGroup GetById(int id)
        {
            TMSBlackListGroup returnModel = new TMSBlackListGroup();

            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cm = c.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                TMSBlackListGroups model = new TMSBlackListGroups(cm);

                cm.CommandText = "select * from TMSBlackListGroups with(nolock) where Id=@id";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@id", id);

                // Reads by Id without an IsActive check, so inactive groups are still found. An
                // unknown Id throws NoRecordsFound.
                if (!model.ReadData(cm))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                returnModel = model.ToEntityModel(model);
            }

            return returnModel;
        }

        /// <summary>
        /// Builds Id and Name pairs for one TableName, ordered by Id. Unlike GetAll, it does not
        /// filter on IsActive, so inactive groups are listed too.
        /// </summary>
        public IList<TMSBlackListGroupGridLookupViewModel> GetGridLookup(string tablename)
        {
            List<TMSBlackListGroupGridLookupViewModel> returnModel = new List<TMSBlackListGroupGridLookupViewModel>();

            using (var c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cm = c.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                TMSBlackListGroups model = new TMSBlackListGroups(cm);

                cm.CommandText = "select Id,Name from TMSBlackListGroups with(nolock) where TableName=@tablename order by Id";
                cm.Parameters.Clear();
                // The table name is bound as a parameter, so it is compared as a value rather than
                // becoming part of the SQL text.
                cm.Parameters.AddWithValue("@tablename", tablename);
                SqlDataAdapter adap = new SqlDataAdapter(cm);
                DataTable dt = new DataTable();
                adap.Fill(dt);

                returnModel = JsonConvert.DeserializeObject<List<TMSBlackListGroupGridLookupViewModel>>(dt.tojson());
            }

            return returnModel;
        }
    }
}
