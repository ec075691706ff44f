/*
 * Manages vehicle records in the Vehicles table over plain ADO.NET and offers several read-only
 * lookups. Add and Update copy the entity's fields onto a Vehicles row object and let it write,
 * while GetById and GetByPlateNumber load one row through it. GetAll, GetVehicleByWorkingType and
 * GetGridLookup fill a DataTable, which tojson turns into JSON to be deserialized into view models
 * or DTOs. GetRecommendationByPlateNumber chains three lookups on one command: vehicle, then link
 * row, then recommendation. Every method opens, uses and disposes its own connection, so no state
 * is shared between calls.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.Vehicles;
using Reel.Entities.ViewModels.RecommendationVehicleViewModels;
using Reel.Entities.ViewModels.VehicleViewModels;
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
    /// <summary>
    /// Holds no fields; every method is self-contained and runs on a fresh connection switched to
    /// the application database.
    /// </summary>
    public class AdoVehicleDal : IVehicleDal
    {
        public Vehicle Add(Vehicle entity)
        {
            Vehicle modelTemp = new Vehicle();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                // ChangeDatabase only works on an open connection, so it must follow Open; a
                // CommandTimeout of 0 removes the time limit for the command.
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Vehicles temp = new Vehicles(cmd, false);

                // The audit fields are set here, not taken from the entity: CreatedDate is server
                // local time and IsActive is always true.
                temp.CreatedBy = entity.CreatedBy;
                temp.CreatedDate = DateTime.Now;
                temp.IsActive = true;

                temp.CurrentAccountId = entity.CurrentAccountId;
                temp.InvoiceCurrentAccountId = entity.InvoiceCurrentAccountId;
                temp.VehicleTypeId = entity.VehicleTypeId;
                temp.VehicleCaseTypeId = entity.VehicleCaseTypeId;
                temp.DriverId = entity.DriverId;
                temp.TrailerId = entity.TrailerId;
                temp.VehicleWorkingTypeId = entity.VehicleWorkingTypeId;
                temp.VehicleBrandId = entity.VehicleBrandId;
                temp.VehicleModelId = entity.VehicleModelId;
                temp.PlateNumber = entity.PlateNumber;
                temp.Weight = entity.Weight;
                temp.Width = entity.Width;
                temp.Size = entity.Size;
                temp.Height = entity.Height;
                temp.ChassisNumber = entity.ChassisNumber;
                temp.EngineNumber = entity.EngineNumber;
                temp.PlateRegistration = entity.PlateRegistration;
                temp.Description = entity.Description;
                temp.CertificateExpiryDate = entity.CertificateExpiryDate;
                temp.InsuranceExpiryDate = entity.InsuranceExpiryDate;
                temp.InspectionExpiryDate = entity.InspectionExpiryDate;
                temp.ModelYear = entity.ModelYear;

                TeldaRia.DefaultReturn result = temp.Insert(cmd);

                // A failed Insert throws with its Sonuc text; after a successful one, Sonuc is
                // passed through Tamsayi and becomes the Id of the returned entity.
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
                temp.Id = TeldaRia.Tools.Tamsayi(result.Sonuc);
                modelTemp = temp.ToEntityModel(temp);
            }
            return modelTemp;
        }

        public Vehicle Update(Vehicle entity)
        {
            Vehicle modelTemp = new Vehicle();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Vehicles temp = new Vehicles(cmd, false);

                // The stored row is read first, so the columns this method does not assign, such
                // as CreatedBy, CreatedDate and IsActive, keep the values ReadData loaded. If
                // ReadData returns false, NoRecordsFound is thrown and nothing is written.
                cmd.CommandText = "select * from Vehicles with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                if (!temp.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                temp.LastModifiedBy = entity.LastModifiedBy;
                temp.LastModifiedDate = DateTime.Now;

                // Every vehicle field is copied from the entity, so a caller must send the whole
                // record; a field left at its default on the entity, such as a null Description,
                // overwrites the stored value.
                temp.CurrentAccountId = entity.CurrentAccountId;
                temp.InvoiceCurrentAccountId = entity.InvoiceCurrentAccountId;
                temp.VehicleTypeId = entity.VehicleTypeId;
                temp.VehicleCaseTypeId = entity.VehicleCaseTypeId;
                temp.DriverId = entity.DriverId;
                temp.TrailerId = entity.TrailerId;
                temp.VehicleWorkingTypeId = entity.VehicleWorkingTypeId;
                temp.VehicleBrandId = entity.VehicleBrandId;
                temp.VehicleModelId = entity.VehicleModelId;
                temp.PlateNumber = entity.PlateNumber;
                temp.Weight = entity.Weight;
                temp.Width = entity.Width;
                temp.Size = entity.Size;
                temp.Height = entity.Height;
                temp.ChassisNumber = entity.ChassisNumber;
                temp.EngineNumber = entity.EngineNumber;
                temp.PlateRegistration = entity.PlateRegistration;
                temp.Description = entity.Description;
                temp.CertificateExpiryDate = entity.CertificateExpiryDate;
                temp.InsuranceExpiryDate = entity.InsuranceExpiryDate;
                temp.InspectionExpiryDate = entity.InspectionExpiryDate;
                temp.ModelYear = entity.ModelYear;
 
                TeldaRia.DefaultReturn result = temp.Update(cmd);

                // Here Sonuc serves only as the error message; the Id stays the one read from the
                // database.
                if (!result.Basarili)
                {
                    throw new Exception(result.Sonuc);
                }
         
                modelTemp = temp.ToEntityModel(temp);
            }
            return modelTemp;
        }

        /// <summary>
        /// Returns active vehicles ordered by Id, enriched with names from joined tables.
        /// GuncelAracCalismaSekli takes the name from the interval with the highest Id whose
        /// StartDate is not after now and whose EndDate is not before now or is null. For example,
        /// with intervals Id 4 (open-ended) and Id 7 (ended last month), Id 4 is used because Id 7
        /// no longer covers today.
        /// </summary>
        public IList<VehicleViewModel> GetAll(Expression<Func<Vehicle, bool>> filter = null)
        {
            List<VehicleViewModel> resultModel = new List<VehicleViewModel>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Vehicles temp = new Vehicles(cmd, false);

                // The two INNER JOINs drop any vehicle with no VehicleTypes row of Type 1 for its
                // VehicleTypeId, or none of Type 2 for its VehicleCaseTypeId. The other joins are
                // LEFT JOINs: a missing brand, model, owner, trailer or recommendation gives
                // nulls, and a missing blacklist row gives TMSBlackListId 0. A vehicle matching
                // two blacklist or recommendation link rows comes back as two rows.
                // AracCalismaSekli is a fixed label for working type 1, 2 or 3, and empty
                // otherwise.
                cmd.CommandText = @"select Vehicles.Id ,
Vehicles.CreatedBy ,
Vehicles.CreatedDate ,
Vehicles.LastModifiedBy ,
Vehicles.LastModifiedDate ,
Vehicles.DeletedBy ,
Vehicles.DeletedDate ,
Vehicles.IsActive ,
Vehicles.CurrentAccountId ,
Vehicles.VehicleWorkingTypeId ,
Vehicles.VehicleTypeId ,
Vehicles.VehicleCaseTypeId ,
Vehicles.VehicleBrandId ,
Vehicles.VehicleModelId ,
Vehicles.PlateNumber ,
Vehicles.Weight ,
Vehicles.Width ,
Vehicles.Size ,
Vehicles.Height ,
Vehicles.ChassisNumber ,
Vehicles.EngineNumber ,
Vehicles.PlateRegistration ,
Vehicles.Description ,
VehicleTypes.Name AS AracTipi,
VehicleTypesCase.Name AS KasaTipi,
VehicleBrands.Description AS Marka,
VehicleModels.Description AS Model,
Vehicles.Weight as Tonaj,
Trailers.PlateNumber as TrailerPlateNumber,
CurrentAccounts.Title + ' ' + CurrentAccounts.Title2 AS AracSahibi,
InvoiceCurrentAccount.Title + ' ' + InvoiceCurrentAccount.Title2 as InvoiceCurrentAccounTitle,
case when Vehicles.VehicleWorkingTypeId =1 then 'Öz Mal' when  Vehicles.VehicleWorkingTypeId =2 then 'Kiralık'
when  Vehicles.VehicleWorkingTypeId =3 then 'Spot' else '' end as  AracCalismaSekli,
(select top 1 VehicleWorkingTypes.Name from  VehicleWorkingTypeIntervals with(nolock) LEFT JOIN VehicleWorkingTypes with(nolock)  ON VehicleWorkingTypes.Id = VehicleWorkingTypeIntervals.VehicleWorkingTypeId
where  VehicleWorkingTypeIntervals.VehicleId = Vehicles.Id
AND VehicleWorkingTypeIntervals.StartDate<=GETDATE() AND  ( VehicleWorkingTypeIntervals.EndDate>=GETDATE()  or EndDate is null )
order by VehicleWorkingTypeIntervals.Id desc) as GuncelAracCalismaSekli,


VehicleTypes.TrailerIsRequired as TreyderGerekli
,ISNULL(TMSBlackListVehicles.TMSBlackListId,0) AS TMSBlackListId
,InvoiceCurrentAccount.TaxNumber as InvoiceCurrentAccounTaxNumber,
CurrentAccounts.TaxNumber as CurrentAccountTaxNumber,
Recommendations.FirstName + ' '+ Recommendations.LastName as RecommendationTitle,
Recommendations.CompanyName as RecommendationCompanyName,
Recommendations.PhoneNumber as RecommendationPhone

from Vehicles with(nolock) 
INNER JOIN VehicleTypes  with(nolock) ON VehicleTypes.Id=Vehicles.VehicleTypeId AND VehicleTypes.Type=1
INNER JOIN VehicleTypes VehicleTypesCase with(nolock)  ON VehicleTypesCase.Id=Vehicles.VehicleCaseTypeId AND VehicleTypesCase.Type=2
LEFT JOIN VehicleBrands with(nolock)  on VehicleBrands.Id=Vehicles.VehicleBrandId
LEFT JOIN VehicleModels with(nolock) on VehicleModels.Id=Vehicles.VehicleModelId
LEFT JOIN CurrentAccounts with(nolock) ON CurrentAccounts.Id=Vehicles.CurrentAccountId
LEFT JOIN CurrentAccounts InvoiceCurrentAccount with(nolock) ON InvoiceCurrentAccount.Id=Vehicles.InvoiceCurrentAccountId
LEFT JOIN TMSBlackListVehicles with(NOLOCK) ON TMSBlackListVehicles.VehicleId = Vehicles.Id
left join RecommendationVehicles with (nolock) on RecommendationVehicles.VehicleId=Vehicles.Id
left join Recommendations with (nolock) on Recommendations.Id=RecommendationVehicles.RecommendationId
left join Trailers with (nolock) on Trailers.Id=Vehicles.TrailerId
where Vehicles.IsActive=1 order by Vehicles.Id
";
                cmd.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable ress = new DataTable();
                adapter.Fill(ress);
                // tojson output is deserialized into VehicleViewModel, so each column alias must
                // match a property name to be filled. Names built with + follow SQL Server's
                // default null handling: a null Title2 or LastName makes the whole name null.
                resultModel = JsonConvert.DeserializeObject<List<VehicleViewModel>>(TeldaRia.Tools.tojson(ress));
            }
            return resultModel;
        }

        /// <summary>
        /// Deletes the row outright instead of clearing IsActive, so it also affects rows GetAll
        /// hides; an affected count of 0 means no row had that Id and is returned as an ErrorResult
        /// rather than thrown.
        /// </summary>
        public IResult Delete(int id)
        {

            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Vehicles temp = new Vehicles(cmd, false);

                cmd.CommandText = "delete from Vehicles where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                int effected = cmd.ExecuteNonQuery();

                if (effected == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();
            }
        }

        /// <summary>
        /// Has no IsActive condition, so inactive vehicles load too; when nothing matches, the
        /// message includes the Id, for example an Id of 42 gives a message starting with Vehicles:
        /// 42.
        /// </summary>
        public Vehicle GetById(int id)
        {
            Vehicle resultModel = new Vehicle();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Vehicles temp = new Vehicles(cmd, false);

                cmd.CommandText = "select * from Vehicles with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                if (!temp.ReadData(cmd))
                {
                    throw new Exception($"Vehicles: {id} {InformationMessage.NoRecordsFound}");
                }

                resultModel = temp.ToEntityModel(temp);
            }
            return resultModel;
        }

        /// <summary>
        /// Compares PlateNumber with the value exactly as passed, with no trimming here. Unlike
        /// GetById, it returns null rather than throwing when ReadData finds nothing, so callers
        /// must check for null. The early return still disposes the connection through the using
        /// block.
        /// </summary>
        public Vehicle GetByPlateNumber(string vehiclePlateNumber)
        {
            Vehicle resultModel = new Vehicle();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                Vehicles temp = new Vehicles(cmd, false);

                cmd.CommandText = "select * from Vehicles with(nolock) where PlateNumber=@PlateNumber";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@PlateNumber", vehiclePlateNumber);
                if (!temp.ReadData(cmd))
                {
                    return null;
                }

                resultModel = temp.ToEntityModel(temp);
            }
            return resultModel;
        }

        /// <summary>
        /// Passes the whole list string unchanged as one parameter to
        /// reelsp_0_GetVehicleByWorkingType, so its format is whatever that procedure parses. The
        /// result set reaches VehicleGridSelectDto through tojson and JSON deserialization, and an
        /// empty set gives an empty list.
        /// </summary>
        public List<VehicleGridSelectDto> GetVehicleByWorkingType(string workingTypeList)
        {
            List<VehicleGridSelectDto> resultModel = new List<VehicleGridSelectDto>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                cmd.CommandText = $@"exec reelsp_0_GetVehicleByWorkingType @WorkingTypeList";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@WorkingTypeList", workingTypeList);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable ress = new DataTable();
                adapter.Fill(ress);

                resultModel = JsonConvert.DeserializeObject<List<VehicleGridSelectDto>>(Tools.tojson(ress));
            }
            return resultModel;
        }

        /// <summary>
        /// Follows the plate to its vehicle, then to the RecommendationVehicles link row, then to
        /// the Recommendations row. Any missing step returns null, so a filled model is returned
        /// only when all three reads succeed.
        /// </summary>
        public RecommendationSelectViewModel GetRecommendationByPlateNumber(string vehiclePlateNumber)
        {
            RecommendationSelectViewModel resultModel = new RecommendationSelectViewModel();

            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                // All three row objects are built on the same cmd, so before each query the code
                // sets CommandText again and clears the parameters, keeping the previous step's
                // parameter out of the next query.
                Vehicles vehicle = new Vehicles(cmd, false);
                RecommendationVehicles reccomendationVehicle = new RecommendationVehicles(cmd, false);
                Recommendations recommendation = new Recommendations(cmd, false);

                cmd.CommandText = "select * from Vehicles with(nolock) where PlateNumber=@PlateNumber";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@PlateNumber", vehiclePlateNumber);
                if (!vehicle.ReadData(cmd))
                {
                    return null;
                }

                cmd.CommandText = "select * from RecommendationVehicles with(NOLOCK) where VehicleId=@VehicleId";
                cmd.Parameters.Clear();
                // Uses the Id that ReadData loaded into the vehicle object; this step depends on
                // the previous read having succeeded.
                cmd.Parameters.AddWithValue("@VehicleId", vehicle.Id);
                if (!reccomendationVehicle.ReadData(cmd))
                {
                    return null;
                }

                cmd.CommandText = "select * from Recommendations with(NOLOCK) where Id=@Id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@Id", reccomendationVehicle.RecommendationId);
                if (!recommendation.ReadData(cmd))
                {
                    return null;
                }


                // The Ids come from the link row and the personal fields from the recommendation
                // row; no other view model properties are set.
                resultModel.RecommendationVehicleId = reccomendationVehicle.Id;
                resultModel.VehicleId = reccomendationVehicle.VehicleId;
                resultModel.RecommendationId = reccomendationVehicle.RecommendationId;
                resultModel.CitizenNumber = recommendation.CitizenNumber;
                resultModel.FirstName = recommendation.FirstName;
                resultModel.LastName = recommendation.LastName;
                resultModel.PhoneNumber = recommendation.PhoneNumber;
                resultModel.Email = recommendation.Email;
                resultModel.BirthDate= recommendation.BirthDate;
                resultModel.CompanyName = recommendation.CompanyName;

            }
            return resultModel;
        }

        /// <summary>
        /// Runs reelsp_0_GetVehicles with no parameters and returns its rows as
        /// VehicleGridSelectDto through tojson and JSON deserialization. No filtering is applied in
        /// this code, and an empty result gives an empty list.
        /// </summary>
        public List<VehicleGridSelectDto> GetGridLookup()
        {
            List<VehicleGridSelectDto> resultModel = new List<VehicleGridSelectDto>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;

                cmd.CommandText = @"exec reelsp_0_GetVehicles";
                cmd.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable ress = new DataTable();
                adapter.Fill(ress);

                resultModel = JsonConvert.DeserializeObject<List<VehicleGridSelectDto>>(Tools.tojson(ress));
            }
            return resultModel;
        }
    }
}
