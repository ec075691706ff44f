/*
 * Stores and reads Person rows in the Persons table through ADO.NET. Each call opens its own
 * SqlConnection, switches it to the database that SqlDataAccess.ApplicationDb names, and runs a
 * single SqlCommand. Single-row methods fill a DalleDex.ADO.Persons model built on that command
 * and convert it with ToEntityModel. GetAll instead fills a DataTable and maps it to
 * PersonViewModel objects through JSON. Add and Update throw with the model's result message on
 * failure, while Delete returns an ErrorResult. The class has no fields, so no call depends on an
 * earlier one.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.PersonViewModels;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Reel.Core.Constants.Messages;
using System.Data;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoPersonDal : IPersonDal
    {
        public Person Add(Person entity)
        {
            // Placeholder only: every failure path throws, so the caller gets either this object
            // replaced by the converted model or an exception.
            var entityModel = new Person();
            // The using block disposes the connection whether the method returns or throws.
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {

                c.Open();
                SqlCommand cmd = c.CreateCommand();
                // ChangeDatabase requires an open connection, so Open must run before it.
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets the command run with no time limit.
                cmd.CommandTimeout = 0;

                DalleDex.ADO.Persons model = new DalleDex.ADO.Persons(cmd);

                model.CreatedBy = entity.CreatedBy;
				// CreatedDate takes the local clock of the machine running this code, not the
				// database server's. IsActive is forced to true, which is what lets the new row
				// pass GetAll's IsActive=1 filter.
				model.CreatedDate = System.DateTime.Now;
					model.IsActive = true;
				model.CitizenNumber = entity.CitizenNumber;
				model.FirstName = entity.FirstName;
				model.LastName = entity.LastName;
				model.BirthDate = entity.BirthDate;
				model.PhoneNumber = entity.PhoneNumber;
				model.EmailAdress = entity.EmailAdress;

				var insertResult = model.Insert(cmd);
				// The same Sonuc value plays two roles: on failure it is thrown as the exception
				// message, and on success it holds the new key that Tools.Tamsayi turns into the
				// Id.
				if (!insertResult.Basarili)
				{
					throw new Exception(insertResult.Sonuc);
				}
				model.Id = Tools.Tamsayi(insertResult.Sonuc);

                // Conversion runs after Id is set, so the returned Person carries the new key.
                entityModel = model.ToEntityModel(model);

            }
            return entityModel;
        }

        public Person Get(Expression<Func<Person, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads the existing row by entity.Id and overwrites only the editable fields before
        /// writing back. CreatedBy, CreatedDate and IsActive are not assigned, so Update sends
        /// whatever the model holds after ReadData.
        /// </summary>
        public Person Update(Person entity)
        {
            var entityModel = new Person();
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {

                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var model = new Persons(cmd);
				
				cmd.CommandText = "select * from Persons with(nolock) where Id=@id";
				// Clearing first keeps the shared command from carrying parameters left over from
				// earlier use.
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@id", entity.Id);
				var isFound = model.ReadData(cmd);
				// A missing Id throws NoRecordsFound, so model.Update is never reached for an
				// unknown row.
				if (!isFound)
				{
                    throw new Exception(InformationMessage.NoRecordsFound);
				}

                model.LastModifiedBy = entity.LastModifiedBy;
				model.LastModifiedDate = System.DateTime.Now;
					model.CitizenNumber = entity.CitizenNumber;
				model.FirstName = entity.FirstName;
				model.LastName = entity.LastName;
				model.BirthDate = entity.BirthDate;
				model.PhoneNumber = entity.PhoneNumber;
				model.EmailAdress = entity.EmailAdress;

				var insertResult = model.Update(cmd);
				if (!insertResult.Basarili)
				{
					throw new Exception(insertResult.Sonuc);
				}

                entityModel = model.ToEntityModel(model);

            }
            return entityModel;
        }

        /// <summary>
        /// Returns only rows with IsActive=1, ordered by Id. Columns reach PersonViewModel by name,
        /// through the JSON text that Tools.tojson builds from the filled DataTable.
        /// </summary>
        public IList<PersonViewModel> GetAll(Expression<Func<Person, bool>> filter = null)
        {
            List<PersonViewModel> entityList = new List<PersonViewModel>();
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var model = new Persons(cmd);
                // with(nolock) reads without taking shared locks, so the query does not wait on
                // rows that other transactions are writing.
                cmd.CommandText = "select * from Persons with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                entityList = JsonConvert.DeserializeObject<List<PersonViewModel>>(Tools.tojson(dt));
            }
            return entityList;
        }



        /// <summary>
        /// Hard-deletes the row instead of clearing IsActive. ExecuteNonQuery returns the number of
        /// rows removed, so 0 means no row had this Id, and the caller gets an ErrorResult rather
        /// than an exception.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var model = new Persons(cmd);
				cmd.CommandText = "delete from Persons where Id=@id";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@id", id);
				var deleteResult = cmd.ExecuteNonQuery();
				if (deleteResult == 0)
				{
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
				}
				
                return new SuccessResult();

            }
        }

        /// <summary>
        /// Throws NoRecordsFound on a miss, unlike GetByCitizenNumber, which returns null. The row
        /// is read whatever its IsActive value.
        /// </summary>
        public Person GetById(int id)
        {
            var entityModel = new Person();
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var model = new Persons(cmd);
				cmd.CommandText = "select * from Persons with(nolock) where Id=@id";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@id", id);
				var isFound = model.ReadData(cmd);
				if (!isFound)
				{
                    throw new Exception(InformationMessage.NoRecordsFound);
				}

				entityModel = model.ToEntityModel(model);

            }
            return entityModel;
        }

        public Person GetByCitizenNumber(string CitizenNumber)
        {
            var entityModel = new Person();
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var model = new Persons(cmd);
				cmd.CommandText = "select * from Persons with(nolock) where CitizenNumber=@CitizenNumber";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@CitizenNumber", CitizenNumber);
				var isFound = model.ReadData(cmd);
				if (!isFound)
				{
					// A miss returns null rather than throwing, so callers must check for null
					// before using the result.
					return null;
				}

				entityModel = model.ToEntityModel(model);

            }
            return entityModel;
        }
        /// <summary>
        /// Asks only for the Id column. ExecuteScalar yields the first column of the first row, or
        /// null when nothing matches, and only a positive value from Tools.Tamsayi counts as
        /// existing.
        /// </summary>
        public bool IsExistByCitizenNumber(string citizenNumber)
        {
            bool result = false;
            using (SqlConnection c = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                c.Open();
                SqlCommand cmd = c.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                cmd.CommandText = "select Id from Persons with(nolock) where CitizenNumber=@citizenNumber";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@citizenNumber", citizenNumber);
                var id = Tools.Tamsayi(cmd.ExecuteScalar());
                if (id > 0)
                {
                    result = true;
                }
                // Returning inside the using block still disposes the connection.
                return result;
            }
        }
    }
}
