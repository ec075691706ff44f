/*
 * Stores and reads contract rows in the TMSContracts table, each tied to a CurrentAccountId and a
 * ProjectId and carrying a StartDate, an EndDate and a Description. Each method opens a fresh
 * connection to the application database, then either hands its command to a TMSContracts row
 * object or runs SQL on it directly. Add and Update copy the same five business fields from the
 * entity, and only Add sets the creation fields and IsActive. Failures in Add, Update and GetById
 * surface as exceptions, while Delete reports a missing row through IResult.
 */
using System;
using Reel.DataAccess.Abstract;
using System.Linq.Expressions;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Core.Constants.Messages;
using DalleDex.ADO;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json;
using TeldaRia;
using Reel.Entities.ViewModels.TMSContractViewModels;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTMSContractDal : ITMSContractDal
    {
        public TMSContract Add(TMSContract entity)
        {
            var result = new TMSContract();
            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                // ChangeDatabase needs an open connection, so it comes after Open. Every command
                // after it runs against the database named by ApplicationDb.
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dal = new TMSContracts(cmd, false);
                dal.CreatedBy = entity.CreatedBy;
                // The creation stamp uses the application's local time and the contract always
                // starts active, whatever entity holds for these fields.
                dal.CreatedDate = DateTime.Now;
                dal.IsActive = true;
                dal.CurrentAccountId = entity.CurrentAccountId;
                dal.ProjectId = entity.ProjectId;
                dal.StartDate = entity.StartDate;
                dal.EndDate = entity.EndDate;
                dal.Description = entity.Description;
                // On failure the message in sonuc.Sonuc is thrown as a plain Exception. On success
                // Sonuc is converted by Tools.Tamsayi into the new Id.
                var sonuc = dal.Insert(cmd);
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }
                dal.Id = Tools.Tamsayi(sonuc.Sonuc);

                result = dal.ToEntityModel(dal);
            }
            return result;
        }

        public TMSContract Update(TMSContract entity)
        {
            var result = new TMSContract();
            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dal = new TMSContracts(cmd, false);
                // The stored row is read first, and only the fields assigned below come from
                // entity, so CreatedBy, CreatedDate and IsActive are not taken from the caller.
                cmd.CommandText = "select * from TMSContracts with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                if (!dal.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                // LastModifiedDate is stamped from the local clock, so any value the caller set is
                // ignored.
                dal.LastModifiedBy = entity.LastModifiedBy;
                dal.LastModifiedDate = DateTime.Now;
                dal.CurrentAccountId = entity.CurrentAccountId;
                dal.ProjectId = entity.ProjectId;
                dal.StartDate = entity.StartDate;
                dal.EndDate = entity.EndDate;
                dal.Description = entity.Description;
                var sonuc = dal.Update(cmd);
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }

                result = dal.ToEntityModel(dal);
            }
            return result;
        }
        public IList<TMSContractViewModel> GetAll(Expression<Func<TMSContract, bool>> filter = null)
        {
            var result = new List<TMSContractViewModel>();
            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dal = new TMSContracts(cmd, false);
                // Inactive contracts are left out, and rows come back in Id order.
                cmd.CommandText = "select * from TMSContracts with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Column names must match TMSContractViewModel property names for Json.NET to fill
                // them.
                result = JsonConvert.DeserializeObject<List<TMSContractViewModel>>(Tools.tojson(dt));
            }
            return result;
        }
        public IResult Delete(int id)
        {
            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dal = new TMSContracts(cmd, false);
                // The row is deleted, not marked inactive, and no TMSContractDetails rows are
                // touched here.
                cmd.CommandText = "delete from TMSContracts where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                // A count of 0 means no contract had that Id. It is returned as an ErrorResult
                // with NoDataToBeDeleted rather than thrown.
                var rowCount = cmd.ExecuteNonQuery();
                if (rowCount == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        public TMSContract GetById(int id)
        {
            var result = new TMSContract();
            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dal = new TMSContracts(cmd, false);
                cmd.CommandText = "select * from TMSContracts with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                // A missing Id throws here, unlike in Delete, so callers handle an exception
                // rather than check a result. No IsActive filter applies, so an inactive contract
                // is still returned.
                if (!dal.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                result = dal.ToEntityModel(dal);
            }
            return result;
        }
    }
}
