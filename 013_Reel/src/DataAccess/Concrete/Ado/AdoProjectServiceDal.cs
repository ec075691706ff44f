/*
 * Stores and reads ProjectServices rows, each linking a project to a service and an optional
 * sub-service, through ADO.NET. Each method opens its own connection, switches to the application
 * database and reuses one command, clearing its parameters before setting each query. Add and
 * Update go through the ProjectServices row object and throw with its Sonuc text when Basarili is
 * false. Single-row reads return the entity through ToEntityModel. GetAll turns a filled DataTable
 * into view models via Tools.tojson and JsonConvert.
 */
using System;
using System.Collections.Generic;
using Reel.Entities.Concrete;
using DalleDex.ADO;
using DalleDex.Structure;
using TeldaRia;
using Reel.Entities.DataAccess;
using Reel.DataAccess.Abstract;
using System.Data;
using IResult = Reel.Core.Utilities.Results.IResult;
using ErrorResult = Reel.Core.Utilities.Results.ErrorResult;
using SuccessResult = Reel.Core.Utilities.Results.SuccessResult;
using Reel.Core.Constants.Messages;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Reel.Entities.ViewModels.ProjectServiceViewModels;
using Newtonsoft.Json;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Holds no fields; all state lives in the per-call connection and row objects.
    /// </summary>
    public class AdoProjectServiceDal : IProjectServiceDal
    {
        /// <summary>
        /// Creates a link row with CreatedDate set to the local DateTime.Now and IsActive set to
        /// true. The Id comes from the insert's Sonuc value via Tools.Tamsayi before the entity is
        /// returned, so callers receive the generated key.
        /// </summary>
        public ProjectService Add(ProjectService entity)
        {
            ProjectService item = new ProjectService();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                ProjectServices data = new ProjectServices(command, false);

                data.CreatedBy = entity.CreatedBy;
                data.CreatedDate = DateTime.Now;
                data.IsActive = true;
                data.ProjectId = entity.ProjectId;
                data.ServiceId = entity.ServiceId;
                data.SubServiceId = entity.SubServiceId;

                var result = data.Insert(command);

                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }

                data.Id = Tools.Tamsayi(result.Sonuc);

                item = data.ToEntityModel(data);
            }

            return item;
        }

        /// <summary>
        /// Reads the existing link by Id first, so the creation fields and IsActive are kept. Only
        /// the project, service, sub-service and modification fields are replaced. An unknown Id
        /// throws NoRecordsFound.
        /// </summary>
        public ProjectService Update(ProjectService entity)
        {
            ProjectService item = new ProjectService();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                ProjectServices data = new ProjectServices(command, false);
                command.CommandText = "select * from ProjectServices with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                if (!data.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                data.LastModifiedBy = entity.LastModifiedBy;
                data.LastModifiedDate = DateTime.Now;
                data.ProjectId = entity.ProjectId;
                data.ServiceId = entity.ServiceId;
                data.SubServiceId = entity.SubServiceId;

                var result = data.Update(command);

                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }

                item = data.ToEntityModel(data);
            }

            return item;
        }

        /// <summary>
        /// Returns every active link row in Id order. No joins are made, so the JSON handed to
        /// JsonConvert holds only ProjectServices columns, with no service or sub-service names.
        /// </summary>
        public IList<ProjectServiceViewModel> GetAll(Expression<Func<ProjectService, bool>> filter = null)
        {
            IList<ProjectServiceViewModel> list = new List<ProjectServiceViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                ProjectServices data = new ProjectServices(command, false);

                command.CommandText = "select * from ProjectServices with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);

                list = JsonConvert.DeserializeObject<List<ProjectServiceViewModel>>(Tools.tojson(dt));

            }

            return list;
        }

        /// <summary>
        /// Deletes one link row by its own Id, whereas the project Delete removes all links by
        /// ProjectId. A zero affected count, meaning no row had that Id, returns the error result
        /// instead of throwing.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                ProjectServices projectService = new ProjectServices(command, false);

                command.CommandText = "delete from ProjectServices where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                var deleteData = command.ExecuteNonQuery();
                if (deleteData == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();
            }
        }

        /// <summary>
        /// Looks a link up by its primary key and throws NoRecordsFound when none matches.
        /// </summary>
        public ProjectService GetById(int id)
        {
            ProjectService item = new ProjectService();

            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                ProjectServices data = new ProjectServices(command, false);

                command.CommandText = "select * from ProjectServices with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                if (!data.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                item = data.ToEntityModel(data);
            }

            return item;
        }

        /// <summary>
        /// Filters on ProjectId rather than Id, so the argument is a project key. When a project
        /// has several links, the entity holds whichever row ReadData loads from the result. A
        /// project with no links throws NoRecordsFound, whereas the project GetById lets that case
        /// pass.
        /// </summary>
        public ProjectService GetProjectById(int id)
        {
            ProjectService item = new ProjectService();

            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                ProjectServices data = new ProjectServices(command, false);

                command.CommandText = "select * from ProjectServices with(nolock) where ProjectId=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                if (!data.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                item = data.ToEntityModel(data);
            }

            return item;
        }
    }
}
