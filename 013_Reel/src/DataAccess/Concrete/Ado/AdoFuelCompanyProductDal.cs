/*
 * Reads and writes fuel company product rows in SQL Server through ADO.NET. Every method opens its
 * own SqlConnection, switches it to the database named by SqlDataAccess.ApplicationDb() and builds
 * a FuelCompanyProducts table object over the command. Single-row reads and writes go through that
 * object (ReadData, Insert, Update, ToEntityModel). List reads fill a DataTable and pass it
 * through JSON, so each row binds to the target type by column name. Missing rows and failed
 * writes throw, while Delete reports its outcome through an IResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.FuelCompanyProduct;
using Reel.Entities.ViewModels.FuelCompanyProductViewModels;
using DalleDex.ADO;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoFuelCompanyProductDal : IFuelCompanyProductDal
    {
        public FuelCompanyProduct Add(FuelCompanyProduct entity)
        {
            var kayitEdilen = new FuelCompanyProduct();
            using (var baglan = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglan.Open();
                var komut = baglan.CreateCommand();
                // ChangeDatabase needs an open connection, so it must come after Open(); it sends
                // the command to the application database whatever catalog the connection string
                // names.
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 lets the command run with no time limit.
                komut.CommandTimeout = 0;
                var tablo = new FuelCompanyProducts(komut);

                tablo.CreatedBy = entity.CreatedBy;
                // Audit fields are set here rather than taken from the entity: CreatedDate comes
                // from the server's local clock and IsActive is always true, so a new row shows up
                // in GetAll and GetAllDto.
                tablo.CreatedDate = DateTime.Now;
                tablo.IsActive = true;

                tablo.FuelCompanyId = entity.FuelCompanyId;
                tablo.FuelTypeName = entity.FuelTypeName;


                // When the result's Basarili flag is false, its Sonuc text becomes the exception
                // message and nothing is returned.
                var sonuc = tablo.Insert(komut);
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }

                // On success, Sonuc is converted with Tools.Tamsayi and stored as Id, so the
                // returned entity carries the key of the new row.
                tablo.Id = Tools.Tamsayi(sonuc.Sonuc);
                kayitEdilen = tablo.ToEntityModel(tablo);
            }

            return kayitEdilen;
        }

        public FuelCompanyProduct Update(FuelCompanyProduct entity)
        {
            var kayitEdilen = new FuelCompanyProduct();
            using (var baglan = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglan.Open();
                var komut = baglan.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var tablo = new FuelCompanyProducts(komut);
                // The stored row is loaded first, so fields not copied below (CreatedBy,
                // CreatedDate, IsActive) keep their values when the row is written back; an Id
                // with no row throws NoRecordsFound instead of inserting.
                komut.CommandText = "select * from FuelCompanyProducts with(nolock) where Id=@id";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@id", entity.Id);
                if (!tablo.ReadData(komut))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                // Only the two modification fields, FuelCompanyId and FuelTypeName come from the
                // caller, and an Update failure throws with Sonuc just as Insert does.
                tablo.LastModifiedBy = entity.LastModifiedBy;
                tablo.LastModifiedDate = DateTime.Now;

                tablo.FuelCompanyId = entity.FuelCompanyId;
                tablo.FuelTypeName = entity.FuelTypeName;

                var sonuc = tablo.Update(komut);
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }

                kayitEdilen = tablo.ToEntityModel(tablo);
            }

            return kayitEdilen;
        }

        public IList<FuelCompanyProductViewModel> GetAll(Expression<Func<FuelCompanyProduct, bool>> filter = null)
        {
            IList<FuelCompanyProductViewModel> liste = new List<FuelCompanyProductViewModel>();
            using (var baglan = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglan.Open();
                var komut = baglan.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var tablo = new FuelCompanyProducts(komut);

                // Only active rows are returned, ordered by Id; tojson turns the DataTable into
                // JSON, which is deserialized so that each column fills the view model property of
                // the same name.
                komut.CommandText = "select * from FuelCompanyProducts with(nolock) where IsActive=1 order by Id";
                komut.Parameters.Clear();
                SqlDataAdapter adaptor = new SqlDataAdapter(komut);
                DataTable dt = new DataTable();
                adaptor.Fill(dt);
                liste = JsonConvert.DeserializeObject<List<FuelCompanyProductViewModel>>(dt.tojson());
            }

            return liste;
        }

        public IList<FuelCompanyProductDto> GetAllDto()
        {
            IList<FuelCompanyProductDto> liste = new List<FuelCompanyProductDto>();
            using (var baglan = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglan.Open();
                var komut = baglan.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var tablo = new FuelCompanyProducts(komut);

                // The explicit columns come first, then * adds the product columns and then the
                // company columns, so names such as Id appear more than once; the DataTable keeps
                // the repeats apart with a numeric suffix. The inner join drops any product whose
                // FuelCompanyId has no company row.
                komut.CommandText = "select fc.Name as  YakitFirması,fcp.FuelTypeName as FuelTypeName,* " +
                    "from FuelCompanyProducts as fcp with(nolock) " +
                    "inner join FuelCompanies as fc with(nolock) on fc.Id=fcp.FuelCompanyId " +
                    "where fcp.IsActive=1 order by fcp.Id";
                komut.Parameters.Clear();
                SqlDataAdapter adaptor = new SqlDataAdapter(komut);
                DataTable dt = new DataTable();
                adaptor.Fill(dt);
                liste = JsonConvert.DeserializeObject<List<FuelCompanyProductDto>>(dt.tojson());
            }

            return liste;
        }

        public IResult Delete(int id)
        {
            using (var baglan = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglan.Open();
                var komut = baglan.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var tablo = new FuelCompanyProducts(komut);
                // The row is removed outright rather than having IsActive cleared; ExecuteNonQuery
                // returns how many rows were deleted.
                komut.CommandText = "delete from FuelCompanyProducts where Id=@id";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@id", id);

                var sonuc = komut.ExecuteNonQuery();
                // Zero rows affected, for example an id that was already deleted, gives an
                // ErrorResult rather than an exception.
                if (sonuc == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();
            }
        }

        public FuelCompanyProduct GetById(int id)
        {
            var sonuc = new FuelCompanyProduct();
            using (var baglan = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglan.Open();
                var komut = baglan.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var tablo = new FuelCompanyProducts(komut);
                komut.CommandText = "select * from FuelCompanyProducts with(nolock) where Id=@id";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@id", id);
                // A missing id throws NoRecordsFound rather than returning the empty entity
                // created above.
                if (!tablo.ReadData(komut))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                sonuc = tablo.ToEntityModel(tablo);
            }

            return sonuc;
        }

        public IList<FuelCompanyProductGridLookupViewModel> GetGridLookup(int fuelCompanyId)
        {
            IList<FuelCompanyProductGridLookupViewModel> liste = new List<FuelCompanyProductGridLookupViewModel>();
            using (var baglan = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglan.Open();
                var komut = baglan.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var tablo = new FuelCompanyProducts(komut);

                // There is no IsActive condition, so the company's inactive products are listed
                // too; only Id and FuelTypeName are selected, so the other view model properties
                // keep their defaults.
                komut.CommandText = "select Id, FuelTypeName from FuelCompanyProducts with(nolock) where FuelCompanyId=@fuelCompanyId order by Id";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@fuelCompanyId", fuelCompanyId);
                SqlDataAdapter adaptor = new SqlDataAdapter(komut);
                DataTable dt = new DataTable();
                adaptor.Fill(dt);
                liste = JsonConvert.DeserializeObject<List<FuelCompanyProductGridLookupViewModel>>(dt.tojson());
            }

            return liste;
        }

        public FuelCompanyProduct GetByName(int fuelcompanyId, string fuelcompanyproductName)
        {
            var sonuc = new FuelCompanyProduct();
            using (var baglan = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglan.Open();
                var komut = baglan.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var tablo = new FuelCompanyProducts(komut);
                komut.CommandText = "select * from FuelCompanyProducts with(nolock) where FuelCompanyId=@FuelCompanyId and lower(Name)=@fuelcompanyproductName";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@FuelCompanyId", fuelcompanyId);
                // fuelcompanyproductName must not be null because Trim is called on it; for "
                // Diesel " the parameter becomes "diesel", which matches a stored Name of "DIESEL"
                // through lower(Name).
                komut.Parameters.AddWithValue("@fuelcompanyproductName", fuelcompanyproductName.Trim().ToLower());
                if (!tablo.ReadData(komut))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                sonuc = tablo.ToEntityModel(tablo);
            }

            return sonuc;
        }
    }
}
