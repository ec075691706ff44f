/*
 * Keeps XSLT data for e-document rendering in the EDocumentXslts table, one row per stored
 * EDocumentProfileIDType and XsltData pair. Every method opens a fresh SqlConnection, switches to
 * the application database, runs one statement and disposes the connection before returning.
 * Inserts and updates go through an EDocumentXslts record object whose Basarili flag decides
 * between continuing and throwing Sonuc as an exception. Single-row reads come back through
 * ToEntityModel, and the active list through a DataTable converted to JSON and then to view
 * models.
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
using Reel.Entities.ViewModels.EDocumentXsltViewModels;
using Newtonsoft.Json;
using DalleDex.ADO;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// No fields are kept, so each call stands alone and can run on its own connection.
    /// </summary>
    public class AdoEDocumentXsltDal : IEDocumentXsltDal
    {
        /// <summary>
        /// Only the profile type and XSLT data are copied from the entity; CreatedDate comes from
        /// DateTime.Now and IsActive is forced to true, and the generated key from Sonuc becomes
        /// the Id of the returned entity.
        /// </summary>
        public EDocumentXslt Add(EDocumentXslt entity)
        {
            var myreturn = new EDocumentXslt();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // With a timeout of 0 the command has no time limit, which matters here because
                // XsltData may be a large payload.
                sqlCommand.CommandTimeout = 0;
                var eDocumentXsltload = new EDocumentXslts(sqlCommand, false);
                eDocumentXsltload.CreatedBy = entity.CreatedBy;
                eDocumentXsltload.CreatedDate = DateTime.Now;
                eDocumentXsltload.IsActive = true;
                eDocumentXsltload.EDocumentProfileIDType = entity.EDocumentProfileIDType;
                eDocumentXsltload.XsltData = entity.XsltData;
                var insertCheck = eDocumentXsltload.Insert(sqlCommand);
                if (!insertCheck.Basarili)
                    throw new Exception(insertCheck.Sonuc);
                eDocumentXsltload.Id = Tools.Tamsayi(insertCheck.Sonuc);
                myreturn = eDocumentXsltload.ToEntityModel(eDocumentXsltload);
            }

            return myreturn;
        }

        public EDocumentXslt Get(Expression<Func<EDocumentXslt, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Fetches the row by Id first and throws NoRecordsFound when it is missing, then
        /// overwrites the modification audit fields, profile type and XSLT data; creation fields
        /// and IsActive stay as read.
        /// </summary>
        public EDocumentXslt Update(EDocumentXslt entity)
        {
            var myreturn = new EDocumentXslt();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var sqlCommand = conn.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                var eDocumentXsltload = new EDocumentXslts(sqlCommand, false);
                sqlCommand.CommandText = "select * from EDocumentXslts with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", entity.Id);
                if (!eDocumentXsltload.ReadData(sqlCommand))
                    throw new Exception(InformationMessage.NoRecordsFound);
                eDocumentXsltload.LastModifiedBy = entity.LastModifiedBy;
                eDocumentXsltload.LastModifiedDate = DateTime.Now;
                eDocumentXsltload.EDocumentProfileIDType = entity.EDocumentProfileIDType;
                eDocumentXsltload.XsltData = entity.XsltData;
                var insertCheck = eDocumentXsltload.Update(sqlCommand);
                // A false Basarili aborts with Sonuc as the exception text, so the caller never
                // receives an entity for a failed update.
                if (!insertCheck.Basarili)
                    throw new Exception(insertCheck.Sonuc);
                myreturn = eDocumentXsltload.ToEntityModel(eDocumentXsltload);
            }

            return myreturn;
        }

        /// <summary>
        /// Returns active rows only, ordered by Id; each row passes through a DataTable and
        /// Tools.tojson before Newtonsoft builds the EDocumentXsltViewModel list, matching columns
        /// to properties by name.
        /// </summary>
        public IList<EDocumentXsltViewModel> GetAll(Expression<Func<EDocumentXslt, bool>> filter = null)
        {
            var dtolist = new List<EDocumentXsltViewModel>();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var eDocumentXslts = new EDocumentXslts(cmd, false);
                cmd.CommandText = "select * from EDocumentXslts with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                var eDocumentXsltloaddataadapter = new SqlDataAdapter(cmd);
                var eDocumentXsltloaddatatable = new DataTable();
                eDocumentXsltloaddataadapter.Fill(eDocumentXsltloaddatatable);
                dtolist = JsonConvert.DeserializeObject<List<EDocumentXsltViewModel>>(Tools.tojson(eDocumentXsltloaddatatable));
            }

            return dtolist;
        }

        /// <summary>
        /// Deletes the row itself, not just its IsActive flag; an Id that matches nothing yields an
        /// ErrorResult with NoDataToBeDeleted, anything else a SuccessResult.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var eDocumentXslts = new EDocumentXslts(cmd, false);
                cmd.CommandText = "delete from EDocumentXslts where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                var result = cmd.ExecuteNonQuery();
                if (result == 0)
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
            }

            return new SuccessResult();
        }

        /// <summary>
        /// Filters on Id only, so an inactive XSLT row is still returned; an unknown Id raises
        /// NoRecordsFound rather than returning null.
        /// </summary>
        public EDocumentXslt GetById(int id)
        {
            var myreturn = new EDocumentXslt();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var eDocumentXsltload = new EDocumentXslts(cmd, false);
                cmd.CommandText = "select * from EDocumentXslts with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!eDocumentXsltload.ReadData(cmd))
                    throw new Exception(InformationMessage.NoRecordsFound);
                myreturn = eDocumentXsltload.ToEntityModel(eDocumentXsltload);
            }

            return myreturn;
        }
    }
}
