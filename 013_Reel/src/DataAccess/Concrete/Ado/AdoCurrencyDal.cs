/*
 * Adds, updates, reads and deletes currency rows in the SQL Server table Currencys through
 * ADO.NET. Each method opens its own connection, switches to the application database and binds an
 * ADO.Currencies object to the same command. Add and Update fill that object and call its Insert
 * or Update, throwing the DefaultReturn's Sonuc text when Basarili is false. Update and GetById
 * first load the row by Id and throw when none matches, while Delete returns an ErrorResult
 * instead. GetAll fills a DataTable and turns it into view models through JSON.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.CurrencyViewModels;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using ADO = DalleDex.ADO;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoCurrencyDal : ICurrencyDal
    {
        public Currency Add(Currency entity)
        {
            Currency result = new Currency();

            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                // ChangeDatabase needs an open connection, so it must come after Open; every later
                // statement on this command runs against the application database.
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of zero lets the command wait without limit instead of the
                // default 30 seconds.
                sqlCommand.CommandTimeout = 0;

                ADO.Currencies adoCurrency = new ADO.Currencies(sqlCommand,false);
                adoCurrency.CreatedBy = entity.CreatedBy;
                // The creation time comes from the local server clock, not from the entity passed
                // in.
                adoCurrency.CreatedDate = DateTime.Now;
                // New rows are always stored as active, so GetAll returns them.
                adoCurrency.IsActive = true;
                adoCurrency.Symbol = entity.Symbol;
                adoCurrency.Name = entity.Name;

                DefaultReturn ret = adoCurrency.Insert(sqlCommand);
                if (!ret.Basarili)
                {
                    throw new Exception(ret.Sonuc);
                }

                // The Sonuc text from a successful Insert is turned by Tools.Tamsayi into the Id
                // of the returned entity.
                adoCurrency.Id = Tools.Tamsayi(ret.Sonuc);
                result = adoCurrency.ToEntityModel(adoCurrency);
            }

            return result;
        }

        public Currency Update(Currency entity)
        {
            Currency result = new Currency();

            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                ADO.Currencies adoCurrency = new ADO.Currencies(sqlCommand,false);
                // The stored row is loaded first, so fields not set below, such as CreatedBy, keep
                // their loaded values on the object before it is written back.
                sqlCommand.CommandText = "select * from Currencys with(nolock) where Id=@id";
                // The parameter list is cleared so that only @id is bound to this query.
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", entity.Id);
                if (!adoCurrency.ReadData(sqlCommand))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                adoCurrency.LastModifiedBy = entity.LastModifiedBy;
                // Only the modifier fields, Symbol and Name are taken from the caller; the
                // modification time is the local server time.
                adoCurrency.LastModifiedDate = DateTime.Now;
                adoCurrency.Symbol = entity.Symbol;
                adoCurrency.Name = entity.Name;

                DefaultReturn ret = adoCurrency.Update(sqlCommand);
                if (!ret.Basarili)
                {
                    throw new Exception(ret.Sonuc);
                }

                result = adoCurrency.ToEntityModel(adoCurrency);
            }

            return result;
        }
        public IList<CurrencyViewModel> GetAll(Expression<Func<Currency, bool>> filter = null)
        {
            List<CurrencyViewModel> result = new List<CurrencyViewModel>();

            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                ADO.Currencies adoCurrency = new ADO.Currencies(sqlCommand,false);
                // Only active rows are listed, in ascending Id order. The nolock hint reads
                // without shared locks, so rows from uncommitted transactions can appear.
                sqlCommand.CommandText = @"select * from Currencys with(nolock) where IsActive=1 order by Id";

                sqlCommand.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(sqlCommand);
                DataTable table = new DataTable();
                adapter.Fill(table);

                // Newtonsoft maps each column to the CurrencyViewModel property with the same name
                // and ignores columns with no match.
                result = JsonConvert.DeserializeObject<List<CurrencyViewModel>>(Tools.tojson(table));
            }

            return result;
        }

        public IResult Delete(int id)
        {
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                ADO.Currencies adoCurrency = new ADO.Currencies(sqlCommand,false);
                // The row is removed outright rather than marked inactive.
                sqlCommand.CommandText = "delete from Currencys where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                // ExecuteNonQuery returns the number of rows deleted. Zero means no row had this
                // id, which gives an error result rather than an exception.
                int result = sqlCommand.ExecuteNonQuery();
                if (result == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();
            }
        }
        public Currency GetById(int id)
        {
            Currency result = new Currency();

            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                ADO.Currencies adoCurrency = new ADO.Currencies(sqlCommand,false);
                sqlCommand.CommandText = "select * from Currencys with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                // ReadData returning false means no row matched the id. GetById then throws rather
                // than returning an empty Currency.
                if (!adoCurrency.ReadData(sqlCommand))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                result = adoCurrency.ToEntityModel(adoCurrency);
            }

            return result;
        }
    }
}
