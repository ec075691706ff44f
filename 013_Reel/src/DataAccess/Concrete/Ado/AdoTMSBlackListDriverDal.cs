/*
 * Persists driver links for blacklist entries in the TMSBlackListDrivers table, each row pairing a
 * TMSBlackListId with a DriverId. Every method opens its own SqlConnection, switches to
 * SqlDataAccess.ApplicationDb(), wraps the command in a TMSBlackListDrivers model, and disposes
 * the connection before it returns. Add, Update, GetAll, Delete and GetById work on single rows by
 * Id or on the active list. RemoveBlackList and IsBlackList work on the driver instead: the first
 * deletes the links for a blacklist and driver pair, and the second counts a driver's links. Model
 * failures are raised as Exception with the model's message, while delete and lookup outcomes come
 * back as IResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSBlackListDriverViewModels;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using DalleDex.ADO;
using TeldaRia;
using Reel.Entities.ViewModels.TMSBlackListViewModels;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Has no fields; each call builds and discards its own connection, command and model.
    /// </summary>
    public class AdoTMSBlackListDriverDal : ITMSBlackListDriverDal
    {
        public TMSBlackListDriver Add(TMSBlackListDriver entity)
        {
            TMSBlackListDriver returnModel = new TMSBlackListDriver();

            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();

                SqlCommand cm = c.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A timeout of 0 lets a slow statement run until it completes rather than failing
                // after the default 30 seconds.
                cm.CommandTimeout = 0;

                TMSBlackListDrivers model = new TMSBlackListDrivers(cm);

                model.CreatedBy = entity.CreatedBy;
                // Audit values are fixed here: CreatedDate is the server's local time and IsActive
                // is always true, whatever the caller's entity holds.
                model.CreatedDate = DateTime.Now;
                model.IsActive = true;
                model.TMSBlackListId = entity.TMSBlackListId;
                model.DriverId = entity.DriverId;

                var dt = model.Insert(cm);
                // A false Basarili turns Sonuc into the exception text. On success Sonuc is read
                // with Tamsayi as the generated Id, and that Id is set on the model before it is
                // converted for return.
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
        /// Filtering by expression is not offered here; this always throws NotSupportedException.
        /// </summary>
        public TMSBlackListDriver Get(Expression<Func<TMSBlackListDriver, bool>> filter)
        {
            throw new NotSupportedException();
        }

        public TMSBlackListDriver Update(TMSBlackListDriver entity)
        {
            TMSBlackListDriver returnModel = new TMSBlackListDriver();

            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cm = c.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                TMSBlackListDrivers model = new TMSBlackListDrivers(cm);

                cm.CommandText = "select * from TMSBlackListDrivers with(nolock) where Id=@id";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@id", entity.Id);

                // The current row must exist before anything changes. A failed ReadData throws
                // NoRecordsFound, so Update never inserts a missing link.
                if (!model.ReadData(cm))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                // CreatedBy, CreatedDate and IsActive are left as ReadData loaded them. Only the
                // link keys and the modification audit fields change.
                model.LastModifiedBy = entity.LastModifiedBy;
                model.LastModifiedDate = DateTime.Now;
                model.TMSBlackListId = entity.TMSBlackListId;
                model.DriverId = entity.DriverId;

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

        public IList<TMSBlackListDriverViewModel> GetAll(Expression<Func<TMSBlackListDriver, bool>> filter = null)
        {
            List<TMSBlackListDriverViewModel> returnModel = new List<TMSBlackListDriverViewModel>();

            using (var c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cm = c.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                TMSBlackListDrivers model = new TMSBlackListDrivers(cm);

                // Lists only rows with IsActive=1, ordered by Id and read under NOLOCK. The
                // DataTable is converted with tojson and then deserialized into the view model
                // list.
                cm.CommandText = "select * from TMSBlackListDrivers with(nolock) where IsActive=1 order by Id";
                cm.Parameters.Clear();
                SqlDataAdapter adap = new SqlDataAdapter(cm);
                DataTable dt = new DataTable();
                adap.Fill(dt);

                returnModel = JsonConvert.DeserializeObject<List<TMSBlackListDriverViewModel>>(dt.tojson());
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
                var model = new TMSBlackListDrivers(cm);

                cm.CommandText = "delete from TMSBlackListDrivers where Id=@id";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@id", id);
                // A physical delete by Id, regardless of IsActive. Zero affected rows, such as an
                // Id already removed, give an ErrorResult with NoDataToBeDeleted.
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

        public TMSBlackListDriver GetById(int id)
        {
            TMSBlackListDriver returnModel = new TMSBlackListDriver();

            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cm = c.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                TMSBlackListDrivers model = new TMSBlackListDrivers(cm);

                cm.CommandText = "select * from TMSBlackListDrivers with(nolock) where Id=@id";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@id", id);

                // Returns the row even when it is inactive. A missing Id throws NoRecordsFound.
                if (!model.ReadData(cm))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                returnModel = model.ToEntityModel(model);
            }

            return returnModel;
        }
        /// <summary>
        /// Deletes by the TMSBlackListId and DriverId pair rather than by Id, with RelatedTableId
        /// supplying the DriverId. Every matching row is removed: if the pair was stored twice,
        /// both rows go and the count of 2 still gives a plain SuccessResult, while a count of 0
        /// gives NoDataToBeDeleted.
        /// </summary>
        public IResult RemoveBlackList(TMSBlackListRemoveRequest parameter)
        {
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                var cm = c.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                var model = new TMSBlackListDrivers(cm);

                cm.CommandText = "delete from TMSBlackListDrivers where TMSBlackListId=@tmsBlackListId and DriverId=@driverId";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@tmsBlackListId", parameter.TMSBlackListId);
                cm.Parameters.AddWithValue("@driverId", parameter.RelatedTableId);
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


        /// <summary>
        /// Success here means the driver is listed. The count covers all rows for the DriverId
        /// under any blacklist, with no IsActive filter, and any value above 0 gives SuccessResult.
        /// </summary>
        public IResult IsBlackList(int driverId)
        {
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                var cm = c.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                var model = new TMSBlackListDrivers(cm);

                cm.CommandText = "select count(*) from TMSBlackListDrivers where  DriverId=@driverId";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@driverId", driverId);
                // ExecuteScalar's count is converted with Tamsayi. For example, a driver with 2
                // link rows counts 2 and succeeds, while one with none counts 0 and gets an
                // ErrorResult with no message.
                var result = cm.ExecuteScalar().Tamsayi();
                if (result > 0)
                {
                    return new SuccessResult();
                }
                else
                {
                    return new ErrorResult();
                }

            }
        }
    }
}
