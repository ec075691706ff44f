/*
 * Persists the rows of TMSContractDetails, each tying a TMSContractId to a delivery city and
 * county, a destination city and county, a VehicleTypeId, a Price and a CalculationType. Every
 * call opens a new connection and switches it to the application database. Writes go through a
 * TMSContractDetails row object, and deletes and reads run SQL on the same command. Add and Update
 * copy the same eight fields from the entity and differ only in which audit fields they stamp. A
 * failed insert or update, or an unknown Id in Update or GetById, throws, while Delete returns an
 * ErrorResult instead.
 */
using System;
using Reel.DataAccess.Abstract;
using System.Linq.Expressions;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Core.Constants.Messages;
using DalleDex.ADO;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json;
using TeldaRia;
using Reel.Entities.ViewModels.TMSContractDetailViewModels;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTMSContractDetailDal : ITMSContractDetailDal
    {
        public TMSContractDetail Add(TMSContractDetail entity)
        {
            var result = new TMSContractDetail();
            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                // The row object is built on the same command that Insert later runs, so both use
                // this connection and database.
                var dal = new TMSContractDetails(cmd, false);
                dal.CreatedBy = entity.CreatedBy;
                // Creation time is taken from the local clock and IsActive is forced to true, so
                // entity supplies neither.
                dal.CreatedDate = DateTime.Now;
                dal.IsActive = true;
                dal.TMSContractId = entity.TMSContractId;
                dal.DeliveryAddressCityId = entity.DeliveryAddressCityId;
                dal.DeliveryAddressCountyId = entity.DeliveryAddressCountyId;
                dal.DestinationAddressCityId = entity.DestinationAddressCityId;
                dal.DestinationAddressCountyId = entity.DestinationAddressCountyId;
                dal.VehicleTypeId = entity.VehicleTypeId;
                dal.Price = entity.Price;
                // Price and CalculationType are stored exactly as given, and no price is computed
                // from them in this method.
                dal.CalculationType = entity.CalculationType;
                var sonuc = dal.Insert(cmd);
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }
                // Tools.Tamsayi turns the key in sonuc.Sonuc into the Id, so the returned model
                // carries the inserted row's key.
                dal.Id = Tools.Tamsayi(sonuc.Sonuc);

                result = dal.ToEntityModel(dal);
            }
            return result;
        }

        public TMSContractDetail Update(TMSContractDetail entity)
        {
            var result = new TMSContractDetail();
            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dal = new TMSContractDetails(cmd, false);
                // Reading first makes an unknown Id fail before any field is changed, and it keeps
                // CreatedBy, CreatedDate and IsActive out of entity's reach.
                cmd.CommandText = "select * from TMSContractDetails with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                if (!dal.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                dal.LastModifiedBy = entity.LastModifiedBy;
                dal.LastModifiedDate = DateTime.Now;
                // TMSContractId is overwritten too, so an update can move this detail row to
                // another contract.
                dal.TMSContractId = entity.TMSContractId;
                dal.DeliveryAddressCityId = entity.DeliveryAddressCityId;
                dal.DeliveryAddressCountyId = entity.DeliveryAddressCountyId;
                dal.DestinationAddressCityId = entity.DestinationAddressCityId;
                dal.DestinationAddressCountyId = entity.DestinationAddressCountyId;
                dal.VehicleTypeId = entity.VehicleTypeId;
                dal.Price = entity.Price;
                dal.CalculationType = entity.CalculationType;
                var sonuc = dal.Update(cmd);
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }

                result = dal.ToEntityModel(dal);
            }
            return result;
        }
        public IList<TMSContractDetailViewModel> GetAll(Expression<Func<TMSContractDetail, bool>> filter = null)
        {
            var result = new List<TMSContractDetailViewModel>();
            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dal = new TMSContractDetails(cmd, false);
                // Returns only active rows, across all contracts and in Id order, without grouping
                // them by TMSContractId.
                cmd.CommandText = "select * from TMSContractDetails with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Json.NET fills TMSContractDetailViewModel by matching its property names to the
                // column names produced from the DataTable.
                result = JsonConvert.DeserializeObject<List<TMSContractDetailViewModel>>(Tools.tojson(dt));
            }
            return result;
        }
        public IResult Delete(int id)
        {
            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dal = new TMSContractDetails(cmd, false);
                // Removes a single row by its own Id and leaves the parent TMSContracts row
                // untouched.
                cmd.CommandText = "delete from TMSContractDetails where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                // Zero affected rows is the only case reported as a failure, and it yields
                // NoDataToBeDeleted.
                var rowCount = cmd.ExecuteNonQuery();
                if (rowCount == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        public TMSContractDetail GetById(int id)
        {
            var result = new TMSContractDetail();
            using (var cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                var dal = new TMSContractDetails(cmd, false);
                cmd.CommandText = "select * from TMSContractDetails with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                // There is no IsActive check here, so an inactive detail still loads, unlike in
                // GetAll.
                if (!dal.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                result = dal.ToEntityModel(dal);
            }
            return result;
        }
    }
}
