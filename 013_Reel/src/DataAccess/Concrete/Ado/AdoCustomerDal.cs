/*
 * Reads customers from the Customers table over ADO.NET, with one connection per call that is
 * switched to the application database before the query runs. GetAll returns the active customers
 * as view models, built by filling a DataTable and mapping it through JSON. Add looks up a row by
 * the entity's Id and maps whatever the Customers object then holds back into an entity.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.CustomerViewModels;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using DalleDex.ADO;
using DalleDex.Structure;
using TeldaRia;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System;
using Newtonsoft.Json;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoCustomerDal : ICustomerDal
    {
        public Customer Add(Customer entity)
        {
            var addedEntity = new Customer();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dbManager = new Customers(cmd);
                cmd.CommandText = "select * from Customers with(nolock) where Id=@Id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@Id", entity.Id);
                // When a row with this Id exists, dbManager keeps the stored values; when none is
                // found, Code is copied from the incoming entity.
                if (dbManager.ReadData(cmd))
                {
                }
                else
                {
                    dbManager.Code = entity.Code;
                }
                // The returned entity mirrors the stored row on a hit, or an object carrying the
                // incoming Code on a miss.
                addedEntity = dbManager.ToEntityModel(dbManager);
            }
            return addedEntity;
        }

        public IResult Delete(int id)
        {
            throw new NotImplementedException();
        }

        public Customer Get(System.Linq.Expressions.Expression<Func<Customer, bool>> filter)
        {
            throw new NotImplementedException();
        }

        public Customer Update(Customer entity)
        {
            throw new NotImplementedException();
        }

        public IList<CustomerViewModel> GetAll(System.Linq.Expressions.Expression<Func<Customer, bool>> filter = null)
        {
            var models = new List<CustomerViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dbManager = new Customers(cmd);
                // Only customers with IsActive = 1 are returned, ordered by Id, with columns bound
                // to view model properties by name.
                cmd.CommandText = "select * from Customers with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                models = JsonConvert.DeserializeObject<List<CustomerViewModel>>(dt.tojson());
            }
            return models;

        }
       
    }
}
