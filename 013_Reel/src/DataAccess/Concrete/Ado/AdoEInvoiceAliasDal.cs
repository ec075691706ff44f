/*
 * Stores and reads e-invoice alias rows in the EInvoiceAliases table using plain ADO.NET, with a
 * new SqlConnection opened and disposed in each call. Every method opens the connection, switches
 * to the application database and binds an EInvoiceAliases helper to the command. Add and Update
 * copy entity fields onto that helper, let it write the row, and convert it back with
 * ToEntityModel. Update and GetById both load the row by Id first and throw when it is absent.
 * GetAll lists only active rows, while the two delete methods remove rows physically, either by Id
 * or by current account.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.EInvoiceAliasViewModels;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoEInvoiceAliasDal : IEInvoiceAliasDal
    {
        /// <summary>
        /// Inserts a new alias and returns a new entity built from the helper, not the object
        /// passed in. CreatedDate and IsActive are set here, so any values the caller put on those
        /// properties are ignored.
        /// </summary>
        public EInvoiceAlias Add(EInvoiceAlias entity)
        {
            EInvoiceAlias data = new EInvoiceAlias();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                // ChangeDatabase requires an open connection, so it must stay after Open. It
                // points every later command on cn at the database named by
                // SqlDataAccess.ApplicationDb().
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 means no time limit, instead of the ADO.NET default of 30
                // seconds.
                cm.CommandTimeout = 0;
                EInvoiceAliases tb = new EInvoiceAliases(cm);
                tb.CreatedBy = entity.CreatedBy;
                // DateTime.Now is the server's local clock time, not UTC.
                tb.CreatedDate = DateTime.Now;
                tb.IsActive = true;
                tb.CurrentAccountId = entity.CurrentAccountId;
                tb.Alias = entity.Alias;
                tb.StartDate = entity.StartDate;
                DefaultReturn dr = tb.Insert(cm);
                // A failed insert is reported as an exception whose message is dr.Sonuc, not as an
                // IResult.
                if (dr.Basarili == false)
                {
                    throw new Exception(dr.Sonuc);
                }
                // On success, dr.Sonuc is read as the new row's Id through Tools.Tamsayi, so the
                // entity returned by ToEntityModel carries the generated key.
                tb.Id = Tools.Tamsayi(dr.Sonuc);

                data = tb.ToEntityModel(tb);
            }

            return data;
        }

        /// <summary>
        /// Overwrites CurrentAccountId, Alias and StartDate on an existing row, and stamps the
        /// modifier and the modification time.
        /// </summary>
        public EInvoiceAlias Update(EInvoiceAlias entity)
        {
            EInvoiceAlias data = new EInvoiceAlias();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                EInvoiceAliases tb = new EInvoiceAliases(cm);
                // The current row is loaded before any field is assigned. Fields this method
                // leaves alone, such as CreatedBy, CreatedDate and IsActive, are therefore written
                // back with whatever ReadData loaded. with(nolock) reads without shared locks, so
                // uncommitted data can be picked up.
                cm.CommandText = "select * from EInvoiceAliases with(nolock) where Id=@id";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@id", entity.Id);
                bool read = tb.ReadData(cm);
                // An unknown Id throws with InformationMessage.NoRecordsFound. Delete, by
                // contrast, reports a missing row through an ErrorResult.
                if (read == false)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                tb.LastModifiedBy = entity.LastModifiedBy;
                tb.LastModifiedDate = DateTime.Now;
                tb.CurrentAccountId = entity.CurrentAccountId;
                tb.Alias = entity.Alias;
                tb.StartDate = entity.StartDate;

                DefaultReturn dr = tb.Update(cm);
                if (dr.Basarili == false)
                {
                    throw new Exception(dr.Sonuc);
                }
                data = tb.ToEntityModel(tb);
            }

            return data;
        }

        /// <summary>
        /// Returns only rows with IsActive=1, ordered by Id. GetById still returns inactive rows.
        /// </summary>
        public IList<EInvoiceAliasViewModel> GetAll(Expression<Func<EInvoiceAlias, bool>> filter = null)
        {
            List<EInvoiceAliasViewModel> list = new List<EInvoiceAliasViewModel>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                EInvoiceAliases tb = new EInvoiceAliases(cm);
                cm.CommandText = "select * from EInvoiceAliases with(nolock) where IsActive=1 order by Id";
                cm.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cm);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // The DataTable is turned into JSON by Tools.tojson and read back with Json.NET.
                // Each view-model property is filled from the column whose name matches it,
                // ignoring case, and a property with no matching column keeps its default value.
                list = JsonConvert.DeserializeObject<List<EInvoiceAliasViewModel>>(Tools.tojson(dt));
            }
                return list;
        }

        /// <summary>
        /// Removes the row outright rather than clearing IsActive.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                EInvoiceAliases tb = new EInvoiceAliases(cm);
                cm.CommandText = "delete from EInvoiceAliases where Id=@id";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@id", id);
                int effected = cm.ExecuteNonQuery();
                // ExecuteNonQuery returns the number of rows deleted. A count of 0 means no row
                // had this Id, and that is returned as an ErrorResult with NoDataToBeDeleted
                // rather than thrown.
                if (effected == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Loads one alias by Id whatever its IsActive value. A missing Id throws instead of
        /// returning the empty EInvoiceAlias created at the start.
        /// </summary>
        public EInvoiceAlias GetById(int id)
        {
            EInvoiceAlias data = new EInvoiceAlias();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                EInvoiceAliases tb = new EInvoiceAliases(cm);
                cm.CommandText = "select * from EInvoiceAliases with(nolock) where Id=@id";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@id", id);
                bool read = tb.ReadData(cm);
                if (read == false)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                data = tb.ToEntityModel(tb);
            }

            return data;
        }

        /// <summary>
        /// Deletes every alias belonging to the given current account with one statement.
        /// </summary>
        public IResult DeleteAllByCurrentAccountId(int currentAccountId)
        {
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                EInvoiceAliases tb = new EInvoiceAliases(cm);
                cm.CommandText = "delete from EInvoiceAliases where CurrentAccountId=@CurrentAccountId";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@CurrentAccountId", currentAccountId);
                // The affected-row count is not checked, so SuccessResult comes back even when the
                // account had no aliases.
                int effected = cm.ExecuteNonQuery();               
                return new SuccessResult();
            }
        }
    }

}
