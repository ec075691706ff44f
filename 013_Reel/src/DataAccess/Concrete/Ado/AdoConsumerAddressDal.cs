/*
 * Stores and reads consumer addresses in the ConsumerAddresses table, one connection per call.
 * Each method opens a connection, moves it to the ApplicationDb() database and works through a
 * DalleDex.ADO.ConsumerAddresses object bound to the command. Add and Update go through that
 * object and return the stored row as a ConsumerAddress. GetAll fills a DataTable and turns it
 * into view models by way of JSON, and Delete runs its own SQL. Lookups by Id throw when the row
 * is missing, while Delete reports that case as an ErrorResult.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.ConsumerAddressViewModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using static TeldaRia.Tools;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Keeps no state, so calls are independent and each runs on its own short-lived connection.
    /// </summary>
    public class AdoConsumerAddressDal : IConsumerAddressDal
    {
        public ConsumerAddress Add(ConsumerAddress entity)
        {
            var result = new ConsumerAddress();
            using (var connection = new System.Data.SqlClient.SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                // The connection is opened before ChangeDatabase, which needs an open connection;
                // from then on every statement runs against the ApplicationDb() database.
                connection.Open();
                System.Data.SqlClient.SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A timeout of 0 lets each statement run without any time limit.
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.ConsumerAddresses data = new DalleDex.ADO.ConsumerAddresses(sqlCommand);
                data.CreatedBy = entity.CreatedBy;
                // CreatedDate is taken from the server's local clock and IsActive is set to true,
                // ignoring those fields on the incoming entity.
                data.CreatedDate = DateTime.Now;
                data.IsActive = true;
                data.ConsumerId = entity.ConsumerId;
                data.CityId = entity.CityId;
                data.CountyId = entity.CountyId;
                data.Code = entity.Code;
                data.Description = entity.Description;
                var ekle = data.Insert(sqlCommand);
                if (!ekle.Basarili)
                {
                    // When Basarili is false the insert's Sonuc text is thrown as an Exception and
                    // no address is returned.
                    throw new Exception(ekle.Sonuc);
                }
                // On success Sonuc is read through Tamsayi as the new Id, so the entity built next
                // carries the generated key.
                data.Id = ekle.Sonuc.Tamsayi();
                result = data.ToEntityModel(data);
            }
            return result;
        }

        public ConsumerAddress Get(Expression<Func<ConsumerAddress, bool>> filter)
        {
            // Expression filters are not supported; this always throws, and callers use GetById or
            // GetAll instead.
            throw new NotSupportedException();
        }

        public ConsumerAddress Update(ConsumerAddress entity)
        {
            var result = new ConsumerAddress();
            using (var connection = new System.Data.SqlClient.SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                System.Data.SqlClient.SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.ConsumerAddresses data = new DalleDex.ADO.ConsumerAddresses(sqlCommand);
                // The stored row is read before changing it, so CreatedBy, CreatedDate and
                // IsActive survive the update untouched.
                sqlCommand.CommandText = "select * from ConsumerAddresses with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", entity.Id);
                if (!data.ReadData(sqlCommand))
                {
                    // An unknown Id throws NoRecordsFound before anything is written.
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                data.LastModifiedBy = entity.LastModifiedBy;
                data.LastModifiedDate = DateTime.Now;
                // ConsumerId is overwritten as well, so an update can move an address to another
                // consumer.
                data.ConsumerId = entity.ConsumerId;
                data.CityId = entity.CityId;
                data.CountyId = entity.CountyId;
                data.Code = entity.Code;
                data.Description = entity.Description;
                var guncelle = data.Update(sqlCommand);
                if (!guncelle.Basarili)
                {
                    // A failed update is raised as an Exception with Sonuc as its message.
                    throw new Exception(guncelle.Sonuc);
                }
                result = data.ToEntityModel(data);
            }
            return result;
        }
        public IList<ConsumerAddressViewModel> GetAll(Expression<Func<ConsumerAddress, bool>> filter = null)
        {
            var result = new List<ConsumerAddressViewModel>();
            using (var connection = new System.Data.SqlClient.SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                System.Data.SqlClient.SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.ConsumerAddresses data = new DalleDex.ADO.ConsumerAddresses(sqlCommand);
                // Only rows with IsActive=1 are returned, ordered by Id; all table columns are
                // selected and the filter argument is not used.
                sqlCommand.CommandText = "select * from ConsumerAddresses with(nolock) where IsActive=1 order by Id";
                sqlCommand.Parameters.Clear();
                System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(sqlCommand);
                System.Data.DataTable dt = new System.Data.DataTable();
                sda.Fill(dt);
                // Column names become JSON property names, which decide which view model
                // properties get filled; no rows gives an empty list.
                result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ConsumerAddressViewModel>>(tojson(dt));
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
                DalleDex.ADO.ConsumerAddresses data = new DalleDex.ADO.ConsumerAddresses(sqlCommand);
                // This removes the row physically instead of clearing IsActive.
                sqlCommand.CommandText = "delete from ConsumerAddresses where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                int silinen = sqlCommand.ExecuteNonQuery();
                // Zero affected rows, for example an Id that was never stored or is already
                // deleted, yields an ErrorResult with NoDataToBeDeleted; one row yields a
                // SuccessResult.
                if (silinen == 0)
                {
                    return new Core.Utilities.Results.ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        public ConsumerAddress GetById(int id)
        {
            var result = new ConsumerAddress();
            using (var connection = new System.Data.SqlClient.SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                System.Data.SqlClient.SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.ConsumerAddresses data = new DalleDex.ADO.ConsumerAddresses(sqlCommand);
                // No IsActive condition here, so inactive addresses can still be fetched by Id.
                sqlCommand.CommandText = "select * from ConsumerAddresses with(nolock) where Id=@id";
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
    }
}
