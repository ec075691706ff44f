/*
 * Gives access to the PermissionTypes table through ADO.NET: insert, delete, update, list, and a
 * lookup that finds a row with a caller-supplied predicate. Each call opens its own SqlConnection,
 * switches to the database named by SqlDataAccess.ApplicationDb and disposes the connection on
 * exit. Inserts and updates pass through a PermissionTypes object, and failures it reports in
 * result.Basarili are rethrown with result.Sonuc as the message. Reads turn a DataTable into JSON
 * and deserialize it, matching columns to properties by name. The class keeps no fields, so calls
 * are independent.
 */
using Newtonsoft.Json;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.PermissionTypeViewModel;
using Reel.Core.Utilities.Results;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Reel.Core.Constants.Messages;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoPermissionTypeDal : IPermissionTypeDal
    {
        /// <summary>
        /// Inserts a permission type from Code and Name and returns it with its generated Id. The
        /// row is always stored as active, with CreatedDate taken from this machine's clock.
        /// </summary>
        public PermissionType Add(PermissionType entity)
        {
            PermissionType permissionType = new PermissionType();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 means no time limit for the command.
                cmd.CommandTimeout = 0;

                PermissionTypes tables = new PermissionTypes(cmd);
                tables.CreatedBy = entity.CreatedBy;
                tables.CreatedDate = DateTime.Now;
                tables.IsActive = true;
                tables.Code = entity.Code;
                tables.Name = entity.Name;
                var result = tables.Insert(cmd);
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                // Reached only on success, when result.Sonuc holds the new key, which is converted
                // into Id before the entity is built.
                tables.Id = Tools.Tamsayi(result.Sonuc);
                permissionType = tables.ToEntityModel(tables);

            }

            return permissionType;
        }

        /// <summary>
        /// Deletes the row itself, so it is gone from every read afterwards. ExecuteNonQuery
        /// returns the affected row count, and 0 means no row had that Id, which gives an
        /// ErrorResult.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                PermissionTypes tables = new PermissionTypes(cmd);
                cmd.CommandText = "delete from PermissionTypes where Id=@Id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@Id", id);
                var result = cmd.ExecuteNonQuery();
                if (result == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Reads the active rows and returns the first one the filter matches, or null.
        /// </summary>
        public PermissionType Get(Expression<Func<PermissionType, bool>> filter)
        {
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                cmd.CommandText = "select * from PermissionTypes with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable table = new DataTable();
                adapter.Fill(table);
                // The filter runs in memory on the deserialized list, so each call reads every
                // active row from the database, and inactive rows can never match. A null filter
                // throws a NullReferenceException at Compile. Because rows arrive ordered by Id, a
                // filter that matches the rows with Id 3 and Id 8 returns the one with Id 3.
                return JsonConvert.DeserializeObject<List<PermissionType>>(table.tojson()).FirstOrDefault(filter.Compile());
            }
        }

        /// <summary>
        /// Loads the stored row by entity.Id, replaces Code and Name, stamps the last-modified
        /// fields, and saves. CreatedBy, CreatedDate and IsActive are not assigned in this method.
        /// </summary>
        public PermissionType Update(PermissionType entity)
        {
            PermissionType permissionType = new PermissionType();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                PermissionTypes tables = new PermissionTypes(cmd);
                cmd.CommandText = "select * from PermissionTypes with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                // A false result from ReadData means no row has this Id. The NoRecordsFound
                // exception prevents a save for a record that does not exist.
                if (!tables.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                tables.LastModifiedBy = entity.LastModifiedBy;
                tables.LastModifiedDate = DateTime.Now;
                tables.Code = entity.Code;
                tables.Name = entity.Name;
                var result = tables.Update(cmd);
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                permissionType = tables.ToEntityModel(tables);

            }
            return permissionType;
        }

        /// <summary>
        /// Lists active permission types in ascending Id order. The with(nolock) hint avoids lock
        /// waits but may return changes that other transactions have not yet committed.
        /// </summary>
        public IList<PermissionTypeViewModel> GetAll(Expression<Func<PermissionType, bool>> filter = null)
        {
            var list = new List<PermissionTypeViewModel>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                cmd.CommandText = "select * from PermissionTypes with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable table = new DataTable();
                adapter.Fill(table);
                // Unlike Get, which returns PermissionType, this maps the columns onto
                // PermissionTypeViewModel properties with the same names.
                list = JsonConvert.DeserializeObject<List<PermissionTypeViewModel>>(table.tojson());

            }
            return list;
        }
    }
}
