/*
 * Manages links between drivers and current accounts stored in DriverCurrentAccounts, using
 * ADO.NET with a fresh connection per call that is switched to the application database. Add
 * carries the extra logic: for a non-zero DriverId it first marks every existing row of that
 * driver inactive, then inserts a new active row through the DriverCurrentAccounts wrapper. Update
 * loads the stored row before overwriting its account and driver, GetAll lists active rows through
 * a DataTable-to-JSON mapping, and Delete removes a row outright.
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
using TeldaRia;
using Reel.Entities.ViewModels.DriverCurrentAccountViewModels;
using DalleDex.ADO;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// (Sürücü-Cari Hesap) ADO TEKNOLOJİSİ İLE VERİ SELECT,INSERT,UPDATE VE DELETE İŞLEMLERİNİ GERÇEKLEŞTİRİR
    /// </summary>
    public class AdoDriverCurrentAccountDal : IDriverCurrentAccountDal
    {
        /// <summary>
        /// Inserts a new driver-to-account link and returns it with its new Id. Before the insert,
        /// it deactivates the driver's earlier links when a DriverId is given.
        /// </summary>
        public DriverCurrentAccount Add(DriverCurrentAccount entity)
        {
            DriverCurrentAccount returnEntity = new DriverCurrentAccount();
            using (SqlConnection cnn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                // A DriverId of 0 skips deactivation, and the new row is inserted with no change
                // to existing rows. For DriverId 7, every row with DriverId=7 is set to
                // IsActive=0, so those earlier links drop out of GetAll once the new active row is
                // in.
                if (entity.DriverId != 0)
                {

                    cmd.CommandText = @"UPDATE  DriverCurrentAccounts set IsActive=0,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate  WHERE DriverId=@DriverId ";
                    cmd.Parameters.Clear();
                    // The deactivated rows take LastModifiedBy from the incoming entity, not
                    // CreatedBy, so that field is what gets recorded on them.
                    cmd.Parameters.AddWithValue("@LastModifiedBy", entity.LastModifiedBy);
                    cmd.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                    cmd.Parameters.AddWithValue("@DriverId", entity.DriverId);
                    // The affected-row count is not checked, so a driver with no earlier rows just
                    // updates nothing and the insert goes ahead.
                    cmd.ExecuteNonQuery();
                }


                #region ÖN HAZIRLIK
                DriverCurrentAccounts dca = new DriverCurrentAccounts(cmd);
                #endregion

                #region KAYIT İŞLEMLERİ
                dca.CreatedBy = entity.CreatedBy;
                dca.CreatedDate = DateTime.Now;
                dca.IsActive = true;
                dca.CurrentAccountId = entity.CurrentAccountId;
                dca.DriverId = entity.DriverId;

                // A failed insert throws with the wrapper's Sonuc text as the message; otherwise
                // Tools.Tamsayi turns Sonuc into the Id set on the returned entity.
                var dr = dca.Insert(cmd);
                if (!dr.Basarili) throw new Exception(dr.Sonuc);
                dca.Id = Tools.Tamsayi(dr.Sonuc);
                returnEntity = dca.ToEntityModel(dca);
                #endregion
            }
            return returnEntity;
        }

        public DriverCurrentAccount Get(Expression<Func<DriverCurrentAccount, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads the stored row by Id first, so CreatedBy, CreatedDate and IsActive are kept. Only
        /// CurrentAccountId, DriverId and the modification audit fields are replaced. Unlike Add,
        /// this does not deactivate other rows of the driver.
        /// </summary>
        public DriverCurrentAccount Update(DriverCurrentAccount entity)
        {
            DriverCurrentAccount returnEntity = new DriverCurrentAccount();
            using (SqlConnection cnn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                #region ÖN HAZIRLIK
                DriverCurrentAccounts i = new DriverCurrentAccounts(cmd);
                #endregion

                #region KAYIT İŞLEMLERİ
                cmd.CommandText = "select * from DriverCurrentAccounts with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                // An unknown Id throws NoRecordsFound before any write.
                if (!i.ReadData(cmd)) throw new Exception(InformationMessage.NoRecordsFound);
                i.LastModifiedBy = entity.LastModifiedBy;
                i.LastModifiedDate = DateTime.Now;
                i.CurrentAccountId = entity.CurrentAccountId;
                i.DriverId = entity.DriverId;

                var dr = i.Update(cmd);
                if (!dr.Basarili) throw new Exception(dr.Sonuc);
                returnEntity = i.ToEntityModel(i);
                #endregion
            }
            return returnEntity;
        }

        /// <summary>
        /// Returns only rows with IsActive=1, ordered by Id, so links deactivated by Add are left
        /// out. Rows are mapped to view models via Tools.tojson and Newtonsoft.
        /// </summary>
        public IList<DriverCurrentAccountViewModel> GetAll(Expression<Func<DriverCurrentAccount, bool>> filter = null)
        {
            List<DriverCurrentAccountViewModel> returnEntity = new List<DriverCurrentAccountViewModel>();
            using (SqlConnection cnn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                #region ÖN HAZIRLIK
                DriverCurrentAccounts st = new DriverCurrentAccounts(cmd);
                #endregion

                #region KAYIT İŞLEMLERİ
                cmd.CommandText = "select * from DriverCurrentAccounts with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                returnEntity = DeserializeObject<List<DriverCurrentAccountViewModel>>(Tools.tojson(dt));
                #endregion
            }
            return returnEntity;
        }

        /// <summary>
        /// Deletes the row outright, unlike the IsActive=0 flagging that Add applies. Zero affected
        /// rows returns an ErrorResult with NoDataToBeDeleted; otherwise SuccessResult.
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
                DriverCurrentAccounts st = new DriverCurrentAccounts(cmd);
                #endregion

                cmd.CommandText = "delete from DriverCurrentAccounts where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                int result = cmd.ExecuteNonQuery();
                if (result == 0) return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Loads one row by Id regardless of IsActive, so inactive links are still returned here; a
        /// missing Id throws NoRecordsFound.
        /// </summary>
        public DriverCurrentAccount GetById(int id)
        {
            DriverCurrentAccount returnEntity = new DriverCurrentAccount();
            using (SqlConnection cnn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                #region ÖN HAZIRLIK
                DriverCurrentAccounts i = new DriverCurrentAccounts(cmd);
                #endregion

                #region KAYIT İŞLEMLERİ
                cmd.CommandText = "select * from DriverCurrentAccounts with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!i.ReadData(cmd)) throw new Exception(InformationMessage.NoRecordsFound);
                returnEntity = i.ToEntityModel(i);
                #endregion
            }
            return returnEntity;
        }
    }
}
