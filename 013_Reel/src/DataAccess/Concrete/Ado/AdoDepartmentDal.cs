/*
 * Reads and writes Department rows in the Departments table with plain ADO.NET. Each call opens a
 * fresh SqlConnection from SqlDataAccess's connection string and switches it to the database named
 * by the ApplicationDb setting. Add and Update go through the Departments row object, whose Insert
 * and Update report success through Basarili. GetById and Update load a row with ReadData and map
 * it back with ToEntityModel, while GetAll and Delete run SQL directly on the command. A failed
 * insert or update, or a missing id in a lookup, raises an exception, but Delete reports a missing
 * row through an ErrorResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.DepartmentViewModels;
using DalleDex.ADO;
using TeldaRia;
using System.Linq.Expressions;
using Reel.Core.Constants.Messages;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Keeps no fields, so calls are independent, and each using block disposes its connection even
    /// when an exception is thrown inside it.
    /// </summary>
    public class AdoDepartmentDal : IDepartmentDal
    {
        /// <summary>
        /// Builds the new row from the entity's Code, Name and CreatedBy only. CreatedDate is
        /// stamped from the application machine's local clock and IsActive is forced to true, so
        /// any values the caller set for those two are ignored.
        /// </summary>
        public Department Add(Department entity)
        {
            var deger = new Department();
            using (var sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();

                var sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // In ADO.NET a CommandTimeout of 0 means the command may run with no time limit.
                sqlCommand.CommandTimeout = 0;

                var result = new Departments(sqlCommand, false)
                {
                    CreatedBy = entity.CreatedBy,
                    CreatedDate = DateTime.Now,
                    IsActive = true,
                    Code = entity.Code,
                    Name = entity.Name,
                };
                var sonuc = result.Insert(sqlCommand);

                if (!sonuc.Basarili)
                {
                    // On failure sonuc.Sonuc holds the text used as the exception message. On
                    // success the same field holds the value from which the new Id is taken below.
                    throw new Exception(sonuc.Sonuc);
                }
                // Id has to be set before ToEntityModel runs, so that the returned Department
                // carries the key assigned by the insert.
                result.Id = Tools.Tamsayi(sonuc.Sonuc);
                deger = result.ToEntityModel(result);
            }
            return deger;
        }

        /// <summary>
        /// Loads the stored row first, so fields not copied from the entity (CreatedBy,
        /// CreatedDate, IsActive) keep their saved values. Only Code, Name and the LastModified
        /// pair change.
        /// </summary>
        public Department Update(Department entity)
        {
            var deger = new Department();
            using (var sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();

                var sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                sqlCommand.CommandTimeout = 0;

                var result = new Departments(sqlCommand, false);

                sqlCommand.CommandText = "select * from Departments with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", entity.Id);
                // ReadData returning false means no row has this Id, and the method stops with
                // NoRecordsFound before anything is written.
                if (!result.ReadData(sqlCommand))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }


                result.LastModifiedBy = entity.LastModifiedBy;
                result.LastModifiedDate = DateTime.Now;

                result.Code = entity.Code;
                result.Name = entity.Name;
                var sonuc = result.Update(sqlCommand);

                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }
                deger = result.ToEntityModel(result);
            }
            return deger;
        }

        /// <summary>
        /// Returns every row with IsActive = 1, ordered by Id, or an empty list when none qualify.
        /// </summary>
        public IList<DepartmentViewModel> GetAll(Expression<Func<Department, bool>> filter = null)
        {
            List<DepartmentViewModel> deger = new List<DepartmentViewModel>();

            using (var sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();

                var sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                var result = new Departments(sqlCommand, false);
                sqlCommand.CommandText = "select * from Departments with(nolock) where IsActive=1 order by Id";
                sqlCommand.Parameters.Clear();
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCommand);
                System.Data.DataTable dt = new System.Data.DataTable();
                adapter.Fill(dt);

                // The table is serialized to JSON and read back by Json.NET, so each view-model
                // property is filled from the column whose name matches it.
                deger = JsonConvert.DeserializeObject<List<DepartmentViewModel>>(dt.tojson());
            }
            return deger;
        }

        /// <summary>
        /// Removes the row outright rather than clearing IsActive. An Id that matches nothing
        /// yields ErrorResult with NoDataToBeDeleted instead of an exception.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();

                var sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                sqlCommand.CommandTimeout = 0;

                var result = new Departments(sqlCommand, false);
                sqlCommand.CommandText = "delete from Departments where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                int etkilenen = sqlCommand.ExecuteNonQuery();
                if (etkilenen == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Unlike Delete, a missing Id throws NoRecordsFound here rather than returning a result
        /// object.
        /// </summary>
        public Department GetById(int id)
        {
            var deger = new Department();
            using (var sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();

                var sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                sqlCommand.CommandTimeout = 0;

                var result = new Departments(sqlCommand, false);
                sqlCommand.CommandText = "select * from Departments with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                if (!result.ReadData(sqlCommand))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                deger = result.ToEntityModel(result);
            }
            return deger;
        }
    }
}
