/*
 * Reads and writes fuel company sale templates in the application database through ADO.NET,
 * implementing IFuelCompanySaleTemplateDal. Each method opens its own SqlConnection, switches it
 * to SqlDataAccess.ApplicationDb() and builds one command with no timeout, so nothing is shared
 * between calls. Add and Update fill a FuelCompanySaleTemplates table object bound to that
 * command, save it with Insert or Update, and turn it back into an entity with ToEntityModel. List
 * reads fill a DataTable, pass it through Tools.tojson and let Newtonsoft deserialize the rows
 * into view models or DTOs, so column names must line up with property names.
 */
namespace Reel.DataAccess.Concrete.Ado
{
    using Newtonsoft.Json;
    using Reel.DataAccess.Abstract;
    using Reel.Entities.Concrete;
    using Reel.Entities.Dtos;
    using Reel.Entities.Dtos.FuelCompanySaleTemplate;
    using Reel.Entities.ViewModels;
    using Reel.Entities.ViewModels.FuelCompanySaleTemplateViewModels;
    using Reel.Entities.ViewModels.FuelDiscountRateViewModels;
    using DalleDex.ADO;
    using TeldaRia;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using Reel.Core.Utilities.Results;
    using Reel.Core.Constants.Messages;
    using Reel.Core.Constants;

    /// <summary>
    /// Callers see failures as exceptions from Add, Update and GetById, but Delete returns an
    /// ErrorResult when no row matched.
    /// </summary>
    public class AdoFuelCompanySaleTemplateDal : IFuelCompanySaleTemplateDal
    {
        public FuelCompanySaleTemplate Add(FuelCompanySaleTemplate entity)
        {
            FuelCompanySaleTemplate response = new FuelCompanySaleTemplate();

            using (var db = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {


                db.Open();

                SqlCommand komut = db.CreateCommand();

                // Statements on this command run against the database named by ApplicationDb,
                // whatever the connection string's default database is.
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                // Zero makes the command wait without a time limit instead of the 30 second
                // default.
                komut.CommandTimeout = 0;

                FuelCompanySaleTemplates tablo = new FuelCompanySaleTemplates(komut);
                tablo.CreatedBy = entity.CreatedBy;
                // The creation stamp uses local server time from DateTime.Now, and a new template
                // always starts active whatever the entity says.
                tablo.CreatedDate = DateTime.Now;
                tablo.IsActive = true;
                tablo.FuelCompanyId = entity.FuelCompanyId;
                tablo.CityId = entity.CityId;
                tablo.CountyId = entity.CountyId;
                tablo.TemplateName = entity.TemplateName;
                tablo.FuelCompanyProductId = entity.FuelCompanyProductId;

                // Insert reports success through Basarili; on failure the text in Sonuc is thrown,
                // on success Sonuc is converted with Tools.Tamsayi and stored as the new Id before
                // ToEntityModel copies the row back.
                var resul = tablo.Insert(komut);

                if (!resul.Basarili)
                {
                    throw new Exception(resul.Sonuc);
                }
                tablo.Id = Tools.Tamsayi(resul.Sonuc);
                response = tablo.ToEntityModel(tablo);


            }

            return response;
        }

        public FuelCompanySaleTemplate Get(Expression<Func<FuelCompanySaleTemplate, bool>> filter)
        {
            throw new NotImplementedException();
        }

        public FuelCompanySaleTemplate Update(FuelCompanySaleTemplate entity)
        {
            FuelCompanySaleTemplate response = new FuelCompanySaleTemplate();

            using (var db = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {

                db.Open();
                SqlCommand komut = db.CreateCommand();

                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                komut.CommandTimeout = 0;

                FuelCompanySaleTemplates tablo = new FuelCompanySaleTemplates(komut);

                // The current row is read by Id first; CreatedBy, CreatedDate and IsActive are not
                // assigned below, so they keep the values ReadData loaded.
                komut.CommandText = @"select * from FuelCompanySaleTemplates with(nolock) where Id=@id";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@id", entity.Id);
                // An Id with no row aborts with NoRecordsFound before anything is written.
                if (!tablo.ReadData(komut))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                tablo.LastModifiedBy = entity.LastModifiedBy;
                tablo.LastModifiedDate = DateTime.Now;
                tablo.FuelCompanyId = entity.FuelCompanyId;
                tablo.CityId = entity.CityId;
                tablo.CountyId = entity.CountyId;
                tablo.TemplateName = entity.TemplateName;
                tablo.FuelCompanyProductId = entity.FuelCompanyProductId;

                // Like Insert, Update signals failure through Basarili, and the message in Sonuc
                // is rethrown as a plain Exception.
                var resul = tablo.Update(komut);

                if (!resul.Basarili)
                {
                    throw new Exception(resul.Sonuc);
                }

                response = tablo.ToEntityModel(tablo);
            }

            return response;

        }

        public IList<FuelCompanySaleTemplateViewModel> GetAll(Expression<Func<FuelCompanySaleTemplate, bool>> filter = null)
        {
            List<FuelCompanySaleTemplateViewModel> response = new List<FuelCompanySaleTemplateViewModel>();

            using (var db = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {


                db.Open();

                SqlCommand komut = db.CreateCommand();

                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                komut.CommandTimeout = 0;

                FuelCompanySaleTemplates tablo = new FuelCompanySaleTemplates(komut);

                // Only active rows are returned, ordered by Id; the with(nolock) hint reads
                // without taking shared locks.
                komut.CommandText = @"select * from FuelCompanySaleTemplates with(nolock) where IsActive=1 order by Id";
                komut.Parameters.Clear();
                
                SqlDataAdapter da = new SqlDataAdapter(komut);
                DataTable dt = new DataTable();
                da.Fill(dt);


                // Newtonsoft maps each column to a view-model property by name, so a column
                // without a matching property is dropped and an unmatched property keeps its
                // default.
                response = JsonConvert.DeserializeObject<List<FuelCompanySaleTemplateViewModel>>(Tools.tojson(dt));

            }

            return response;
        }

        public IResult Delete(int id)
        {
            using (var db = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                db.Open();

                SqlCommand komut = db.CreateCommand();
                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                komut.CommandTimeout = 0;

                FuelCompanySaleTemplates tablo = new FuelCompanySaleTemplates(komut);
                // This is a physical delete: the row is removed rather than flagged with
                // IsActive=0, so it also disappears from GetGridLookup.
                komut.CommandText = @"delete from FuelCompanySaleTemplates where Id=@id";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@id", id);

                // ExecuteNonQuery returns the affected row count; 0 means no template had this Id
                // and is reported as NoDataToBeDeleted instead of an exception.
                var response = komut.ExecuteNonQuery();
                if (response == 0)
                {
                    return new ErrorResult(Reel.Core.Constants.Messages.InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();

            }
        }

        public FuelCompanySaleTemplate GetById(int id)
        {
            FuelCompanySaleTemplate response = new FuelCompanySaleTemplate();

            using (var db = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {


                db.Open();

                SqlCommand komut = db.CreateCommand();

                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                komut.CommandTimeout = 0;

                FuelCompanySaleTemplates tablo = new FuelCompanySaleTemplates(komut);

                // Unlike GetAll, this query does not check IsActive, so an inactive template is
                // still returned by Id.
                komut.CommandText = @"select * from FuelCompanySaleTemplates with(nolock) where Id=@id";
                komut.Parameters.Clear();

                komut.Parameters.AddWithValue("@id", id);

                // No row throws NoRecordsFound rather than returning the empty entity created
                // above.
                if (!tablo.ReadData(komut))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                response = tablo.ToEntityModel(tablo);
            }

            return response;
        }
        public IList<FuelCompanySaleTemplateGridLookupViewModels> GetGridLookup()
        {
            List<FuelCompanySaleTemplateGridLookupViewModels> response = new List<FuelCompanySaleTemplateGridLookupViewModels>();

            using (var db = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {

                db.Open();

                SqlCommand komut = db.CreateCommand();

                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                komut.CommandTimeout = 0;

                FuelCompanySaleTemplates tablo = new FuelCompanySaleTemplates(komut);

                // There is no IsActive filter here, so the grid lookup lists inactive templates as
                // well as active ones.
                komut.CommandText = @"select * from FuelCompanySaleTemplates with(nolock) order by Id";
                komut.Parameters.Clear();


                SqlDataAdapter da = new SqlDataAdapter(komut);
                DataTable dt = new DataTable();
                da.Fill(dt);

                response = JsonConvert.DeserializeObject<List<FuelCompanySaleTemplateGridLookupViewModels>>(Tools.tojson(dt));

            }


            return response;
        }

        public IList<FuelCompanySaleTemplateDto> GetAllDto()
        {
            List<FuelCompanySaleTemplateDto> response = new List<FuelCompanySaleTemplateDto>();

            using (var db = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {

                db.Open();

                SqlCommand komut = db.CreateCommand();

                komut.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());

                komut.CommandTimeout = 0;

                FuelCompanySaleTemplates tablo = new FuelCompanySaleTemplates(komut);

                // Inner joins drop any template whose company, product, city or county row is
                // missing, and any whose city or county is inactive, so this can return fewer rows
                // than GetAll. Newtonsoft matches the result columns to FuelCompanySaleTemplateDto
                // properties by name, so the aliases and the DTO must change together.
                komut.CommandText = @"select fcst.Id,fcst.TemplateName
,fc.Name AS YakitFirması
,fcp.FuelTypeName  as [Yakit], 
Cities.Name AS İl,
Counties.Name as İlce
from FuelCompanySaleTemplates as fcst with(nolock)
inner join FuelCompanies as fc  with(nolock) on fcst.FuelCompanyId=fc.Id 
inner join FuelCompanyProducts as fcp with(nolock) on fcst.FuelCompanyProductId=fcp.Id 
INNER JOIN Cities with (nolock) on  Cities.Id=fcst.CityId AND Cities.IsActive=1
INNER JOIN Counties with (nolock) on  Counties.Id=fcst.CountyId AND Counties.IsActive=1
where fcst.IsActive=1 order by fcst.Id";
                komut.Parameters.Clear();


                SqlDataAdapter da = new SqlDataAdapter(komut);
                DataTable dt = new DataTable();
                da.Fill(dt);

                response = JsonConvert.DeserializeObject<List<FuelCompanySaleTemplateDto>>(Tools.tojson(dt));

            }


            return response;
        }
    }

}
