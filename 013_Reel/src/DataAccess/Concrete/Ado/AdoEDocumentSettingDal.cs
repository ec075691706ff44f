/*
 * Stores per-company, per-branch e-document settings, such as integrator type and sender alias, in
 * the EDocumentSettings table. Each method opens its own SqlConnection to the application
 * database, runs its statement and disposes the connection before returning. Add and Update write
 * through an EDocumentSettings record object whose Insert or Update result is checked through
 * Basarili and Sonuc, with any failure thrown as an exception. The read methods map rows back
 * through ToEntityModel for single rows or through a DataTable-to-JSON round trip for lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.EDocumentSettingViewModels;
using Newtonsoft.Json;
using DalleDex.ADO;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Holds no fields; every call is independent and leaves no connection open after it returns.
    /// </summary>
    public class AdoEDocumentSettingDal : IEDocumentSettingDal
    {
        /// <summary>
        /// CreatedBy and the business columns come from the entity, while CreatedDate is taken from
        /// the server clock and IsActive is always set to true for a new setting.
        /// </summary>
        public EDocumentSetting Add(EDocumentSetting entity)
        {
            var myreturn = new EDocumentSetting();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // Zero means no command timeout, so a slow statement blocks the caller until the
                // server answers.
                sqlCommand.CommandTimeout = 0;
                var eDocumentSettingload = new EDocumentSettings(sqlCommand, false);
                eDocumentSettingload.CreatedBy = entity.CreatedBy;
                eDocumentSettingload.CreatedDate = DateTime.Now;
                eDocumentSettingload.IsActive = true;
                eDocumentSettingload.CompanyId = entity.CompanyId;
                eDocumentSettingload.BranchId = entity.BranchId;
                eDocumentSettingload.EDocumentType = entity.EDocumentType;
                eDocumentSettingload.IntegratorCompanyType = entity.IntegratorCompanyType;
                eDocumentSettingload.SenderAlias = entity.SenderAlias;
                var insertCheck = eDocumentSettingload.Insert(sqlCommand);
                // A false Basarili turns Sonuc into the exception message; on success Sonuc is
                // parsed by Tools.Tamsayi into the generated Id of the new row.
                if (!insertCheck.Basarili)
                    throw new Exception(insertCheck.Sonuc);
                eDocumentSettingload.Id = Tools.Tamsayi(insertCheck.Sonuc);
                myreturn = eDocumentSettingload.ToEntityModel(eDocumentSettingload);
            }

            return myreturn;
        }

        public EDocumentSetting Get(Expression<Func<EDocumentSetting, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads the current row by Id through ReadData before changing anything, so an Id with no
        /// row throws NoRecordsFound and nothing is written; the creation audit columns and
        /// IsActive are left as stored.
        /// </summary>
        public EDocumentSetting Update(EDocumentSetting entity)
        {
            var myreturn = new EDocumentSetting();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                var eDocumentSettingload = new EDocumentSettings(sqlCommand, false);
                sqlCommand.CommandText = "select * from EDocumentSettings with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", entity.Id);
                if (!eDocumentSettingload.ReadData(sqlCommand))
                    throw new Exception(InformationMessage.NoRecordsFound);
                // Only the modification audit fields and the five business columns below are
                // overwritten on the loaded record before Update runs.
                eDocumentSettingload.LastModifiedBy = entity.LastModifiedBy;
                eDocumentSettingload.LastModifiedDate = DateTime.Now;
                eDocumentSettingload.CompanyId = entity.CompanyId;
                eDocumentSettingload.BranchId = entity.BranchId;
                eDocumentSettingload.EDocumentType = entity.EDocumentType;
                eDocumentSettingload.IntegratorCompanyType = entity.IntegratorCompanyType;
                eDocumentSettingload.SenderAlias = entity.SenderAlias;
                var insertCheck = eDocumentSettingload.Update(sqlCommand);
                if (!insertCheck.Basarili)
                    throw new Exception(insertCheck.Sonuc);
                myreturn = eDocumentSettingload.ToEntityModel(eDocumentSettingload);
            }

            return myreturn;
        }

        /// <summary>
        /// Selects rows with IsActive=1 in Id order and maps them through a DataTable, Tools.tojson
        /// and Newtonsoft deserialization, which matches columns to EDocumentSettingViewModel
        /// properties by name.
        /// </summary>
        public IList<EDocumentSettingViewModel> GetAll(Expression<Func<EDocumentSetting, bool>> filter = null)
        {
            var dtolist = new List<EDocumentSettingViewModel>();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var eDocumentSettings = new EDocumentSettings(cmd, false);
                cmd.CommandText = "select * from EDocumentSettings with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                var eDocumentSettingloaddataadapter = new SqlDataAdapter(cmd);
                var eDocumentSettingloaddatatable = new DataTable();
                eDocumentSettingloaddataadapter.Fill(eDocumentSettingloaddatatable);
                dtolist = JsonConvert.DeserializeObject<List<EDocumentSettingViewModel>>(Tools.tojson(eDocumentSettingloaddatatable));
            }

            return dtolist;
        }

        /// <summary>
        /// Deletes the row physically by Id; when no row matches, ExecuteNonQuery reports 0 and an
        /// ErrorResult with NoDataToBeDeleted is returned instead of an exception.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var eDocumentSettings = new EDocumentSettings(cmd, false);
                cmd.CommandText = "delete from EDocumentSettings where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                var result = cmd.ExecuteNonQuery();
                if (result == 0)
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
            }

            return new SuccessResult();
        }

        /// <summary>
        /// Looks up by Id alone, so inactive settings are found too; an Id with no row throws
        /// NoRecordsFound.
        /// </summary>
        public EDocumentSetting GetById(int id)
        {
            var myreturn = new EDocumentSetting();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var eDocumentSettingload = new EDocumentSettings(cmd, false);
                cmd.CommandText = "select * from EDocumentSettings with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!eDocumentSettingload.ReadData(cmd))
                    throw new Exception(InformationMessage.NoRecordsFound);
                myreturn = eDocumentSettingload.ToEntityModel(eDocumentSettingload);
            }

            return myreturn;
        }
    }
}
