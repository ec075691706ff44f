using Newtonsoft.Json;
using Reel.Core;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.CurrentAccounts;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using Reel.Entities.ViewModels.EInvoiceAliasViewModels;
using DalleDex.ADO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using static TeldaRia.Tools;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Holds no fields; all state lives in the per-call connection, command and wrapper objects, so
    /// nothing carries over from one call to the next.
    /// </summary>
    public class AdoCurrentAccountDal : ICurrentAccountDal
    {
        /// <summary>
        /// Inserts a new row built from entity and returns an entity rebuilt from the wrapper,
        /// including the Id taken from the insert result. CreatedDate, IsActive and IsLocked are
        /// set here whatever entity holds, and any Id or LastModified values on entity are not
        /// copied.
        /// </summary>
        public CurrentAccount Add(CurrentAccount entity)
        {
            var returnEntity = new CurrentAccount();

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                // ChangeDatabase points the open connection at the application database regardless
                // of the catalog in the connection string; a CommandTimeout of 0 lets statements
                // run with no time limit.
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                var CurrentAccount = new CurrentAccounts(command);

                CurrentAccount.CreatedBy = entity.CreatedBy;
                // Creation time is the server's local time from DateTime.Now, not UTC.
                CurrentAccount.CreatedDate = DateTime.Now;
                // New accounts start active and, below, unlocked, so they are included in GetAll,
                // which lists only IsActive=1 rows.
                CurrentAccount.IsActive = true;
                CurrentAccount.TaxOfficeId = entity.TaxOfficeId;
                CurrentAccount.RegionId = entity.RegionId;
                CurrentAccount.PaymentPlanId = entity.PaymentPlanId;
                CurrentAccount.TaxNumber = entity.TaxNumber;
                CurrentAccount.CitizenNumber = entity.CitizenNumber;
                CurrentAccount.Title = entity.Title;
                CurrentAccount.Title2 = entity.Title2;
                CurrentAccount.PhoneNumber = entity.PhoneNumber;
                CurrentAccount.Email = entity.Email;
                CurrentAccount.KepEmail = entity.KepEmail;
                CurrentAccount.ConsensusEmail = entity.ConsensusEmail;
                CurrentAccount.Iban = entity.Iban;
                CurrentAccount.IsEInvoice = entity.IsEInvoice;
                CurrentAccount.EInvoiceStartDate = entity.EInvoiceStartDate;
                CurrentAccount.IsLocked = false;

                var insert = CurrentAccount.Insert(command);
                // When the wrapper reports the insert as unsuccessful, its Sonuc text becomes the
                // exception message and no entity is returned.
                if (!insert.Basarili)
                {
                    throw new Exception(insert.Sonuc);
                }

                // The new key is read from Sonuc through Tamsayi and written onto the wrapper
                // before conversion, so the returned entity carries it.
                CurrentAccount.Id = Tamsayi(insert.Sonuc);
                returnEntity = CurrentAccount.ToEntityModel(CurrentAccount);
            }

            return returnEntity;
        }

        /// <summary>
        /// Loads the stored row by entity.Id, overwrites the editable fields and writes the wrapper
        /// back. Because the row is read first, columns not assigned here, such as CreatedBy,
        /// CreatedDate, IsActive, IsLocked and the Deleted fields, still hold the values ReadData
        /// loaded when Update runs, rather than being taken from entity.
        /// </summary>
        public CurrentAccount Update(CurrentAccount entity)
        {
            var returnEntity = new CurrentAccount();

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var CurrentAccount = new CurrentAccounts(command);


                // with(nolock) reads without taking shared locks, so the row read can include
                // changes other transactions have not yet committed.
                command.CommandText = "select * from CurrentAccounts with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // An unknown Id throws with NoRecordsFound before any field is changed.
                if (!CurrentAccount.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                CurrentAccount.LastModifiedBy = entity.LastModifiedBy;
                CurrentAccount.LastModifiedDate = DateTime.Now;
                CurrentAccount.TaxOfficeId = entity.TaxOfficeId;
                CurrentAccount.RegionId = entity.RegionId;
                CurrentAccount.PaymentPlanId = entity.PaymentPlanId;
                CurrentAccount.TaxNumber = entity.TaxNumber;
                CurrentAccount.CitizenNumber = entity.CitizenNumber;
                CurrentAccount.Title = entity.Title;
                CurrentAccount.Title2 = entity.Title2;
                CurrentAccount.PhoneNumber = entity.PhoneNumber;
                CurrentAccount.Email = entity.Email;
                CurrentAccount.KepEmail = entity.KepEmail;
                CurrentAccount.ConsensusEmail = entity.ConsensusEmail;
                CurrentAccount.Iban = entity.Iban;
                CurrentAccount.IsEInvoice = entity.IsEInvoice;
                CurrentAccount.EInvoiceStartDate = entity.EInvoiceStartDate;
                // The same command is handed to the wrapper for the write; an unsuccessful result
                // is raised with its Sonuc text.
                var update = CurrentAccount.Update(command);
                if (!update.Basarili)
                {
                    throw new Exception(update.Sonuc);
                }
                returnEntity = CurrentAccount.ToEntityModel(CurrentAccount);
            }

            return returnEntity;
        }

        /// <summary>
        /// Returns every active account ordered by Id as view models. The rows are loaded into a
        /// DataTable, turned into text by tojson and deserialized with Json.NET, so view-model
        /// properties are matched to column names and columns without a matching property are
        /// dropped.
        /// </summary>
        public IList<CurrentAccountViewModel> GetAll(Expression<Func<CurrentAccount, bool>> filter = null)
        {
            List<CurrentAccountViewModel> returnEntity = new List<CurrentAccountViewModel>();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var CurrentAccount = new CurrentAccounts(command);
                // Rows with IsActive other than 1 are left out; rows removed by Delete are gone
                // from the table entirely.
                command.CommandText = "select * from CurrentAccounts with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);
                returnEntity = JsonConvert.DeserializeObject<List<CurrentAccountViewModel>>(tojson(dataTable));
            }

            return returnEntity;
        }

        /// <summary>
        /// Removes the row physically rather than clearing IsActive, so the account also disappears
        /// from queries that do not filter on IsActive. The outcome is reported as an IResult
        /// instead of an exception: an Id that matches no row, for example 0, gives an ErrorResult
        /// with NoDataToBeDeleted.
        /// </summary>
        public IResult Delete(int id)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var CurrentAccount = new CurrentAccounts(command);


                command.CommandText = "delete from CurrentAccounts where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // ExecuteNonQuery returns the number of rows deleted, so 0 means no row had that
                // Id.
                var rowsAffected = command.ExecuteNonQuery();
                if (rowsAffected == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }

                return new SuccessResult();
            }
        }

        /// <summary>
        /// Builds the edit view model in up to three steps on one command: the account row, its
        /// invoice address and, for e-invoice accounts, the alias list. A missing account throws
        /// with the Id in the message, and the address and aliases are read only after the account
        /// read succeeds.
        /// </summary>
        public CurrentAccountSelectViewModel GetById(int id)
        {
            var returnEntity = new CurrentAccountSelectViewModel();

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var CurrentAccount = new CurrentAccounts(command);

                command.CommandText = "select * from CurrentAccounts with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                if (!CurrentAccount.ReadData(command))
                {
                    throw new Exception($"CurrentAccounts: {id} {InformationMessage.NoRecordsFound}");
                }

                returnEntity.CreatedBy = CurrentAccount.CreatedBy;
                returnEntity.Id = CurrentAccount.Id;
                returnEntity.Iban = CurrentAccount.Iban;
                returnEntity.IsActive = CurrentAccount.IsActive;
                returnEntity.LastModifiedBy = CurrentAccount.LastModifiedBy;
                returnEntity.LastModifiedDate = CurrentAccount.LastModifiedDate;
                returnEntity.PhoneNumber = CurrentAccount.PhoneNumber;
                returnEntity.Title = CurrentAccount.Title;
                returnEntity.Title2 = CurrentAccount.Title2;
                returnEntity.Email = CurrentAccount.Email;
                returnEntity.TaxNumber = CurrentAccount.TaxNumber;
                returnEntity.RegionId = CurrentAccount.RegionId;
                returnEntity.LastModifiedBy = CurrentAccount.LastModifiedBy;
                returnEntity.LastModifiedDate = CurrentAccount.LastModifiedDate;
                returnEntity.DeletedBy = CurrentAccount.DeletedBy;
                returnEntity.DeletedDate = CurrentAccount.DeletedDate;
                returnEntity.TaxOfficeID = CurrentAccount.TaxOfficeId;
                returnEntity.PaymentPlanId = CurrentAccount.PaymentPlanId;
                returnEntity.CitizenNumber = CurrentAccount.CitizenNumber;
                returnEntity.KepEmail = CurrentAccount.KepEmail;
                returnEntity.ConsensusEmail = CurrentAccount.ConsensusEmail;
                returnEntity.IsEInvoice = CurrentAccount.IsEInvoice;
                returnEntity.EInvoiceStartDate = CurrentAccount.EInvoiceStartDate;


                // The subquery follows InvoiceAddresses from the account Id to the linked rows in
                // Addresses.
                var address = new Addresses(command);
                command.CommandText = "select  * from Addresses	where Id in (select  AddressId from InvoiceAddresses WHERE CurrentAccountId=@id) ";
                // Clearing is needed because @id from the account query is still attached to the
                // command; the same name is then added again with the same value.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!address.ReadData(command))
                {

                }

                // The address is flattened onto the view model's own properties (CityId, CountyId,
                // Adres, PostaKodu, AddressId) rather than a nested Address object.
                returnEntity.CityId = address.CityId;
                returnEntity.CountyId = address.CountyId;
                returnEntity.Adres = address.Description;
                returnEntity.PostaKodu = address.PostCode;
                returnEntity.AddressId = address.Id;

                // Aliases are loaded only when IsEInvoice is true; otherwise EInvoiceAliases is
                // not assigned here and keeps whatever value the view model starts with.
                if (returnEntity.IsEInvoice == true)
                {
                    // Newest StartDate comes first, so the first list element is the most recent
                    // alias. Only Id, Alias and StartDate are selected, so other alias view-model
                    // properties are not filled from this query.
                    command.CommandText = "SELECT Id,Alias,StartDate FROM EInvoiceAliases with(NOLOCK) where CurrentAccountId=@CurrentAccountId order by StartDate desc";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@CurrentAccountId", returnEntity.Id);

                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dataTable = new DataTable();
                    adapter.Fill(dataTable);
                    var EInvoiceAliases = JsonConvert.DeserializeObject<List<EInvoiceAliasAddViewModel>>(tojson(dataTable));
                    returnEntity.EInvoiceAliases = new List<EInvoiceAliasAddViewModel>();
                    returnEntity.EInvoiceAliases = EInvoiceAliases;
                }
            }

            return returnEntity;
        }

        /// <summary>
        /// Looks up an account by exact TaxNumber and assembles the add view model from the account
        /// row, its invoice address and its CurrentAccountTypes row. Returns null when no account
        /// has that tax number; unlike GetByTaxNumber, citizen numbers are never searched here.
        /// </summary>
        public CurrentAccountAddViewModel GetCurrentAccountTaxNumber(string TaxNumber)
        {
            var returnEntity = new CurrentAccountAddViewModel();
            // Address is created up front because the address block below assigns into its
            // properties.
            returnEntity.Address = new Address();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var CurrentAccount = new CurrentAccounts(command);

                command.CommandText = "select * from CurrentAccounts with(nolock) where TaxNumber=@TaxNumber";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@TaxNumber", TaxNumber);

                if (!CurrentAccount.ReadData(command))
                {
                    // Returning null here also discards the Address created above, so callers must
                    // check the result for null.
                    return null;
                }

                #region CurrentAccountEntity
                returnEntity.CurrentAccount.CreatedBy = CurrentAccount.CreatedBy;
                returnEntity.CurrentAccount.Id = CurrentAccount.Id;
                returnEntity.CurrentAccount.Iban = CurrentAccount.Iban;
                returnEntity.CurrentAccount.IsActive = CurrentAccount.IsActive;
                returnEntity.CurrentAccount.LastModifiedBy = CurrentAccount.LastModifiedBy;
                returnEntity.CurrentAccount.LastModifiedDate = CurrentAccount.LastModifiedDate;
                returnEntity.CurrentAccount.PhoneNumber = CurrentAccount.PhoneNumber;
                returnEntity.CurrentAccount.Title = CurrentAccount.Title;
                returnEntity.CurrentAccount.Title2 = CurrentAccount.Title2;
                returnEntity.CurrentAccount.Email = CurrentAccount.Email;
                returnEntity.CurrentAccount.TaxNumber = CurrentAccount.TaxNumber;
                returnEntity.CurrentAccount.CitizenNumber = CurrentAccount.CitizenNumber;
                returnEntity.CurrentAccount.KepEmail = CurrentAccount.KepEmail;
                returnEntity.CurrentAccount.ConsensusEmail = CurrentAccount.ConsensusEmail;
                returnEntity.CurrentAccount.RegionId = CurrentAccount.RegionId;
                returnEntity.CurrentAccount.LastModifiedBy = CurrentAccount.LastModifiedBy;
                returnEntity.CurrentAccount.LastModifiedDate = CurrentAccount.LastModifiedDate;
                returnEntity.CurrentAccount.DeletedBy = CurrentAccount.DeletedBy;
                returnEntity.CurrentAccount.DeletedDate = CurrentAccount.DeletedDate;
                returnEntity.CurrentAccount.TaxOfficeId = CurrentAccount.TaxOfficeId;
                returnEntity.CurrentAccount.PaymentPlanId = CurrentAccount.PaymentPlanId;
                returnEntity.CurrentAccount.IsEInvoice = CurrentAccount.IsEInvoice;
                returnEntity.CurrentAccount.EInvoiceStartDate = CurrentAccount.EInvoiceStartDate;
                #endregion CurrentAccountEntity
                #region Address
                var address = new Addresses(command);
                command.CommandText = "select  * from Addresses	where Id in (select  AddressId from InvoiceAddresses WHERE CurrentAccountId=@id) ";
                command.Parameters.Clear();
                // The Id of the account row just read is used, not the tax number, to find the
                // linked address.
                command.Parameters.AddWithValue("@id", CurrentAccount.Id);

                if (!address.ReadData(command))
                {

                }

                returnEntity.Address.CityId = address.CityId;
                returnEntity.Address.CountyId = address.CountyId;
                returnEntity.Address.Description = address.Description;
                returnEntity.Address.PostCode = address.PostCode;
                returnEntity.Address.Id = address.Id;
                #endregion Address

                #region CurrentAccountType
                // The fully qualified name selects the ADO wrapper class, because an enum named
                // CurrentAccountTypes also exists in Reel.Entities.Enums, the type the two
                // type-based lookups below take as their parameter.
                var currentAccountType = new DalleDex.ADO.CurrentAccountTypes(command);

                // This query does not filter on IsActive, unlike the grid lookup, so an inactive
                // type row can be returned.
                command.CommandText = " select  * from CurrentAccountTypes WITH (NOLOCK)	where CurrentAccountId=@CurrentAccountId ";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@CurrentAccountId", returnEntity.CurrentAccount.Id);
                if (!currentAccountType.ReadData(command))
                {

                }

                returnEntity.CurrentAccountType.Id = currentAccountType.Id;
                returnEntity.CurrentAccountType.TypeId = currentAccountType.TypeId;
                returnEntity.CurrentAccountType.CreatedBy = currentAccountType.CreatedBy;
                returnEntity.CurrentAccountType.CreatedDate = currentAccountType.CreatedDate;
                #endregion CurrentAccountType


            }

            return returnEntity;
        }

        /// <summary>
        /// Leaves the selection to the reelsp_0_GetAllCurrentAccountByCurrentAccountType procedure,
        /// passing the enum as its integer value, and maps the result columns to view models by
        /// name through tojson and Json.NET.
        /// </summary>
        public IList<CurrentAccountViewModel> GetByCurrentAccountType(Reel.Entities.Enums.CurrentAccountTypes currentAccountType)
        {
            List<CurrentAccountViewModel> returnEntity = new List<CurrentAccountViewModel>();

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                command.CommandText = "exec reelsp_0_GetAllCurrentAccountByCurrentAccountType @currentAccountType";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@currentAccountType", (int)currentAccountType);

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);
                returnEntity = JsonConvert.DeserializeObject<List<CurrentAccountViewModel>>(tojson(dataTable));
            }

            return returnEntity;
        }

        /// <summary>
        /// Returns only Id, TaxNumber, Title and Title2 for accounts that hold the given type. The
        /// join starts from CurrentAccountTypes, so only active type rows count and the account's
        /// own IsActive is not checked; an account with two active rows of the same type would
        /// appear twice.
        /// </summary>
        public IList<CurrentAccountGridLookupViewModel> GetByCurrentAccountTypeGridLookup(Reel.Entities.Enums.CurrentAccountTypes currentAccountType)
        {
            List<CurrentAccountGridLookupViewModel> returnEntity = new List<CurrentAccountGridLookupViewModel>();

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                command.CommandText = @"SELECT 
            CurrentAccounts.Id as Id
            ,TaxNumber
            ,Title
            ,Title2
            FROM CurrentAccountTypes
            INNER JOIN CurrentAccounts ON CurrentAccounts.Id = CurrentAccountId
            WHERE CurrentAccountTypes.IsActive = 1 and TypeId = @currentAccountType
            order by CurrentAccounts.Id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@currentAccountType", (int)currentAccountType);

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);
                returnEntity = JsonConvert.DeserializeObject<List<CurrentAccountGridLookupViewModel>>(tojson(dataTable));
            }

            return returnEntity;
        }

        /// <summary>
        /// Returns the procedure's DataTable as is, with no mapping, so its columns are whatever
        /// reelsp_0_GetCurrentAccountsByType selects. The type enum goes in as its integer value
        /// and the search text is passed through mysearch first.
        /// </summary>
        public DataTable GetCurrentAccountsByType(DataTableSearchFilter filter)
        {
            var returnEntity = new DataTable();
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                command.CommandText = "exec reelsp_0_GetCurrentAccountsByType @typeId,@search";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@typeId", ((int)filter.CurrentAccountTypes));
                command.Parameters.AddWithValue("@search", mysearch(filter.SearchFilter));


                SqlDataAdapter adapter = new SqlDataAdapter(command);

                // Fill finds the connection already open and leaves it open, so the using block is
                // what closes it.
                adapter.Fill(returnEntity);

            }
            return returnEntity;
        }

        /// <summary>
        /// Reports whether any account row has this exact TaxNumber. ExecuteScalar returns the Id
        /// of the first row, or null when none match; that value goes through Tamsayi and only a
        /// result above 0 counts as existing. Inactive accounts count too, since IsActive is not
        /// filtered.
        /// </summary>
        public bool IsExistByTaxNumber(string taxNumber)
        {
            bool returnValue = false;
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                command.CommandText = "select Id from CurrentAccounts with(nolock) where TaxNumber=@taxNumber";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@taxNumber", taxNumber);
                var rowsAffected = Tamsayi(command.ExecuteScalar());
                if (rowsAffected > 0)
                {
                    returnValue = true;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Chooses the column by input length: a 10-character value such as 1234567890 is matched
        /// against TaxNumber, an 11-character value against CitizenNumber, and any other length
        /// returns null without querying. A null argument throws NullReferenceException at the
        /// Length check.
        /// </summary>
        public CurrentAccount GetByTaxNumber(string taxNumber)
        {

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var CurrentAccount = new CurrentAccounts(command);

                if (taxNumber.Length == 10)
                {
                    command.CommandText = "select * from CurrentAccounts with(nolock) where TaxNumber=@taxNumber";
                }
                else if (taxNumber.Length == 11)
                {
                    command.CommandText = "select * from CurrentAccounts with(nolock) where CitizenNumber=@taxNumber";
                }
                else
                {
                    return null;
                }
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@taxNumber", taxNumber);

                if (!CurrentAccount.ReadData(command))
                {
                    return null;
                }

                return CurrentAccount.ToEntityModel(CurrentAccount);
            }

        }
        /// <summary>
        /// Matches TaxNumber only, with no length check, so an 11-character citizen number finds
        /// nothing unless it is stored in TaxNumber. Returns null when no row matches.
        /// </summary>
        public CurrentAccount GetByTaxNumbers(string taxNumber)
        {

            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var CurrentAccount = new CurrentAccounts(command);

                command.CommandText = "select * from CurrentAccounts with(nolock) where TaxNumber=@taxNumber";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@taxNumber", taxNumber);

                if (!CurrentAccount.ReadData(command))
                {
                    return null;
                }

                return CurrentAccount.ToEntityModel(CurrentAccount);
            }

        }

        /// <summary>
        /// Changes only CitizenNumber and the modification stamp of an existing account; the row is
        /// read first so every other field on the wrapper holds the stored values when Update runs.
        /// The parameter's CreatedBy becomes LastModifiedBy, and a missing account or an
        /// unsuccessful update throws.
        /// </summary>
        public CurrentAccount UpdateCitizenNumber(UpdateCitizenNumberParameterDto parameter)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var CurrentAccount = new CurrentAccounts(command);


                command.CommandText = "select * from CurrentAccounts with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", parameter.CurrentAccountId);
                if (!CurrentAccount.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                CurrentAccount.LastModifiedBy = parameter.CreatedBy;
                CurrentAccount.LastModifiedDate = DateTime.Now;
                CurrentAccount.CitizenNumber = parameter.CitizenNumber;

                var update = CurrentAccount.Update(command);
                if (!update.Basarili)
                {
                    throw new Exception(update.Sonuc);
                }
                return CurrentAccount.ToEntityModel(CurrentAccount);
            }
        }
        /// <summary>
        /// Same read-then-update sequence as UpdateCitizenNumber, applied to TaxNumber. The new
        /// value is not checked here for length or for another account already using it;
        /// IsExistByTaxNumber can be called first where uniqueness matters.
        /// </summary>
        public CurrentAccount UpdateTaxNumber(UpdateTaxNumberParameterDto parameter)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var CurrentAccount = new CurrentAccounts(command);

                command.CommandText = "select * from CurrentAccounts with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", parameter.CurrentAccountId);
                if (!CurrentAccount.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                CurrentAccount.LastModifiedBy = parameter.CreatedBy;
                CurrentAccount.LastModifiedDate = DateTime.Now;
                CurrentAccount.TaxNumber = parameter.TaxNumber;

                var update = CurrentAccount.Update(command);
                if (!update.Basarili)
                {
                    throw new Exception(update.Sonuc);
                }
                return CurrentAccount.ToEntityModel(CurrentAccount);
            }
        }

        /// <summary>
        /// Mirror of IsExistByTaxNumber on CitizenNumber: true only when the first matching Id,
        /// passed through Tamsayi, is above 0.
        /// </summary>
        public bool IsExistByCitizenNumber(string citizenNumber)
        {
            bool returnValue = false;
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                command.CommandText = "select Id from CurrentAccounts with(nolock) where CitizenNumber=@citizenNumber";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@citizenNumber", citizenNumber);
                var rowsAffected = Tamsayi(command.ExecuteScalar());
                if (rowsAffected > 0)
                {
                    returnValue = true;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Reads the whole row to get IsLocked and returns it through getbool. Unlike the existence
        /// checks, a missing account throws NoRecordsFound instead of returning false.
        /// </summary>
        public bool IsLockedByCurrentAccountId(int currentAccountId)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var CurrentAccount = new CurrentAccounts(command);


                command.CommandText = "select * from CurrentAccounts with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", currentAccountId);
                if (!CurrentAccount.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                return getbool(CurrentAccount.IsLocked);

            }
        }

        /// <summary>
        /// Sets IsLocked for one account with a direct UPDATE instead of the wrapper's Update, so
        /// no other column changes, including LastModifiedBy and LastModifiedDate. The read before
        /// it only confirms the row exists; the method returns true whenever no exception is
        /// thrown.
        /// </summary>
        public bool LockedByCurrentAccountId(int currentAccountId, bool locked)
        {
            using (SqlConnection connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;
                var CurrentAccount = new CurrentAccounts(command);


                command.CommandText = "select * from CurrentAccounts with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", currentAccountId);
                if (!CurrentAccount.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                // The command text is replaced, so parameters are cleared and @id is added again
                // alongside @locked; they are bound by name, so the order they are added in does
                // not matter.
                command.CommandText = "UPDATE CurrentAccounts SET IsLocked=@locked where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", currentAccountId);
                command.Parameters.AddWithValue("@locked", locked);
                command.ExecuteNonQuery();

                return true;
            }
        }
    }
}
