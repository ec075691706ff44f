/*
 * Maps TMSBlackList entities to rows of the TMSBlackLists table through the TMSBlackLists model
 * class, which each method builds around its own SqlCommand. Every method opens a fresh
 * SqlConnection, switches it to the database named by SqlDataAccess.ApplicationDb(), and disposes
 * it before returning, so no connection or command carries over between calls. Add, Update and
 * GetById convert the model back with ToEntityModel. GetAll turns a filled DataTable into view
 * models through tojson and Json.NET. Delete reports its outcome as an IResult, while failures
 * from Insert, Update or ReadData surface as a plain Exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSBlackListViewModels;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using DalleDex.ADO;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Holds no fields, so nothing is kept from one call to the next and each method stands alone.
    /// </summary>
    public class AdoTMSBlackListDal : ITMSBlackListDal
    {
        public TMSBlackList Add(TMSBlackList entity)
        {
            TMSBlackList returnModel = new TMSBlackList();

            // The using block disposes the connection even when Insert fails and the method
            // throws.
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();

                SqlCommand cm = c.CreateCommand();
                // ChangeDatabase needs the connection opened on the step above; without it the
                // command would run against whatever database the connection string names.
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 makes the command wait without limit instead of using the
                // ADO.NET default of 30 seconds.
                cm.CommandTimeout = 0;

                TMSBlackLists model = new TMSBlackLists(cm);

                model.CreatedBy = entity.CreatedBy;
                // Creation audit values are set here, not taken from the caller. CreatedDate is
                // the server's local time, and IsActive is forced to true, so the new row passes
                // GetAll's IsActive=1 filter.
                model.CreatedDate = DateTime.Now;
                model.IsActive = true;
                model.TMSBlackListGroupId = entity.TMSBlackListGroupId;
                model.TableName = entity.TableName;
                model.RequestByUserId = entity.RequestByUserId;
                model.ReqeustDatetime = entity.ReqeustDatetime;
                model.Reason = entity.Reason;
                model.EventDatetime = entity.EventDatetime;
                model.LearningDatetime = entity.LearningDatetime;
                model.CrimeScene = entity.CrimeScene;
                model.SupplierByUserId = entity.SupplierByUserId;
                model.ReleaseDate = entity.ReleaseDate;
                model.ReleaseReason = entity.ReleaseReason;

                var dt = model.Insert(cm);
                // When Basarili is false, Sonuc is used as the exception message. Otherwise Sonuc
                // is parsed with Tamsayi into the new Id, which is put on the model before
                // ToEntityModel so the returned entity carries it.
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
        /// Expression filters are not turned into SQL here; callers get NotSupportedException and
        /// must use GetById or GetAll instead.
        /// </summary>
        public TMSBlackList Get(Expression<Func<TMSBlackList, bool>> filter)
        {
            throw new NotSupportedException();
        }

        public TMSBlackList Update(TMSBlackList entity)
        {
            TMSBlackList returnModel = new TMSBlackList();

            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cm = c.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                TMSBlackLists model = new TMSBlackLists(cm);

                // Update loads the stored row first. If ReadData finds nothing for entity.Id,
                // NoRecordsFound is thrown and nothing is written.
                cm.CommandText = "select * from TMSBlackLists with(nolock) where Id=@id";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@id", entity.Id);

                if (!model.ReadData(cm))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                // Only the fields below come from the caller. CreatedBy, CreatedDate and IsActive
                // are not assigned, so they keep what ReadData loaded, and LastModifiedDate gets
                // the server's local time.
                model.LastModifiedBy = entity.LastModifiedBy;
                model.LastModifiedDate = DateTime.Now;
                model.TMSBlackListGroupId = entity.TMSBlackListGroupId;
                model.TableName = entity.TableName;
                model.RequestByUserId = entity.RequestByUserId;
                model.ReqeustDatetime = entity.ReqeustDatetime;
                model.Reason = entity.Reason;
                model.EventDatetime = entity.EventDatetime;
                model.LearningDatetime = entity.LearningDatetime;
                model.CrimeScene = entity.CrimeScene;
                model.SupplierByUserId = entity.SupplierByUserId;
                model.ReleaseDate = entity.ReleaseDate;
                model.ReleaseReason = entity.ReleaseReason;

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

        public IList<TMSBlackListViewModel> GetAll(Expression<Func<TMSBlackList, bool>> filter = null)
        {
            List<TMSBlackListViewModel> returnModel = new List<TMSBlackListViewModel>();

            using (var c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cm = c.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                TMSBlackLists model = new TMSBlackLists(cm);

                // Returns only active rows, ordered by Id. The NOLOCK hint reads without shared
                // locks, so rows from uncommitted transactions can appear.
                cm.CommandText = "select * from TMSBlackLists with(nolock) where IsActive=1 order by Id";
                cm.Parameters.Clear();
                SqlDataAdapter adap = new SqlDataAdapter(cm);
                DataTable dt = new DataTable();
                adap.Fill(dt);

                returnModel = JsonConvert.DeserializeObject<List<TMSBlackListViewModel>>(dt.tojson());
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
                var model = new TMSBlackLists(cm);

                // This is a hard delete that ignores IsActive. ExecuteNonQuery returns the
                // affected row count; for an Id that does not exist that count is 0, and an
                // ErrorResult with NoDataToBeDeleted comes back instead of an exception.
                cm.CommandText = "delete from TMSBlackLists where Id=@id";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@id", id);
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

        public TMSBlackList GetById(int id)
        {
            TMSBlackList returnModel = new TMSBlackList();

            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cm = c.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                TMSBlackLists model = new TMSBlackLists(cm);

                // Unlike GetAll, this read does not filter on IsActive, so an inactive row is
                // still returned. A missing Id throws NoRecordsFound rather than returning an
                // empty entity.
                cm.CommandText = "select * from TMSBlackLists with(nolock) where Id=@id";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@id", id);

                if (!model.ReadData(cm))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                returnModel = model.ToEntityModel(model);
            }

            return returnModel;
        }
    }
}
