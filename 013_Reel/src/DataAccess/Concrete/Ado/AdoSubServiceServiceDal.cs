/*
 * Stores and reads SubServiceServices rows in SQL Server through ADO.NET; each row pairs a
 * SubServiceId with a ServiceId. Add, Update and GetById go through a
 * DalleDex.ADO.SubServiceServices wrapper bound to the current command, while GetAll and Delete
 * run raw SQL on that command. Every method opens and disposes its own connection after switching
 * to SqlDataAccess.ApplicationDb, so calls share no state. A missing row or a failed insert or
 * update is thrown as an exception, while Delete returns an ErrorResult when nothing was removed.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.SubServiceServiceViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using DalleDex.ADO;
using DalleDex.Structure;
using Reel.DataAccess.Concrete;
using TeldaRia;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoSubServiceServiceDal : ISubServiceServiceDal
    {
        /// <summary>
        /// Inserts a link from entity's SubServiceId, ServiceId and CreatedBy, with CreatedDate set
        /// to the server's local time and IsActive set to true. It returns the link with the Id
        /// taken from the insert result.
        /// </summary>
        public SubServiceService Add(SubServiceService entity)
        {
            SubServiceService SubServiceService = new SubServiceService();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                // ChangeDatabase below requires the connection to be opened first.
                sqlConnection.Open();
                using (var command = sqlConnection.CreateCommand())
                {
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    // A CommandTimeout of 0 removes the time limit for every statement run through
                    // this command, including the insert.
                    command.CommandTimeout = 0;
                    DalleDex.ADO.SubServiceServices tablosubservices = new DalleDex.ADO.SubServiceServices(command);
                    tablosubservices.CreatedBy = entity.CreatedBy;
                    tablosubservices.CreatedDate = DateTime.Now;
                    tablosubservices.IsActive = true;
                    tablosubservices.SubServiceId = entity.SubServiceId;
                    tablosubservices.ServiceId = entity.ServiceId;
                    var res = tablosubservices.Insert(command);
                    // When Basarili is false the insert is reported by throwing with Sonuc as the
                    // message; nothing is returned.
                    if (!res.Basarili) { throw new Exception(res.Sonuc); }
                    // Tools.Tamsayi turns the successful Sonuc into the Id before the entity is
                    // built, so the returned link carries its database key.
                    tablosubservices.Id = Tools.Tamsayi(res.Sonuc);
                    SubServiceService = tablosubservices.ToEntityModel(tablosubservices);
                }
            }
            return SubServiceService;
        }

        /// <summary>
        /// Reads the link by entity.Id, points it at entity's SubServiceId and ServiceId, and
        /// records LastModifiedBy and LastModifiedDate before writing it back. A link that is not
        /// found throws NoRecordsFound before any write.
        /// </summary>
        public SubServiceService Update(SubServiceService entity)
        {
            SubServiceService subServiceservice = new SubServiceService();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                using (var command = sqlConnection.CreateCommand())
                {
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;
                    DalleDex.ADO.SubServiceServices tablosubservices = new DalleDex.ADO.SubServiceServices(command);
                    // The read must come before the assignments, because ReadData fills the
                    // wrapper that Update later writes from.
                    command.CommandText = "select * from SubServiceServices with(nolock) where Id=@id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", entity.Id);
                    if (!tablosubservices.ReadData(command))
                    {
                        throw new Exception(InformationMessage.NoRecordsFound);
                    }
                    tablosubservices.LastModifiedBy = entity.LastModifiedBy;
                    tablosubservices.LastModifiedDate = DateTime.Now;
                    tablosubservices.SubServiceId = entity.SubServiceId;
                    tablosubservices.ServiceId = entity.ServiceId;
                    var res = tablosubservices.Update(command);
                    // A false Basarili throws with Sonuc as the message, and the returned entity
                    // is built only after a successful write.
                    if (!res.Basarili) { throw new Exception(res.Sonuc); }
                    subServiceservice = tablosubservices.ToEntityModel(tablosubservices);
                }
            }

            return subServiceservice;
        }

        /// <summary>
        /// Lists active links with the Id and Name of both the service and the sub service, ordered
        /// by link Id.
        /// </summary>
        public IList<SubServiceServiceViewModel> GetAll(Expression<Func<SubServiceService, bool>> filter = null)
        {
            List<SubServiceServiceViewModel> subService = new List<SubServiceServiceViewModel>();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                using (SqlCommand command = sqlConnection.CreateCommand())
                {
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;

                    DalleDex.ADO.SubServiceServices tablosubservices = new DalleDex.ADO.SubServiceServices(command);
                    // Both joins are inner, so a link whose ServiceId or SubServiceId has no
                    // matching row is left out. Only the link's own IsActive is tested, so a link
                    // to an inactive service or sub service is still listed. For example, link 3
                    // with ServiceId 1 and SubServiceId 5 yields one row with Id 3, ServiceId 1,
                    // SubServiceId 5 and both names.
                    command.CommandText = "select " +
                        "SubServiceServices.Id as Id" +
                        ",Services.Id as ServiceId" +
                        ",Services.Name AS ServiceName" +
                        ",SubServices.Id as SubServiceId" +
                        ",SubServices.Name as SubServiceName" +
                        " from SubServiceServices with(nolock) " +
                        "INNER JOIN Services with(nolock) ON Services.Id = SubServiceServices.ServiceId " +
                        "INNER JOIN SubServices with(nolock) on SubServices.Id = SubServiceServices.SubServiceId " +
                        "where SubServiceServices.IsActive = 1 order by SubServiceServices.Id";
                    command.Parameters.Clear();


                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // The aliases in the query set the column names that
                    // SubServiceServiceViewModel must match after the Tools.tojson step, so a
                    // renamed alias needs the property renamed too.
                    subService = JsonConvert.DeserializeObject<List<SubServiceServiceViewModel>>(Tools.tojson(dt));

                }
            }

            return subService;
        }

        /// <summary>
        /// Deletes the link row outright instead of clearing IsActive.
        /// </summary>
        public Core.Utilities.Results.IResult Delete(int id)
        {

            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                using (SqlCommand command = sqlConnection.CreateCommand())
                {
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;

                    DalleDex.ADO.SubServiceServices tableSubServiceService = new DalleDex.ADO.SubServiceServices(command);

                    command.CommandText = "delete from SubServiceServices where Id=@id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", id);
                    // A count of 0 from ExecuteNonQuery means no row had this Id and becomes an
                    // ErrorResult with NoDataToBeDeleted. SQL errors are not caught and propagate
                    // as exceptions.
                    int resultinvoice = command.ExecuteNonQuery();
                    if (resultinvoice == 0)
                    {
                        return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                    }
                    else
                    {
                        return new SuccessResult();
                    }

                }
            }
        }

        /// <summary>
        /// Fetches one link by Id without an IsActive check. It throws NoRecordsFound if ReadData
        /// finds nothing, so the placeholder created first is never returned.
        /// </summary>
        public SubServiceService GetById(int id)
        {
            SubServiceService subServiceSerivce = new SubServiceService();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                using (SqlCommand command = sqlConnection.CreateCommand())
                {
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;

                    DalleDex.ADO.SubServiceServices tableSubServiceService = new DalleDex.ADO.SubServiceServices(command);

                    command.CommandText = "select * from SubServiceServices with(nolock) where Id=@id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", id);
                    if (!tableSubServiceService.ReadData(command))
                    {
                        throw new Exception(InformationMessage.NoRecordsFound);
                    }
                    subServiceSerivce = tableSubServiceService.ToEntityModel(tableSubServiceService);
                }
            }

            return subServiceSerivce;
        }
    }
}
