/*
 * Stores and reads invoice addresses, the rows that link a current account to an entry in
 * Addresses, in the application database through ADO.NET. Each method opens and disposes its own
 * connection, switches it to SqlDataAccess.ApplicationDb and uses the InvoiceAddresses table
 * object to read, insert and update single rows. GetbyCurrentAccountId joins the two tables by
 * hand, running a second query on the same command to load the linked address. Missing rows and
 * failed writes throw, except in Delete, which returns an ErrorResult, and GetbyCurrentAccountId,
 * which returns null.
 */
namespace Reel.DataAccess.Concrete.Ado
{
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
    using Reel.Entities.ViewModels.AddressViewModels;
    using Reel.Entities.ViewModels.InvoiceAddressViewModels;
    using DalleDex.ADO;
    using TeldaRia;

    public class AdoInvoiceAddressDal : IInvoiceAddressDal
    {
        /// <summary>
        /// Inserts a link between AddressId and CurrentAccountId. CreatedDate is stamped with the
        /// server's local time, and IsActive is set to true whatever the entity holds.
        /// </summary>
        public InvoiceAddress Add(InvoiceAddress entity)
        {
            var tableObj = new InvoiceAddress();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A timeout of 0 removes the command time limit.
                command.CommandTimeout = 0;

                var table = new InvoiceAddresses(command, false);
                {
                    table.CreatedBy = entity.CreatedBy;
                    table.CreatedDate = DateTime.Now;
                    table.IsActive = true;
                    table.AddressId = entity.AddressId;
                    table.CurrentAccountId = entity.CurrentAccountId;
                }

                // On failure Sonuc carries the error text used for the exception. On success Sonuc
                // is converted with Tools.Tamsayi and stored as Id, so the returned entity has the
                // new key.
                var sonuc = table.Insert(command);
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }

                table.Id = Tools.Tamsayi(sonuc.Sonuc);
                tableObj = table.ToEntityModel(table);
            }

            return tableObj;
        }

        public InvoiceAddress Get(Expression<Func<InvoiceAddress, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads the current row first, so a missing Id throws NoRecordsFound before anything is
        /// written. After that, only AddressId, CurrentAccountId and the two modification audit
        /// fields are changed.
        /// </summary>
        public InvoiceAddress Update(InvoiceAddress entity)
        {
            var tableObj = new InvoiceAddress();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                var table = new InvoiceAddresses(command, false);

                command.CommandText = $"select * from InvoiceAddresses with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                var kontrol = table.ReadData(command);
                if (!kontrol)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                {
                    table.LastModifiedBy = entity.LastModifiedBy;
                    // The modification time is the server's local time.
                    table.LastModifiedDate = DateTime.Now;
                    table.AddressId = entity.AddressId;
                    table.CurrentAccountId = entity.CurrentAccountId;
                }

                var sonuc = table.Update(command);
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }

                tableObj = table.ToEntityModel(table);
            }

            return tableObj;
        }

        /// <summary>
        /// Returns the active rows ordered by Id. Each row becomes a view model through the JSON
        /// round trip of Tools.tojson and Json.NET, which matches columns to properties by name.
        /// </summary>
        public IList<InvoiceAddressViewModel> GetAll(Expression<Func<InvoiceAddress, bool>> filter = null)
        {
            List<InvoiceAddressViewModel> tableViewModelList = new List<InvoiceAddressViewModel>();

            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                var table = new InvoiceAddresses(command, false);

                var selectQuery = $"select * from InvoiceAddresses with(nolock) where IsActive=1 order by Id";
                {
                    command.CommandText = selectQuery;
                    command.Parameters.Clear();

                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dataTable = new DataTable();
                    adapter.Fill(dataTable);
                    tableViewModelList = JsonConvert.DeserializeObject<List<InvoiceAddressViewModel>>(Tools.tojson(dataTable));
                }
            }

            return tableViewModelList;
        }

        /// <summary>
        /// Deletes the row outright instead of clearing IsActive.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                var table = new InvoiceAddresses(command, false);

                command.CommandText = $"delete from InvoiceAddresses where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                // An affected-row count of 0 means the Id did not exist, and the method returns an
                // ErrorResult instead of throwing.
                int deletedRow = command.ExecuteNonQuery();

                if (deletedRow == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
            }

            return new SuccessResult();
        }

        /// <summary>
        /// Does not check IsActive, so an inactive row is still returned. A missing Id throws
        /// NoRecordsFound.
        /// </summary>
        public InvoiceAddress GetById(int id)
        {
            var tableObj = new InvoiceAddress();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                var table = new InvoiceAddresses(command, false);

                command.CommandText = $"select * from InvoiceAddresses with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                var kontrol = table.ReadData(command);
                if (!kontrol)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                tableObj = table.ToEntityModel(table);
            }

            return tableObj;
        }

        /// <summary>
        /// Returns the account's invoice address together with the fields of its linked Addresses
        /// row, or null when the account has no invoice address. Callers must handle null here,
        /// unlike with GetById, which throws.
        /// </summary>
        public InvoiceAddressSelectViewModel GetbyCurrentAccountId(int currentAccountId)
        {
            InvoiceAddressSelectViewModel obj = new InvoiceAddressSelectViewModel { };
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                var table = new InvoiceAddresses(command, false);
                // Both table objects share one command, so each query sets its own text and
                // parameters before its ReadData call.
                var addressTable = new Addresses(command, false);

                command.CommandText = $"select * from InvoiceAddresses with(nolock) where CurrentAccountId=@CurrentAccountId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@CurrentAccountId", currentAccountId);
                var kontrol = table.ReadData(command);
                if (!kontrol)
                {
                    return null;
                }
                else
                {
                    command.CommandText = $"select * from Addresses with(NOLOCK) where Id=@Id";
                    // Clearing the parameters drops @CurrentAccountId, so the address query sends
                    // only @Id, which is taken from the invoice address just read.
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Id", table.AddressId);
                    addressTable.ReadData(command);
                    // InvoiceAddressId comes from the invoice-address row and the other fields
                    // come from the address row. For example, invoice address 7 pointing to
                    // address 12 gives InvoiceAddressId 7 and, once address 12 is read, AddressId
                    // 12.
                    obj.InvoiceAddressId = table.Id;
                    obj.AddressId = addressTable.Id;
                    obj.CityId = addressTable.CityId;
                    obj.CountyId = addressTable.CountyId;
                    obj.Description = addressTable.Description;
                    obj.PostCode = addressTable.PostCode;
                }
            }

            return obj;
        }
    }
}
