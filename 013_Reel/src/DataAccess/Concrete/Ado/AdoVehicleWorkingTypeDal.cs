/*
 * Manages rows of the VehicleWorkingTypes table: each method opens and disposes its own
 * SqlConnection, switches to the application database and runs one SqlCommand. Add and Update
 * write through a VehicleWorkingTypes item bound to the command and throw when its DefaultReturn
 * is not Basarili; Update reads the current row before changing it. Read methods fill a DataTable
 * and convert it via Tools.tojson and Json.NET into view models or DTOs. Two readers reach beyond
 * this table: GetGridLookup lists VehicleMasterGroups, and GetVehicleWorkingTypes joins in
 * master-group and special-group names.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.VehicleWorkingTypeViewModels;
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
    public class AdoVehicleWorkingTypeDal : IVehicleWorkingTypeDal
    {
        /// <summary>
        /// Creates an active row; the caller supplies both group ids, the three flags, Code and
        /// Name, while CreatedDate is stamped with local server time.
        /// </summary>
        public VehicleWorkingType Add(VehicleWorkingType entity)
        {
            VehicleWorkingType entityResult = new();
            using SqlConnection cnn = new(SqlDataAccess.GetConnectionString());
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // CommandTimeout 0 removes the time limit for every statement this command runs,
                // including the insert.
                cmd.CommandTimeout = 0;
                VehicleWorkingTypes item = new(cmd, false);
                item.CreatedBy = entity.CreatedBy;
                item.CreatedDate = DateTime.Now;
                item.IsActive = true;
                item.VehicleMasterGroupId = entity.VehicleMasterGroupId;
                item.SpecialGroupId = entity.SpecialGroupId;
                item.IsSelfOwned = entity.IsSelfOwned;
                item.IsManagement = entity.IsManagement;
                item.IsCreateEmptyDespatch = entity.IsCreateEmptyDespatch;
                item.Code = entity.Code;
                item.Name = entity.Name;
                DefaultReturn DR = item.Insert(cmd);
                if (!DR.Basarili)
                {
                    throw new Exception(DR.Sonuc);
                }
                // The id comes from DR.Sonuc via Tools.Tamsayi and must be on item before
                // ToEntityModel so the returned entity carries it.
                item.Id = Tools.Tamsayi(DR.Sonuc);
                entityResult = item.ToEntityModel(item);
            }
            return entityResult;
        }

        /// <summary>
        /// Every editable field is copied from entity, so a caller that sends a partly filled
        /// entity overwrites the stored values with that entity's default values.
        /// </summary>
        public VehicleWorkingType Update(VehicleWorkingType entity)
        {
            VehicleWorkingType entityResult = new();
            using SqlConnection cnn = new(SqlDataAccess.GetConnectionString());
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                VehicleWorkingTypes item = new(cmd, false);
                cmd.CommandText = "select * from VehicleWorkingTypes with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                // A missing row stops the update with NoRecordsFound before anything is written.
                if (!item.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                // CreatedBy, CreatedDate and IsActive are not set here, so they keep the values
                // ReadData loaded into item.
                item.LastModifiedBy = entity.LastModifiedBy;
                item.LastModifiedDate = DateTime.Now;
                item.VehicleMasterGroupId = entity.VehicleMasterGroupId;
                item.Code = entity.Code;
                item.Name = entity.Name;
                item.SpecialGroupId = entity.SpecialGroupId;
                item.IsSelfOwned = entity.IsSelfOwned;
                item.IsManagement = entity.IsManagement;
                item.IsCreateEmptyDespatch = entity.IsCreateEmptyDespatch;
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
        /// Lists active rows ordered by Id with every table column.
        /// </summary>
        public IList<VehicleWorkingTypeViewModel> GetAll(Expression<Func<VehicleWorkingType, bool>> filter = null)
        {
            List<VehicleWorkingTypeViewModel> entityList = new();
            using SqlConnection cnn = new(SqlDataAccess.GetConnectionString());
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                VehicleWorkingTypes db = new(cmd, false);
                cmd.CommandText = "select * from VehicleWorkingTypes with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new(cmd);
                DataTable dtResult = new();
                da.Fill(dtResult);
                // A view-model property gets a value only where a column of the same name exists
                // in VehicleWorkingTypes; Json.NET matching ignores case.
                entityList = JsonConvert.DeserializeObject<List<VehicleWorkingTypeViewModel>>(Tools.tojson(dtResult));
            }
            return entityList;
        }

        /// <summary>
        /// Deletes the row outright, active or not; with no match ExecuteNonQuery reports 0 rows
        /// and an ErrorResult carrying NoDataToBeDeleted is returned instead of throwing.
        /// </summary>
        public IResult Delete(int id)
        {
            using SqlConnection cnn = new(SqlDataAccess.GetConnectionString());
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                VehicleWorkingTypes db = new(cmd, false);
                cmd.CommandText = "delete from VehicleWorkingTypes where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                int RCount = cmd.ExecuteNonQuery();
                if (RCount == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Fetches one row by id without an IsActive check; unlike the VehicleType version, the
        /// NoRecordsFound message here does not include the id.
        /// </summary>
        public VehicleWorkingType GetById(int id)
        {
            VehicleWorkingType entityResult = new();
            using SqlConnection cnn = new(SqlDataAccess.GetConnectionString());
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                VehicleWorkingTypes item = new(cmd, false);
                cmd.CommandText = "select * from VehicleWorkingTypes with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!item.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                entityResult = item.ToEntityModel(item);
            }
            return entityResult;
        }

        /// <summary>
        /// Returns Id and Name of every VehicleMasterGroups row, active or not, ordered by Id,
        /// shaped as VehicleWorkingTypeGridLookupViewModel.
        /// </summary>
        public IList<VehicleWorkingTypeGridLookupViewModel> GetGridLookup()
        {
            List<VehicleWorkingTypeGridLookupViewModel> entityList = new();
            using SqlConnection cnn = new(SqlDataAccess.GetConnectionString());
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                FuelCompanies db = new(cmd, false);
                cmd.CommandText = "select Id, Name from VehicleMasterGroups with(nolock) order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new(cmd);
                DataTable dtResult = new();
                da.Fill(dtResult);
                entityList = JsonConvert.DeserializeObject<List<VehicleWorkingTypeGridLookupViewModel>>(Tools.tojson(dtResult));
            }
            return entityList;
        }

        /// <summary>
        /// Returns one row per active working type with its group ids replaced by group names.
        /// </summary>
        public IList<VehicleWorkingTypeListDto> GetVehicleWorkingTypes()
        {
            List<VehicleWorkingTypeListDto> entityList = new();
            using SqlConnection cnn = new(SqlDataAccess.GetConnectionString());
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                FuelCompanies db = new(cmd, false);
                // The LEFT JOINs keep working types whose SpecialGroupId or VehicleMasterGroupId
                // has no matching row; such a type still appears, with that name column null. The
                // aliases are the names Json.NET matches against VehicleWorkingTypeListDto
                // properties, so renaming one leaves the matching property empty.
                cmd.CommandText = @"select 
VehicleWorkingTypes.Id as VehicleWorkingTypeId
,VehicleMasterGroups.Name as VehicleMasterGroupName
,SpecialGroups.Name as SpecialGroupName
,VehicleWorkingTypes.Name as VehicleWorkingTypeName
from VehicleWorkingTypes with(nolock)
LEFT JOIN SpecialGroups with(NOLOCK) ON SpecialGroups.Id = VehicleWorkingTypes.SpecialGroupId
LEFT JOIN VehicleMasterGroups with(NOLOCK) ON VehicleMasterGroups.Id = VehicleWorkingTypes.VehicleMasterGroupId
WHERE VehicleWorkingTypes.IsActive = 1
ORDER BY VehicleWorkingTypes.Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new(cmd);
                DataTable dtResult = new();
                da.Fill(dtResult);
                entityList = JsonConvert.DeserializeObject<List<VehicleWorkingTypeListDto>>(Tools.tojson(dtResult));
            }
            return entityList;
        }
    }
}
