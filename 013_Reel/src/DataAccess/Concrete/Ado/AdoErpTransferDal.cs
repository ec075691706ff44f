/*
 * Records and reads ERP transfer entries in the ErpTransfers table. Each entry carries a source
 * TableName and TableId, a Type, a Statu value, and an optional ErrorCode and ErrorDescription.
 * Each method opens its own SqlConnection, switches to the application database and binds an
 * ErpTransfers helper to the command. Inserts and updates go through that helper, while listing
 * and deletion run SQL text directly. Add and Update return a fresh entity built by ToEntityModel,
 * and any failure the helper reports is rethrown as an exception carrying its Sonuc text.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.ErpTransferViewModels;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoErpTransferDal : IErpTransferDal
    {
        /// <summary>
        /// Inserts one transfer entry. CreatedDate is the server's local time and IsActive is
        /// forced to true, whatever the incoming entity holds.
        /// </summary>
        public ErpTransfer Add(ErpTransfer entity)
        {
            ErpTransfer data = new ErpTransfer();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                // This must follow Open, because ChangeDatabase needs an open connection. It sends
                // every later command to the database from SqlDataAccess.ApplicationDb().
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A timeout of 0 lets the command run without any time limit.
                cm.CommandTimeout = 0;
                ErpTransfers tb = new ErpTransfers(cm);
                tb.CreatedBy = entity.CreatedBy;
                tb.CreatedDate = DateTime.Now;
                tb.IsActive = true;
                tb.TableName = entity.TableName;
                tb.Type = entity.Type;
                tb.Statu = entity.Statu;
                tb.TableId = entity.TableId;
                tb.ErrorCode = entity.ErrorCode;
                tb.ErrorDescription = entity.ErrorDescription;
                DefaultReturn dr = tb.Insert(cm);
                // When Basarili is false, dr.Sonuc carries the message for the exception. When it
                // is true, Sonuc is parsed by Tools.Tamsayi into the new Id.
                if (dr.Basarili == false)
                {
                    throw new Exception(dr.Sonuc);
                }
                tb.Id = Tools.Tamsayi(dr.Sonuc);

                data = tb.ToEntityModel(tb);
            }

            return data;
        }

        /// <summary>
        /// Rewrites every descriptive field of an existing entry, including Statu and the error
        /// columns. The caller must therefore send the full set, not only the changed ones.
        /// </summary>
        public ErpTransfer Update(ErpTransfer entity)
        {
            ErpTransfer data = new ErpTransfer();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                ErpTransfers tb = new ErpTransfers(cm);
                // Reading the row first leaves CreatedBy, CreatedDate and IsActive at whatever
                // ReadData loaded, because they are not assigned below. The nolock hint may return
                // uncommitted data.
                cm.CommandText = "select * from ErpTransfers with(nolock) where Id=@id";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@id", entity.Id);
                bool read = tb.ReadData(cm);
                // An Id with no row throws NoRecordsFound before anything is written.
                if (read == false)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                tb.LastModifiedBy = entity.LastModifiedBy;
                tb.LastModifiedDate = DateTime.Now;
                tb.TableName = entity.TableName;
                tb.Type = entity.Type;
                tb.Statu = entity.Statu;
                tb.TableId = entity.TableId;
                tb.ErrorCode = entity.ErrorCode;
                tb.ErrorDescription = entity.ErrorDescription;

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
        /// Lists active entries ordered by Id. Each column is mapped onto the ErpTransferViewModel
        /// property with the same name through a JSON round trip, with case ignored, and properties
        /// with no matching column keep their defaults.
        /// </summary>
        public IList<ErpTransferViewModel> GetAll(Expression<Func<ErpTransfer, bool>> filter = null)
        {
            List<ErpTransferViewModel> list = new List<ErpTransferViewModel>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                ErpTransfers tb = new ErpTransfers(cm);
                cm.CommandText = "select * from ErpTransfers with(nolock) where IsActive=1 order by Id";
                cm.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cm);
                DataTable dt = new DataTable();
                da.Fill(dt);
                list = JsonConvert.DeserializeObject<List<ErpTransferViewModel>>(Tools.tojson(dt));
            }
                return list;
        }

        /// <summary>
        /// Physically deletes by Id. Zero affected rows is returned as an ErrorResult with
        /// NoDataToBeDeleted rather than thrown, unlike the missing-row case in Update and GetById.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                ErpTransfers tb = new ErpTransfers(cm);
                cm.CommandText = "delete from ErpTransfers where Id=@id";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@id", id);
                int effected = cm.ExecuteNonQuery();
                if (effected == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Fetches one entry by Id whether it is active or not. An unknown Id throws
        /// NoRecordsFound.
        /// </summary>
        public ErpTransfer GetById(int id)
        {
            ErpTransfer data = new ErpTransfer();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                ErpTransfers tb = new ErpTransfers(cm);
                cm.CommandText = "select * from ErpTransfers with(nolock) where Id=@id";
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
    }

}
