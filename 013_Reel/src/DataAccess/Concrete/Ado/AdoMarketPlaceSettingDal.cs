/*
 * Stores marketplace setting records in the MarketPlaceSettings table through ADO.NET. Every
 * method opens its own SqlConnection and switches it to the database named by
 * SqlDataAccess.ApplicationDb(), so calls share no connection or state. Add and Update fill a
 * DalleDex.ADO.MarketPlaceSettings object from the incoming entity and let that object write the
 * row. GetById and Update load a row through the same object, while GetAll and Delete run plain
 * SQL on the command. Failed writes and missing rows are thrown as exceptions, but a delete that
 * matches nothing returns an ErrorResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.MarketPlaceSettingViewModels;
using DalleDex.ADO;
using Newtonsoft.Json;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Implements IMarketPlaceSettingDal with no fields, so an instance carries nothing from one
    /// call to the next.
    /// </summary>
    public class AdoMarketPlaceSettingDal : IMarketPlaceSettingDal
    {
        /// <summary>
        /// Inserts a new row and returns it as an entity carrying the Id the insert produced.
        /// CreatedDate comes from this process's local clock (DateTime.Now) rather than from the
        /// entity, and IsActive is always set to true whatever the caller sent.
        /// </summary>
        public MarketPlaceSetting Add(MarketPlaceSetting entity)
        {
            MarketPlaceSetting result = new MarketPlaceSetting();
            using(var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                // Replaces the connection string's initial database with the application database
                // before any command runs; every method here repeats this step.
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets the command run with no time limit.
                command.CommandTimeout = 0;
              
                var _marketPlaceSetting = new DalleDex.ADO.MarketPlaceSettings(command, false);
                _marketPlaceSetting.CreatedBy = entity.CreatedBy;
                _marketPlaceSetting.CreatedDate = DateTime.Now;
                _marketPlaceSetting.IsActive = true;
                _marketPlaceSetting.MarketPlaceType = entity.MarketPlaceType;
                _marketPlaceSetting.MerchantId = entity.MerchantId;
                _marketPlaceSetting.ApiKey = entity.ApiKey;
                _marketPlaceSetting.ApiSecret = entity.ApiSecret;
                _marketPlaceSetting.TaxNumber = entity.TaxNumber;
                _marketPlaceSetting.TaxOffice = entity.TaxOffice;
                _marketPlaceSetting.Title = entity.Title;
                _marketPlaceSetting.MersisNumber = entity.MersisNumber;
                _marketPlaceSetting.CommercialNumber = entity.CommercialNumber;
                _marketPlaceSetting.Country = entity.Country;
                _marketPlaceSetting.City = entity.City;
                _marketPlaceSetting.County = entity.County;
                _marketPlaceSetting.Address = entity.Address;
                _marketPlaceSetting.PostalCode = entity.PostalCode;
                _marketPlaceSetting.Email = entity.Email;

                // When Insert reports Basarili as false, its Sonuc text becomes the exception
                // message and nothing is returned. On success, Tools.Tamsayi parses Sonuc into the
                // new Id before the object is mapped back to an entity.
                var insertResp = _marketPlaceSetting.Insert(command);
                if (!insertResp.Basarili)
                {
                    throw new Exception(insertResp.Sonuc);
                }
                _marketPlaceSetting.Id = Tools.Tamsayi(insertResp.Sonuc);
                result = _marketPlaceSetting.ToEntityModel(_marketPlaceSetting);
            }

            return result;
        }

        /// <summary>
        /// Expression filters are not translated to SQL here, and every call throws
        /// NotSupportedException, so callers must use GetById or GetAll instead.
        /// </summary>
        public MarketPlaceSetting Get(Expression<Func<MarketPlaceSetting, bool>> filter)
        {
           throw new NotSupportedException();
        }

        /// <summary>
        /// Loads the current row by Id first so that the write starts from the stored values.
        /// CreatedBy, CreatedDate and IsActive are never copied from the entity and keep what the
        /// table held. LastModifiedDate is stamped with the local DateTime.Now.
        /// </summary>
        public MarketPlaceSetting Update(MarketPlaceSetting entity)
        {
            MarketPlaceSetting result = new MarketPlaceSetting();
            using(var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
              
                var _marketPlaceSetting = new DalleDex.ADO.MarketPlaceSettings(command, false);

                // with(nolock) reads the row without taking shared locks.
                command.CommandText = "select * from MarketPlaceSettings with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id",entity.Id);

                // A false result means no row has this Id, and the method throws
                // InformationMessage.NoRecordsFound before anything is written.
                var isAny = _marketPlaceSetting.ReadData(command);
                if(!isAny)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                _marketPlaceSetting.LastModifiedBy = entity.LastModifiedBy;
                _marketPlaceSetting.LastModifiedDate = DateTime.Now;
                _marketPlaceSetting.MarketPlaceType = entity.MarketPlaceType;
                _marketPlaceSetting.MerchantId = entity.MerchantId;
                _marketPlaceSetting.ApiKey = entity.ApiKey;
                _marketPlaceSetting.ApiSecret = entity.ApiSecret;
                _marketPlaceSetting.TaxNumber = entity.TaxNumber;
                _marketPlaceSetting.TaxOffice = entity.TaxOffice;
                _marketPlaceSetting.Title = entity.Title;
                _marketPlaceSetting.MersisNumber = entity.MersisNumber;
                _marketPlaceSetting.CommercialNumber = entity.CommercialNumber;
                _marketPlaceSetting.Country = entity.Country;
                _marketPlaceSetting.City = entity.City;
                _marketPlaceSetting.County = entity.County;
                _marketPlaceSetting.Address = entity.Address;
                _marketPlaceSetting.PostalCode = entity.PostalCode;
                _marketPlaceSetting.Email = entity.Email;
                // A failed Update throws with the Sonuc text. On success, the returned entity is
                // built from the loaded and modified object rather than read again from the table.
                var updateResp = _marketPlaceSetting.Update(command);
                if (!updateResp.Basarili)
                {
                    throw new Exception(updateResp.Sonuc);
                }

                result = _marketPlaceSetting.ToEntityModel(_marketPlaceSetting);
            }

            return result;
        }

        /// <summary>
        /// Returns only rows whose IsActive is 1, ordered by Id. Each row is converted to a
        /// MarketPlaceSettingViewModel by passing Tools.tojson output through JsonConvert.
        /// </summary>
        public IList<MarketPlaceSettingViewModel> GetAll(Expression<Func<MarketPlaceSetting, bool>> filter = null)
        {
            List<MarketPlaceSettingViewModel> result = new List<MarketPlaceSettingViewModel>();
            using(var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var _marketPlaceSetting = new DalleDex.ADO.MarketPlaceSettings(command, false);

                // The IsActive=1 condition is why settings that GetById can still reach may be
                // missing from this list.
                command.CommandText = @"select * from MarketPlaceSettings with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();
                var adapter = new SqlDataAdapter(command);
                var dataTable = new DataTable();

                adapter.Fill(dataTable);
                result=JsonConvert.DeserializeObject<List<MarketPlaceSettingViewModel>>(Tools.tojson(dataTable));
            }

            return result;
        }

        /// <summary>
        /// Removes the row from the table instead of clearing IsActive. A missing Id is reported
        /// through the returned IResult rather than thrown, unlike GetById and Update.
        /// </summary>
        public IResult Delete(int id)
        {
            using(var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var _marketPlaceSetting = new DalleDex.ADO.MarketPlaceSettings(command, false);

                command.CommandText = "delete from MarketPlaceSettings where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id",id);
                // ExecuteNonQuery returns the number of affected rows. For example, an Id that
                // matches nothing gives 0, which becomes an ErrorResult carrying
                // NoDataToBeDeleted.
                var response =  command.ExecuteNonQuery();
                if(response==0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();
            }
        }

        /// <summary>
        /// Reads one row by Id whatever its IsActive value, so a setting hidden from GetAll can
        /// still be fetched here. A missing Id throws NoRecordsFound instead of returning null or
        /// an empty entity.
        /// </summary>
        public MarketPlaceSetting GetById(int id)
        {
            MarketPlaceSetting result = new MarketPlaceSetting();
            using(var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var _marketPlaceSetting = new DalleDex.ADO.MarketPlaceSettings(command, false);

                command.CommandText = "select * from MarketPlaceSettings with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id",id);

                var isAny = _marketPlaceSetting.ReadData(command);
                if(!isAny)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                result = _marketPlaceSetting.ToEntityModel(_marketPlaceSetting);
            }
            return result;
        }
    }
}
