/*
 * Gives create, read, update and delete access to the PackingTypes table through plain ADO.NET.
 * Every public method opens a new SqlConnection, switches to the database named by
 * SqlDataAccess.ApplicationDb and disposes the connection when its using block ends. Inserts and
 * updates pass through a PackingTypes object bound to the command, and any failure it reports in
 * result.Basarili is rethrown with the text in result.Sonuc. List reads go from a DataTable to
 * JSON to view models, matched by column name. No fields are shared, so methods are independent of
 * call order.
 */
using Newtonsoft.Json;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.PackingTypeViewModels;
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
    public class AdoPackingTypeDal : IPackingTypeDal
    {
        /// <summary>
        /// Inserts a packing type that has only a Name besides its audit fields, and returns it
        /// with the new Id. IsActive is forced to true and CreatedDate to the current local time,
        /// whatever the caller passed.
        /// </summary>
        public PackingType Add(PackingType entity)
        {
            PackingType packingType = new PackingType();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // With CommandTimeout set to 0, the command has no time limit and never fails for
                // taking too long.
                cmd.CommandTimeout = 0;

                PackingTypes tables = new PackingTypes(cmd);
                tables.CreatedBy = entity.CreatedBy;
                tables.CreatedDate = DateTime.Now;
                tables.IsActive = true;
                tables.Name = entity.Name;
                var result = tables.Insert(cmd);
                // When the insert is not successful, the exception message is result.Sonuc.
                // Otherwise Sonuc holds the new key, which becomes Id below.
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                tables.Id = Tools.Tamsayi(result.Sonuc);
                // Id is filled in before conversion so that the returned PackingType identifies
                // the new row.
                packingType = tables.ToEntityModel(tables);

            }

            return packingType;
        }

        /// <summary>
        /// Fetches the stored row by entity.Id, replaces only Name and the last-modified fields,
        /// then calls Update. CreatedBy, CreatedDate and IsActive are left unassigned here.
        /// </summary>
        public PackingType Update(PackingType entity)
        {
            PackingType packingType = new PackingType();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                PackingTypes tables = new PackingTypes(cmd);
                cmd.CommandText = "select * from PackingTypes with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                // If ReadData finds no row, the method throws with NoRecordsFound and never calls
                // tables.Update.
                if (!tables.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                tables.LastModifiedBy = entity.LastModifiedBy;
                tables.LastModifiedDate = DateTime.Now;
                tables.Name = entity.Name;
                var result = tables.Update(cmd);
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                packingType = tables.ToEntityModel(tables);

            }
            return packingType;
        }

        /// <summary>
        /// Returns active packing types in ascending Id order. The nolock hint lets this read see
        /// data that other transactions have not yet committed, in exchange for not blocking on
        /// their locks.
        /// </summary>
        public IList<PackingTypeViewModel> GetAll(Expression<Func<PackingType, bool>> filter = null)
        {
            var list = new List<PackingTypeViewModel>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                PackingTypes tables = new PackingTypes(cmd);
                cmd.CommandText = "select * from PackingTypes with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable table = new DataTable();
                adapter.Fill(table);
                // The JSON step maps columns onto PackingTypeViewModel properties by name. Columns
                // without a matching property are dropped under Newtonsoft's default settings.
                list = JsonConvert.DeserializeObject<List<PackingTypeViewModel>>(table.tojson());

            }
            return list;
        }

        /// <summary>
        /// Deletes the row itself, not just its active flag. ExecuteNonQuery reports how many rows
        /// were removed, so Delete(7) with no row 7 returns an ErrorResult with NoDataToBeDeleted
        /// instead of SuccessResult.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                PackingTypes tables = new PackingTypes(cmd);
                cmd.CommandText = "delete from PackingTypes where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                var result = cmd.ExecuteNonQuery();
                if (result == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Fetches one packing type by Id even if it is inactive. A missing Id throws an exception
        /// rather than returning null.
        /// </summary>
        public PackingType GetById(int id)
        {
            PackingType packingType = new PackingType();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                PackingTypes tables = new PackingTypes(cmd);
                cmd.CommandText = "select * from PackingTypes with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!tables.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                packingType = tables.ToEntityModel(tables);

            }
            return packingType;
        }

        /// <summary>
        /// Supplies Id and Name of the active packing types in ascending Id order, for lookup
        /// controls. No other columns are read, so other view-model properties stay at their
        /// defaults.
        /// </summary>
        public IList<PackingTypeGridLookupViewModel> GetGridLookup()
        {
            var list = new List<PackingTypeGridLookupViewModel>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                PackingTypes tables = new PackingTypes(cmd);
                cmd.CommandText = "select Id, Name from PackingTypes with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable table = new DataTable();
                adapter.Fill(table);
                list = JsonConvert.DeserializeObject<List<PackingTypeGridLookupViewModel>>(table.tojson());

            }
            return list;
        }
    }
}
