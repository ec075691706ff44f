/*
 * Stores and reads TaxOffices rows in SQL Server through ADO.NET; each row carries a Code, Name
 * and CityId. Add, Update and GetById go through a DalleDex.ADO.TaxOffices wrapper that reads or
 * writes through the command it was built with. The two list methods fill a DataTable with raw SQL
 * and turn it into view models through Tools.tojson and Json.NET. Each method opens its own
 * connection, switches to SqlDataAccess.ApplicationDb and disposes everything on exit. Missing
 * rows and failed writes are thrown as exceptions, while Delete reports a row count of 0 as an
 * ErrorResult.
 */
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.TaxOfficeViewModels;
using Reel.Core.Utilities.Results;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using DalleDex.ADO;
using DalleDex.Structure;
using Reel.DataAccess.Concrete;
using TeldaRia;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTaxOfficeDal : ITaxOfficeDal
    {
        /// <summary>
        /// Inserts a tax office from entity's CreatedBy, Code, Name and CityId, with CreatedDate
        /// set to local server time and IsActive set to true. It returns the stored values with the
        /// new Id.
        /// </summary>
        public TaxOffice Add(TaxOffice entity)
        {
            TaxOffice taxOffice = new TaxOffice();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                using (var command = sqlConnection.CreateCommand())
                {
                    // The connection was opened just above, which ChangeDatabase requires before
                    // it can switch to the application database.
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    // A timeout of 0 means the command never times out on its own.
                    command.CommandTimeout = 0;
                    DalleDex.ADO.TaxOffices tabletaxoffice = new DalleDex.ADO.TaxOffices(command);
                    tabletaxoffice.CreatedBy = entity.CreatedBy;
                    tabletaxoffice.CreatedDate = DateTime.Now;
                    tabletaxoffice.IsActive = true;
                    tabletaxoffice.Code = entity.Code;
                    tabletaxoffice.Name = entity.Name;
                    tabletaxoffice.CityId = entity.CityId;
                    var res = tabletaxoffice.Insert(command);
                    // An unsuccessful insert throws with Sonuc as its message, so the method
                    // either returns a saved office or throws.
                    if (!res.Basarili) { throw new Exception(res.Sonuc); }
                    // The successful Sonuc is converted by Tools.Tamsayi into the new Id before
                    // ToEntityModel copies the wrapper's values.
                    tabletaxoffice.Id = Tools.Tamsayi(res.Sonuc);
                    taxOffice = tabletaxoffice.ToEntityModel(tabletaxoffice);
                }
            }
            return taxOffice;
        }

        /// <summary>
        /// Loads the office by entity.Id and overwrites Code, Name and CityId from entity. It
        /// stamps LastModifiedBy and LastModifiedDate, then writes the row back; CreatedBy,
        /// CreatedDate and IsActive are not taken from entity.
        /// </summary>
        public TaxOffice Update(TaxOffice entity)
        {
            TaxOffice taxOffice = new TaxOffice();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                using (var command = sqlConnection.CreateCommand())
                {
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;
                    DalleDex.ADO.TaxOffices tabletaxoffice = new DalleDex.ADO.TaxOffices(command);
                    command.CommandText = "select * from TaxOffices with(nolock) where Id=@id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", entity.Id);
                    // The row must be read before the assignments; if none matches, NoRecordsFound
                    // is thrown and nothing is updated.
                    if (!tabletaxoffice.ReadData(command))
                    {
                        throw new Exception(InformationMessage.NoRecordsFound);
                    }
                    tabletaxoffice.LastModifiedBy = entity.LastModifiedBy;
                    tabletaxoffice.LastModifiedDate = DateTime.Now;
                    tabletaxoffice.Code = entity.Code;
                    tabletaxoffice.Name = entity.Name;
                    tabletaxoffice.CityId = entity.CityId;
                    var res = tabletaxoffice.Update(command);
                    // A failed update throws with Sonuc as the message before any entity is built.
                    if (!res.Basarili) { throw new Exception(res.Sonuc); }

                    taxOffice = tabletaxoffice.ToEntityModel(tabletaxoffice);
                }
            }

            return taxOffice;
        }

        /// <summary>
        /// Returns active tax offices ordered by Id using only TaxOffices columns; GetGridLookup is
        /// the variant that adds the city name.
        /// </summary>
        public IList<TaxOfficeViewModel> GetAll(Expression<Func<TaxOffice, bool>> filter = null)
        {
            List<TaxOfficeViewModel> taxOffice = new List<TaxOfficeViewModel>();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                using (SqlCommand command = sqlConnection.CreateCommand())
                {
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;
                    DalleDex.ADO.TaxOffices tabletaxoffice = new DalleDex.ADO.TaxOffices(command);
                    // with(nolock) lets this read proceed without waiting on locks held by writers
                    // on TaxOffices.
                    command.CommandText = "select * from TaxOffices with(nolock) where IsActive=1 order by Id";
                    command.Parameters.Clear();


                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Json.NET maps the keys to TaxOfficeViewModel properties case-insensitively
                    // and ignores keys with no matching property.
                    taxOffice = JsonConvert.DeserializeObject<List<TaxOfficeViewModel>>(Tools.tojson(dt));

                }
            }

            return taxOffice;
        }

        /// <summary>
        /// Removes the row outright rather than clearing IsActive, so later GetById calls for this
        /// Id throw NoRecordsFound.
        /// </summary>
        public Core.Utilities.Results.IResult Delete(int id)
        {

            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                using (SqlCommand command = sqlConnection.CreateCommand())
                {
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;
                    DalleDex.ADO.TaxOffices tabletaxoffice = new DalleDex.ADO.TaxOffices(command);
                    command.CommandText = "delete from TaxOffices where Id=@id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", id);
                    // ExecuteNonQuery returns the rows removed. A count of 0, meaning no row had
                    // this Id, gives an ErrorResult with NoDataToBeDeleted, and any other count
                    // gives a SuccessResult. Database errors are not caught.
                    int resultinvoice = command.ExecuteNonQuery();
                    if (resultinvoice == 0)
                    {
                        return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                    }
                    else
                    {
                        return new SuccessResult();
                    }

                }
            }
        }

        /// <summary>
        /// Returns the office with this Id regardless of IsActive and throws NoRecordsFound when
        /// there is none, so the empty TaxOffice created first is never returned.
        /// </summary>
        public TaxOffice GetById(int id)
        {
            TaxOffice taxOffice = new TaxOffice();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                using (SqlCommand command = sqlConnection.CreateCommand())
                {
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;
                    DalleDex.ADO.TaxOffices tabletaxoffice = new DalleDex.ADO.TaxOffices(command);
                    command.CommandText = "select * from TaxOffices with(nolock) where Id=@id";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", id);
                    if (!tabletaxoffice.ReadData(command))
                    {
                        throw new Exception(InformationMessage.NoRecordsFound);
                    }
                    taxOffice = tabletaxoffice.ToEntityModel(tabletaxoffice);
                }
            }

            return taxOffice;
        }

        /// <summary>
        /// Returns active tax offices with their Code, Name and the linked city's name, ordered by
        /// Id.
        /// </summary>
        public IList<TaxOfficeGridLookupViewModel> GetGridLookup()
        {
            List<TaxOfficeGridLookupViewModel> taxOffice = new List<TaxOfficeGridLookupViewModel>();
            using (SqlConnection sqlConnection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                sqlConnection.Open();
                using (SqlCommand command = sqlConnection.CreateCommand())
                {
                    command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                    command.CommandTimeout = 0;
                    DalleDex.ADO.TaxOffices tabletaxoffice = new DalleDex.ADO.TaxOffices(command);
                    // The inner join drops any office whose CityId has no row in Cities, and only
                    // TaxOffices.IsActive is tested, not the city's. For example, office 7 with
                    // CityId 34 is listed with CityName from Cities row 34.
                    command.CommandText = "select " +
                        "TaxOffices.Id as Id" +
                        ",TaxOffices.Code as Code" +
                        ",TaxOffices.Name as Name" +
                        ",Cities.Name as CityName" +
                        " from TaxOffices with(NOLOCK) " +
                        "INNER JOIN Cities with(NOLOCK) on Cities.Id = TaxOffices.CityId " +
                        "where TaxOffices.IsActive = 1 order by TaxOffices.Id";
                    command.Parameters.Clear();


                    SqlDataAdapter da = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // The aliases, including CityName for Cities.Name, set the column names that
                    // TaxOfficeGridLookupViewModel properties must match after the Tools.tojson
                    // step.
                    taxOffice = JsonConvert.DeserializeObject<List<TaxOfficeGridLookupViewModel>>(Tools.tojson(dt));

                }
            }

            return taxOffice;
        }
    }
}
