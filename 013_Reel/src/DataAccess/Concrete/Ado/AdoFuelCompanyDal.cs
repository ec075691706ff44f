/*
 * Reads and writes the FuelCompanies table for the FuelCompany entity through plain ADO.NET, with
 * a fresh SqlConnection opened and switched to the application database on every call. Add, Update
 * and GetById go through a FuelCompanies row object that reads or writes one row and converts it
 * with ToEntityModel. GetAll and GetGridLookup fill a DataTable and map it to view models through
 * a JSON round trip. GetByName and GetFuelCompanyTaxNumber look up a single company by name or tax
 * number and return null when nothing matches, unlike GetById, which throws.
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
using Reel.Entities.DataAccess;
using Reel.Entities.ViewModels.FuelCompanyViewModels;

using DalleDex.ADO;
using TeldaRia;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// The class keeps no state, so concurrent calls each use their own connection and command.
    /// </summary>
    public class AdoFuelCompanyDal : IFuelCompanyDal, IEntityRepository<FuelCompany, FuelCompanyViewModel>
    {
        #region Add
        /// <summary>
        /// Inserts a company with Code, Name and TaxNumber and returns it with the key assigned by
        /// the insert.
        /// </summary>
        public FuelCompany Add(FuelCompany entity)
        {
            FuelCompany returnData = new FuelCompany();
            using (SqlConnection _connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _connection.Open();
                SqlCommand _sqlCommand = _connection.CreateCommand();
                _sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // CommandTimeout 0 removes the ADO.NET time limit, so a slow or blocked statement
                // waits indefinitely.
                _sqlCommand.CommandTimeout = 0;

                FuelCompanies fuelcompany = new FuelCompanies(_sqlCommand, false);

                fuelcompany.CreatedBy = entity.CreatedBy;
                // CreatedDate and IsActive are set here, not taken from the entity; IsActive is
                // always true on insert.
                fuelcompany.CreatedDate = DateTime.Now;
                fuelcompany.IsActive = true;

                fuelcompany.Code = entity.Code;
                fuelcompany.Name = entity.Name;
                fuelcompany.TaxNumber = entity.TaxNumber;
                DefaultReturn insertResult = fuelcompany.Insert(_sqlCommand);
                // A failed insert throws with Sonuc as the message; on success Sonuc is the new
                // key as text, so "7" becomes Id 7 via Tools.Tamsayi.
                if (!insertResult.Basarili)
                {
                    throw new Exception(insertResult.Sonuc);
                }

                fuelcompany.Id = Tools.Tamsayi(insertResult.Sonuc);
                returnData = fuelcompany.ToEntityModel(fuelcompany);
            }
            return returnData;
        }
        #endregion

        #region Update
        /// <summary>
        /// Reads the stored company, replaces Code, Name and TaxNumber plus the modification audit
        /// fields, and writes it back.
        /// </summary>
        public FuelCompany Update(FuelCompany entity)
        {
            FuelCompany returnData = new FuelCompany();
            using (SqlConnection _connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _connection.Open();
                SqlCommand _sqlCommand = _connection.CreateCommand();
                _sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlCommand.CommandTimeout = 0;

                FuelCompanies fuelcompany = new FuelCompanies(_sqlCommand, false);

                // Reading first means the row object starts from stored values, so CreatedBy,
                // CreatedDate and IsActive are not taken from the caller's entity.
                _sqlCommand.CommandText = "select * from FuelCompanies with(nolock) where Id=@id";
                _sqlCommand.Parameters.Clear();
                _sqlCommand.Parameters.AddWithValue("@id", entity.Id);
                if (!fuelcompany.ReadData(_sqlCommand))
                {
                    // A missing Id throws NoRecordsFound, so Update never creates a row.
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                fuelcompany.LastModifiedBy = entity.LastModifiedBy;
                fuelcompany.LastModifiedDate = DateTime.Now;

                fuelcompany.Code = entity.Code;
                fuelcompany.Name = entity.Name;
                fuelcompany.TaxNumber = entity.TaxNumber;
                // The update goes through the same row object and command that did the read, and a
                // Basarili of false is thrown with Sonuc as the message.
                DefaultReturn updateResult = fuelcompany.Update(_sqlCommand);
                if (!updateResult.Basarili)
                {
                    throw new Exception(updateResult.Sonuc);
                }

                returnData = fuelcompany.ToEntityModel(fuelcompany);
            }
            return returnData;
        }
        #endregion
        #region GetAll
        /// <summary>
        /// Returns all active companies ordered by Id; inactive rows are excluded by the IsActive=1
        /// condition.
        /// </summary>
        public IList<FuelCompanyViewModel> GetAll(Expression<Func<FuelCompany, bool>> filter = null)
        {
            List<FuelCompanyViewModel> returnlist = new List<FuelCompanyViewModel>();
            using (SqlConnection _connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _connection.Open();
                SqlCommand _sqlCommand = _connection.CreateCommand();
                _sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlCommand.CommandTimeout = 0;

                FuelCompanies fuelcompany = new FuelCompanies(_sqlCommand, false);

                // with(nolock) avoids waiting on writers, at the cost of possibly reading
                // uncommitted rows.
                _sqlCommand.CommandText = "select * from FuelCompanies with(nolock) where IsActive=1 order by Id";
                _sqlCommand.Parameters.Clear();
                SqlDataAdapter _adapter = new SqlDataAdapter(_sqlCommand);
                DataTable _dataTable = new DataTable();
                _adapter.Fill(_dataTable);
                // Column names in the DataTable must match FuelCompanyViewModel property names for
                // the JSON round trip to populate them.
                returnlist = JsonConvert.DeserializeObject<List<FuelCompanyViewModel>>(Tools.tojson(_dataTable));

            }
            return returnlist;
        }
        #endregion
        #region Delete
        /// <summary>
        /// Physically deletes the row with that Id.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection _connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _connection.Open();
                SqlCommand _sqlCommand = _connection.CreateCommand();
                _sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlCommand.CommandTimeout = 0;

                FuelCompanies fuelcompany = new FuelCompanies(_sqlCommand, false);

                _sqlCommand.CommandText = "delete from FuelCompanies where Id=@id";
                _sqlCommand.Parameters.Clear();
                _sqlCommand.Parameters.AddWithValue("@id", id);
                int row = _sqlCommand.ExecuteNonQuery();
                // No affected row means the Id did not exist, reported as an ErrorResult with
                // NoDataToBeDeleted instead of an exception.
                if (row == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }
        #endregion
        #region GetById
        /// <summary>
        /// Loads one company by Id and throws NoRecordsFound when it is absent.
        /// </summary>
        public FuelCompany GetById(int id)
        {
            FuelCompany returnData = new FuelCompany();
            using (SqlConnection _connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _connection.Open();
                SqlCommand _sqlCommand = _connection.CreateCommand();
                _sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlCommand.CommandTimeout = 0;

                FuelCompanies fuelcompany = new FuelCompanies(_sqlCommand, false);

                _sqlCommand.CommandText = "select * from FuelCompanies with(nolock) where Id=@id";
                _sqlCommand.Parameters.Clear();
                _sqlCommand.Parameters.AddWithValue("@id", id);
                if (!fuelcompany.ReadData(_sqlCommand))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                returnData = fuelcompany.ToEntityModel(fuelcompany);
            }
            return returnData;
        }
        #endregion

        #region GetGridLookup
        /// <summary>
        /// Returns only Id, Code and Name for each company, ordered by Id, for use in a lookup
        /// list.
        /// </summary>
        public IList<FuelCompanyGridLookupViewModel> GetGridLookup()
        {
            List<FuelCompanyGridLookupViewModel> returnlist = new List<FuelCompanyGridLookupViewModel>();
            using (SqlConnection _connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _connection.Open();
                SqlCommand _sqlCommand = _connection.CreateCommand();
                _sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlCommand.CommandTimeout = 0;

                FuelCompanies fuelcompany = new FuelCompanies(_sqlCommand, false);

                _sqlCommand.CommandText
                    = "select Id, Code, Name from FuelCompanies with(nolock) order by Id";
                _sqlCommand.Parameters.Clear();
                SqlDataAdapter _adapter = new SqlDataAdapter(_sqlCommand);
                DataTable _dataTable = new DataTable();
                _adapter.Fill(_dataTable);
                returnlist = JsonConvert.DeserializeObject<List<FuelCompanyGridLookupViewModel>>(Tools.tojson(_dataTable));
            }
            return returnlist;
        }
        #endregion
        #region GetByName
        /// <summary>
        /// Finds a company by name case-insensitively and returns null when there is no match.
        /// </summary>
        public FuelCompany GetByName(string fuelcompanyName)
        {
            FuelCompany returnList = new FuelCompany();
            using (SqlConnection _connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _connection.Open();
                SqlCommand _sqlCommand = _connection.CreateCommand();
                _sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlCommand.CommandTimeout = 0;

                FuelCompanies fuelcompany = new FuelCompanies(_sqlCommand, false);
                // Only the parameter is trimmed; the stored Name is lowered but not trimmed, so a
                // stored value with surrounding spaces never matches.
                _sqlCommand.CommandText = "select * from FuelCompanies with(nolock) where lower(Name)=@fuelcompanyName";
                _sqlCommand.Parameters.Clear();
                // The input is trimmed and lowered before binding, so "  Acme Oil " is compared as
                // "acme oil". A null name throws NullReferenceException from Trim before any query
                // runs.
                _sqlCommand.Parameters.AddWithValue("@fuelcompanyName", fuelcompanyName.Trim().ToLower());
                if (!fuelcompany.ReadData(_sqlCommand))
                {
                    // Returning null here, rather than throwing as GetById does, lets callers use
                    // this as an existence check before adding a company.
                    return null;
                }
                returnList = fuelcompany.ToEntityModel(fuelcompany);
            }
            return returnList;
        }
        #endregion

        #region GetFuelCompanyTaxNumber

        /// <summary>
        /// Looks a company up by exact tax number and returns it wrapped in a
        /// FuelCompanyAddViewModel, or null when no row matches.
        /// </summary>
        public FuelCompanyAddViewModel GetFuelCompanyTaxNumber(string TaxNumber)
        {
            FuelCompanyAddViewModel viewModel = new FuelCompanyAddViewModel();
            using (SqlConnection _connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                _connection.Open();
                SqlCommand _sqlCommand = _connection.CreateCommand();
                _sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                _sqlCommand.CommandTimeout = 0;

                FuelCompanies fuelcompanies = new FuelCompanies(_sqlCommand, false);

                // TaxNumber is compared as given, with no trimming or case change, so the caller
                // must pass the stored form.
                _sqlCommand.CommandText = "select * from FuelCompanies with(nolock) where TaxNumber=@TaxNumber";
                _sqlCommand.Parameters.Clear();
                _sqlCommand.Parameters.AddWithValue("@TaxNumber", TaxNumber);

                if (!fuelcompanies.ReadData(_sqlCommand))
                {
                    // The early return happens inside the using block, so the connection is still
                    // disposed.
                    return null;
                }

                // Fields are copied one by one into viewModel.FuelCompany rather than through
                // ToEntityModel; this relies on FuelCompanyAddViewModel creating its FuelCompany
                // member, otherwise these assignments throw NullReferenceException.
                viewModel.FuelCompany.CreatedBy = fuelcompanies.CreatedBy;
                viewModel.FuelCompany.Id = fuelcompanies.Id;
                viewModel.FuelCompany.IsActive = fuelcompanies.IsActive;
                viewModel.FuelCompany.LastModifiedBy = fuelcompanies.LastModifiedBy;
                viewModel.FuelCompany.LastModifiedDate = fuelcompanies.LastModifiedDate;
                viewModel.FuelCompany.TaxNumber = fuelcompanies.TaxNumber;

                viewModel.FuelCompany.LastModifiedBy = fuelcompanies.LastModifiedBy;
                viewModel.FuelCompany.LastModifiedDate = fuelcompanies.LastModifiedDate;

                // DeletedBy and DeletedDate are copied as well, and no IsActive filter is applied,
                // so an inactive company with this tax number is still returned.
                viewModel.FuelCompany.DeletedBy = fuelcompanies.DeletedBy;
                viewModel.FuelCompany.DeletedDate = fuelcompanies.DeletedDate;
                viewModel.FuelCompany.Code = fuelcompanies.Code;
                viewModel.FuelCompany.Name = fuelcompanies.Name;

            }

            return viewModel;
        }

        #endregion
    }
}
