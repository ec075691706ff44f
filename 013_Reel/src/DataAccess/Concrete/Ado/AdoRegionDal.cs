/*
 * Stores and reads regions, each with a Code and a Name, in the Regions table. Every method opens
 * its own connection, switches it to the application database, and works in one of two ways.
 * Inserts, updates and single-row reads go through a Regions object bound to the command. The two
 * list queries use a DataTable converted to JSON with tojson and mapped by Json.NET. Regions is
 * constructed with the command alone, unlike the other entity objects here, which also take false.
 * GetAll and GetGridLookup return active rows only, while GetById and Update find a row by Id
 * whatever its IsActive value.
 */
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.RegionViewModels;
using Newtonsoft.Json;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoRegionDal : IRegionDal
    {
        /// <summary>
        /// Inserts an active region from entity.Code and entity.Name and returns it with the new
        /// Id. The creation stamp comes from DateTime.Now.
        /// </summary>
        public Region Add(Region entity)
        {
            Region model = new Region();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Regions ADO = new Regions(cmd);


                ADO.CreatedBy = entity.CreatedBy;
                ADO.CreatedDate = DateTime.Now;
                ADO.IsActive = true;
                ADO.Code = entity.Code;
                ADO.Name = entity.Name;

                var rslt = ADO.Insert(cmd);
                // A failed insert throws with Sonuc as the message, so the caller gets an
                // exception rather than a Region without a key.
                if (!rslt.Basarili)
                {
                    throw new Exception(rslt.Sonuc);
                }
                // The key comes from the insert's Sonuc through Tamsayi and must be set before
                // ToEntityModel runs.
                ADO.Id = rslt.Sonuc.Tamsayi();

                model = ADO.ToEntityModel(ADO);
            }
            return model;
        }

        /// <summary>
        /// Filter-based lookup always throws NotSupportedException.
        /// </summary>
        public Region Get(Expression<Func<Region, bool>> filter)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reads the current row by entity.Id, replaces Code, Name and the modification stamp, and
        /// writes the row back through ADO.Update. Missing rows throw NoRecordsFound, and
        /// CreatedBy, CreatedDate and IsActive keep their stored values.
        /// </summary>
        public Region Update(Region entity)
        {
            Region model = new Region();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Regions ADO = new Regions(cmd);

                cmd.CommandText = "select * from Regions with(nolock) where Id=@id";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);

                if (!ADO.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                ADO.LastModifiedBy = entity.LastModifiedBy;
                ADO.LastModifiedDate = DateTime.Now;
                ADO.Code = entity.Code;
                ADO.Name = entity.Name;

                var rslt = ADO.Update(cmd);

                // A failed update throws with the Sonuc text instead of returning the unchanged
                // row.
                if (!rslt.Basarili)
                {
                    throw new Exception(rslt.Sonuc);
                }

                model = ADO.ToEntityModel(ADO);
            }
            return model;
        }

        /// <summary>
        /// Returns active regions in Id order, mapped onto RegionViewModel by matching column and
        /// property names.
        /// </summary>
        public IList<RegionViewModel> GetAll(Expression<Func<Region, bool>> filter = null)
        {
            List<RegionViewModel> model = new List<RegionViewModel>();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Regions ADO = new Regions(cmd);

                cmd.CommandText = "select * from Regions with(nolock) where IsActive=1 order by Id";

                cmd.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                DataTable dt = new DataTable();
                // Fill leaves the already open connection open; the using block closes it.
                adapter.Fill(dt);

                model = JsonConvert.DeserializeObject<List<RegionViewModel>>(dt.tojson());
            }
            return model;
        }

        /// <summary>
        /// Permanent delete: a region removed here is gone from every query, not just from the
        /// IsActive-filtered ones.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Regions ADO = new Regions(cmd);

                cmd.CommandText = "delete from Regions where Id=@id";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);

                // For example, deleting Id 3 twice returns SuccessResult the first time. The
                // second time ExecuteNonQuery reports 0 rows, so it returns ErrorResult with
                // NoDataToBeDeleted.
                int etkilenenRow = cmd.ExecuteNonQuery();
                if (etkilenenRow == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Unlike GetGridLookup, this has no IsActive filter, so an inactive region is still found
        /// by its Id.
        /// </summary>
        public Region GetById(int id)
        {
            Region model = new Region();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Regions ADO = new Regions(cmd);

                cmd.CommandText = "select * from Regions with(nolock) where Id=@id";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);

                if (!ADO.ReadData(cmd))
                {
                    // No matching row throws with NoRecordsFound rather than returning an empty
                    // Region.
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                model = ADO.ToEntityModel(ADO);
            }
            return model;
        }

        /// <summary>
        /// Returns just the Id, Code and Name of active regions for lookup lists, ordered by Id.
        /// </summary>
        public IList<RegionGridLookupViewModel> GetGridLookup()
        {
            List<RegionGridLookupViewModel> model = new List<RegionGridLookupViewModel>();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                SqlCommand cmd = sqlConnection.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Regions ADO = new Regions(cmd);

                // Only these three columns are read, so the JSON handed to Json.NET holds nothing
                // else for RegionGridLookupViewModel.
                cmd.CommandText = "select Id, Code, Name from Regions with(nolock) where IsActive=1 order by Id";

                cmd.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                DataTable dt = new DataTable();
                adapter.Fill(dt);

                model = JsonConvert.DeserializeObject<List<RegionGridLookupViewModel>>(dt.tojson());
            }
            return model;
        }
    }
}
