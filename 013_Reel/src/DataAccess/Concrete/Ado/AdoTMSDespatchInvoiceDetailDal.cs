/*
 * Provides SQL Server create, read, update and delete for TMSDespatchInvoiceDetails rows behind
 * the ITMSDespatchInvoiceDetailDal contract. Each method opens its own connection, switches to the
 * database named by SqlDataAccess.ApplicationDb(), and hands the command to a
 * TMSDespatchInvoiceDetails object from DalleDex.ADO. That object loads, inserts or updates the
 * row, and its ToEntityModel turns it back into the entity the callers receive. No state is kept
 * between calls, so the methods can be called in any order.
 */
using Newtonsoft.Json;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.TMSDespatchInvoiceDetailViewModels;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTMSDespatchInvoiceDetailDal : ITMSDespatchInvoiceDetailDal
    {
        /// <summary>
        /// Inserts a new row and returns the stored entity with its new Id. Insert failures come
        /// back as an exception carrying results.Sonuc rather than as a result object.
        /// </summary>
        public TMSDespatchInvoiceDetail Add(TMSDespatchInvoiceDetail entity)
        {
            TMSDespatchInvoiceDetail returnValue = new TMSDespatchInvoiceDetail();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 makes ADO.NET wait without limit, so long-running
                // statements are never cut off client-side.
                cmd.CommandTimeout = 0;
                TMSDespatchInvoiceDetails _p = new TMSDespatchInvoiceDetails(cmd);
                _p.CreatedBy = entity.CreatedBy;
                // The audit date comes from the server's local clock and IsActive is forced to
                // true, whatever the caller's entity holds.
                _p.CreatedDate = DateTime.Now;
                _p.IsActive = true;
                _p.TMSDespatchInvoiceId = entity.TMSDespatchInvoiceId;
                _p.TMSDespatchId = entity.TMSDespatchId;
                _p.TMSDespatchIncomeExpenseId = entity.TMSDespatchIncomeExpenseId;

                var results = _p.Insert(cmd);
                if (!results.Basarili)
                    throw new Exception(results.Sonuc);

                // On success the insert reports the new key in Sonuc, which Tools.Tamsayi turns
                // into an int. For example, a Sonuc of "57" gives Id 57 on the returned entity.
                _p.Id = Tools.Tamsayi(results.Sonuc);

                returnValue = _p.ToEntityModel(_p);
            }
            return returnValue;
        }

        public TMSDespatchInvoiceDetail Get(Expression<Func<TMSDespatchInvoiceDetail, bool>> filter)
        {
            // Every call ends in NotSupportedException, so single-row lookups have to use GetById.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Read-modify-write: the current row is loaded first, and only the modified-by,
        /// modified-date and the three foreign-key columns are overwritten. CreatedBy, CreatedDate
        /// and IsActive therefore keep the values ReadData loaded.
        /// </summary>
        public TMSDespatchInvoiceDetail Update(TMSDespatchInvoiceDetail entity)
        {
            TMSDespatchInvoiceDetail returnValue = new TMSDespatchInvoiceDetail();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TMSDespatchInvoiceDetails _p = new TMSDespatchInvoiceDetails(cmd);
                cmd.CommandText = "select * from TMSDespatchInvoiceDetails with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                // A missing Id raises an exception with the NoRecordsFound message before anything
                // is written.
                if (!_p.ReadData(cmd))
                    throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                _p.LastModifiedBy = entity.LastModifiedBy;
                _p.LastModifiedDate = DateTime.Now;
                _p.TMSDespatchInvoiceId = entity.TMSDespatchInvoiceId;
                _p.TMSDespatchId = entity.TMSDespatchId;
                _p.TMSDespatchIncomeExpenseId = entity.TMSDespatchIncomeExpenseId;

                var results = _p.Update(cmd);
                if (!results.Basarili)
                    throw new Exception(results.Sonuc);

                returnValue = _p.ToEntityModel(_p);
            }
            return returnValue;
        }
        /// <summary>
        /// Returns every row with IsActive=1 in ascending Id order. The with(nolock) hint lets the
        /// read see uncommitted rows.
        /// </summary>
        public IList<TMSDespatchInvoiceDetailViewModel> GetAll(Expression<Func<TMSDespatchInvoiceDetail, bool>> filter = null)
        {
            List<TMSDespatchInvoiceDetailViewModel> _list = new List<TMSDespatchInvoiceDetailViewModel>();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TMSDespatchInvoiceDetails _p = new TMSDespatchInvoiceDetails(cmd);
                cmd.CommandText = "select * from TMSDespatchInvoiceDetails with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adtr = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adtr.Fill(dt);
                // The table is turned into JSON text by Tools.tojson and then deserialized, so the
                // view-model list is whatever JsonConvert builds from that text.
                _list = JsonConvert.DeserializeObject<List<TMSDespatchInvoiceDetailViewModel>>(Tools.tojson(dt));
            }


            return _list;
        }

        /// <summary>
        /// Hard delete by Id with no IsActive check. It returns ErrorResult with NoDataToBeDeleted
        /// when no row matched, and SuccessResult otherwise.
        /// </summary>
        public Core.Utilities.Results.IResult Delete(int id)
        {
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TMSDespatchInvoiceDetails _p = new TMSDespatchInvoiceDetails(cmd);
                cmd.CommandText = "delete from TMSDespatchInvoiceDetails where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                var executeCount = cmd.ExecuteNonQuery();
                if (executeCount == 0)
                {
                    return new Core.Utilities.Results.ErrorResult(Core.Constants.Messages.InformationMessage.NoDataToBeDeleted);
                }

                return new Core.Utilities.Results.SuccessResult();

            }
        }

        /// <summary>
        /// Loads one row by Id and converts it with ToEntityModel. An unknown Id throws with
        /// NoRecordsFound instead of returning an empty entity.
        /// </summary>
        public TMSDespatchInvoiceDetail GetById(int id)
        {
            TMSDespatchInvoiceDetail returnValue = new TMSDespatchInvoiceDetail();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TMSDespatchInvoiceDetails _p = new TMSDespatchInvoiceDetails(cmd);
                cmd.CommandText = "select * from TMSDespatchInvoiceDetails with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!_p.ReadData(cmd))
                    throw new Exception(Core.Constants.Messages.InformationMessage.NoRecordsFound);
                returnValue = _p.ToEntityModel(_p);
            }
            return returnValue;
        }
    }
}
