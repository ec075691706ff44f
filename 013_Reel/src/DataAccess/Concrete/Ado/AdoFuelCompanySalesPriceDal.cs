/*
 * Stores and queries fuel sales prices, each tied to a fuel company, city, county, product and
 * sales date. Every call uses a fresh SqlConnection switched to SqlDataAccess.ApplicationDb(), and
 * a FuelCompanySalesPrices table object handles single-row reads and writes. List reads fill a
 * DataTable and deserialize it through JSON into view models or FuelCompanySalesPriceDto, binding
 * by column name. Both DTO queries start from active FuelCompanySaleTemplates rows, so templates
 * shape the price grid a caller sees. One query asks for a single date and keeps combinations that
 * have no price; the other lists only stored prices across all dates.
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
using Reel.Entities.Dtos.FuelCompanySalesPrices;
using Reel.Entities.ViewModels.FuelCompanySalesPriceViewModels;
using DalleDex.ADO;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoFuelCompanySalesPriceDal : IFuelCompanySalesPriceDal
    {
        public FuelCompanySalesPrice Add(FuelCompanySalesPrice entity)
        {
            var kayitEdilen = new FuelCompanySalesPrice();
            using (var baglan = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglan.Open();
                var komut = baglan.CreateCommand();
                // The connection has to be open before ChangeDatabase can point it at the
                // application database.
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 removes the time limit on each command.
                komut.CommandTimeout = 0;
                var tablo = new FuelCompanySalesPrices(komut);

                tablo.CreatedBy = entity.CreatedBy;
                // CreatedDate comes from the server's local clock and IsActive is forced to true,
                // whatever the entity holds.
                tablo.CreatedDate = DateTime.Now;
                tablo.IsActive = true;

                // The key fields are copied as given, and nothing here checks that a template
                // exists for this company, city, county and product; a price with no template is
                // stored but left out of both DTO queries.
                tablo.FuelCompanyId = entity.FuelCompanyId;
                tablo.CityId = entity.CityId;
                tablo.CountyId = entity.CountyId;
                tablo.FuelCompanyProductId = entity.FuelCompanyProductId;
                tablo.SalesDate = entity.SalesDate;
                tablo.Price = entity.Price;


                // A failed insert throws with the result's Sonuc text; on success, Sonuc converted
                // with Tools.Tamsayi becomes the Id of the returned entity.
                var sonuc = tablo.Insert(komut);
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }

                tablo.Id = Tools.Tamsayi(sonuc.Sonuc);
                kayitEdilen = tablo.ToEntityModel(tablo);
            }

            return kayitEdilen;
        }

        public FuelCompanySalesPrice Update(FuelCompanySalesPrice entity)
        {
            var kayitEdilen = new FuelCompanySalesPrice();
            using (var baglan = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglan.Open();
                var komut = baglan.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var tablo = new FuelCompanySalesPrices(komut);
                // The stored row is read first so CreatedBy, CreatedDate and IsActive stay
                // unchanged; an Id with no row throws NoRecordsFound.
                komut.CommandText = "select * from FuelCompanySalesPrices with(nolock) where Id=@id";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@id", entity.Id);
                if (!tablo.ReadData(komut))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                // Only the modification fields and the six price fields come from the caller, and
                // an Update failure throws with Sonuc.
                tablo.LastModifiedBy = entity.LastModifiedBy;
                tablo.LastModifiedDate = DateTime.Now;

                tablo.FuelCompanyId = entity.FuelCompanyId;
                tablo.CityId = entity.CityId;
                tablo.CountyId = entity.CountyId;
                tablo.FuelCompanyProductId = entity.FuelCompanyProductId;
                tablo.SalesDate = entity.SalesDate;
                tablo.Price = entity.Price;

                var sonuc = tablo.Update(komut);
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }

                kayitEdilen = tablo.ToEntityModel(tablo);
            }

            return kayitEdilen;
        }

        public IList<FuelCompanySalesPriceViewModel> GetAll(Expression<Func<FuelCompanySalesPrice, bool>> filter = null)
        {
            IList<FuelCompanySalesPriceViewModel> liste = new List<FuelCompanySalesPriceViewModel>();
            using (var baglan = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglan.Open();
                var komut = baglan.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var tablo = new FuelCompanySalesPrices(komut);

                // Only active rows are returned, ordered by Id.
                komut.CommandText = "select * from FuelCompanySalesPrices with(nolock) where IsActive=1 order by Id";
                komut.Parameters.Clear();
                SqlDataAdapter adaptor = new SqlDataAdapter(komut);
                DataTable dt = new DataTable();
                adaptor.Fill(dt);
                // tojson turns the rows into JSON for deserialization, so any column without a
                // matching view model property is dropped.
                liste = JsonConvert.DeserializeObject<List<FuelCompanySalesPriceViewModel>>(dt.tojson());
            }

            return liste;
        }

        /// <summary>
        /// Deletes by the parameter's FuelCompanySalesPricesId, the name the DTO queries use for
        /// the price key, and otherwise works the same as Delete(int).
        /// </summary>
        public IResult Delete(FuelCompanySalesPriceParameterDto parameter)
        {
            using (var baglan = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglan.Open();
                var komut = baglan.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var tablo = new FuelCompanySalesPrices(komut);
                komut.CommandText = "delete from FuelCompanySalesPrices where Id=@id";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@id", parameter.FuelCompanySalesPricesId);

                // ExecuteNonQuery reports how many rows were removed; 0 means no row had that Id
                // and gives an ErrorResult. The row is deleted rather than deactivated.
                var sonuc = komut.ExecuteNonQuery();
                if (sonuc == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();
            }
        }

        public IResult Delete(int id)
        {
            using (var baglan = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglan.Open();
                var komut = baglan.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var tablo = new FuelCompanySalesPrices(komut);
                komut.CommandText = "delete from FuelCompanySalesPrices where Id=@id";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@id", id);

                var sonuc = komut.ExecuteNonQuery();
                if (sonuc == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();
            }
        }

        public FuelCompanySalesPrice GetById(int id)
        {
            var sonuc = new FuelCompanySalesPrice();
            using (var baglan = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglan.Open();
                var komut = baglan.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var tablo = new FuelCompanySalesPrices(komut);
                komut.CommandText = "select * from FuelCompanySalesPrices with(nolock) where Id=@id";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@id", id);
                // A missing id throws NoRecordsFound instead of returning the empty entity.
                if (!tablo.ReadData(komut))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                sonuc = tablo.ToEntityModel(tablo);
            }

            return sonuc;
        }

        public IList<FuelCompanySalesPriceGridLookupViewModel> GetGridLookup()
        {
            IList<FuelCompanySalesPriceGridLookupViewModel> liste = new List<FuelCompanySalesPriceGridLookupViewModel>();
            using (var baglan = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglan.Open();
                var komut = baglan.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var tablo = new FuelCompanySalesPrices(komut);

                // Unlike GetAll, this query has no IsActive filter, so inactive prices are
                // included.
                komut.CommandText = "select * from FuelCompanySalesPrices with(nolock) order by Id";
                komut.Parameters.Clear();
                SqlDataAdapter adaptor = new SqlDataAdapter(komut);
                DataTable dt = new DataTable();
                adaptor.Fill(dt);
                liste = JsonConvert.DeserializeObject<List<FuelCompanySalesPriceGridLookupViewModel>>(dt.tojson());
            }

            return liste;
        }

        public IList<FuelCompanySalesPriceDto> GetByFuelCompanySalesPriceDate(FuelCompanySalesPriceParameterDto parametre)
        {
            IList<FuelCompanySalesPriceDto> liste = new List<FuelCompanySalesPriceDto>();
            using (var baglan = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglan.Open();
                var komut = baglan.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var tablo = new FuelCompanySalesPrices(komut);

                // The four inner joins keep only templates whose product, company, city and county
                // are all active. The left join then looks for an active price with the same city,
                // county, company and product dated exactly @Date. If none exists, the template
                // row still comes back, with Fiyat 0 and FuelCompanySalesPricesId 0. For example,
                // a template for one county with no price entered for that date yields one row
                // with Fiyat 0, and its zero id marks it as unpriced.
                komut.CommandText = @"select 
FuelCompanySaleTemplates.TemplateName AS TemplateName,
Cities.Name AS İl,
Counties.Name as İlce,
FuelCompanies.Name AS YakitFirması,
FuelCompanyProducts.FuelTypeName as [Yakit],
ISNULL(FuelCompanySalesPrices.Price,0) AS [Fiyat],
FuelCompanies.Id as FuelCompanyId,
Cities.Id as CityId,
Counties.Id as CountyId,
FuelCompanyProducts.Id as  FuelCompanyProductId,
ISNULL(FuelCompanySalesPrices.ID,0) as FuelCompanySalesPricesId
from FuelCompanySaleTemplates with(nolock)
INNER JOIN FuelCompanyProducts with (nolock) on FuelCompanyProducts.Id=FuelCompanySaleTemplates.FuelCompanyProductId   AND FuelCompanyProducts.IsActive=1
INNER JOIN FuelCompanies with (nolock) on FuelCompanies.Id=FuelCompanySaleTemplates.FuelCompanyId AND FuelCompanies.IsActive=1
INNER JOIN Cities with (nolock) on  Cities.Id=FuelCompanySaleTemplates.CityId AND Cities.IsActive=1
INNER JOIN Counties with (nolock) on  Counties.Id=FuelCompanySaleTemplates.CountyId AND Counties.IsActive=1
left join FuelCompanySalesPrices with (nolock)  on FuelCompanySalesPrices.CityId=Cities.Id and    FuelCompanySalesPrices.IsActive=1 AND
FuelCompanySalesPrices.CountyId= Counties.Id and 
FuelCompanySalesPrices.FuelCompanyId=FuelCompanySaleTemplates.FuelCompanyId  and 
FuelCompanySalesPrices.FuelCompanyProductId=FuelCompanySaleTemplates.FuelCompanyProductId   and 
FuelCompanySalesPrices.SalesDate=@Date
where FuelCompanySaleTemplates.IsActive=1";
                komut.Parameters.Clear();
                // parametre.date is bound as @Date, and AddWithValue infers the SQL type from the
                // .NET value.
                komut.Parameters.AddWithValue("@Date", parametre.date);

                SqlDataAdapter adaptor = new SqlDataAdapter(komut);
                DataTable dt = new DataTable();
                adaptor.Fill(dt);
                // The aliased columns (TemplateName, İl, İlce, YakitFirması, Yakit, Fiyat and the
                // ids) are filled only where FuelCompanySalesPriceDto has matching property names
                // or JSON names.
                liste = JsonConvert.DeserializeObject<List<FuelCompanySalesPriceDto>>(dt.tojson());
            }

            return liste;
        }


        public IList<FuelCompanySalesPriceDto> GetAllDto()
        {
            IList<FuelCompanySalesPriceDto> liste = new List<FuelCompanySalesPriceDto>();
            using (var baglan = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                baglan.Open();
                var komut = baglan.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;
                var tablo = new FuelCompanySalesPrices(komut);

                // Here the price join is inner and has no date condition, so the query returns one
                // row for each matching template and active price pair, across all dates, and
                // leaves out templates with no price. Rows are sorted by SalesDate, newest first,
                // then by city, county and fuel names in ascending order.
                komut.CommandText = @"select 
FuelCompanySaleTemplates.TemplateName AS TemplateName,
Cities.Name AS İl,
Counties.Name as İlce,
FuelCompanies.Name AS YakitFirması,
FuelCompanyProducts.FuelTypeName as [Yakit],
ISNULL(FuelCompanySalesPrices.Price,0) AS [Fiyat],
FuelCompanies.Id as FuelCompanyId,
Cities.Id as CityId,
Counties.Id as CountyId,
FuelCompanyProducts.Id as  FuelCompanyProductId,
ISNULL(FuelCompanySalesPrices.ID,0) as FuelCompanySalesPricesId,
ISNULL(SalesDate,'18991231')as SalesDate
from FuelCompanySaleTemplates with(nolock)
INNER JOIN FuelCompanyProducts with (nolock) on FuelCompanyProducts.Id=FuelCompanySaleTemplates.FuelCompanyProductId   AND FuelCompanyProducts.IsActive=1
INNER JOIN FuelCompanies with (nolock) on FuelCompanies.Id=FuelCompanySaleTemplates.FuelCompanyId AND FuelCompanies.IsActive=1
INNER JOIN Cities with (nolock) on  Cities.Id=FuelCompanySaleTemplates.CityId AND Cities.IsActive=1
INNER JOIN Counties with (nolock) on  Counties.Id=FuelCompanySaleTemplates.CountyId AND Counties.IsActive=1
INNER join FuelCompanySalesPrices with (nolock)  on FuelCompanySalesPrices.CityId=Cities.Id and    FuelCompanySalesPrices.IsActive=1 AND
FuelCompanySalesPrices.CountyId= Counties.Id and 
FuelCompanySalesPrices.FuelCompanyId=FuelCompanySaleTemplates.FuelCompanyId  and 
FuelCompanySalesPrices.FuelCompanyProductId=FuelCompanySaleTemplates.FuelCompanyProductId 
where FuelCompanySaleTemplates.IsActive=1 order by SalesDate desc,İl asc,ilce asc,Yakit asc";
                komut.Parameters.Clear();

                SqlDataAdapter adaptor = new SqlDataAdapter(komut);
                DataTable dt = new DataTable();
                adaptor.Fill(dt);
                liste = JsonConvert.DeserializeObject<List<FuelCompanySalesPriceDto>>(dt.tojson());
            }

            return liste;
        }
    }
}
