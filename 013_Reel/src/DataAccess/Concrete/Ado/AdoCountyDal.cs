/*
 * Manages county rows in SQL Server, each county tied to a city through CityId. Every method opens
 * its own connection, switches it to the ApplicationDb database and disposes it at the end of the
 * call. A Counties object bound to the command handles insert, update and single-row reads, and
 * ToEntityModel converts it into a County. List methods fill a DataTable and deserialize its JSON
 * form into view models. Lookups and writes that fail throw, while a delete with no matching row
 * returns an ErrorResult.
 */
using Newtonsoft.Json;
using Reel.Core.Constants;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CountryViewModels;
using Reel.Entities.ViewModels.CountyViewModels;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;


namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoCountyDal : ICountyDal
    {
        /// <summary>
        /// Sets CreatedDate from the local clock and IsActive to true, and copies only Name and
        /// CityId from the caller; CityId is not checked against Cities here.
        /// </summary>
        public County Add(County entity)
        {
            County newEntity = new County();
            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Counties county = new Counties(command);

                county.CreatedBy = entity.CreatedBy;
                county.CreatedDate = DateTime.Now;
                county.IsActive = true;
                county.Name = entity.Name;
                county.CityId = entity.CityId;

                var res = county.Insert(command);
                if (!res.Basarili)
                {
                    throw new Exception(res.Sonuc);
                }

                // The inserted key is taken from res.Sonuc through Tools.Tamsayi, so the returned
                // County includes it.
                county.Id = Tools.Tamsayi(res.Sonuc);

                newEntity = county.ToEntityModel(county);
            }
            return newEntity;
        }
        public County Get(Expression<Func<County, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads the existing row first so a missing id throws NoRecordsFound; only Name, CityId
        /// and the modification stamp are then replaced.
        /// </summary>
        public County Update(County entity)
        {
            County newEntity = new County();
            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Counties county = new Counties(command);
                #region [FindCounty]

                command.CommandText = "select * from Counties with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);

                if (!county.ReadData(command)) // Kayıt Bulunamadı
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                #endregion [FindCounty]


                county.LastModifiedBy = entity.LastModifiedBy;
                county.LastModifiedDate = DateTime.Now;
                county.Name = entity.Name;
                county.CityId = entity.CityId;
                var res = county.Update(command);
                if (!res.Basarili)
                {
                    throw new Exception(res.Sonuc);
                }

                newEntity = county.ToEntityModel(county);
            }

            return newEntity;
        }

        /// <summary>
        /// Returns active counties with their city's name, ordered by county Id.
        /// </summary>
        public IList<CountyViewModel> GetAll(Expression<Func<County, bool>> filter = null)
        {
            List<CountyViewModel> list = new List<CountyViewModel>();

            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Counties county = new Counties(command);

                // The inner join drops any county whose CityId matches no city. Because * repeats
                // Name, CityId and the city's columns, the adapter gives later duplicate names a
                // numeric suffix (Name1, Id1 and so on). The aliased columns come first, so Name
                // and CityId keep the county's values and the first Id is the county's own.
                command.CommandText = "select county.Name as Name, county.CityId as CityId,city.Name as CityName ,* from Counties as county with(nolock) "+
                    "inner join Cities as city on CityId=city.Id where county.IsActive=1 order by county.Id";
                command.Parameters.Clear();
                SqlDataAdapter adap = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adap.Fill(dt);

                list = JsonConvert.DeserializeObject<List<CountyViewModel>>(Tools.tojson(dt));
            }

            return list;
        }
        /// <summary>
        /// Physically deletes the county. If no row has that id, 0 rows are affected and
        /// NoDataToBeDeleted is returned as an ErrorResult.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Counties county = new Counties(command);

                command.CommandText = "delete from Counties where Id=@id";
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
        /// Same lookup as Update; an unknown countyId throws NoRecordsFound.
        /// </summary>
        public County GetById(int countyId)
        {
            County newEntity = new County();
            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Counties county = new Counties(command);
                #region [FindCounty]

                command.CommandText = "select * from Counties with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", countyId);

                if (!county.ReadData(command)) // Kayıt Bulunamadı
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                #endregion [FindCounty]
                newEntity = county.ToEntityModel(county);
            }

            return newEntity;
        }
        /// <summary>
        /// Passing 0 as cityId disables the city filter.
        /// </summary>
        public IList<CountyGridLookupViewModel> GetGridLookup(int cityId)
        {
            List<CountyGridLookupViewModel> list = new List<CountyGridLookupViewModel>();

            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Counties county = new Counties(command);

                // Example: cityId 0 makes @cityId = 0 true and returns every active county; cityId
                // 34 returns only active counties whose CityId is 34.
                command.CommandText = "select Id,Name from Counties with(nolock) where IsActive=1 and (@cityId = 0 OR CityId = @cityId) order by Id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@cityId", cityId);
                SqlDataAdapter adap = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adap.Fill(dt);

                list = JsonConvert.DeserializeObject<List<CountyGridLookupViewModel>>(Tools.tojson(dt));
            }

            return list;
        }

        /// <summary>
        /// Matches a county by name within one city, ignoring case and surrounding spaces. A null
        /// countyName throws NullReferenceException at Trim after the connection is already open.
        /// </summary>
        public County GetByName(int cityId, string countyName)
        {
            County newEntity = new County();
            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Counties county = new Counties(command);

                // Both sides are lowercased, so an input of "  Merkez " becomes "merkez" and
                // matches a stored "MERKEZ" in the same city.
                command.CommandText = "select * from Counties with(nolock) where CityId=@cityId and lower(Name)=@countyName";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@cityId", cityId);
                command.Parameters.AddWithValue("@countyName", countyName.Trim().ToLower());

                // A name that is not found throws NoRecordsFound, as in GetById.
                if (!county.ReadData(command)) // Kayıt Bulunamadı
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                newEntity = county.ToEntityModel(county);
            }
            return newEntity;
        }
    }
}
