/*
 * Reads and writes consumer rows in SQL Server for the consumer data-access interface. Each method
 * opens its own SqlConnection, switches it to the database named by SqlDataAccess.ApplicationDb
 * and disposes it when its using block ends, so calls share no connection or transaction. Writes
 * and single-row lookups go through a Consumers object built on the command, and ToEntityModel
 * turns it back into a Consumer. List queries fill a DataTable, serialize it with Tools.tojson and
 * deserialize that JSON into view models. Add, update and lookup failures are thrown as
 * exceptions, while a delete that matches nothing returns an ErrorResult.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ConsumerViewModels;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;


namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoConsumerDal : IConsumerDal
    {
        /// <summary>
        /// Sets the audit fields itself instead of trusting the caller: CreatedDate comes from the
        /// local clock and IsActive is forced to true, so the new row passes the IsActive=1 filter
        /// in GetAll and GetGridLookup.
        /// </summary>
        public Consumer Add(Consumer entity)
        {
            Consumer newEntity = new Consumer();
            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                // The connection must be open before ChangeDatabase, which throws on a closed
                // connection.
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A timeout of 0 lets the command run with no time limit, so a blocked query holds
                // the caller until the server answers.
                command.CommandTimeout = 0;

                Consumers consumer = new Consumers(command);
                // Only these fields come from the caller; Id is not copied and is set from the
                // insert result below.
                consumer.CreatedBy = entity.CreatedBy;
                consumer.CreatedDate = DateTime.Now;
                consumer.IsActive = true;
                consumer.TaxNumber = entity.TaxNumber;
                consumer.FirstName = entity.FirstName;
                consumer.LastName = entity.LastName;
                consumer.Title = entity.Title;
                consumer.PhoneNumber = entity.PhoneNumber;
                consumer.MobileNumber = entity.MobileNumber;

                var res = consumer.Insert(command);
                // On failure, res.Sonuc becomes the exception message and no entity is returned.
                if (!res.Basarili)
                {
                    throw new Exception(res.Sonuc);
                }
                // On success, the value Tools.Tamsayi returns for res.Sonuc is stored as Id, so
                // the returned Consumer carries the new key.
                consumer.Id = Tools.Tamsayi(res.Sonuc);

                newEntity = consumer.ToEntityModel(consumer);
            }

            return newEntity;
        }
        public Consumer Get(Expression<Func<Consumer, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Read-then-write: the row is loaded by entity.Id first, and if no row matches,
        /// NoRecordsFound is thrown before anything is written.
        /// </summary>
        public Consumer Update(Consumer entity)
        {
            Consumer newEntity = new Consumer();
            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Consumers consumer = new Consumers(command);

                #region [FindConsumer]

                // with(nolock) reads without taking shared locks, so the row read here may include
                // changes that are not yet committed.
                command.CommandText = "select * from Consumers with(nolock) where Id=@id";
                // The same command object is reused for the lookup and then passed to Update, so
                // its parameters are cleared before @id is added.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);

                if (!consumer.ReadData(command)) // Kayıt Bulunamadı
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                #endregion [FindConsumer]


                // CreatedBy, CreatedDate and IsActive are not assigned here, so whatever ReadData
                // left in them goes back with the update.
                consumer.LastModifiedBy = entity.LastModifiedBy;
                consumer.LastModifiedDate = DateTime.Now;
                consumer.TaxNumber = entity.TaxNumber;
                consumer.FirstName = entity.FirstName;
                consumer.LastName = entity.LastName;
                consumer.Title = entity.Title;
                consumer.PhoneNumber = entity.PhoneNumber;
                consumer.MobileNumber = entity.MobileNumber;


                var res = consumer.Update(command);
                if (!res.Basarili)
                {
                    throw new Exception(res.Sonuc);
                }
                newEntity = consumer.ToEntityModel(consumer);

            }
            return newEntity;
        }

        /// <summary>
        /// Returns only rows with IsActive=1, ordered by Id.
        /// </summary>
        public IList<ConsumerViewModel> GetAll(Expression<Func<Consumer, bool>> filter = null)
        {
            List<ConsumerViewModel> list = new List<ConsumerViewModel>();
            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Consumers consumer = new Consumers(command);

                command.CommandText = "select * from Consumers with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();
                SqlDataAdapter adap = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                // Fill runs on the connection that is already open and leaves it open; the using
                // block closes it.
                adap.Fill(dt);

                // Rows reach the view models only through JSON, and Json.NET fills
                // ConsumerViewModel properties by matching the names in that JSON.
                list = JsonConvert.DeserializeObject<List<ConsumerViewModel>>(Tools.tojson(dt));
            }

            return list;
        }
        /// <summary>
        /// Removes the row outright rather than clearing IsActive. ExecuteNonQuery returns the
        /// number of rows deleted.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Consumers consumer = new Consumers(command);

                command.CommandText = "delete from Consumers where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                int nos = command.ExecuteNonQuery();

                // For example, deleting an id that is not in the table affects 0 rows and yields
                // an ErrorResult rather than an exception.
                if (nos == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();
            }
        }

        /// <summary>
        /// Uses the same lookup as Update, and a missing id throws NoRecordsFound instead of
        /// returning null or an empty entity.
        /// </summary>
        public Consumer GetById(int id)
        {
            Consumer entity = new Consumer();
            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Consumers consumer = new Consumers(command);

                #region [FindConsumer]

                command.CommandText = "select * from Consumers with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                if (!consumer.ReadData(command)) // Kayıt Bulunamadı
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                #endregion [FindConsumer]

                entity = consumer.ToEntityModel(consumer);
            }
            return entity;
        }

        public IList<ConsumerGridLookupViewModel> GetGridLookup()
        {
            List<ConsumerGridLookupViewModel> list = new List<ConsumerGridLookupViewModel>();
            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Consumers consumer = new Consumers(command, true);

                // Selects only Id and Name of active rows, ordered by Id, for the lookup view
                // model.
                command.CommandText = "select Id, Name from Consumer with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();
                SqlDataAdapter adap = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adap.Fill(dt);

                list = JsonConvert.DeserializeObject<List<ConsumerGridLookupViewModel>>(Tools.tojson(dt));
            }

            return list;
        }

        /// <summary>
        /// The rows come from the stored procedure, so the DTO's contents follow that procedure's
        /// columns. Fill with a single DataTable keeps only the first result set.
        /// </summary>
        public IList<ConsumerListGridviewDto> GetConsumerWithAdress()
        {
            List<ConsumerListGridviewDto> list = new List<ConsumerListGridviewDto>();
            using (SqlConnection trans = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                trans.Open();

                SqlCommand command = trans.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Consumers consumer = new Consumers(command);

                command.CommandText = "exec reelsp_246_GetAll";
                command.Parameters.Clear();
                SqlDataAdapter adap = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                adap.Fill(dt);

                list = JsonConvert.DeserializeObject<List<ConsumerListGridviewDto>>(Tools.tojson(dt));
            }

            return list;
        }
    }
}
