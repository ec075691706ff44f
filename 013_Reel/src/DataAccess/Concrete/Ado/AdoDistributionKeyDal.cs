/*
 * Handles distribution key rows in SQL Server through ADO.NET. Each call opens a connection,
 * switches it to the application database, and reuses one SqlCommand for its statements. Add and
 * Update go through a DistributionKeys row wrapper, and Update reads the stored row before
 * overwriting Code and Name. Reads return either entity models built by that wrapper or view
 * models produced by turning a DataTable into JSON and back. GetGridLookup returns a reduced list
 * holding just Id and Name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using static Newtonsoft.Json.JsonConvert;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.DistributionKeyViewModels;
using DalleDex.ADO;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// (Dağıtım Anahtarları) ADO TEKNOLOJİSİ İLE VERİ SELECT,INSERT,UPDATE VE DELETE İŞLEMLERİNİ GERÇEKLEŞTİRİR
    /// </summary>
    public class AdoDistributionKeyDal : IDistributionKeyDal
    {
        /// <summary>
        /// Inserts a new key and returns it with its new Id. CreatedDate is the local server time
        /// and IsActive is forced to true, so only CreatedBy, Code and Name come from the caller.
        /// </summary>
        public DistributionKey Add(DistributionKey entity)
        {
            DistributionKey returnEntity = new DistributionKey();
            using (SqlConnection cnn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                // Must follow Open, since ChangeDatabase requires an open connection; the timeout
                // of 0 below lets the command run with no limit.
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                #region ÖN HAZIRLIK
                DistributionKeys dk = new DistributionKeys(cmd);
                #endregion

                #region KAYIT İŞLEMLERİ
                dk.CreatedBy = entity.CreatedBy;
                dk.CreatedDate = DateTime.Now;
                dk.IsActive = true;
                dk.Code = entity.Code;
                dk.Name = entity.Name;

                // On failure the wrapper's Sonuc becomes the exception message; on success
                // Tools.Tamsayi turns that same Sonuc into the Id of the returned entity.
                var dr = dk.Insert(cmd);
                if (!dr.Basarili) throw new Exception(dr.Sonuc);
                dk.Id = Tools.Tamsayi(dr.Sonuc);
                returnEntity = dk.ToEntityModel(dk);
                #endregion
            }
            return returnEntity;
        }

        public DistributionKey Get(Expression<Func<DistributionKey, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads the stored row into the wrapper first so that CreatedBy, CreatedDate and IsActive
        /// are written back unchanged; only Code, Name and the modification audit fields change.
        /// </summary>
        public DistributionKey Update(DistributionKey entity)
        {
            DistributionKey returnEntity = new DistributionKey();
            using (SqlConnection cnn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                #region ÖN HAZIRLIK
                DistributionKeys dk = new DistributionKeys(cmd);
                #endregion

                #region KAYIT İŞLEMLERİ
                cmd.CommandText = "select * from DistributionKeys with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                // An Id with no row throws NoRecordsFound, and nothing is written.
                if (!dk.ReadData(cmd)) throw new Exception(InformationMessage.NoRecordsFound);
                dk.LastModifiedBy = entity.LastModifiedBy;
                dk.LastModifiedDate = DateTime.Now;
                dk.Code = entity.Code;
                dk.Name = entity.Name;

                // A Basarili of false from the wrapper's update throws with Sonuc as the message,
                // so the method only returns after a reported success.
                var dr = dk.Update(cmd);
                if (!dr.Basarili) throw new Exception(dr.Sonuc);
                returnEntity = dk.ToEntityModel(dk);
                #endregion
            }
            return returnEntity;
        }

        /// <summary>
        /// Lists only rows with IsActive=1, ordered by Id. Each row becomes a
        /// DistributionKeyViewModel by way of JSON.
        /// </summary>
        public IList<DistributionKeyViewModel> GetAll(Expression<Func<DistributionKey, bool>> filter = null)
        {
            List<DistributionKeyViewModel> returnEntity = new List<DistributionKeyViewModel>();
            using (SqlConnection cnn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                #region ÖN HAZIRLIK
                DistributionKeys dk = new DistributionKeys(cmd);
                #endregion

                #region KAYIT İŞLEMLERİ
                cmd.CommandText = "select * from DistributionKeys with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                // Tools.tojson turns the DataTable into JSON text, and Newtonsoft fills the view
                // models from the keys written for each column.
                returnEntity = DeserializeObject<List<DistributionKeyViewModel>>(Tools.tojson(dt));
                #endregion
            }
            return returnEntity;
        }

        /// <summary>
        /// Deletes the row outright. When no row matches the Id, the affected count is 0 and an
        /// ErrorResult with NoDataToBeDeleted is returned instead of an exception.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection cnn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                #region ÖN HAZIRLIK
                DistributionKeys dk = new DistributionKeys(cmd);
                #endregion

                cmd.CommandText = "delete from DistributionKeys where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                int result = cmd.ExecuteNonQuery();
                if (result == 0) return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Returns the entity model built by the wrapper rather than a view model, and throws
        /// NoRecordsFound when the Id has no row.
        /// </summary>
        public DistributionKey GetById(int id)
        {
            DistributionKey returnEntity = new DistributionKey();
            using (SqlConnection cnn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                #region ÖN HAZIRLIK
                DistributionKeys dk = new DistributionKeys(cmd);
                #endregion

                #region KAYIT İŞLEMLERİ
                cmd.CommandText = "select * from DistributionKeys with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!dk.ReadData(cmd)) throw new Exception(InformationMessage.NoRecordsFound);
                returnEntity = dk.ToEntityModel(dk);
                #endregion
            }
            return returnEntity;
        }

        /// <summary>
        /// Only Id and Name are selected, from active rows ordered by Id, so only those two columns
        /// reach the JSON that fills each DistributionKeyGridLookupViewModel.
        /// </summary>
        public IList<DistributionKeyGridLookupViewModel> GetGridLookup()
        {
            List<DistributionKeyGridLookupViewModel> returnEntity = new List<DistributionKeyGridLookupViewModel>();
            using (SqlConnection cnn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                #region ÖN HAZIRLIK
                Cities cities = new Cities(cmd);
                #endregion

                #region KAYIT İŞLEMLERİ
                cmd.CommandText = "select Id, Name from DistributionKeys with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                returnEntity = DeserializeObject<List<DistributionKeyGridLookupViewModel>>(Tools.tojson(dt));
                #endregion
            }
            return returnEntity;
        }
    }
}
