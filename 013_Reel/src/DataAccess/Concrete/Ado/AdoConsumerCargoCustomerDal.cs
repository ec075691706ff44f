/*
 * Persists the link between a consumer and a customer account at a cargo company, stored in the
 * ConsumerCargoCustomers table. Each method opens its own connection, switches to the
 * ApplicationDb() database and works through a DalleDex.ADO.ConsumerCargoCustomers object bound to
 * the command. Insert, update and single-row reads go through that object, while GetAll fills a
 * DataTable and maps it to view models through JSON. GetConsumerId runs the reverse lookup, from
 * cargo company type and customer id back to the consumer, and returns null rather than throwing
 * when nothing matches.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.ConsumerCargoCustomerViewModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using static TeldaRia.Tools;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// No fields are kept; every method opens, uses and disposes its own connection.
    /// </summary>
    public class AdoConsumerCargoCustomerDal : IConsumerCargoCustomerDal
    {
        public ConsumerCargoCustomer Add(ConsumerCargoCustomer entity)
        {
            var result = new ConsumerCargoCustomer();
            using (var connection = new System.Data.SqlClient.SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                // Open has to come before ChangeDatabase, since ADO.NET refuses to change the
                // database of a closed connection.
                connection.Open();
                System.Data.SqlClient.SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // With CommandTimeout 0 a statement may wait indefinitely instead of failing after
                // the default timeout.
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.ConsumerCargoCustomers data = new DalleDex.ADO.ConsumerCargoCustomers(sqlCommand);
                data.CreatedBy = entity.CreatedBy;
                // The server's local time becomes CreatedDate and the new link always starts
                // active, whatever those fields hold on the entity.
                data.CreatedDate = DateTime.Now;
                data.IsActive = true;
                data.ConsumerId = entity.ConsumerId;
                data.CargoCompanyType = entity.CargoCompanyType;
                data.CustomerId = entity.CustomerId;
                // Insert signals success through Basarili; Sonuc holds either the error text or
                // the new key.
                var ekle = data.Insert(sqlCommand);
                if (!ekle.Basarili)
                {
                    // On failure the Sonuc text becomes the exception message and nothing is
                    // returned.
                    throw new Exception(ekle.Sonuc);
                }
                // On success Sonuc is turned into the new Id through Tamsayi before the result
                // entity is built from the data object.
                data.Id = ekle.Sonuc.Tamsayi();
                result = data.ToEntityModel(data);
            }
            return result;
        }

        public ConsumerCargoCustomer Get(Expression<Func<ConsumerCargoCustomer, bool>> filter)
        {
            // Filter-based lookup always throws NotSupportedException; GetById and GetConsumerId
            // are the supported reads.
            throw new NotSupportedException();
        }

        public ConsumerCargoCustomer Update(ConsumerCargoCustomer entity)
        {
            var result = new ConsumerCargoCustomer();
            using (var connection = new System.Data.SqlClient.SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                System.Data.SqlClient.SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.ConsumerCargoCustomers data = new DalleDex.ADO.ConsumerCargoCustomers(sqlCommand);
                // Reading the existing row first keeps CreatedBy, CreatedDate and IsActive as
                // stored, since only the fields below are replaced.
                sqlCommand.CommandText = "select * from ConsumerCargoCustomers with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", entity.Id);
                if (!data.ReadData(sqlCommand))
                {
                    // An Id with no row throws NoRecordsFound and nothing is updated.
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                data.LastModifiedBy = entity.LastModifiedBy;
                data.LastModifiedDate = DateTime.Now;
                data.ConsumerId = entity.ConsumerId;
                data.CargoCompanyType = entity.CargoCompanyType;
                data.CustomerId = entity.CustomerId;
                // All three link fields and the modification stamp are written in one update
                // through the same command.
                var guncelle = data.Update(sqlCommand);
                if (!guncelle.Basarili)
                {
                    // A failed update surfaces as an Exception carrying Sonuc.
                    throw new Exception(guncelle.Sonuc);
                }
                result = data.ToEntityModel(data);
            }
            return result;
        }
        public IList<ConsumerCargoCustomerViewModel> GetAll(Expression<Func<ConsumerCargoCustomer, bool>> filter = null)
        {
            var result = new List<ConsumerCargoCustomerViewModel>();
            using (var connection = new System.Data.SqlClient.SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                System.Data.SqlClient.SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.ConsumerCargoCustomers data = new DalleDex.ADO.ConsumerCargoCustomers(sqlCommand);
                // Only active links are listed, ordered by Id; the filter parameter is not
                // applied.
                sqlCommand.CommandText = "select * from ConsumerCargoCustomers with(nolock) where IsActive=1 order by Id";
                sqlCommand.Parameters.Clear();
                System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(sqlCommand);
                System.Data.DataTable dt = new System.Data.DataTable();
                sda.Fill(dt);
                // The DataTable's column names become JSON property names, which the view model is
                // filled from; an empty table yields an empty list.
                result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ConsumerCargoCustomerViewModel>>(tojson(dt));
            }
            return result;
        }
        public IResult Delete(int id)
        {
            using (var connection = new System.Data.SqlClient.SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                System.Data.SqlClient.SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.ConsumerCargoCustomers data = new DalleDex.ADO.ConsumerCargoCustomers(sqlCommand);
                // The row is deleted outright, not marked inactive.
                sqlCommand.CommandText = "delete from ConsumerCargoCustomers where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                int silinen = sqlCommand.ExecuteNonQuery();
                // The affected-row count decides the result: 0, for an Id that is missing, gives
                // an ErrorResult with NoDataToBeDeleted, and 1 gives a SuccessResult.
                if (silinen == 0)
                {
                    return new Core.Utilities.Results.ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Reads regardless of IsActive and throws NoRecordsFound for an unknown Id.
        /// </summary>
        public ConsumerCargoCustomer GetById(int id)
        {
            var result = new ConsumerCargoCustomer();
            using (var connection = new System.Data.SqlClient.SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                System.Data.SqlClient.SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.ConsumerCargoCustomers data = new DalleDex.ADO.ConsumerCargoCustomers(sqlCommand);
                sqlCommand.CommandText = "select * from ConsumerCargoCustomers with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                if (!data.ReadData(sqlCommand))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                result = data.ToEntityModel(data);
            }
            return result;
        }

        /// <summary>
        /// Unlike GetById, a miss is returned as null rather than thrown, so callers can treat an
        /// unknown cargo customer as a normal case.
        /// </summary>
        public int? GetConsumerId(int cargoCompanyType, string cargoCustomerId)
        {
            using (var connection = new System.Data.SqlClient.SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                System.Data.SqlClient.SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.ConsumerCargoCustomers data = new DalleDex.ADO.ConsumerCargoCustomers(sqlCommand);
                // Matching needs both the cargo company type and the customer id, so the same
                // customer id under two different cargo companies refers to separate rows. There
                // is no IsActive condition, so inactive links are matched too.
                sqlCommand.CommandText = "select * from ConsumerCargoCustomers with(nolock) where CargoCompanyType=@cargoCompanyType and CustomerId=@customerId";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@cargoCompanyType", cargoCompanyType);
                sqlCommand.Parameters.AddWithValue("@customerId", cargoCustomerId);
                if (!data.ReadData(sqlCommand))
                {
                    return null;
                }
                // Only the ConsumerId of the row read is returned; the rest of the link is
                // discarded.
                return data.ConsumerId;
            }
        }
    }
}
