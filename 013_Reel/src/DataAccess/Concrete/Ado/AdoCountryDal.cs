/*
 * Stores and reads country rows in SQL Server for the country data-access interface. Every method
 * opens, retargets and disposes its own connection to the ApplicationDb database. Insert, update
 * and single-row reads run through a Countries object bound to the command, and ToEntityModel
 * converts it into a Country. Lists come from a DataTable that is turned into JSON and
 * deserialized into view models. Errors on add, update and lookup are raised as exceptions, and a
 * delete that finds nothing returns an ErrorResult.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CityViewModels;
using Reel.Entities.ViewModels.CountryViewModels;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;


namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoCountryDal : ICountryDal
    {
        /// <summary>
        /// Creates the row with CreatedDate from the local clock and IsActive forced to true, so it
        /// shows up in GetAll.
        /// </summary>
        public Country Add(Country entity)
        {
            Country newEntity = new Country();
            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Countries country = new Countries(command);

                // Only the audit fields and the seven descriptive fields are set; Id is taken from
                // the insert result.
                country.CreatedBy = entity.CreatedBy;
                country.CreatedDate = DateTime.Now;
                country.IsActive = true;
                country.Name = entity.Name;
                country.FullName = entity.FullName;
                country.EnglishName = entity.EnglishName;
                country.Alpha2Code = entity.Alpha2Code;
                country.Alpha3Code = entity.Alpha3Code;
                country.PhoneCode = entity.PhoneCode;
                country.CurrencyCode = entity.CurrencyCode;

                var res = country.Insert(command);
                // A failed insert throws with res.Sonuc as its message.
                if (!res.Basarili)
                {
                    throw new Exception(res.Sonuc);
                }
                // After a successful insert, res.Sonuc is converted with Tools.Tamsayi and stored
                // as Id before mapping back to Country.
                country.Id = Tools.Tamsayi(res.Sonuc);

                newEntity = country.ToEntityModel(country);
            }

            return newEntity;
        }
        public Country Get(Expression<Func<Country, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Loads the current row by entity.Id and throws NoRecordsFound if it is absent, then
        /// overwrites the descriptive fields and the modification stamp.
        /// </summary>
        public Country Update(Country entity)
        {
            Country newEntity = new Country();
            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Countries country = new Countries(command);
                #region [FindCountry]

                // with(nolock) lets this read see uncommitted changes from other sessions.
                command.CommandText = "select * from Countries with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);

                if (!country.ReadData(command)) // Kayıt Bulunamadı
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                #endregion [FindCountry]


                // IsActive and the Created fields are left as read, so this method cannot
                // deactivate or reactivate a country.
                country.LastModifiedBy = entity.LastModifiedBy;
                country.LastModifiedDate = DateTime.Now;
                country.Name = entity.Name;
                country.FullName = entity.FullName;
                country.EnglishName = entity.EnglishName;
                country.Alpha2Code = entity.Alpha2Code;
                country.Alpha3Code = entity.Alpha3Code;
                country.PhoneCode = entity.PhoneCode;
                country.CurrencyCode = entity.CurrencyCode;

                var res = country.Update(command);
                if (!res.Basarili)
                {
                    throw new Exception(res.Sonuc);
                }

                newEntity = country.ToEntityModel(country);
            }
            return newEntity;
        }

        /// <summary>
        /// Only countries with IsActive=1 are returned, in Id order.
        /// </summary>
        public IList<CountryViewModel> GetAll(Expression<Func<Country, bool>> filter = null)
        {
            List<CountryViewModel> list = new List<CountryViewModel>();
            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Countries country = new Countries(command);

                command.CommandText = "select * from Countries with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();
                SqlDataAdapter adap = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adap.Fill(dt);

                // The JSON made from the table is mapped onto CountryViewModel by property name.
                list = JsonConvert.DeserializeObject<List<CountryViewModel>>(Tools.tojson(dt));
            }
            return list;
        }
        /// <summary>
        /// Deletes the row physically; a row count of 0, for example for an unknown id, gives an
        /// ErrorResult with NoDataToBeDeleted.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Countries country = new Countries(command);

                command.CommandText = "delete from Countries where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                int nos = command.ExecuteNonQuery();

                if (nos == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();
            }
        }

        /// <summary>
        /// Throws NoRecordsFound when the id matches no row, so callers never receive an empty
        /// Country for a missing id.
        /// </summary>
        public Country GetById(int id)
        {
            Country newEntity = new Country();
            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Countries country = new Countries(command);
                #region [FindCountry]

                command.CommandText = "select * from Countries with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                if (!country.ReadData(command)) // Kayıt Bulunamadı
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                #endregion [FindCountry]

                newEntity = country.ToEntityModel(country);
            }
            return newEntity;
        }

        /// <summary>
        /// Unlike GetAll, this query has no IsActive filter, so inactive countries also appear in
        /// the lookup.
        /// </summary>
        public IList<CountryGridLookupViewModel> GetGridLookup() //ulkeleri gridlookupa veri olarak getir 
        {
            List<CountryGridLookupViewModel> list = new List<CountryGridLookupViewModel>();
            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Countries country = new Countries(command);

                // The lookup text comes from FullName, not Name.
                command.CommandText = "select Id, FullName from Countries with(nolock) order by Id";
                command.Parameters.Clear();
                SqlDataAdapter adap = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adap.Fill(dt);

                list = JsonConvert.DeserializeObject<List<CountryGridLookupViewModel>>(Tools.tojson(dt));
            }
            return list;

        }
    }
}
