/*
 * Stores and reads cities in the Cities table, following the shared ADO pattern. Each method opens
 * its own connection, selects the application database and works through a Cities row object built
 * on the command. Writes copy only Name and the audit fields. Single-row reads go through ReadData
 * and ToEntityModel, and list reads go through a DataTable turned into JSON and back. GetByName
 * differs from GetById in two ways: it matches case-insensitively on a trimmed name, and it
 * returns null instead of throwing when nothing matches.
 */
namespace Reel.DataAccess.Concrete.Ado
{
    using Reel.DataAccess.Abstract;
    using Reel.Entities.Concrete;
    using Reel.Entities.ViewModels.CityViewModels;
    using DalleDex.ADO;
    using TeldaRia;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using Reel.Core.Utilities.Results;
    using Reel.Core.Constants.Messages;
    using Newtonsoft.Json;
    public class AdoCityDal : ICityDal
    {
        public City Add(City entity)
        {
            City model = new City();
            // The using block ties the connection's lifetime to this call, so it is closed on both
            // normal return and exceptions.
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                // Unlike the other data access classes, Cities is built from the command alone,
                // with no second argument.
                Cities City = new Cities(command);

                City.CreatedBy = entity.CreatedBy;
                City.CreatedDate = DateTime.Now;
                // IsActive is set to true on every insert, and CreatedDate takes the server's
                // local time.
                City.IsActive = true;
                City.Name = entity.Name;

                DefaultReturn result = City.Insert(command);
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }

                // On success, Sonuc holds the new row's key, and it is stored as Id before
                // conversion.
                City.Id = Tools.Tamsayi(result.Sonuc);
                model = City.ToEntityModel(City);
            }
            return model;
        }

        public City Update(City entity)
        {
            City model = new City();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                Cities City = new Cities(command);

                // The current row is loaded first so that unassigned columns such as CreatedBy and
                // IsActive keep their stored values.
                command.CommandText = @"select * from Cities with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                if (City.ReadData(command) == false)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                City.LastModifiedBy = entity.LastModifiedBy;
                City.LastModifiedDate = DateTime.Now;
                // Name is the only business field that Update changes.
                City.Name = entity.Name;


                // A failure on Update throws with the Sonuc text, in the same way as Insert.
                DefaultReturn result = City.Update(command);
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }

                model = City.ToEntityModel(City);
            }
            return model;
        }

        public IList<CityViewModel> GetAll(System.Linq.Expressions.Expression<Func<City, bool>> filter = null)
        {
            List<CityViewModel> model = new List<CityViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                Cities City = new Cities(command);

                // Only active cities are returned, ordered by Id, and with(nolock) may include
                // uncommitted rows.
                command.CommandText = "select * from Cities with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adapter.Fill(dt);

                model = JsonConvert.DeserializeObject<List<CityViewModel>>(Tools.tojson(dt));
            }
            return model;
        }

        public IResult Delete(int id)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                Cities City = new Cities(command);

                // The row is physically deleted regardless of IsActive.
                command.CommandText = "delete from Cities where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                int result = command.ExecuteNonQuery();
                // Zero affected rows means there was nothing with that Id, and this becomes an
                // ErrorResult.
                if (result == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();
            }
        }

        public City GetById(int id)
        {
            City model = new City();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                Cities City = new Cities(command);

                // There is no IsActive filter, so inactive cities are found by Id as well.
                command.CommandText = "select * from Cities with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (City.ReadData(command) == false)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                model = City.ToEntityModel(City);
            }
            return model;
        }

        public IList<CityGridLookupViewModel> GetGridLookup()
        {
            List<CityGridLookupViewModel> model = new List<CityGridLookupViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                Cities City = new Cities(command);

                // Only Id and Name are read, ordered by Id, for lookup lists.
                command.CommandText = "select Id, Name from Cities with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adapter.Fill(dt);

                model = JsonConvert.DeserializeObject<List<CityGridLookupViewModel>>(Tools.tojson(dt));
            }
            return model;
        }

        public City GetByName(string cityName)
        {
            City model = new City();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                Cities City = new Cities(command);

                // The stored name is lowercased in SQL and compared with the caller's value, which
                // is trimmed and lowercased in .NET. For example, "  Ankara " becomes "ankara" and
                // matches a row named "ANKARA". .NET ToLower follows the current culture, while
                // SQL lower follows the column's collation.
                command.CommandText = "select * from Cities with(nolock) where lower(Name)=@cityName";
                command.Parameters.Clear();
                // A null cityName throws a NullReferenceException at Trim before any query runs.
                command.Parameters.AddWithValue("@cityName", cityName.Trim().ToLower());
                // No match gives null rather than an exception, so callers must check the result.
                // Inactive rows can match, since IsActive is not tested.
                if (City.ReadData(command) == false)
                {
                    model = null;
                }
                else
                {
                    model = City.ToEntityModel(City);
                }
            }
            return model;
        }
    }
}
