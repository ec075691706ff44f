/*
 * Stores TMSDespachDateChange requests in the TMSDespachDateChanges table using plain ADO.NET.
 * Each call uses a fresh connection, switched to the application database, with no command
 * timeout. Add first counts rows for the same TMSDespatchId whose StatuTypeId is 0, and throws
 * instead of inserting while any such row exists. Update, GetById and Delete work on a single Id,
 * and GetAll returns active rows. The two list methods that take a parameter object pass a date
 * range to stored procedures and map the result sets into TMSDespatchDateChangesListViewDto
 * through a JSON round trip.
 */
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TMSDespachDateChangeViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using DalleDex.ADO;
using System.Linq.Expressions;
using Reel.Core.Constants.Messages;
using TeldaRia;
using Reel.Entities.Dtos.TMSDespachDateChanges;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTMSDespachDateChangeDal : ITMSDespachDateChangeDal
    {
        /// <summary>
        /// The new row's StatuTypeId is copied from entity. If it is 0, a later Add for the same
        /// despatch finds it in the count and throws. Example: despatch 7 with one row at
        /// StatuTypeId 0 gives a count of 1, and the fixed message is thrown; rows with any other
        /// StatuTypeId are not counted.
        /// </summary>
        public TMSDespachDateChange Add(TMSDespachDateChange entity)
        {
            var result = new TMSDespachDateChange();

            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                // The despatch value goes in as the @TMSDespatchId parameter rather than into the
                // SQL text, and with(nolock) counts without waiting on other transactions' locks.
                cmd.CommandText = $@"select  COUNT(*) from TMSDespachDateChanges with (nolock) where TMSDespatchId=@TMSDespatchId and StatuTypeId=0";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@TMSDespatchId", entity.TMSDespatchId);

                // ExecuteScalar returns the COUNT(*) result as an object, and Tools.Tamsayi turns
                // it into the integer compared with 0.
                var count = Tools.Tamsayi(cmd.ExecuteScalar());

                if (count == 0)
                {
                    // The object is built on the same command that ran the count, so the insert
                    // uses the same open connection.
                    TMSDespachDateChanges tMSDespachDateChanges = new TMSDespachDateChanges(cmd);
                    tMSDespachDateChanges.CreatedBy = entity.CreatedBy;
                    tMSDespachDateChanges.CreatedDate = DateTime.Now;
                    tMSDespachDateChanges.IsActive = true;
                    tMSDespachDateChanges.TMSDespatchId = entity.TMSDespatchId;
                    tMSDespachDateChanges.TransactionDate = entity.TransactionDate;
                    tMSDespachDateChanges.Reason = entity.Reason;
                    tMSDespachDateChanges.Description = entity.Description;
                    tMSDespachDateChanges.StatuTypeId = entity.StatuTypeId;
                    tMSDespachDateChanges.StatuDescription = entity.StatuDescription;

                    var execute = tMSDespachDateChanges.Insert(cmd);
                    if (!execute.Basarili)
                    {
                        throw new Exception(execute.Sonuc);
                    }
                    // On success Sonuc holds the new key, which is stored so the returned entity
                    // carries its Id.
                    tMSDespachDateChanges.Id = Tools.Tamsayi(execute.Sonuc);
                    result = tMSDespachDateChanges.ToEntityModel(tMSDespachDateChanges);
                }
                else
                {
                    // This is the branch taken when the count is nonzero; the fixed text reaches
                    // the caller as the exception message, and nothing is inserted.
                    throw new Exception("Bekleyen Talebiniz Var. Tekrar Talep Edemezsiniz.");
                }
               
            }

            return result;
        }

        public TMSDespachDateChange Get(Expression<Func<TMSDespachDateChange, bool>> filter)
        {
            // Every call throws, because expression filters are not turned into SQL in this class.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Rereads the row by Id and throws when it is missing, then overwrites the request fields
        /// from entity, including StatuTypeId and StatuDescription. Unlike Add, no StatuTypeId 0
        /// count check runs here. CreatedBy, CreatedDate and IsActive are not assigned from entity.
        /// </summary>
        public TMSDespachDateChange Update(TMSDespachDateChange entity)
        {
            TMSDespachDateChange result = new TMSDespachDateChange();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;


                TMSDespachDateChanges tMSDespachDateChanges = new TMSDespachDateChanges(cmd);
                cmd.CommandText = @"select * from TMSDespachDateChanges with(nolock) where Id=@id";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);

                if (!tMSDespachDateChanges.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                tMSDespachDateChanges.LastModifiedBy = entity.LastModifiedBy;
                tMSDespachDateChanges.LastModifiedDate = DateTime.Now;
                tMSDespachDateChanges.TMSDespatchId = entity.TMSDespatchId;
                tMSDespachDateChanges.TransactionDate = entity.TransactionDate;
                tMSDespachDateChanges.Reason = entity.Reason;
                tMSDespachDateChanges.Description = entity.Description;
                tMSDespachDateChanges.StatuTypeId = entity.StatuTypeId;
                tMSDespachDateChanges.StatuDescription = entity.StatuDescription;

                var execute = tMSDespachDateChanges.Update(cmd);
                if (!execute.Basarili)
                {
                    throw new Exception(execute.Sonuc);
                }

                result = tMSDespachDateChanges.ToEntityModel(tMSDespachDateChanges);

            }

            return result;
        }
        /// <summary>
        /// Returns only rows with IsActive = 1, ordered by Id. Rows are mapped into view models by
        /// matching column names after Tools.tojson serializes the DataTable.
        /// </summary>
        public IList<TMSDespachDateChangeViewModel> GetAll(Expression<Func<TMSDespachDateChange, bool>> filter = null)
        {
            var result = new List<TMSDespachDateChangeViewModel>();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;


                TMSDespachDateChanges tMSDespachDateChanges = new TMSDespachDateChanges(cmd);
                cmd.CommandText = @"select * from TMSDespachDateChanges with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);

                result = JsonConvert.DeserializeObject<List<TMSDespachDateChangeViewModel>>(Tools.tojson(dt));

            }

            return result;
        }

        /// <summary>
        /// This overload calls the stored procedure reelsp_311_GetAll, passing StartDate and
        /// EndDate by position in that order. AddWithValue infers each SQL type from the value's
        /// .NET type. DTO properties are filled only for result columns whose names match them.
        /// </summary>
        public List<TMSDespatchDateChangesListViewDto> GetAll(TMSDespatchDateChangesListParameterDto parameter)
        {
            var result = new List<TMSDespatchDateChangesListViewDto>();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;


                TMSDespachDateChanges tMSDespachDateChanges = new TMSDespachDateChanges(cmd);
                cmd.CommandText = @"exec reelsp_311_GetAll @startDate,@endDate";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@startDate", parameter.StartDate);
                cmd.Parameters.AddWithValue("@endDate", parameter.EndDate);

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);

                result = JsonConvert.DeserializeObject<List<TMSDespatchDateChangesListViewDto>>(Tools.tojson(dt));

            }

            return result;
        }

        /// <summary>
        /// Follows the same steps as the GetAll overload, but runs reelsp_311_GetAllReport and maps
        /// its result set into the same DTO type. Callers therefore get an identically shaped list
        /// from either procedure.
        /// </summary>
        public List<TMSDespatchDateChangesListViewDto> GetAllReport(TMSDespatchDateChangesListParameterDto parameter)
        {
            var result = new List<TMSDespatchDateChangesListViewDto>();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;


                TMSDespachDateChanges tMSDespachDateChanges = new TMSDespachDateChanges(cmd);
                cmd.CommandText = @"exec reelsp_311_GetAllReport @startDate,@endDate";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@startDate", parameter.StartDate);
                cmd.Parameters.AddWithValue("@endDate", parameter.EndDate);

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);

                result = JsonConvert.DeserializeObject<List<TMSDespatchDateChangesListViewDto>>(Tools.tojson(dt));

            }

            return result;
        }

        /// <summary>
        /// Deletes the row by Id outright rather than clearing IsActive. When no row matches,
        /// ExecuteNonQuery reports 0 affected rows and the method returns an ErrorResult instead of
        /// throwing.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                TMSDespachDateChanges tMSDespachDateChanges = new TMSDespachDateChanges(cmd);
                cmd.CommandText = $"delete from TMSDespachDateChanges where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);

                int effectedrows = cmd.ExecuteNonQuery();

                if (effectedrows == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }

        }

        /// <summary>
        /// Loads one request by Id. An unknown Id throws with InformationMessage.NoRecordsFound, so
        /// a returned entity always comes from a row that was found.
        /// </summary>
        public TMSDespachDateChange GetById(int id)
        {
            TMSDespachDateChange result = new TMSDespachDateChange();
            using (SqlConnection conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;


                TMSDespachDateChanges tMSDespachDateChanges = new TMSDespachDateChanges(cmd);
                cmd.CommandText = @"select * from TMSDespachDateChanges with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);

                if (!tMSDespachDateChanges.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }


                result = tMSDespachDateChanges.ToEntityModel(tMSDespachDateChanges);

            }

            return result;
        }
    }
}
