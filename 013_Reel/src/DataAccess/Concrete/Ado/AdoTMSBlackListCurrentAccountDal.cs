/*
 * Stores and queries the links between a TMS black list and a current account in the
 * TMSBlackListCurrentAccounts table. Each method opens its own SQL connection, switches to the
 * application database and wraps one command in a TMSBlackListCurrentAccounts object. The class
 * keeps no fields, so calls share nothing but the table. Add, Update and GetById go through the
 * wrapper's Insert, ReadData and Update methods, return the entity that ToEntityModel builds, and
 * throw when a step reports failure. GetAll, Delete, RemoveBlackList and IsBlackList run their SQL
 * directly and answer with a list or an IResult.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSBlackListCurrentAccountViewModels;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTMSBlackListCurrentAccountDal : ITMSBlackListCurrentAccountDal
    {
        public TMSBlackListCurrentAccount Add(TMSBlackListCurrentAccount entity)
        {
            TMSBlackListCurrentAccount result = new TMSBlackListCurrentAccount();
            // The connection lives only inside this using block, so the result entity is built
            // from the wrapper before the connection is disposed.
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // ChangeDatabase needs an open connection, so it must come after Open. Every
                // statement below then runs against SqlDataAccess.ApplicationDb() instead of
                // whatever database the connection string names first.
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets the command run with no time limit.
                cmd.CommandTimeout = 0;
                TMSBlackListCurrentAccounts ado = new TMSBlackListCurrentAccounts(cmd);

                ado.CreatedBy = entity.CreatedBy;
                // CreatedDate and IsActive are set here rather than taken from the entity. Every
                // new link starts active, which is what makes GetAll return it, and is stamped
                // with this process's local clock.
                ado.CreatedDate = DateTime.Now;
                ado.IsActive = true;
                ado.TMSBlackListId = entity.TMSBlackListId;
                ado.CurrentAccountId = entity.CurrentAccountId;
                

                // A false Basarili aborts with Sonuc as the exception message. On success Sonuc is
                // converted with Tamsayi and stored as Id, so the returned entity carries that
                // value as its key.
                var insertResult = ado.Insert(cmd);
                if (!insertResult.Basarili)
                    throw new Exception(insertResult.Sonuc);

                ado.Id = insertResult.Sonuc.Tamsayi();
                result = ado.ToEntityModel(ado);
            }
            return result;
        }

        public TMSBlackListCurrentAccount Get(Expression<Func<TMSBlackListCurrentAccount, bool>> filter)
        {
            throw new NotImplementedException();
        }

        public TMSBlackListCurrentAccount Update(TMSBlackListCurrentAccount entity)
        {
            TMSBlackListCurrentAccount result = new TMSBlackListCurrentAccount();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TMSBlackListCurrentAccounts ado = new TMSBlackListCurrentAccounts(cmd);

                // The stored row is loaded first, so fields this method does not reassign, such as
                // CreatedBy, CreatedDate and IsActive, keep the values ReadData loaded.
                cmd.CommandText = @"select * from TMSBlackListCurrentAccounts with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                bool sonuc = ado.ReadData(cmd);
                // A missing Id throws NoRecordsFound instead of returning an empty entity.
                if (!sonuc)
                    throw new Exception(InformationMessage.NoRecordsFound);

                // Only the audit fields and the two link ids come from the caller.
                // LastModifiedDate uses this process's local time.
                ado.LastModifiedBy = entity.LastModifiedBy;
                ado.LastModifiedDate = DateTime.Now;
                ado.TMSBlackListId = entity.TMSBlackListId;
                ado.CurrentAccountId = entity.CurrentAccountId;
                var insertResult = ado.Update(cmd);
                if (!insertResult.Basarili)
                    throw new Exception(insertResult.Sonuc);

                result = ado.ToEntityModel(ado);
            }
            return result;
        }

        public IList<TMSBlackListCurrentAccountViewModel> GetAll(Expression<Func<TMSBlackListCurrentAccount, bool>> filter = null)
        {
            List<TMSBlackListCurrentAccountViewModel> result = new List<TMSBlackListCurrentAccountViewModel>();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TMSBlackListCurrentAccounts ado = new TMSBlackListCurrentAccounts(cmd);

                // Only rows with IsActive=1 are returned, in Id order.
                cmd.CommandText = $@"select * from TMSBlackListCurrentAccounts with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                System.Data.DataTable dt = new System.Data.DataTable();
                da.Fill(dt);
                // The DataTable is turned into JSON and back, so a column reaches the view model
                // only if its name matches a property. With Json.NET's default settings that match
                // ignores case, and unmatched columns are ignored.
                result = JsonConvert.DeserializeObject<List<TMSBlackListCurrentAccountViewModel>>(dt.tojson());
            }
            return result;
        }

        public IResult Delete(int id)
        {
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TMSBlackListCurrentAccounts ado = new TMSBlackListCurrentAccounts(cmd);

                // This removes the row outright instead of clearing IsActive. If no row has the
                // Id, ExecuteNonQuery returns 0 and the method gives an ErrorResult with
                // NoDataToBeDeleted instead of throwing.
                cmd.CommandText = @"delete from TMSBlackListCurrentAccounts where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);

                var effect = cmd.ExecuteNonQuery();
                if (effect == 0)
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);

                return new SuccessResult();
            }
        }

        public TMSBlackListCurrentAccount GetById(int id)
        {
            TMSBlackListCurrentAccount result = new TMSBlackListCurrentAccount();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TMSBlackListCurrentAccounts ado = new TMSBlackListCurrentAccounts(cmd);

                cmd.CommandText = @"select * from TMSBlackListCurrentAccounts with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                // Unlike Delete, a missing Id here throws NoRecordsFound instead of returning a
                // result.
                bool readed = ado.ReadData(cmd);
                if (!readed)
                    throw new Exception(InformationMessage.NoRecordsFound);

                result = ado.ToEntityModel(ado);
            }
            return result;
        }

        public IResult RemoveBlackList(Entities.ViewModels.TMSBlackListViewModels.TMSBlackListRemoveRequest parameter)
        {
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TMSBlackListCurrentAccounts ado = new TMSBlackListCurrentAccounts(cmd);

                // Rows are matched on the pair of black list and account, with the request's
                // RelatedTableId used as the account id. If the pair is stored twice, both rows
                // are deleted and the call still succeeds; only 0 affected rows gives an
                // ErrorResult.
                cmd.CommandText = @"delete from TMSBlackListCurrentAccounts where TMSBlackListId=@tmsBlackListId and CurrentAccountId=@currentAccountId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@tmsBlackListId", parameter.TMSBlackListId);
                cmd.Parameters.AddWithValue("@currentAccountId", parameter.RelatedTableId);

                var effect = cmd.ExecuteNonQuery();
                if (effect == 0)
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);

                return new SuccessResult();
            }
        }
        public IResult IsBlackList(int currentAccountId)
        {
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TMSBlackListCurrentAccounts ado = new TMSBlackListCurrentAccounts(cmd);

                // Counts every row for the account, across all black lists and whatever its
                // IsActive value.
                cmd.CommandText = $@"SELECT COUNT(*) FROM TMSBlackListCurrentAccounts where CurrentAccountId=@currentAccountId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@currentAccountId", currentAccountId);

                var effect = cmd.ExecuteScalar().Tamsayi();
                // Success here means the account is listed. A count of 2 gives SuccessResult and a
                // count of 0 gives ErrorResult, so callers must not read an ErrorResult as a
                // failed query.
                if (effect > 0)
                    return new SuccessResult();

                return new ErrorResult();
            }
        }
    }
}
