/*
 * Reads and writes rows of the TMSVehicleRequestDetails table, and log copies of them, through
 * plain ADO.NET. Each method opens its own SqlConnection, switches to the database named by
 * SqlDataAccess.ApplicationDb(), and does all its work through one SqlCommand with no timeout, so
 * calls share no state. Single rows pass through a TMSVehicleRequestDetails object built on that
 * command, which reads, inserts or updates and then maps itself to the entity with ToEntityModel.
 * Lists are filled into a DataTable, turned into JSON by Tools.tojson and deserialized. Insert and
 * Update failures, and missing rows in Update and WriteLog, surface as exceptions, while Delete
 * reports a missing row as an ErrorResult.
 */
using Newtonsoft.Json;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.TMSVehicleRequestDetailViewModels;
using DalleDex.ADO;
using DalleDex.Logs;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Implements ITMSVehicleRequestDetailDal and holds no fields; every call opens and disposes
    /// its own connection.
    /// </summary>
    public class AdoTMSVehicleRequestDetailDal : ITMSVehicleRequestDetailDal
    {
        /// <summary>
        /// Inserts a new active detail row stamped with the current local time. Only CreatedBy,
        /// TMSVehicleRequestId, TMSOrderId and RowNo are copied from the caller, so an Id or
        /// modification fields set on entity are not passed to the insert.
        /// </summary>
        public TMSVehicleRequestDetail Add(TMSVehicleRequestDetail entity)
        {
            var rEntity = new TMSVehicleRequestDetail();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var _sqlcommand = conn.CreateCommand();
                // ChangeDatabase acts on the open connection, so Open must come first. A
                // CommandTimeout of 0 lets the statement run with no time limit.
                _sqlcommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlcommand.CommandTimeout = 0;
                // dm is built on the same command that is later passed to its Insert call.
                TMSVehicleRequestDetails dm = new TMSVehicleRequestDetails(_sqlcommand);
                dm.CreatedBy = entity.CreatedBy;
                dm.CreatedDate = DateTime.Now;
                dm.IsActive = true;
                dm.TMSVehicleRequestId = entity.TMSVehicleRequestId;
                dm.TMSOrderId = entity.TMSOrderId;
                dm.RowNo = entity.RowNo;
                var sonuc = dm.Insert(_sqlcommand);
                // On failure, the text in Sonuc becomes the exception message and no entity is
                // returned.
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }
                // On success, Sonuc carries the new row's key as text. It goes through
                // Tools.Tamsayi and is set on dm before mapping, so the returned entity has its
                // Id.
                dm.Id = Tools.Tamsayi(sonuc.Sonuc);
                rEntity = dm.ToEntityModel(dm);
            }
            return rEntity;
        }

        public TMSVehicleRequestDetail Get(Expression<Func<TMSVehicleRequestDetail, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Loads the stored row first, so dm keeps the CreatedBy, CreatedDate and IsActive values
        /// from the database. Only the modification stamp, TMSVehicleRequestId, TMSOrderId and
        /// RowNo come from entity.
        /// </summary>
        public TMSVehicleRequestDetail Update(TMSVehicleRequestDetail entity)
        {
            var rEntity = new TMSVehicleRequestDetail();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var _sqlcommand = conn.CreateCommand();
                _sqlcommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlcommand.CommandTimeout = 0;
                TMSVehicleRequestDetails dm = new TMSVehicleRequestDetails(_sqlcommand);
                // The with(nolock) hint lets the read proceed without waiting on locks that other
                // transactions hold on the row.
                _sqlcommand.CommandText = "select * from TMSVehicleRequestDetails with(nolock) where Id=@id";
                _sqlcommand.Parameters.Clear();
                _sqlcommand.Parameters.AddWithValue("@id", entity.Id);
                // An Id with no matching row raises an exception carrying the NoRecordsFound
                // message, rather than returning null.
                if (!dm.ReadData(_sqlcommand))
                {
                    throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }
                dm.LastModifiedBy = entity.LastModifiedBy;
                dm.LastModifiedDate = DateTime.Now;
                dm.TMSVehicleRequestId = entity.TMSVehicleRequestId;
                dm.TMSOrderId = entity.TMSOrderId;
                dm.RowNo = entity.RowNo;
                var sonuc = dm.Update(_sqlcommand);
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }
                rEntity = dm.ToEntityModel(dm);
            }
            return rEntity;
        }

        /// <summary>
        /// Returns every active row ordered by Id as view models. The rows are read into a
        /// DataTable, serialized to JSON by Tools.tojson and deserialized, so each column reaches
        /// the view-model property whose name matches it.
        /// </summary>
        public IList<TMSVehicleRequestDetailViewModel> GetAll(Expression<Func<TMSVehicleRequestDetail, bool>> filter = null)
        {
            var rEntity = new List<TMSVehicleRequestDetailViewModel>();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();

                SqlCommand _sqlcommand = conn.CreateCommand();
                _sqlcommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlcommand.CommandTimeout = 0;
                TMSVehicleRequestDetails dm = new TMSVehicleRequestDetails(_sqlcommand);
                _sqlcommand.CommandText = "select * from TMSVehicleRequestDetails with(nolock) where IsActive=1 order by Id";
                _sqlcommand.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(_sqlcommand);
                DataTable dt = new DataTable();
                da.Fill(dt);
                rEntity = JsonConvert.DeserializeObject<List<TMSVehicleRequestDetailViewModel>>(Tools.tojson(dt));
            }
            return rEntity;
        }

        /// <summary>
        /// Removes the row physically, whatever its IsActive value. ExecuteNonQuery returns the
        /// number of affected rows, so 0 means the Id did not exist and yields an ErrorResult,
        /// while any other count yields SuccessResult.
        /// </summary>
        public Core.Utilities.Results.IResult Delete(int id)
        {
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var _sqlcommand = conn.CreateCommand();
                _sqlcommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlcommand.CommandTimeout = 0;
                TMSVehicleRequestDetails dm = new TMSVehicleRequestDetails(_sqlcommand);
                _sqlcommand.CommandText = "delete from TMSVehicleRequestDetails where Id=@id";
                _sqlcommand.Parameters.Clear();
                _sqlcommand.Parameters.AddWithValue("@id", id);
                var sonuc = _sqlcommand.ExecuteNonQuery();
                if (sonuc == 0)
                {
                    return new Core.Utilities.Results.ErrorResult(Core.Constants.Messages.InformationMessage.NoDataToBeDeleted);
                }
            }
            return new Core.Utilities.Results.SuccessResult();
        }

        /// <summary>
        /// Unlike Update, a missing Id returns null here instead of throwing. Inactive rows are
        /// also returned, since the query does not test IsActive.
        /// </summary>
        public TMSVehicleRequestDetail GetById(int id)
        {
            var rEntity = new TMSVehicleRequestDetail();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var _sqlcommand = conn.CreateCommand();
                _sqlcommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlcommand.CommandTimeout = 0;
                TMSVehicleRequestDetails dm = new TMSVehicleRequestDetails(_sqlcommand);
                _sqlcommand.CommandText = "select * from TMSVehicleRequestDetails with(nolock) where Id=@id";
                _sqlcommand.Parameters.Clear();
                _sqlcommand.Parameters.AddWithValue("@id", id);
                if (!dm.ReadData(_sqlcommand))
                {
                    return null;
                }
                rEntity = dm.ToEntityModel(dm);
            }
            return rEntity;
        }

        /// <summary>
        /// Looks up a detail by TMSOrderId with no IsActive test and returns null when nothing
        /// matches. The single entity returned is whatever ReadData loads into dm.
        /// </summary>
        public TMSVehicleRequestDetail GetByOrderId(int OrderId)
        {
            var rEntity = new TMSVehicleRequestDetail();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var _sqlcommand = conn.CreateCommand();
                _sqlcommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlcommand.CommandTimeout = 0;
                TMSVehicleRequestDetails dm = new TMSVehicleRequestDetails(_sqlcommand);
                _sqlcommand.CommandText = "select * from TMSVehicleRequestDetails with(nolock) where TMSOrderId=@TMSOrderId";
                _sqlcommand.Parameters.Clear();
                _sqlcommand.Parameters.AddWithValue("@TMSOrderId", OrderId);
                if (!dm.ReadData(_sqlcommand))
                {
                    return null;
                }
                rEntity = dm.ToEntityModel(dm);
            }
            return rEntity;
        }

        /// <summary>
        /// Lists only the active details of one vehicle request, ordered by Id. The JSON is
        /// deserialized straight into entity objects rather than view models, and no dm object is
        /// needed because no single-row read happens.
        /// </summary>
        public List<TMSVehicleRequestDetail> GetByTMSVehicleRequestId(int tMSVehicleRequestId)
        {
            var rEntity = new List<TMSVehicleRequestDetail>();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand _sqlcommand = conn.CreateCommand();
                _sqlcommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlcommand.CommandTimeout = 0;
                _sqlcommand.CommandText = "select * from TMSVehicleRequestDetails with(nolock) where IsActive=1 and TMSVehicleRequestId=@tMSVehicleRequestId order by Id";
                _sqlcommand.Parameters.Clear();
                _sqlcommand.Parameters.AddWithValue("@tMSVehicleRequestId", tMSVehicleRequestId);
                SqlDataAdapter da = new SqlDataAdapter(_sqlcommand);
                DataTable dt = new DataTable();
                da.Fill(dt);
                rEntity = JsonConvert.DeserializeObject<List<TMSVehicleRequestDetail>>(Tools.tojson(dt));
            }
            return rEntity;
        }

        /// <summary>
        /// Copies the current state of one detail row into the log table. The log entry keeps the
        /// detail's Id and its modification, deletion, active and link fields, while its CreatedBy
        /// and CreatedDate record who wrote the entry and when. A missing row throws
        /// NoRecordsFound, and a failed insert throws with the Sonuc text.
        /// </summary>
        public Core.Utilities.Results.IResult WriteLog(int tMSVehicleRequestDetailId, int createdBy)
        {
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var _sqlcommand = conn.CreateCommand();
                _sqlcommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlcommand.CommandTimeout = 0;
                TMSVehicleRequestDetails dm = new TMSVehicleRequestDetails(_sqlcommand);
                // The log object shares the command with dm. ReadData must fill dm before the
                // fields below are copied into log.
                TMSVehicleRequestDetails_Log log = new TMSVehicleRequestDetails_Log(_sqlcommand, true);
                _sqlcommand.CommandText = "select * from TMSVehicleRequestDetails with(nolock) where Id=@id";
                _sqlcommand.Parameters.Clear();
                _sqlcommand.Parameters.AddWithValue("@id", tMSVehicleRequestDetailId);
                if (!dm.ReadData(_sqlcommand))
                {
                    throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }
                log.Id = dm.Id;
                log.CreatedBy = createdBy;
                log.CreatedDate = DateTime.Now;
                log.LastModifiedBy = dm.LastModifiedBy;
                log.LastModifiedDate = dm.LastModifiedDate;
                log.DeletedBy = dm.DeletedBy;
                log.DeletedDate = dm.DeletedDate;
                log.IsActive = dm.IsActive;
                log.TMSVehicleRequestId = dm.TMSVehicleRequestId;
                log.TMSOrderId = dm.TMSOrderId;
                log.RowNo = dm.RowNo;
                var sonuc = log.Insert(_sqlcommand);
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }
            }
            return new Core.Utilities.Results.SuccessResult();
        }
    }
}
