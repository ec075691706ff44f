/*
 * Keeps the links between recommendations and current accounts in SQL Server, using ADO.NET with
 * one short-lived connection per call. Each method opens a connection, switches to the application
 * database, builds a DalleDex.ADO.RecommendationCurrentAccounts object on the command and disposes
 * everything before returning. Single rows travel through that object: Add fills it from the
 * entity, Update and GetById load it with ReadData, and ToEntityModel turns it into the returned
 * entity. GetAll returns active rows as view models through a DataTable and JSON. Lookup and write
 * failures throw exceptions, while a delete that removes nothing comes back as an ErrorResult.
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
using Reel.Entities.ViewModels.RecommendationCurrentAccountViewModels;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoRecommendationCurrentAccountDal : IRecommendationCurrentAccountDal
    {
        /// <summary>
        /// Only CurrentAccountId and RecommendationId come from the caller besides CreatedBy;
        /// CreatedDate is the local time of the insert and IsActive is always true.
        /// </summary>
        public RecommendationCurrentAccount Add(RecommendationCurrentAccount entity)
        {
            var _ado = new RecommendationCurrentAccount();
            using (SqlConnection _con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _con.Open();
                SqlCommand _cmd = _con.CreateCommand();
                // Must follow Open, because ChangeDatabase fails on a closed connection; it
                // selects the database that SqlDataAccess.ApplicationDb names.
                _cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _cmd.CommandTimeout = 0;
                var tmp = new DalleDex.ADO.RecommendationCurrentAccounts(_cmd, false);
                tmp.CreatedBy = entity.CreatedBy;
                tmp.CreatedDate = DateTime.Now;
                tmp.IsActive = true;
                tmp.CurrentAccountId = entity.CurrentAccountId;
                tmp.RecommendationId = entity.RecommendationId;
                var ekle = tmp.Insert(_cmd);
                // A failed insert throws with ekle.Sonuc as the message, and the connection is
                // still disposed by the using block.
                if (!ekle.Basarili)
                    throw new Exception(ekle.Sonuc);
                // The value in ekle.Sonuc, converted by TeldaRia.Tools.Tamsayi, becomes the Id of
                // the entity returned to the caller.
                tmp.Id = TeldaRia.Tools.Tamsayi(ekle.Sonuc);
                _ado = tmp.ToEntityModel(tmp);
            }
            return _ado;
        }

        public RecommendationCurrentAccount Get(Expression<Func<RecommendationCurrentAccount, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reading the stored row first means fields not assigned below, such as CreatedBy,
        /// CreatedDate and IsActive, are written back as they were.
        /// </summary>
        public RecommendationCurrentAccount Update(RecommendationCurrentAccount entity)
        {
            var _ado = new RecommendationCurrentAccount();
            using (SqlConnection _con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _con.Open();
                SqlCommand _cmd = _con.CreateCommand();
                _cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _cmd.CommandTimeout = 0;
                var tmp = new DalleDex.ADO.RecommendationCurrentAccounts(_cmd, false);
                _cmd.CommandText = "select * from RecommendationCurrentAccounts with(nolock) where Id=@id";
                _cmd.Parameters.Clear();
                _cmd.Parameters.AddWithValue("@id", entity.Id);
                // A missing row makes ReadData return false, and NoRecordsFound is thrown instead
                // of updating anything.
                if (!tmp.ReadData(_cmd))
                    throw new Exception(InformationMessage.NoRecordsFound);

                tmp.LastModifiedBy = entity.LastModifiedBy;
                tmp.LastModifiedDate = DateTime.Now;
                tmp.CurrentAccountId = entity.CurrentAccountId;
                tmp.RecommendationId = entity.RecommendationId;
                // The update runs on the same command used for the read; if it does not succeed,
                // guncelle.Sonuc becomes the exception message.
                var guncelle = tmp.Update(_cmd);
                if (!guncelle.Basarili)
                    throw new Exception(guncelle.Sonuc);
                _ado = tmp.ToEntityModel(tmp);
            }
            return _ado;
        }

        /// <summary>
        /// Gives back only active links, ordered by Id: stored Ids 4 (active) and 2 (inactive)
        /// return a single item with Id 4.
        /// </summary>
        public IList<RecommendationCurrentAccountViewModel> GetAll(Expression<Func<RecommendationCurrentAccount, bool>> filter = null)
        {
            var _ado = new List<RecommendationCurrentAccountViewModel>();
            using (SqlConnection _con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _con.Open();
                SqlCommand _cmd = _con.CreateCommand();
                _cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _cmd.CommandTimeout = 0;
                var tmp = new DalleDex.ADO.RecommendationCurrentAccounts(_cmd, false);
                _cmd.CommandText = "select * from RecommendationCurrentAccounts with(nolock) where IsActive=1 order by Id";
                _cmd.Parameters.Clear();
                var da = new SqlDataAdapter(_cmd);
                var dt = new DataTable();
                da.Fill(dt);
                // Rows are serialised to JSON by TeldaRia.Tools.tojson and read back by Json.NET,
                // so view-model properties are filled only where their names match columns.
                _ado = Newtonsoft.Json.JsonConvert.DeserializeObject<List<RecommendationCurrentAccountViewModel>>(TeldaRia.Tools.tojson(dt));
            }
            return _ado;
        }

        /// <summary>
        /// Removes the link row permanently rather than setting IsActive to false.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection _con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _con.Open();
                SqlCommand _cmd = _con.CreateCommand();
                _cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _cmd.CommandTimeout = 0;
                var tmp = new DalleDex.ADO.RecommendationCurrentAccounts(_cmd, false);
                _cmd.CommandText = "delete from RecommendationCurrentAccounts where Id=@id";
                _cmd.Parameters.Clear();
                _cmd.Parameters.AddWithValue("@id", id);
                int sonuc = _cmd.ExecuteNonQuery();
                // ExecuteNonQuery reports how many rows were removed, so an id with no row gives 0
                // and an ErrorResult with NoDataToBeDeleted.
                if (sonuc == 0)
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);

                return new SuccessResult();
            }
        }

        /// <summary>
        /// Returns the link even when it is inactive and throws NoRecordsFound when no row has the
        /// id.
        /// </summary>
        public RecommendationCurrentAccount GetById(int id)
        {
            var _ado = new RecommendationCurrentAccount();
            using (SqlConnection _con = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _con.Open();
                SqlCommand _cmd = _con.CreateCommand();
                _cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _cmd.CommandTimeout = 0;
                var tmp = new DalleDex.ADO.RecommendationCurrentAccounts(_cmd, false);
                _cmd.CommandText = "select * from RecommendationCurrentAccounts with(nolock) where Id=@id";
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
