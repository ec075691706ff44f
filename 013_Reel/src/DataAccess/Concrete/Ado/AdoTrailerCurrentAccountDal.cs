/*
 * Stores and reads links between trailers and current accounts in the TrailerCurrentAccounts table
 * through plain ADO.NET. Every method opens its own SqlConnection, switches it to the database
 * named by SqlDataAccess.ApplicationDb, and disposes it when the using block ends, so calls share
 * no connection or transaction. Add and Update fill a DalleDex.ADO.TrailerCurrentAccounts object
 * and have it write the row, while GetAll and GetById read rows back. A write whose result is not
 * successful, or an Id with no row, becomes an exception, whereas Delete reports a missing row
 * through an ErrorResult. Update and GetById need an existing Id, and GetAll returns only rows
 * whose IsActive is 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.DataAccess.Concrete.Ado;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TrailerCurrentAccountViewModels;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTrailerCurrentAccountDal : ITrailerCurrentAccountDal
    {
        public TrailerCurrentAccount Add(TrailerCurrentAccount entity)
        {
            // Starts as an empty entity but is replaced by the mapped table object before return;
            // if any step throws, the exception leaves the method and this empty value is never
            // returned.
            TrailerCurrentAccount result = new TrailerCurrentAccount();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                // ChangeDatabase needs an open connection, so it must stay after Open; it points
                // every command on this connection at the database named by
                // SqlDataAccess.ApplicationDb, whatever database the connection string selected.
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 removes the time limit, so the command waits as long as
                // the server takes instead of failing after the ADO.NET default of 30 seconds.
                command.CommandTimeout = 0;
                DalleDex.ADO.TrailerCurrentAccounts table = new DalleDex.ADO.TrailerCurrentAccounts(command, false);
                table.CreatedBy = entity.CreatedBy;
                // CreatedDate comes from the local clock of the machine running this code, and
                // IsActive is forced to true so the new link appears in GetAll at once.
                table.CreatedDate = DateTime.Now;
                table.IsActive = true;
                table.CurrentAccountId = entity.CurrentAccountId;
                table.TrailerId = entity.TrailerId;

                // When dr.Basarili is false, the text in dr.Sonuc becomes the exception message
                // and nothing is returned; otherwise dr.Sonuc is passed to TeldaRia.Tools.Tamsayi
                // to get the new Id.
                TeldaRia.DefaultReturn dr = table.Insert(command);
                if (dr.Basarili == false)
                {
                    throw new System.Exception(dr.Sonuc);
                }
                else
                {
                    table.Id = TeldaRia.Tools.Tamsayi(dr.Sonuc);
                }
                // Id is set before ToEntityModel so the returned entity carries the key of the row
                // just written, which a later Update, GetById or Delete needs.
                result = table.ToEntityModel(table);
            }
            return result;
        }

        public TrailerCurrentAccount Update(TrailerCurrentAccount entity)
        {
            TrailerCurrentAccount result = new TrailerCurrentAccount();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                DalleDex.ADO.TrailerCurrentAccounts table = new DalleDex.ADO.TrailerCurrentAccounts(command, false);
                // The stored row is loaded first, so CreatedBy, CreatedDate and IsActive, which
                // are not assigned below, keep the values ReadData gave the table object.
                command.CommandText = "select * from TrailerCurrentAccounts with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // A missing Id stops here with NoRecordsFound before any write is attempted.
                if (table.ReadData(command) == false)
                {
                    throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }

                // Only the modify audit fields and the two foreign keys are replaced;
                // LastModifiedDate again comes from the local clock.
                table.LastModifiedBy = entity.LastModifiedBy;
                table.LastModifiedDate = DateTime.Now;
                table.CurrentAccountId = entity.CurrentAccountId;
                table.TrailerId = entity.TrailerId;

                // A false dr.Basarili throws with dr.Sonuc as the message, so callers see a write
                // error as an exception rather than as a result value.
                TeldaRia.DefaultReturn dr = table.Update(command);
                if (dr.Basarili == false)
                {
                    throw new System.Exception(dr.Sonuc);
                }
                result = table.ToEntityModel(table);

            }
            return result;
        }

        public IList<TrailerCurrentAccountViewModel> GetAll(System.Linq.Expressions.Expression<System.Func<TrailerCurrentAccount, bool>> filter = null)
        {
            List<TrailerCurrentAccountViewModel> result = new List<TrailerCurrentAccountViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                DalleDex.ADO.TrailerCurrentAccounts table = new DalleDex.ADO.TrailerCurrentAccounts(command, false);
                // Only rows with IsActive=1 are returned, ordered by Id; the with(nolock) hint
                // reads without taking shared locks, so changes from transactions still in
                // progress can be seen.
                command.CommandText = "select * from TrailerCurrentAccounts with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // The DataTable is turned into JSON by TeldaRia.Tools.tojson and Json.NET then
                // fills TrailerCurrentAccountViewModel by matching column names to property names;
                // a column with no matching property is ignored.
                result = JsonConvert.DeserializeObject<List<TrailerCurrentAccountViewModel>>(TeldaRia.Tools.tojson(dt));
            }
            return result;
        }

        public IResult Delete(int id)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                DalleDex.ADO.TrailerCurrentAccounts table = new DalleDex.ADO.TrailerCurrentAccounts(command, false);
                // The row is removed outright, whatever its IsActive value, so it can no longer be
                // read by GetById.
                command.CommandText = "delete from TrailerCurrentAccounts where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // ExecuteNonQuery returns the number of rows deleted: Delete(7) with row 7 present
                // gives 1 and a SuccessResult, while an unknown id gives 0 and an ErrorResult with
                // NoDataToBeDeleted instead of an exception.
                int i = command.ExecuteNonQuery();
                if (i == 0)
                {
                    return new ErrorResult(Reel.Core.Constants.Messages.InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        public TrailerCurrentAccount GetById(int id)
        {
            TrailerCurrentAccount result = new TrailerCurrentAccount();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                DalleDex.ADO.TrailerCurrentAccounts table = new DalleDex.ADO.TrailerCurrentAccounts(command, false);
                command.CommandText = "select * from TrailerCurrentAccounts with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                // Unlike Delete, a missing id throws with NoRecordsFound rather than returning a
                // result object.
                if (table.ReadData(command) == false)
                {
                    throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }
                result = table.ToEntityModel(table);
            }
            return result;
        }
    }
}
