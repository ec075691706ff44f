/*
 * Stores and reads driver reference records, each holding a person's name, phone number, email,
 * citizen number and birth date. Each method opens a new SqlConnection, switches to the database
 * from SqlDataAccess.ApplicationDb() and sets the command timeout to 0, so commands have no time
 * limit. Single rows go through a DalleDex.ADO.DriverReferences object. ReadData loads it, Insert
 * and Update persist it and report the outcome in Basarili and Sonuc, and ToEntityModel maps it to
 * a DriverReference. Lists are read into a DataTable and turned into view models by serialising it
 * with Tools.tojson and deserialising with Json.NET.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.DriverReferenceViewModels;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Reads and writes DriverReferences rows through the DalleDex.ADO.DriverReferences wrapper,
    /// one connection per call, in the same style as AdoDriverDal.
    /// </summary>
    public class AdoDriverReferenceDal : IDriverReferenceDal
    {
        public DriverReference Add(DriverReference entity)
        {
            var vm = new DriverReference();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var t = new DalleDex.ADO.DriverReferences(cmd, false);
                t.CreatedBy = entity.CreatedBy;
                // The creation time comes from the server clock and IsActive is forced to true. Of
                // the audit fields, the caller supplies only CreatedBy.
                t.CreatedDate = DateTime.Now;
                t.IsActive = true;

                t.PhoneNumber =entity.PhoneNumber;
                t.Email =entity.Email;
                t.FirsName =entity.FirsName;
                t.LastName =entity.LastName;
                t.CitizenNumber =entity.CitizenNumber;
                t.BirthDate =entity.BirthDate;

                // A failed insert throws with Sonuc as the message. A successful one returns the
                // new key in Sonuc, which Tools.Tamsayi converts into t.Id before mapping.
                var res = t.Insert(cmd);
                if (!res.Basarili)
                {
                    throw new Exception(res.Sonuc);
                }

                t.Id = Tools.Tamsayi(res.Sonuc);
                vm = t.ToEntityModel(t);

            }

            return vm;
        }

              
        public DriverReference Get(Expression<Func<DriverReference, bool>> filter)
        {
            // No expression-based lookup is offered; GetById and GetAll are the read paths.
            throw new NotSupportedException();
        }

        public DriverReference Update(DriverReference entity)
        {
            var vm = new DriverReference();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var t = new DalleDex.ADO.DriverReferences(cmd, false);

                // The existing row is read first, so only the fields assigned below change and the
                // rest keep the values just loaded. A missing id throws NoRecordsFound.
                cmd.CommandText = "select * from DriverReferences with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                var dr = t.ReadData(cmd);
                if (!dr)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                t.LastModifiedBy = entity.LastModifiedBy;
                t.LastModifiedDate = DateTime.Now;
                t.PhoneNumber =entity.PhoneNumber;
                t.Email =entity.Email;
                t.FirsName =entity.FirsName;
                t.LastName =entity.LastName;
                t.CitizenNumber =entity.CitizenNumber;
                t.BirthDate =entity.BirthDate;

                // Update reports failure the same way Insert does, through Basarili and Sonuc.
                var res = t.Update(cmd);
                if (!res.Basarili)
                {
                    throw new Exception(res.Sonuc);
                }

                vm = t.ToEntityModel(t);

            }

            return vm;
        }

        public IList<DriverReferenceViewModel> GetAll(Expression<Func<DriverReference, bool>> filter = null)
        {
            var list = new List<DriverReferenceViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var t = new DalleDex.ADO.DriverReferences(cmd, false);

                // Only active references are listed, ordered by Id. The with(nolock) hint may
                // include uncommitted rows.
                cmd.CommandText = "select * from DriverReferences with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                list = JsonConvert.DeserializeObject<List<DriverReferenceViewModel>>(Tools.tojson(dt));

            }

            return list;
        }

        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var t = new DalleDex.ADO.DriverReferences(cmd, false);

                // This is a hard delete of one row. When no row has that id, zero rows are
                // affected and the method returns an ErrorResult instead of throwing.
                cmd.CommandText = @"delete from DriverReferences where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                var ret = cmd.ExecuteNonQuery();
                if (ret == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        public DriverReference GetById(int id)
        {
            var vm = new DriverReference();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var t = new DalleDex.ADO.DriverReferences(cmd, false);

                cmd.CommandText = "select * from DriverReferences with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                // An unknown id throws here rather than returning null.
                var dr = t.ReadData(cmd);
                if (!dr)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }


                vm = t.ToEntityModel(t);

            }

            return vm;
        }

        public IList<DriverReferenceGridLookupViewModel> GetGridLookup()
        {
            var list = new List<DriverReferenceGridLookupViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                var t = new DalleDex.ADO.FuelCompanies(cmd, false);

                // Unlike GetAll, no IsActive filter is applied, so inactive references are listed
                // too. FullName joins first and last name with a space; under SQL Server's default
                // null handling, it is NULL if either part is NULL.
                cmd.CommandText = "select Id, FirsName, LastName,PhoneNumber, FirsName + ' '+ LastName  as FullName  from DriverReferences with(nolock) order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                list = JsonConvert.DeserializeObject<List<DriverReferenceGridLookupViewModel>>(Tools.tojson(dt));

            }

            return list;
        }
    }
}
