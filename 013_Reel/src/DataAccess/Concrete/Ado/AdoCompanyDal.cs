/*
 * Reads and writes rows of the Companies table over plain SqlClient connections. Each database
 * method opens its own connection, switches it to the database named by
 * SqlDataAccess.ApplicationDb(), and hands the command to a DalleDex.ADO.Companies object. That
 * object does the insert, the update and the single-row reads. The list queries instead fill a
 * DataTable and pass it through JSON into view models. Add and Update stamp the audit fields and
 * return the stored row as a Company; nothing is kept between calls.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.CompanyViewModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using static TeldaRia.Tools;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Holds no fields, so every call stands alone: a connection is created, used and disposed
    /// inside the same method, and no transaction spans two calls.
    /// </summary>
    public class AdoCompanyDal : ICompanyDal
    {
        public Company Add(Company entity)
        {
            var result = new Company();
            // The using block closes and disposes the connection even when one of the throws below
            // leaves the method early.
            using (var connection = new System.Data.SqlClient.SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                // The connection must be open before ChangeDatabase, which ADO.NET rejects on a
                // closed connection; the switch makes ApplicationDb() win over whatever catalog
                // the connection string names.
                connection.Open();
                System.Data.SqlClient.SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 means ADO.NET waits with no limit, so a blocked insert or
                // query never times out from this side.
                sqlCommand.CommandTimeout = 0;
                // The data object is built around the same command; the later Insert, ReadData and
                // Update calls all run on this one command and connection.
                DalleDex.ADO.Companies data = new DalleDex.ADO.Companies(sqlCommand);
                data.CreatedBy = entity.CreatedBy;
                // The creation time comes from the server's local clock, not from the caller's
                // entity, and IsActive is forced to true, so a new company always starts active
                // whatever the entity says.
                data.CreatedDate = DateTime.Now;
                data.IsActive = true;
                data.TaxOfficeId = entity.TaxOfficeId;
                data.TaxNumber = entity.TaxNumber;
                data.Title = entity.Title;
                data.FirstName = entity.FirstName;
                data.FamilyName = entity.FamilyName;
                data.CommercialNumber = entity.CommercialNumber;
                data.StartDate = entity.StartDate;
                data.WebSiteUrl = entity.WebSiteUrl;
                data.Email = entity.Email;
                data.RegisteredEmail = entity.RegisteredEmail;
                data.Iban = entity.Iban;
                // Insert reports through Basarili whether it worked; its Sonuc carries the error
                // text on failure and the new key on success.
                var ekle = data.Insert(sqlCommand);
                if (!ekle.Basarili)
                {
                    // A failed insert becomes a plain Exception whose message is Sonuc, so callers
                    // get no Company back, not even a partly filled one.
                    throw new Exception(ekle.Sonuc);
                }
                // On success the same Sonuc value is read through Tamsayi as the new row's Id;
                // ToEntityModel then sees that Id, so the returned Company carries its database
                // key.
                data.Id = ekle.Sonuc.Tamsayi();
                result = data.ToEntityModel(data);
            }
            return result;
        }

        /// <summary>
        /// Filter expressions are not translated to SQL here: this method always throws
        /// NotSupportedException, and single lookups go through GetById instead.
        /// </summary>
        public Company Get(Expression<Func<Company, bool>> filter)
        {
            throw new NotSupportedException();
        }

        public Company Update(Company entity)
        {
            var result = new Company();
            using (var connection = new System.Data.SqlClient.SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                System.Data.SqlClient.SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.Companies data = new DalleDex.ADO.Companies(sqlCommand);
                // Update first loads the stored row, so columns not copied from the entity below
                // keep their stored values: CreatedBy, CreatedDate and IsActive.
                sqlCommand.CommandText = "select * from Companies with(nolock) where Id=@id";
                // Clearing first means @id is the only parameter bound when the select runs.
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", entity.Id);
                if (!data.ReadData(sqlCommand))
                {
                    // A missing Id stops the update with NoRecordsFound as the exception message,
                    // before any column is written.
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                data.LastModifiedBy = entity.LastModifiedBy;
                data.LastModifiedDate = DateTime.Now;
                data.TaxOfficeId = entity.TaxOfficeId;
                data.TaxNumber = entity.TaxNumber;
                data.Title = entity.Title;
                data.FirstName = entity.FirstName;
                data.FamilyName = entity.FamilyName;
                data.CommercialNumber = entity.CommercialNumber;
                data.StartDate = entity.StartDate;
                data.WebSiteUrl = entity.WebSiteUrl;
                data.Email = entity.Email;
                // Every copied field overwrites the stored one, so a null in the entity (for
                // example a null Iban) is written as-is rather than keeping the old value.
                data.Iban = entity.Iban;
                data.RegisteredEmail = entity.RegisteredEmail;
                var guncelle = data.Update(sqlCommand);
                if (!guncelle.Basarili)
                {
                    // As in Add, a failed update surfaces as an Exception carrying Sonuc as its
                    // message.
                    throw new Exception(guncelle.Sonuc);
                }
                result = data.ToEntityModel(data);
            }
            return result;
        }
        /// <summary>
        /// Returns active companies ordered by Id; the filter argument takes no part in the query.
        /// </summary>
        public IList<CompanyViewModel> GetAll(Expression<Func<Company, bool>> filter = null)
        {
            var result = new List<CompanyViewModel>();
            using (var connection = new System.Data.SqlClient.SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                System.Data.SqlClient.SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.Companies data = new DalleDex.ADO.Companies(sqlCommand);
                // The INNER JOIN drops any company whose TaxOfficeId has no TaxOffices row, and
                // the tax office's Name comes back under the alias VergiDairesi so the view model
                // gets the office name instead of its Id.
                sqlCommand.CommandText = @"select
Companies.Id
,Name AS VergiDairesi
,Companies.TaxNumber
,Companies.Title
,Companies.FirstName
,Companies.FamilyName
,Companies.CommercialNumber
,Companies.WebSiteUrl
,Companies.StartDate
,Companies.Email
,Companies.RegisteredEmail
,Companies.Iban
from Companies with(nolock) 
INNER JOIN TaxOffices with(nolock) ON TaxOffices.Id=Companies.TaxOfficeId
where Companies.IsActive=1 order by Companies.Id";
                sqlCommand.Parameters.Clear();
                System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(sqlCommand);
                System.Data.DataTable dt = new System.Data.DataTable();
                sda.Fill(dt);
                // Each DataTable column becomes a JSON property, so view model properties are
                // filled by column name; an empty result gives an empty list.
                result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CompanyViewModel>>(tojson(dt));
            }
            return result;
        }
        /// <summary>
        /// Returns an IResult instead of throwing, unlike Update and GetById.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var connection = new System.Data.SqlClient.SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                System.Data.SqlClient.SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.Companies data = new DalleDex.ADO.Companies(sqlCommand);
                // The row is removed outright; IsActive is not touched, so a deleted company also
                // disappears from GetGridLookup.
                sqlCommand.CommandText = "delete from Companies where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                int silinen = sqlCommand.ExecuteNonQuery();
                // ExecuteNonQuery returns the affected row count: Id 42 with no row gives 0 and an
                // ErrorResult with NoDataToBeDeleted; an existing Id gives 1 and a SuccessResult.
                if (silinen == 0)
                {
                    return new Core.Utilities.Results.ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }

        /// <summary>
        /// Unlike GetAll, this reads the row whatever its IsActive value, and throws NoRecordsFound
        /// when the Id does not exist.
        /// </summary>
        public Company GetById(int id)
        {
            var result = new Company();
            using (var connection = new System.Data.SqlClient.SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                System.Data.SqlClient.SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.Companies data = new DalleDex.ADO.Companies(sqlCommand);
                sqlCommand.CommandText = "select * from Companies with(nolock) where Id=@id";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@id", id);
                if (!data.ReadData(sqlCommand))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                result = data.ToEntityModel(data);
            }
            return result;
        }

        public IList<CompanyGridLookupViewModel> GetGridLookup()
        {
            var result = new List<CompanyGridLookupViewModel>();
            using (var connection = new System.Data.SqlClient.SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                System.Data.SqlClient.SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                DalleDex.ADO.Companies data = new DalleDex.ADO.Companies(sqlCommand);
                // Title is returned a second time as Name for the lookup model. There is no
                // IsActive filter, so inactive companies are listed too, ordered by Id.
                sqlCommand.CommandText = "select *,Title AS Name  from Companies with(nolock)  order by Id";
                sqlCommand.Parameters.Clear();
                System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(sqlCommand);
                System.Data.DataTable dt = new System.Data.DataTable();
                sda.Fill(dt);
                result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CompanyGridLookupViewModel>>(tojson(dt));
            }
            return result;
        }
    }
}
