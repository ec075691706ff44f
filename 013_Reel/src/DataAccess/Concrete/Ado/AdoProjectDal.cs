/*
 * Reads and writes project records in SQL Server through ADO.NET, pairing each Projects row with
 * its ProjectServices links. Every method opens its own SqlConnection, switches it to the database
 * named by SqlDataAccess.ApplicationDb(), and then uses one SqlCommand whose text and parameters
 * are replaced before each statement. Writes go through the Projects row object's Insert and
 * Update. Their Basarili flag decides whether the method throws or converts the row back with
 * ToEntityModel. List reads fill a DataTable and turn it into view models by passing the
 * Tools.tojson output to JsonConvert. Delete removes the ProjectServices rows before the Projects
 * row, and the list view model joins the project, account and service tables.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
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
using System.Data.SqlClient;
using Reel.Entities.ViewModels.ProjectViewModels;
using Newtonsoft.Json;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Implements IProjectDal with no fields, so instances hold no state between calls and each
    /// method opens and disposes its own connection.
    /// </summary>
    public class AdoProjectDal : IProjectDal
    {
        /// <summary>
        /// Inserts a new project. The audit and state fields are set here rather than taken from
        /// the caller, so CreatedDate is the local DateTime.Now and IsActive is true whatever the
        /// entity carries.
        /// </summary>
        public Project Add(Project entity)
        {
            Project item = new Project();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A timeout of 0 lets the command wait without limit, so long statements are not
                // cut off by the usual 30-second SqlCommand default.
                command.CommandTimeout = 0;

                Projects data = new Projects(command, false);

                data.CreatedBy = entity.CreatedBy;
                data.CreatedDate = DateTime.Now;
                data.IsActive = true;
                data.CurrentAccountId = entity.CurrentAccountId;
                data.InvoiceCurrentAccountId = entity.InvoiceCurrentAccountId;
                data.MainProjectId = entity.MainProjectId;
                data.Code = entity.Code;
                data.Name = entity.Name;               
                data.Maturity = entity.Maturity;
                data.Description = entity.Description;

                // If Basarili is false, the Sonuc text becomes the exception message. If it is
                // true, Sonuc is passed through Tools.Tamsayi and stored as Id, so the returned
                // entity carries the key of the inserted row.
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
        /// Loads the current row first, so fields the caller does not supply, such as CreatedBy,
        /// CreatedDate and IsActive, keep their stored values when Update writes the record back.
        /// An unknown Id throws with NoRecordsFound instead of inserting.
        /// </summary>
        public Project Update(Project entity)
        {
            Project item = new Project();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Projects data = new Projects(command, false);

                command.CommandText = "select * from Projects with(nolock) where Id=@id";
                // Clearing before adding keeps exactly one @id parameter on the reused command.
                // The same clear-then-add step comes before every statement in this file.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);

                if (!data.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                // Only these fields are overwritten. LastModifiedDate is stamped with the local
                // time of the update.
                data.LastModifiedBy = entity.LastModifiedBy;
                data.LastModifiedDate = DateTime.Now;
                data.CurrentAccountId = entity.CurrentAccountId;
                data.MainProjectId = entity.MainProjectId;
                data.Code = entity.Code;
                data.Name = entity.Name;
                data.Maturity = entity.Maturity;
                data.Description = entity.Description;
                data.InvoiceCurrentAccountId = entity.InvoiceCurrentAccountId;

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
        /// Returns active projects with their account titles and service names. Because
        /// ProjectServices and Services are inner-joined, a project with no ProjectServices row is
        /// left out. A project with two service rows yields two view models with the same Id, one
        /// per service.
        /// </summary>
        public IList<ProjectViewModel> GetAll(Expression<Func<Project, bool>> filter = null)
        {
            IList<ProjectViewModel> list = new List<ProjectViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Projects data = new Projects(command, false);

                // CurrentAccounts is joined twice: once for the owning account and once, aliased
                // Invoice, for the invoicing account, so CurrentAccountTitle and
                // InvoiceCurrentAccountTitle can differ. SubServices is left-joined, so
                // SubServiceName comes back null when a link has no sub-service.
                command.CommandText = @"select 
       Projects.Id as Id
      ,Projects.CreatedBy as CreatedBy
      ,Projects.CreatedDate as CreatedDate
      ,Projects.LastModifiedBy as LastModifiedBy
      ,Projects.LastModifiedDate as LastModifiedDate
      ,Projects.DeletedBy as DeletedBy
      ,Projects.DeletedDate as DeletedDate
      ,Projects.IsActive as IsActive
      ,Projects.CurrentAccountId as CurrentAccountId
      ,Projects.InvoiceCurrentAccountId as InvoiceCurrentAccountId
      ,Projects.MainProjectId as MainProjectId
      ,Projects.Code as Code
      ,Projects.Name as Name
      ,Projects.Maturity as Maturity
      ,Projects.Description as Description
      ,Projects.ErpProjectId as ErpProjectId  
      ,CurrentAccounts.Title as CurrentAccountTitle
      ,Invoice.Title as InvoiceCurrentAccountTitle
      ,Services.Id as ServiceId
      ,Services.Code as ServiceCode
      ,Services.Name as ServiceName
      ,SubServices.Name as SubServiceName
from Projects with(nolock)
INNER JOIN CurrentAccounts with(NOLOCK) ON CurrentAccounts.Id = Projects.CurrentAccountId
INNER JOIN CurrentAccounts Invoice with(NOLOCK) ON Invoice.Id = Projects.InvoiceCurrentAccountId
INNER JOIN ProjectServices with(NOLOCK) ON ProjectServices.ProjectId = Projects.Id
INNER JOIN Services with(NOLOCK) ON Services.Id = ProjectServices.ServiceId
LEFT JOIN SubServices with(nolock) on SubServices.Id = ProjectServices.SubServiceId
where Projects.IsActive = 1 order by Projects.Id";

                command.Parameters.Clear();

                // Fill loads every result row into the DataTable. The column aliases then become
                // the JSON property names that JsonConvert maps onto ProjectViewModel.
                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);

                list = JsonConvert.DeserializeObject<List<ProjectViewModel>>(Tools.tojson(dt));

            }

            return list;
        }

        /// <summary>
        /// Deletes a project together with its service links: the rows whose ProjectId matches are
        /// removed first, then the Projects row itself.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;


                Products product = new Products(command, false);

                //KAYIT SİLİNMEDEN ÖNCE ProjectServices TABLOSUNDAKİ TÜM KAYITLARI SİLİYORUZ.

                command.CommandText = "delete ProjectServices where ProjectId= @ProjectId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@ProjectId", id);
                int deleteData = command.ExecuteNonQuery();

                // A project with zero ProjectServices rows returns the error result here, so the
                // Projects statement never runs and that project's row stays in place.
                if (deleteData == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                Projects project = new Projects(command, false);

                command.CommandText = "delete from Projects where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                deleteData = command.ExecuteNonQuery();
                // A zero count here means no Projects row had this Id.
                if (deleteData == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();
            }
        }

        /// <summary>
        /// Builds a view model from the Projects row and the project's ProjectServices row.
        /// CurrentAccountTitle is set to an empty string rather than looked up through a join.
        /// </summary>
        public ProjectViewModel GetById(int id)
        {
            ProjectViewModel item = new ProjectViewModel();

            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                Projects project = new Projects(command, false);
                command.CommandText = "select * from Projects with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                // An unknown id throws with NoRecordsFound, so callers get an exception rather
                // than an empty model.
                if (!project.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                item.Code = project.Code;
                item.Name = project.Name;
                item.IsActive = project.IsActive;
                item.Id = project.Id;
                item.CurrentAccountId = project.CurrentAccountId;
                item.CreatedBy = project.CreatedBy;
                item.CreatedDate = project.CreatedDate;
                item.Maturity = project.Maturity;
                item.CurrentAccountTitle = "";
                item.DeletedBy = project.DeletedBy;
                item.DeletedDate = project.DeletedDate;
                item.Description = project.Description;

                //PROJEMİZİN HİZMET(USTA-ÇIRAK) BİLGİSİ

                ProjectServices projectServices = new ProjectServices(command, false);
                command.CommandText = "select  * from ProjectServices with(nolock) where ProjectId=@id ";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                if (!projectServices.ReadData(command))
                {   //Proje ekranı için Ürün-Usta-Çırak gride geçmediği için hata dönmüyoruz şu anda.
                }

                // These values are copied from the projectServices object whether or not its
                // ReadData call found a row.
                item.ServiceId = projectServices.ServiceId;
                item.SubServiceId = projectServices.SubServiceId;
                item.InvoiceCurrentAccountId = project.InvoiceCurrentAccountId;


            }

            return item;
        }
        /// <summary>
        /// Supplies the Id, Code and Name of active projects in Id order for lookup lists. It uses
        /// the same DataTable-to-JSON mapping as GetAll.
        /// </summary>
        public IList<ProjectGridLookupViewModel> GetGridLookup()
        {
            IList<ProjectGridLookupViewModel> list = new List<ProjectGridLookupViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Projects data = new Projects(command, false);

                command.CommandText = "select Id, Code, Name from Projects with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);

                list = JsonConvert.DeserializeObject<List<ProjectGridLookupViewModel>>(Tools.tojson(dt));

            }
            return list;
        }

        public ProjectViewModel GetByIdViewModel(int id)
        {
            ProjectViewModel item = new ProjectViewModel();

            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Projects data = new Projects(command, false);

                command.CommandText = "select Id, Code, Name from Projects with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
            }
            return item;
        }

        /// <summary>
        /// Runs the reelsp_0_GetProjectsByCurrentAccountId procedure for one account and maps its
        /// result columns onto ProjectViewModel. GetProjectsByCurrentAccountId runs the same
        /// procedure but returns the raw DataTable.
        /// </summary>
        public IList<ProjectViewModel> GetAllByCurrentAccountId(int currentAccountId)
        {
            IList<ProjectViewModel> list = new List<ProjectViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                command.CommandText = "exec reelsp_0_GetProjectsByCurrentAccountId @currentAccountId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@currentAccountId", currentAccountId);

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);

                list = JsonConvert.DeserializeObject<List<ProjectViewModel>>(Tools.tojson(dt));

            }

            return list;
        }

        /// <summary>
        /// Returns the procedure's rows unconverted. The table is created outside the using block,
        /// so it is returned still filled after the connection is disposed.
        /// </summary>
        public DataTable GetProjectsByCurrentAccountId(int currentAccountId)
        {
            DataTable dt = new DataTable();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;



                command.CommandText = "exec reelsp_0_GetProjectsByCurrentAccountId @currentAccountId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@currentAccountId", currentAccountId);

                SqlDataAdapter da = new SqlDataAdapter(command);

                da.Fill(dt);
            }
            return dt;
        }


    }
}
