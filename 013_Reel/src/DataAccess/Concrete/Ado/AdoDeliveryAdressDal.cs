/*
 * Reads and writes delivery address rows in SQL Server through ADO.NET. Each method opens its own
 * connection, switches it to the application database, and reuses one SqlCommand for every
 * statement in that call. Writes go through a DeliveryAdresses row wrapper: Add fills a fresh
 * wrapper and inserts it, while Update first loads the stored row into the wrapper and then
 * overwrites chosen fields before saving. List reads fill a DataTable and turn it into view models
 * by way of JSON, and GetById assembles one view model from five table lookups. Missing rows and
 * failed wrapper calls surface as exceptions; Delete instead reports through an IResult.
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
using Reel.Entities.ViewModels.DeliveryAdressViewModels;
using DalleDex.ADO;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// (Teslimat Adresi) ADO TEKNOLOJİSİ İLE VERİ SELECT,INSERT,UPDATE VE DELETE İŞLEMLERİNİ GERÇEKLEŞTİRİR
    /// </summary>
    public class AdoDeliveryAdressDal : IDeliveryAdressDal
    {
        /// <summary>
        /// Inserts a new delivery address and returns it as an entity model carrying the new Id.
        /// The audit and status fields are set here rather than taken from the caller: CreatedDate
        /// is the local server time and IsActive is always true, whatever the incoming entity
        /// holds.
        /// </summary>
        public DeliveryAdress Add(DeliveryAdress entity)
        {
            DeliveryAdress returnEntity = new DeliveryAdress();
            using (SqlConnection cnn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                // ChangeDatabase only works on an open connection, so it must come after Open and
                // before any statement runs against the application database.
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 makes ADO.NET wait for the command with no time limit.
                cmd.CommandTimeout = 0;

                #region ÖN HAZIRLIK
                // The wrapper is built around the same command it later uses for Insert, so the
                // command must stay bound to this open connection until the insert finishes.
                DeliveryAdresses da = new DeliveryAdresses(cmd);
                #endregion

                #region KAYIT İŞLEMLERİ
                da.CreatedBy = entity.CreatedBy;
                da.CreatedDate = DateTime.Now;
                da.IsActive = true;
                da.AddressId = entity.AddressId;
                da.CurrentAccountId = entity.CurrentAccountId;
                da.Code = entity.Code;
                da.Description = entity.Description;

                // A failed insert throws with the wrapper's Sonuc text as the message. On success,
                // the same Sonuc value is passed to Tools.Tamsayi to set the new row's Id, so Id
                // is assigned only after the Basarili check.
                var dr = da.Insert(cmd);
                if (!dr.Basarili) throw new Exception(dr.Sonuc);
                da.Id = Tools.Tamsayi(dr.Sonuc);
                returnEntity = da.ToEntityModel(da);
                #endregion
            }
            return returnEntity;
        }

        public DeliveryAdress Get(Expression<Func<DeliveryAdress, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Loads the stored row first so that the columns this method does not touch keep their
        /// saved values when the wrapper writes the row back. These include CreatedBy, CreatedDate
        /// and IsActive.
        /// </summary>
        public DeliveryAdress Update(DeliveryAdress entity)
        {
            DeliveryAdress returnEntity = new DeliveryAdress();
            using (SqlConnection cnn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                #region ÖN HAZIRLIK
                DeliveryAdresses da = new DeliveryAdresses(cmd);
                #endregion

                #region KAYIT İŞLEMLERİ
                // The row is looked up by Id with a nolock hint, so the read does not wait on
                // locks held by other transactions.
                cmd.CommandText = "select * from DeliveryAdresses with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                // An unknown Id stops the update with NoRecordsFound before anything is written.
                if (!da.ReadData(cmd)) throw new Exception(InformationMessage.NoRecordsFound);

                da.LastModifiedBy = entity.LastModifiedBy;
                da.LastModifiedDate = DateTime.Now;
                da.AddressId = entity.AddressId;
                da.CurrentAccountId = entity.CurrentAccountId;
                da.Code = entity.Code;
                da.Description = entity.Description;

                // The wrapper writes back the loaded row with the overwritten fields; a Basarili
                // of false throws with Sonuc as the message.
                var dr = da.Update(cmd);
                if (!dr.Basarili) throw new Exception(dr.Sonuc);
                returnEntity = da.ToEntityModel(da);
                #endregion
            }
            return returnEntity;
        }

        /// <summary>
        /// Returns only rows with IsActive=1, ordered by Id. Rows removed by Delete are gone from
        /// the table, while rows flagged inactive stay stored but are left out of this list.
        /// </summary>
        public IList<DeliveryAdressViewModel> GetAll(Expression<Func<DeliveryAdress, bool>> filter = null)
        {
            List<DeliveryAdressViewModel> returnEntity = new List<DeliveryAdressViewModel>();
            using (SqlConnection cnn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                #region ÖN HAZIRLIK
                DeliveryAdresses cst = new DeliveryAdresses(cmd);
                #endregion

                #region KAYIT İŞLEMLERİ
                cmd.CommandText = "select * from DeliveryAdresses with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                // Tools.tojson serialises the DataTable to JSON, and Newtonsoft reads it back, so
                // each view model property is filled from the matching key that tojson writes for
                // a column.
                adapter.Fill(dt);
                returnEntity = DeserializeObject<List<DeliveryAdressViewModel>>(Tools.tojson(dt));
                #endregion
            }
            return returnEntity;
        }

        /// <summary>
        /// Removes the row outright rather than flagging it inactive. Zero affected rows, as for an
        /// Id that does not exist, returns an ErrorResult with NoDataToBeDeleted instead of
        /// throwing; any other count returns SuccessResult.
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
                DeliveryAdresses da = new DeliveryAdresses(cmd);
                #endregion

                cmd.CommandText = "delete from DeliveryAdresses where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                int result = cmd.ExecuteNonQuery();
                if (result == 0) return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Builds one view model from five lookups that share a command: the delivery row, then its
        /// address and current account, then the city and county named by the address. The order
        /// matters because each later query takes its key from a row read earlier, and a missing
        /// row at any step throws NoRecordsFound.
        /// </summary>
        public DeliveryAdressViewModel GetById(int id)
        {
            DeliveryAdressViewModel returnEntity = new DeliveryAdressViewModel();
            using (SqlConnection cnn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                #region ÖN HAZIRLIK
                DeliveryAdresses da = new DeliveryAdresses(cmd);
                Addresses addresses = new Addresses(cmd);
                CurrentAccounts ca = new CurrentAccounts(cmd);
                Cities cities = new Cities(cmd);
                Counties counties = new Counties(cmd);
                #endregion

                #region KAYIT İŞLEMLERİ
                cmd.CommandText = "select * from DeliveryAdresses with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!da.ReadData(cmd)) throw new Exception(InformationMessage.NoRecordsFound);
                returnEntity.Id = id;
                returnEntity.CreatedBy = da.CreatedBy;
                returnEntity.CreatedDate = da.CreatedDate;
                returnEntity.LastModifiedBy = da.LastModifiedBy;
                returnEntity.LastModifiedDate = da.LastModifiedDate;
                returnEntity.DeletedBy = da.DeletedBy;
                returnEntity.DeletedDate = da.DeletedDate;
                returnEntity.IsActive = da.IsActive;
                returnEntity.AddressId = da.AddressId;
                returnEntity.CurrentAccountId = da.CurrentAccountId;
                returnEntity.Code = da.Code;
                // The delivery row's own Description goes to DeliveryDescription, which leaves
                // Description free for the address text set below.
                returnEntity.DeliveryDescription = da.Description;

                // Parameters are cleared before each query because the command is reused, and the
                // previous @id value must not carry over.
                cmd.CommandText = "select * from Addresses with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", da.AddressId);
                if (!addresses.ReadData(cmd)) throw new Exception(InformationMessage.NoRecordsFound);
                returnEntity.CityId = addresses.CityId;
                returnEntity.CountyId = addresses.CountyId;
                returnEntity.Description = addresses.Description;
                returnEntity.PostCode = addresses.PostCode;
                returnEntity.InteriorDoorNumber = addresses.InteriorDoorNumber;

                cmd.CommandText = "select * from CurrentAccounts with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", da.CurrentAccountId);
                if (!ca.ReadData(cmd)) throw new Exception(InformationMessage.NoRecordsFound);
                returnEntity.TaxNumber = ca.TaxNumber;
                returnEntity.Title = ca.Title;
                returnEntity.Title2 = ca.Title2;

                // The city and county keys come from the address row, so these two lookups depend
                // on the address read above having succeeded.
                cmd.CommandText = "select * from Cities with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", addresses.CityId);
                if (!cities.ReadData(cmd)) throw new Exception(InformationMessage.NoRecordsFound);
                returnEntity.CityName = cities.Name;


                cmd.CommandText = "select * from Counties with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", addresses.CountyId);
                if (!counties.ReadData(cmd)) throw new Exception(InformationMessage.NoRecordsFound);
                returnEntity.CountyName = counties.Name;
                #endregion
            }
            return returnEntity;
        }

        /// <summary>
        /// When getall is true, the procedure for all delivery addresses runs and currentAccountId
        /// is ignored; otherwise the account Id is passed to the filtering procedure. Either way,
        /// the result set is mapped to view models through JSON, as in GetAll.
        /// </summary>
        public IList<DeliveryAdressViewModel> GetAllByCurrentAccountId(int currentAccountId, bool getall)
        {
            List<DeliveryAdressViewModel> returnEntity = new List<DeliveryAdressViewModel>();
            using (SqlConnection cnn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                #region ÖN HAZIRLIK
                DeliveryAdresses da = new DeliveryAdresses(cmd);
                #endregion

                #region KAYIT İŞLEMLERİ                
                if (getall)
                {
                    cmd.CommandText = "exec reelsp_0_GetAllDeliveryAdresses";
                }
                else
                {
                    cmd.CommandText = "exec reelsp_0_DeliveryAddressesByCurrentAccountId @currentAccountId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@currentAccountId", currentAccountId);
                }

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                returnEntity = DeserializeObject<List<DeliveryAdressViewModel>>(Tools.tojson(dt));
                #endregion
            }
            return returnEntity;
        }
    }
}
