/*
 * Stores and reads SubServices rows in SQL Server through ADO.NET. Single-row work goes through a
 * DalleDex.ADO.SubServices wrapper built on the current command, while lists and deletes run raw
 * SQL on that same command. Every method opens its own SqlConnection from
 * SqlDataAccess.GetConnectionString and switches to the database named by
 * SqlDataAccess.ApplicationDb. It disposes the connection and command on exit, so calls share no
 * state. A missing row or a failed insert or update is thrown as an exception, while Delete
 * reports a missing row as an ErrorResult. The list methods return only rows with IsActive=1 and
 * turn the DataTable into view models through Tools.tojson and Json.NET.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.SubServiceViewModels;
using Reel.Core.Utilities.Results;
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

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// The class has no fields, so calls made through one instance do not affect one another.
    /// </summary>
    public class AdoSubServiceDal : ISubServiceDal
    {
        /// <summary>
        /// Inserts a new row from entity's CreatedBy, Code and Name, stamps CreatedDate with the
        /// server's local time and sets IsActive to true. It returns the stored values as a new
        /// entity with its Id filled in; other fields of entity are not read.
        /// </summary>
        public SubService Add(SubService entity)
        {
            SubService SubService = new SubService();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                // The connection must be open before ChangeDatabase, which throws on a closed
                // SqlConnection.
                sqlConnection.Open();
                using (var command = sqlConnection.CreateCommand())
                {
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    // A CommandTimeout of 0 lets the command wait without a time limit instead of
                    // the default 30 seconds.
                    command.CommandTimeout = 0;
                    DalleDex.ADO.SubServices tablosubservices = new DalleDex.ADO.SubServices(command);
                    tablosubservices.CreatedBy = entity.CreatedBy;
                    tablosubservices.CreatedDate = DateTime.Now;
                    tablosubservices.IsActive = true;
                    tablosubservices.Code = entity.Code;
                    tablosubservices.Name = entity.Name;
                    var res = tablosubservices.Insert(command);
                    // A failed insert throws with Sonuc as the message, so the caller never
                    // receives a partly built entity.
                    if (!res.Basarili) { throw new Exception(res.Sonuc); }
                    // On success, Sonuc is passed to Tools.Tamsayi to get the new row's Id, which
                    // ToEntityModel then carries into the returned entity.
                    tablosubservices.Id = Tools.Tamsayi(res.Sonuc);
                    SubService = tablosubservices.ToEntityModel(tablosubservices);
                }
            }
            return SubService;
        }

        /// <summary>
        /// Loads the stored row by entity.Id and replaces LastModifiedBy, Code and Name from
        /// entity. It stamps LastModifiedDate and then writes the row back. CreatedBy, CreatedDate
        /// and IsActive are not assigned from entity here.
        /// </summary>
        public SubService Update(SubService entity)
        {
            SubService subService = new SubService();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                using (var command = sqlConnection.CreateCommand())
                {
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;
                    DalleDex.ADO.SubServices tablosubservices = new DalleDex.ADO.SubServices(command);
                    // This select must run before the field assignments, because ReadData fills
                    // the wrapper from it and the assignments below then override only the listed
                    // fields.
                    command.CommandText = "select * from SubServices with(nolock) where Id=@id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", entity.Id);
                    // A false result means no row has this Id, so the method throws NoRecordsFound
                    // before anything is written.
                    if (!tablosubservices.ReadData(command))
                    {
                        throw new Exception(InformationMessage.NoRecordsFound);
                    }
                    tablosubservices.LastModifiedBy = entity.LastModifiedBy;
                    tablosubservices.LastModifiedDate = DateTime.Now;
                    tablosubservices.Code = entity.Code;
                    tablosubservices.Name = entity.Name;
                  
                    var res = tablosubservices.Update(command);
                    // The entity is built only after Basarili confirms the write; otherwise Sonuc
                    // becomes the exception message.
                    if (!res.Basarili) { throw new Exception(res.Sonuc); }

                    subService = tablosubservices.ToEntityModel(tablosubservices);
                }
            }

            return subService;
        }

        /// <summary>
        /// Returns all rows with IsActive=1, ordered by Id, as SubServiceViewModel objects.
        /// </summary>
        public IList<SubServiceViewModel> GetAll(Expression<Func<SubService, bool>> filter = null)
        {
            List<SubServiceViewModel> subService = new List<SubServiceViewModel>();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                using (SqlCommand command = sqlConnection.CreateCommand())
                {
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;

                    DalleDex.ADO.SubServices tablosubservices = new DalleDex.ADO.SubServices(command);
                    // with(nolock) reads without taking shared locks, so this list is not blocked
                    // by concurrent writes to SubServices.
                    command.CommandText = "select * from SubServices with(nolock) where IsActive=1 order by Id";
                    command.Parameters.Clear();


                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    // Fill leaves an already open connection open, so the using blocks remain
                    // responsible for closing it.
                    da.Fill(dt);
               // Json.NET matches keys to SubServiceViewModel properties case-insensitively and
               // skips keys with no matching property. select * therefore maps as long as the
               // table's column names line up with the view model.
               subService = JsonConvert.DeserializeObject<List<SubServiceViewModel>>(Tools.tojson(dt));
                   
                }
            }

            return subService;
        }

        /// <summary>
        /// Removes the row outright rather than clearing IsActive, so it also disappears from
        /// GetById.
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

                    DalleDex.ADO.SubServices tablosubservices = new DalleDex.ADO.SubServices(command);

                    command.CommandText = "delete from SubServices where Id=@id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", id);
                    // ExecuteNonQuery returns the number of rows removed. A count of 0 means no
                    // row had this Id and becomes an ErrorResult; any other count becomes a
                    // SuccessResult. Database errors are not caught and surface as exceptions.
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
        /// Returns the row with this Id whatever its IsActive value, unlike the lists. A missing
        /// row throws NoRecordsFound, so the empty SubService created first is never returned.
        /// </summary>
        public SubService GetById(int id)
        {
            SubService subService = new SubService();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                using (SqlCommand command = sqlConnection.CreateCommand())
                {
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;

                    DalleDex.ADO.SubServices tablosubservices = new DalleDex.ADO.SubServices(command);

                    command.CommandText = "select * from SubServices with(nolock) where Id=@id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", id);
                    if (!tablosubservices.ReadData(command))
                    {
                        throw new Exception(InformationMessage.NoRecordsFound);
                    }
                    subService = tablosubservices.ToEntityModel(tablosubservices);
                }
            }

            return subService;
        }

        /// <summary>
        /// Lists active sub services together with each service they are linked to through
        /// SubServiceServices, giving one result row per link, ordered by sub service Id.
        /// </summary>
        public List<SubServiceListViewModel> GetAll()
        {
            List<SubServiceListViewModel> subService = new List<SubServiceListViewModel>();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                using (SqlCommand command = sqlConnection.CreateCommand())
                {
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;

                    DalleDex.ADO.SubServices tablosubservices = new DalleDex.ADO.SubServices(command);
                    // The inner joins drop any sub service with no link row and repeat a sub
                    // service once per linked service. For example, sub service 5 linked to
                    // services 1 and 2 gives two rows with Id 5 that differ in
                    // SubServiceServiceId, ServiceCode and ServiceName. Only SubServices.IsActive
                    // is tested; the IsActive of links and services is not checked.
                    command.CommandText = "select " +
                        "SubServices.Id as Id," +
                        "SubServices.CreatedBy as CreatedBy," +
                        "SubServices.CreatedDate as CreatedDate," +
                        "SubServices.LastModifiedBy as LastModifiedBy," +
                        "SubServices.LastModifiedDate as LastModifiedDate," +
                        "SubServices.DeletedBy as DeletedBy," +
                        "SubServices.DeletedDate as DeletedDate," +
                        "SubServices.IsActive as IsActive," +
                        "SubServiceServices.Id as SubServiceServiceId," +
                        "SubServices.Name, " +
                        "Services.Code as ServiceCode," +
                        "Services.Name as ServiceName " +
                        "from SubServices with(nolock) " +
                        "INNER JOIN SubServiceServices with(nolock) ON SubServiceServices.SubServiceId = SubServices.Id " +
                        "INNER JOIN Services with(nolock) ON Services.Id = SubServiceServices.ServiceId " +
                        "where SubServices.IsActive = 1 order by SubServices.Id";
                    command.Parameters.Clear();


                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // The aliases above name the DataTable columns, so renaming one means changing
                    // the matching SubServiceListViewModel property with it. SubServices.Name has
                    // no alias and arrives as Name.
                    subService = JsonConvert.DeserializeObject<List<SubServiceListViewModel>>(Tools.tojson(dt));

                }
            }

            return subService;
        }
    }
}
