/*
 * Maintains entries of the uniform chart of accounts, each with a Code, Name, Description and
 * UniformChartOfAccountGroupId, in the UniformChartOfAccounts table. Each method opens and
 * disposes its own SqlConnection and switches it to the database from SqlDataAccess.ApplicationDb
 * before running anything, so no state is shared between calls. Add and Update write through a
 * DalleDex.ADO.UniformChartOfAccounts object, Update and GetById load the row by Id first, and
 * GetAll joins the group table to add each entry's group name. Failed writes and missing rows
 * throw, while Delete reports a missing row through an ErrorResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.DataAccess.Concrete.Ado;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.UniformChartOfAccountViewModels;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoUniformChartOfAccountDal : IUniformChartOfAccountDal
    {
        public UniformChartOfAccount Add(UniformChartOfAccount entity)
        {
            UniformChartOfAccount result = new UniformChartOfAccount();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                // IsActive is forced to true and CreatedDate comes from the local clock, so a new
                // entry is listed by GetAll at once; Code, Name, Description and the group id are
                // copied from entity.
                DalleDex.ADO.UniformChartOfAccounts table = new DalleDex.ADO.UniformChartOfAccounts(command, false);
                table.CreatedBy = entity.CreatedBy;
                table.CreatedDate = DateTime.Now;
                table.IsActive = true;
                table.UniformChartOfAccountGroupId = entity.UniformChartOfAccountGroupId;
                table.Code = entity.Code;
                table.Name = entity.Name;
                table.Description = entity.Description;

                // A false dr.Basarili throws with dr.Sonuc as the message; otherwise
                // TeldaRia.Tools.Tamsayi reads dr.Sonuc into table.Id so the returned entity
                // carries the new key.
                TeldaRia.DefaultReturn dr = table.Insert(command);
                if (dr.Basarili == false)
                {
                    throw new System.Exception(dr.Sonuc);
                }
                else
                {
                    table.Id = TeldaRia.Tools.Tamsayi(dr.Sonuc);
                }
                result = table.ToEntityModel(table);
            }
            return result;
        }

        public UniformChartOfAccount Update(UniformChartOfAccount entity)
        {
            UniformChartOfAccount result = new UniformChartOfAccount();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                DalleDex.ADO.UniformChartOfAccounts table = new DalleDex.ADO.UniformChartOfAccounts(command, false);
                // Reading the stored row first leaves CreatedBy, CreatedDate and IsActive, which
                // are not assigned below, as ReadData set them on the table object.
                command.CommandText = "select * from UniformChartOfAccounts with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // An Id with no row throws NoRecordsFound before any write is attempted.
                if (table.ReadData(command) == false)
                {
                    throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }

                // Group, Code, Name and Description are all replaced from entity, with
                // LastModifiedDate taken from the local clock.
                table.LastModifiedBy = entity.LastModifiedBy;
                table.LastModifiedDate = DateTime.Now;
                table.UniformChartOfAccountGroupId = entity.UniformChartOfAccountGroupId;
                table.Code = entity.Code;
                table.Name = entity.Name;
                table.Description = entity.Description;

                TeldaRia.DefaultReturn dr = table.Update(command);
                if (dr.Basarili == false)
                {
                    throw new System.Exception(dr.Sonuc);
                }
                result = table.ToEntityModel(table);

            }
            return result;
        }

        public IList<UniformChartOfAccountViewModel> GetAll(System.Linq.Expressions.Expression<System.Func<UniformChartOfAccount, bool>> filter = null)
        {
            List<UniformChartOfAccountViewModel> result = new List<UniformChartOfAccountViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                DalleDex.ADO.UniformChartOfAccounts table = new DalleDex.ADO.UniformChartOfAccounts(command, false);
                // select * returns the columns of both tables, so Name and Id each appear twice;
                // Fill renames a repeated column by appending a number, such as Name1, and the
                // alias UniformChartOfAccountGroupName gives the group's name a column of its own.
                // The left join keeps entries whose group id matches no group, with a null group
                // name, and only active entries are listed, ordered by their own Id.
                command.CommandText = @"select *,UniformChartOfAccountGroups.Name  as UniformChartOfAccountGroupName from UniformChartOfAccounts with(nolock)
left join UniformChartOfAccountGroups with(nolock) on UniformChartOfAccountGroups.Id = UniformChartOfAccounts.UniformChartOfAccountGroupId
 where UniformChartOfAccounts.IsActive = 1 order by UniformChartOfAccounts.Id";
                command.Parameters.Clear();

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Json.NET fills UniformChartOfAccountViewModel by column name after tojson, which
                // is how the aliased group name reaches the view model; a column with no matching
                // property is ignored.
                result = JsonConvert.DeserializeObject<List<UniformChartOfAccountViewModel>>(TeldaRia.Tools.tojson(dt));
            }
            return result;
        }

        public IResult Delete(int id)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                DalleDex.ADO.UniformChartOfAccounts table = new DalleDex.ADO.UniformChartOfAccounts(command, false);
                // The entry is removed outright, whatever its IsActive value.
                command.CommandText = "delete from UniformChartOfAccounts where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // The affected row count decides the result: 1 gives SuccessResult, and 0 for an
                // unknown id gives an ErrorResult with NoDataToBeDeleted instead of an exception.
                int i = command.ExecuteNonQuery();
                if (i == 0)
                {
                    return new ErrorResult(Reel.Core.Constants.Messages.InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        public UniformChartOfAccount GetById(int id)
        {
            UniformChartOfAccount result = new UniformChartOfAccount();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                DalleDex.ADO.UniformChartOfAccounts table = new DalleDex.ADO.UniformChartOfAccounts(command, false);
                command.CommandText = "select * from UniformChartOfAccounts with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                // Unlike Delete, a missing id throws NoRecordsFound; only the
                // UniformChartOfAccounts row is read here, without the group join that GetAll
                // does.
                if (table.ReadData(command) == false)
                {
                    throw new System.Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }
                result = table.ToEntityModel(table);
            }
            return result;
        }
    }
}
