/*
 * Gives create, read, update and delete access to the OrderClosingReasons table over ADO.NET, with
 * one SqlConnection per call, opened, pointed at the database named by SqlDataAccess.ApplicationDb
 * and disposed at the end of its using block. Single-row writes and reads go through an
 * OrderClosingReasons object bound to the command; that object reports failures through
 * result.Basarili and result.Sonuc, which are turned into exceptions. List methods fill a
 * DataTable and map it onto view models by column name through JSON. The class has no fields, so
 * no state passes between calls.
 */
using Newtonsoft.Json;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.OrderClosingReasonViewModels;
using Reel.Core.Utilities.Results;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Reel.Core.Constants.Messages;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoOrderClosingReasonDal : IOrderClosingReasonDal
    {
        /// <summary>
        /// Creates a row from Code, Name and Description and returns it with its new Id. The
        /// caller's CreatedDate and IsActive are ignored: the row is always active and is stamped
        /// with this machine's current time.
        /// </summary>
        public OrderClosingReason Add(OrderClosingReason entity)
        {
            OrderClosingReason orderClosingReason = new OrderClosingReason();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // Zero disables the command timeout, so a query waits for as long as the server
                // takes.
                cmd.CommandTimeout = 0;

                OrderClosingReasons tables = new OrderClosingReasons(cmd);
                tables.CreatedBy = entity.CreatedBy;
                tables.CreatedDate = DateTime.Now;
                tables.IsActive = true;
                tables.Code = entity.Code;
                tables.Name = entity.Name;
                tables.Description = entity.Description;
                var result = tables.Insert(cmd);
                // A failed insert throws with result.Sonuc as its message. A successful one gives
                // the new key in that same Sonuc, which Tools.Tamsayi reads into Id on the next
                // step.
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                tables.Id = Tools.Tamsayi(result.Sonuc);
                // Setting Id before conversion is what gives the returned entity its database key.
                orderClosingReason = tables.ToEntityModel(tables);

            }

            return orderClosingReason;
        }

        /// <summary>
        /// Reads the current row by entity.Id, replaces Code, Name and Description, stamps
        /// LastModifiedBy and LastModifiedDate, and saves. Creation fields and IsActive are not
        /// assigned here.
        /// </summary>
        public OrderClosingReason Update(OrderClosingReason entity)
        {
            OrderClosingReason orderClosingReason = new OrderClosingReason();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                OrderClosingReasons tables = new OrderClosingReasons(cmd);
                cmd.CommandText = "select * from OrderClosingReasons with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                // A false result from ReadData means no row has this Id. Throwing with
                // NoRecordsFound keeps the update from running against a record that does not
                // exist.
                if (!tables.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                tables.LastModifiedBy = entity.LastModifiedBy;
                tables.LastModifiedDate = DateTime.Now;
                tables.Code = entity.Code;
                tables.Name = entity.Name;
                tables.Description = entity.Description;
                var result = tables.Update(cmd);
                if (!result.Basarili)
                {
                    // A failed save raises an Exception that carries result.Sonuc, so callers see
                    // the reason in the exception message.
                    throw new Exception(result.Sonuc);
                }
                orderClosingReason = tables.ToEntityModel(tables);

            }
            return orderClosingReason;
        }

        /// <summary>
        /// Lists active rows in ascending Id order. The with(nolock) hint avoids waiting on locks,
        /// at the cost of possibly seeing uncommitted changes made by other transactions.
        /// </summary>
        public IList<OrderClosingReasonViewModel> GetAll(Expression<Func<OrderClosingReason, bool>> filter = null)
        {
            var list = new List<OrderClosingReasonViewModel>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                OrderClosingReasons tables = new OrderClosingReasons(cmd);
                cmd.CommandText = "select * from OrderClosingReasons with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable table = new DataTable();
                adapter.Fill(table);
                // Column names must match OrderClosingReasonViewModel property names for values to
                // carry over through the JSON round trip.
                list = JsonConvert.DeserializeObject<List<OrderClosingReasonViewModel>>(table.tojson());

            }
            return list;
        }

        /// <summary>
        /// Deletes the row itself rather than clearing IsActive, so the reason disappears from
        /// GetById as well as from the lists. A row count of 0 from ExecuteNonQuery means nothing
        /// matched the Id, and the method returns an ErrorResult.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                OrderClosingReasons tables = new OrderClosingReasons(cmd);
                cmd.CommandText = "delete from OrderClosingReasons where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                var result = cmd.ExecuteNonQuery();
                if (result == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Looks up one row by Id whether or not it is active. A missing Id throws with
        /// NoRecordsFound instead of returning an empty entity.
        /// </summary>
        public OrderClosingReason GetById(int id)
        {
            OrderClosingReason orderClosingReason = new OrderClosingReason();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                OrderClosingReasons tables = new OrderClosingReasons(cmd);
                cmd.CommandText = "select * from OrderClosingReasons with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!tables.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                // The entity is built from the row that ReadData loaded into the tables object.
                orderClosingReason = tables.ToEntityModel(tables);

            }
            return orderClosingReason;
        }

        /// <summary>
        /// Returns Id, Code and Name for each active reason in ascending Id order, for selection
        /// lists. Properties of OrderClosingReasonGridLookupViewModel with other names receive no
        /// column value.
        /// </summary>
        public IList<OrderClosingReasonGridLookupViewModel> GetGridLookup()
        {
            var list = new List<OrderClosingReasonGridLookupViewModel>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                SpecialGroups tables = new SpecialGroups(cmd);
                cmd.CommandText = "select Id, Code, Name from OrderClosingReasons with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable table = new DataTable();
                adapter.Fill(table);
                list = JsonConvert.DeserializeObject<List<OrderClosingReasonGridLookupViewModel>>(table.tojson());

            }
            return list;
        }
    }
}
