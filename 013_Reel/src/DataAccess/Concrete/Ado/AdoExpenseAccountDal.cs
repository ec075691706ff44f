/*
 * Keeps expense-account master data in the ExpenseAccounts table: type, class and group ids, code,
 * name, currency, unit and VAT rate. Each method opens its own SqlConnection, switches to the
 * application database and sets no command timeout. Add, Update and GetById work through an
 * ExpenseAccounts helper bound to the command, and Update and GetById throw when the Id has no
 * row. Listing comes in three forms: the active-row table read into view models, and two
 * stored-procedure calls whose result sets are mapped into DTOs by column name. Deletion removes
 * the row physically.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.ExpenseAccounts;
using Reel.Entities.ViewModels.ExpenseAccountViewModels;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoExpenseAccountDal : IExpenseAccountDal
    {
        /// <summary>
        /// Inserts an expense account and returns an entity rebuilt from the helper with its new
        /// Id. CreatedDate (local server time) and IsActive=true are set here rather than copied
        /// from the caller.
        /// </summary>
        public ExpenseAccount Add(ExpenseAccount entity)
        {
            ExpenseAccount data = new ExpenseAccount();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                // ChangeDatabase works only on an open connection, so this call has to stay after
                // cn.Open().
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // 0 removes the command timeout entirely.
                cm.CommandTimeout = 0;
                ExpenseAccounts tb = new ExpenseAccounts(cm);
                tb.CreatedBy = entity.CreatedBy;
                tb.CreatedDate = DateTime.Now;
                tb.IsActive = true;
                tb.ExpenseTypeId = entity.ExpenseTypeId;
                tb.ExpenseClassId = entity.ExpenseClassId;
                tb.ExpenseGroupId = entity.ExpenseGroupId;
                tb.Code = entity.Code;
                tb.Name = entity.Name;
                tb.Currency = entity.Currency;
                tb.UnitId = entity.UnitId;
                tb.VatRate = entity.VatRate;
                DefaultReturn dr = tb.Insert(cm);
                // A failed insert throws with dr.Sonuc as the message. After a success, dr.Sonuc
                // is converted by Tools.Tamsayi into the Id.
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
        /// Replaces all nine business fields of an existing account and stamps LastModifiedBy and
        /// LastModifiedDate.
        /// </summary>
        public ExpenseAccount Update(ExpenseAccount entity)
        {
            ExpenseAccount data = new ExpenseAccount();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                ExpenseAccounts tb = new ExpenseAccounts(cm);
                // The existing row is read before any assignment, so CreatedBy, CreatedDate and
                // IsActive are written back as ReadData loaded them. with(nolock) skips shared
                // locks and may see uncommitted changes.
                cm.CommandText = "select * from ExpenseAccounts with(nolock) where Id=@id";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@id", entity.Id);
                bool read = tb.ReadData(cm);
                // No matching row throws NoRecordsFound, so an update never creates a row.
                if (read == false)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                tb.LastModifiedBy = entity.LastModifiedBy;
                tb.LastModifiedDate = DateTime.Now;
                tb.ExpenseTypeId = entity.ExpenseTypeId;
                tb.ExpenseClassId = entity.ExpenseClassId;
                tb.ExpenseGroupId = entity.ExpenseGroupId;
                tb.Code = entity.Code;
                tb.Name = entity.Name;
                tb.Currency = entity.Currency;
                tb.UnitId = entity.UnitId;
                tb.VatRate = entity.VatRate;

                DefaultReturn dr = tb.Update(cm);
                // A failure reported by the helper's Update becomes an exception carrying
                // dr.Sonuc.
                if (dr.Basarili == false)
                {
                    throw new Exception(dr.Sonuc);
                }
                data = tb.ToEntityModel(tb);
            }

            return data;
        }

        /// <summary>
        /// Returns accounts with IsActive=1, ordered by Id. Because of the JSON round trip,
        /// ExpenseAccountViewModel properties are filled only from columns with matching names,
        /// compared without regard to case.
        /// </summary>
        public IList<ExpenseAccountViewModel> GetAll(Expression<Func<ExpenseAccount, bool>> filter = null)
        {
            List<ExpenseAccountViewModel> list = new List<ExpenseAccountViewModel>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                ExpenseAccounts tb = new ExpenseAccounts(cm);
                cm.CommandText = "select * from ExpenseAccounts with(nolock) where IsActive=1 order by Id";
                cm.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cm);
                DataTable dt = new DataTable();
                da.Fill(dt);
                list = JsonConvert.DeserializeObject<List<ExpenseAccountViewModel>>(Tools.tojson(dt));
            }
                return list;
        }

        /// <summary>
        /// Deletes the row outright. A count of 0 from ExecuteNonQuery means no row had the Id and
        /// is reported as an ErrorResult with NoDataToBeDeleted.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                ExpenseAccounts tb = new ExpenseAccounts(cm);
                cm.CommandText = "delete from ExpenseAccounts where Id=@id";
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
        /// Loads one account by Id regardless of IsActive. A missing Id throws rather than
        /// returning the empty ExpenseAccount created at the start.
        /// </summary>
        public ExpenseAccount GetById(int id)
        {
            ExpenseAccount data = new ExpenseAccount();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                ExpenseAccounts tb = new ExpenseAccounts(cm);
                cm.CommandText = "select * from ExpenseAccounts with(nolock) where Id=@id";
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
        /// This overload builds its list from the reelsp_264_GetAll stored procedure instead of the
        /// table query, and returns ExpenseAccountListDto items rather than view models.
        /// </summary>
        public List<ExpenseAccountListDto> GetAll(ExpenseAccountListParameterDto parameterDto)
        {
            List<ExpenseAccountListDto> list = new List<ExpenseAccountListDto>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                cm.CommandText = @"exec reelsp_264_GetAll";
                cm.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cm);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // The procedure's first result set is filled into the DataTable and converted
                // through JSON. ExpenseAccountListDto property names must therefore match the
                // procedure's column names.
                list = JsonConvert.DeserializeObject<List<ExpenseAccountListDto>>(Tools.tojson(dt));

            }
            return list;
        }

        public List<ExpenseAccountGridSelectDto> GetAllExpenseAccountsByPlateNumber(ExpenseAccountSelectParameterDto parameter)
        {
            List<ExpenseAccountGridSelectDto> list = new List<ExpenseAccountGridSelectDto>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cm.CommandTimeout = 0;
                // The parameter name in the EXEC text must match the name given to AddWithValue
                // below, or SQL Server reports an undeclared variable.
                cm.CommandText = @"exec reelsp_0_GetAllExpenseAccountsByPlateNumber @PlateNumber";
                cm.Parameters.Clear();
                cm.Parameters.AddWithValue("@PlateNumber", string.Empty);
                SqlDataAdapter da = new SqlDataAdapter(cm);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Each returned column fills the DTO property whose name matches it. A column the
                // procedure no longer returns leaves that property at its default value instead of
                // raising an error.
                list = JsonConvert.DeserializeObject<List<ExpenseAccountGridSelectDto>>(Tools.tojson(dt));

            }
            return list;
        }
    }

}
