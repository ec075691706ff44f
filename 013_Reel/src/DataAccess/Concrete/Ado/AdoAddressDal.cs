/*
 * Adds, changes, lists, deletes and reads rows of the Addresses table for the Address entity. Each
 * method opens its own SqlConnection, switches it to the database named by
 * SqlDataAccess.ApplicationDb, and wraps the command in an Addresses object whose Insert, Update
 * and ReadData calls run the row work. Single-record methods return a new Address built by
 * ToEntityModel. GetAll returns AddressViewModel items read back from a filled DataTable. No state
 * is shared between calls, so the methods can be called in any order.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using DalleDex.ADO;
using Reel.Entities.ViewModels.AddressViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Newtonsoft.Json;
using TeldaRia;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoAddressDal : IAddressDal
    {
        /// <summary>
        /// Inserts a new address and returns it with its new Id. The audit and state fields are set
        /// here, not taken from the caller: CreatedDate is the server's local DateTime.Now, and
        /// IsActive is always true.
        /// </summary>
        public Address Add(Address entity)
        {
            var model = new Address();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                // ChangeDatabase requires an open connection, so it must come after Open. Every
                // later command on this connection then runs against the application database.
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets the command run without a time limit.
                command.CommandTimeout = 0;
                var address = new Addresses(command, false);
                address.CreatedBy = entity.CreatedBy;
                address.CreatedDate = DateTime.Now;
                address.IsActive = true;
                address.CityId = entity.CityId;
                address.CountyId = entity.CountyId;
                address.Description = entity.Description;
                address.District = entity.District;
                address.Neighbourhood = entity.Neighbourhood;
                address.Street = entity.Street;
                address.ExteriorDoorNumber = entity.ExteriorDoorNumber;
                address.InteriorDoorNumber = entity.InteriorDoorNumber;
                address.PostCode = entity.PostCode;
                var result = address.Insert(command);
                // If Basarili is false, the method throws with Sonuc as the message, so the caller
                // never receives a half-built model.
                if (!result.Basarili) throw new Exception(result.Sonuc);
                // On success, Sonuc is passed through Tamsayi and stored as Id, so the returned
                // model carries the new key.
                address.Id = result.Sonuc.Tamsayi();
                model = address.ToEntityModel(address);
            }
            return model;
        }

        /// <summary>
        /// Rewrites an existing address located by entity.Id. CreatedBy, CreatedDate and IsActive
        /// are not copied from entity, so this method cannot change them.
        /// </summary>
        public Address Update(Address entity)
        {
            var model = new Address();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var address = new Addresses(command, false);
                command.CommandText = "select * from Addresses with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // An Id with no matching row throws NoRecordsFound before any field is assigned or
                // written.
                if (!address.ReadData(command)) throw new Exception(InformationMessage.NoRecordsFound);
                address.LastModifiedBy = entity.LastModifiedBy;
                address.LastModifiedDate = DateTime.Now;
                address.CityId = entity.CityId;
                address.CountyId = entity.CountyId;
                address.Description = entity.Description;
                address.District = entity.District;
                address.Neighbourhood = entity.Neighbourhood;
                address.Street = entity.Street;
                address.ExteriorDoorNumber = entity.ExteriorDoorNumber;
                address.InteriorDoorNumber = entity.InteriorDoorNumber;
                address.PostCode = entity.PostCode;
                var result = address.Update(command);
                if (!result.Basarili) throw new Exception(result.Sonuc);
                model = address.ToEntityModel(address);
            }
            return model;
        }

        /// <summary>
        /// Only rows with IsActive=1 are returned, ordered by Id, so inactive addresses never show
        /// up in this list.
        /// </summary>
        public IList<AddressViewModel> GetAll(Expression<Func<Address, bool>> filter = null)
        {
            var liste = new List<AddressViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var addresses = new Addresses(command, false);
                command.CommandText = "select * from Addresses with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();
                var adapter = new SqlDataAdapter(command);
                var dt = new DataTable();
                adapter.Fill(dt);
                // Tools.tojson turns the table into JSON and Newtonsoft reads it back, so view
                // model properties are matched to column names rather than mapped field by field.
                liste = JsonConvert.DeserializeObject<List<AddressViewModel>>(Tools.tojson(dt));
            }
            return liste;
        }

        /// <summary>
        /// Removes the row itself rather than clearing IsActive. The returned result reports
        /// whether a row existed.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var emails = new Addresses(command, false);
                command.CommandText = "delete from Addresses where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // ExecuteNonQuery gives the number of deleted rows. A count of 0 means no address
                // had that Id and yields an ErrorResult with NoDataToBeDeleted; any other count
                // yields a SuccessResult.
                int result = command.ExecuteNonQuery();
                if (result == 0) return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Reads one address by Id whether or not it is active. Throws NoRecordsFound when nothing
        /// matches, instead of returning null.
        /// </summary>
        public Address GetById(int id)
        {
            var model = new Address();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var address = new Addresses(command, false);
                command.CommandText = "select * from Addresses with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!address.ReadData(command)) throw new Exception(InformationMessage.NoRecordsFound);
                model = address.ToEntityModel(address);
            }
            return model;
        }
    }
}
