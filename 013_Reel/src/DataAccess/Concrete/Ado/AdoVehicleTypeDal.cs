/*
 * Reads and writes rows of the VehicleTypes table with hand-written ADO.NET. Every method opens
 * its own SqlConnection, switches it to the database named by SqlDataAccess.ApplicationDb() and
 * runs one SqlCommand, so calls share no connection or state. Single-row writes go through a
 * VehicleTypes item bound to that command, and a failed DefaultReturn or ReadData becomes an
 * exception. List methods fill a DataTable, turn it into JSON with Tools.tojson and deserialize
 * that into view models, so column names must match property names.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.VehicleTypeViewModels;
using Newtonsoft.Json;
using DalleDex.ADO;
using TeldaRia;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoVehicleTypeDal : IVehicleTypeDal
    {
        /// <summary>
        /// Inserts an active row built from CreatedBy, Type, Name and TrailerIsRequired;
        /// CreatedDate is stamped with local server time and IsActive is forced to true whatever
        /// entity holds.
        /// </summary>
        public VehicleType Add(VehicleType entity)
        {
            // cnn is a using declaration, so it is disposed when the method returns or throws; the
            // braces after it only form a plain block.
            VehicleType entityResult = new();
            using SqlConnection cnn = new(SqlDataAccess.GetConnectionString());
            {
                // ChangeDatabase requires an open connection, so Open must come first; after the
                // switch, unqualified table names resolve in the application database.
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A timeout of 0 removes the ADO.NET time limit, so a blocked statement waits
                // indefinitely.
                cmd.CommandTimeout = 0;
                VehicleTypes item = new(cmd);
                item.CreatedBy = entity.CreatedBy;
                item.CreatedDate = DateTime.Now;
                item.IsActive = true;
                item.Type = entity.Type;
                item.Name = entity.Name;
                item.TrailerIsRequired = entity.TrailerIsRequired;
                DefaultReturn DR = item.Insert(cmd);
                // A failed insert throws with DR.Sonuc as the message; nothing is returned.
                if (!DR.Basarili)
                {
                    throw new Exception(DR.Sonuc);
                }
                // On success DR.Sonuc is passed through Tools.Tamsayi to become the new Id, which
                // must be set before ToEntityModel builds the returned entity.
                item.Id = Tools.Tamsayi(DR.Sonuc);
                entityResult = item.ToEntityModel(item);
            }
            return entityResult;
        }

        /// <summary>
        /// Loads the stored row, then overwrites only the editable fields; CreatedBy, CreatedDate
        /// and IsActive are not assigned, so they keep what ReadData put into item.
        /// </summary>
        public VehicleType Update(VehicleType entity)
        {
            VehicleType entityResult = new();
            using SqlConnection cnn = new(SqlDataAccess.GetConnectionString());
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                VehicleTypes item = new(cmd);
                cmd.CommandText = "select * from VehicleTypes with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                // False means no row has entity.Id, e.g. an entity with Id 0 that was never saved,
                // and the method throws before any write.
                if (!item.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                item.LastModifiedBy = entity.LastModifiedBy;
                item.LastModifiedDate = DateTime.Now;
                item.Type = entity.Type;
                item.Name = entity.Name;
                item.TrailerIsRequired = entity.TrailerIsRequired;
                DefaultReturn DR = item.Update(cmd);
                if (!DR.Basarili)
                {
                    throw new Exception(DR.Sonuc);
                }
                entityResult = item.ToEntityModel(item);
            }
            return entityResult;
        }

        /// <summary>
        /// Returns every row with IsActive=1, ordered by Id.
        /// </summary>
        public IList<VehicleTypeViewModel> GetAll(Expression<Func<VehicleType, bool>> filter = null)
        {
            List<VehicleTypeViewModel> entityList = new();
            using SqlConnection cnn = new(SqlDataAccess.GetConnectionString());
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                VehicleTypes db = new(cmd);
                cmd.CommandText = "select * from VehicleTypes with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new(cmd);
                DataTable dtResult = new();
                da.Fill(dtResult);
                // Json.NET matches keys to properties ignoring case, so a TrailerIsRequired column
                // fills the property of that name.
                entityList = JsonConvert.DeserializeObject<List<VehicleTypeViewModel>>(Tools.tojson(dtResult));
            }
            return entityList;
        }

        /// <summary>
        /// Removes the row physically rather than clearing IsActive, so it also vanishes from
        /// GetById.
        /// </summary>
        public IResult Delete(int id)
        {
            using SqlConnection cnn = new(SqlDataAccess.GetConnectionString());
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                VehicleTypes item = new(cmd);
                cmd.CommandText = "delete from VehicleTypes where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                int RCount = cmd.ExecuteNonQuery();
                // ExecuteNonQuery returns rows affected: deleting Id 5 when no such row exists
                // gives 0 and an ErrorResult instead of an exception.
                if (RCount == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        /// <summary>
        /// No IsActive filter here, so an inactive row is still returned.
        /// </summary>
        public VehicleType GetById(int id)
        {
            VehicleType entityResult = new();
            using SqlConnection cnn = new(SqlDataAccess.GetConnectionString());
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                VehicleTypes item = new(cmd);
                cmd.CommandText = "select * from VehicleTypes with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!item.ReadData(cmd))
                {
                    // The message names the table and id, e.g. id 7 gives "VehicleTypes: 7 "
                    // followed by the NoRecordsFound text.
                    throw new Exception($"VehicleTypes: {id} {InformationMessage.NoRecordsFound}");
                }
                entityResult = item.ToEntityModel(item);
            }
            return entityResult;
        }

        /// <summary>
        /// Returns only Id and Name of active rows whose Type equals type, ordered by Id.
        /// </summary>
        public IList<VehicleTypeGridLookupViewModel> GetGridLookup(int type)
        {
            List<VehicleTypeGridLookupViewModel> entityList = new();
            using SqlConnection cnn = new(SqlDataAccess.GetConnectionString());
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                VehicleTypes db = new(cmd);
                cmd.CommandText = "select Id, Name from VehicleTypes with(nolock) where IsActive=1 and Type=@type order by Id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@type", type);
                SqlDataAdapter da = new(cmd);
                DataTable dtResult = new();
                da.Fill(dtResult);
                entityList = JsonConvert.DeserializeObject<List<VehicleTypeGridLookupViewModel>>(Tools.tojson(dtResult));
            }
            return entityList;
        }

        /// <summary>
        /// Same filter as GetGridLookup but with every column, filling full VehicleTypeViewModel
        /// objects.
        /// </summary>
        public IList<VehicleTypeViewModel> GetAllByType(int type)
        {
            List<VehicleTypeViewModel> entityList = new();
            using SqlConnection cnn = new(SqlDataAccess.GetConnectionString());
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                VehicleTypes db = new(cmd);
                cmd.CommandText = "select * from VehicleTypes with(nolock) where IsActive=1 and Type=@type order by Id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@type", type);
                SqlDataAdapter da = new(cmd);
                DataTable dtResult = new();
                da.Fill(dtResult);
                entityList = JsonConvert.DeserializeObject<List<VehicleTypeViewModel>>(Tools.tojson(dtResult));
            }
            return entityList;
        }
    }
}
