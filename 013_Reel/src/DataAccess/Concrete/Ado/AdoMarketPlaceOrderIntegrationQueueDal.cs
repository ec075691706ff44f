/*
 * Persists and reads marketplace order integration queue rows in SQL Server with plain ADO.NET.
 * Every method opens and disposes its own connection, switches it to the application database and
 * works through a DalleDex.ADO.MarketPlaceOrderIntegrationQueues object bound to the same command.
 * Add and Update fill that object from the entity, Update and GetById first load the stored row
 * with ReadData, and ToEntityModel turns the loaded object back into an entity. GetAll returns
 * active rows as view models by way of a DataTable and JSON. Lookup and write failures throw,
 * while Delete returns an IResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceOrderIntegrationQueueViewModels;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoMarketPlaceOrderIntegrationQueueDal : IMarketPlaceOrderIntegrationQueueDal
    {
        /// <summary>
        /// Status, RetryCount and LastErrorMessage are copied from the caller unchanged, while
        /// CreatedDate is stamped with the current local time and IsActive is always true for a new
        /// queue row.
        /// </summary>
        public MarketPlaceOrderIntegrationQueue Add(MarketPlaceOrderIntegrationQueue entity)
        {
            var _ado = new MarketPlaceOrderIntegrationQueue();
            using (SqlConnection _con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _con.Open();
                SqlCommand _cmd = _con.CreateCommand();
                // ChangeDatabase needs the connection opened above; it points every later command
                // at the application database.
                _cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _cmd.CommandTimeout = 0;
                var tmp = new DalleDex.ADO.MarketPlaceOrderIntegrationQueues(_cmd, false);
                tmp.CreatedBy = entity.CreatedBy;
                tmp.CreatedDate = DateTime.Now;
                tmp.IsActive = true;
                tmp.MarketPlaceOrderId = entity.MarketPlaceOrderId;
                tmp.Status = entity.Status;
                tmp.RetryCount = entity.RetryCount;
                tmp.LastErrorMessage = entity.LastErrorMessage;
                var ekle = tmp.Insert(_cmd);
                // When the insert object reports it did not succeed, its Sonuc text is thrown as
                // the exception message and no entity is returned.
                if (!ekle.Basarili)
                    throw new Exception(ekle.Sonuc);
                // The Sonuc of a successful insert is converted by TeldaRia.Tools.Tamsayi and
                // becomes the Id of the returned entity.
                tmp.Id = TeldaRia.Tools.Tamsayi(ekle.Sonuc);
                _ado = tmp.ToEntityModel(tmp);
            }
            return _ado;
        }

        public MarketPlaceOrderIntegrationQueue Get(Expression<Func<MarketPlaceOrderIntegrationQueue, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Loads the stored row by entity.Id and overwrites only MarketPlaceOrderId, Status,
        /// RetryCount, LastErrorMessage and the modification fields, so CreatedBy, CreatedDate and
        /// IsActive survive as stored.
        /// </summary>
        public MarketPlaceOrderIntegrationQueue Update(MarketPlaceOrderIntegrationQueue entity)
        {
            var _ado = new MarketPlaceOrderIntegrationQueue();
            using (SqlConnection _con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _con.Open();
                SqlCommand _cmd = _con.CreateCommand();
                _cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _cmd.CommandTimeout = 0;
                var tmp = new DalleDex.ADO.MarketPlaceOrderIntegrationQueues(_cmd, false);
                _cmd.CommandText = "select * from MarketPlaceOrderIntegrationQueues with(nolock) where Id=@id";
                _cmd.Parameters.Clear();
                _cmd.Parameters.AddWithValue("@id", entity.Id);
                // A false return from ReadData means no row has that Id; the method throws
                // NoRecordsFound before anything is written.
                if (!tmp.ReadData(_cmd))
                    throw new Exception(InformationMessage.NoRecordsFound);

                tmp.LastModifiedBy = entity.LastModifiedBy;
                // LastModifiedDate comes from the local clock at update time, and any value the
                // caller set is ignored.
                tmp.LastModifiedDate = DateTime.Now;
                tmp.MarketPlaceOrderId = entity.MarketPlaceOrderId;
                tmp.Status = entity.Status;
                tmp.RetryCount = entity.RetryCount;
                tmp.LastErrorMessage = entity.LastErrorMessage;
                var guncelle = tmp.Update(_cmd);
                // A failed update throws with guncelle.Sonuc as the message; otherwise the updated
                // object is mapped back to an entity.
                if (!guncelle.Basarili)
                    throw new Exception(guncelle.Sonuc);
                _ado = tmp.ToEntityModel(tmp);
            }
            return _ado;
        }

        /// <summary>
        /// Rows with IsActive=0 are left out, and the rest come back sorted by Id, e.g. active Ids
        /// 7 and 5 return as 5 then 7.
        /// </summary>
        public IList<MarketPlaceOrderIntegrationQueueViewModel> GetAll(Expression<Func<MarketPlaceOrderIntegrationQueue, bool>> filter = null)
        {
            var _ado = new List<MarketPlaceOrderIntegrationQueueViewModel>();
            using (SqlConnection _con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _con.Open();
                SqlCommand _cmd = _con.CreateCommand();
                _cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _cmd.CommandTimeout = 0;
                var tmp = new DalleDex.ADO.MarketPlaceOrderIntegrationQueues(_cmd, false);
                _cmd.CommandText = "select * from MarketPlaceOrderIntegrationQueues with(nolock) where IsActive=1 order by Id";
                _cmd.Parameters.Clear();
                var da = new SqlDataAdapter(_cmd);
                var dt = new DataTable();
                da.Fill(dt);
                // Json.NET fills each view model from the JSON that TeldaRia.Tools.tojson builds
                // from the DataTable, so property names must line up with the column names.
                _ado = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MarketPlaceOrderIntegrationQueueViewModel>>(TeldaRia.Tools.tojson(dt));
            }
            return _ado;
        }

        /// <summary>
        /// Deletes the row physically by Id instead of marking it inactive.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection _con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _con.Open();
                SqlCommand _cmd = _con.CreateCommand();
                _cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _cmd.CommandTimeout = 0;
                var tmp = new DalleDex.ADO.MarketPlaceOrderIntegrationQueues(_cmd, false);
                _cmd.CommandText = "delete from MarketPlaceOrderIntegrationQueues where Id=@id";
                _cmd.Parameters.Clear();
                _cmd.Parameters.AddWithValue("@id", id);
                int sonuc = _cmd.ExecuteNonQuery();
                // A count of 0 from ExecuteNonQuery means the Id did not exist, which yields an
                // ErrorResult with NoDataToBeDeleted rather than an exception.
                if (sonuc == 0)
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);

                return new SuccessResult();
            }
        }

        /// <summary>
        /// Returns the row whatever its IsActive value and throws NoRecordsFound when no row has
        /// the given id.
        /// </summary>
        public MarketPlaceOrderIntegrationQueue GetById(int id)
        {
            var _ado = new MarketPlaceOrderIntegrationQueue();
            using (SqlConnection _con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _con.Open();
                SqlCommand _cmd = _con.CreateCommand();
                _cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _cmd.CommandTimeout = 0;
                var tmp = new DalleDex.ADO.MarketPlaceOrderIntegrationQueues(_cmd, false);
                _cmd.CommandText = "select * from MarketPlaceOrderIntegrationQueues with(nolock) where Id=@id";
                _cmd.Parameters.Clear();
                _cmd.Parameters.AddWithValue("@id", id);
                if (!tmp.ReadData(_cmd))
                    throw new Exception(InformationMessage.NoRecordsFound);
                _ado = tmp.ToEntityModel(tmp);
            }
            return _ado;
        }
    }
}
