/*
 * Reads and writes integrator company settings in the application database through ADO.NET, and
 * builds the credential objects that e-document connectors need. Every method opens its own
 * SqlConnection, switches it to the database named by SqlDataAccess.ApplicationDb and disposes it
 * on exit, so no connection or command is shared between calls. Single-row writes go through the
 * IntegratorCompanySettings table object, which reads, inserts and updates a row over the same
 * command. List queries fill a DataTable and turn it into view models or connector responses.
 * Failed writes and missing rows surface as thrown exceptions, and only Delete reports failure
 * through a result object.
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
    using Reel.Entities.Dtos.EDocumentConnectors;
    using Reel.Entities.Dtos.EDocumentConnectors.Mikro;
    using Reel.Entities.Dtos.EDocumentConnectors.NES;
    using Reel.Entities.Enums;
    using Reel.Entities.ViewModels.IntegratorCompanySettingViewModels;
    using DalleDex.ADO;
    using TeldaRia;

    /// <summary>
    /// Holds no fields, so each method stands alone and keeps no state between calls.
    /// </summary>
    public class AdoIntegratorCompanySettingDal : IIntegratorCompanySettingDal
    {
        /// <summary>
        /// Inserts a new setting row and returns it as an entity. The audit and state columns are
        /// set here and not taken from the caller: CreatedDate is the server's local time and
        /// IsActive is always true, whatever the entity holds.
        /// </summary>
        public IntegratorCompanySetting Add(IntegratorCompanySetting entity)
        {
            var tableObj = new IntegratorCompanySetting();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                // ChangeDatabase runs on the already open connection, so this and every later
                // command in the method target the application database and not the connection
                // string's initial catalog.
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A timeout of 0 lets the command wait without limit, instead of ADO.NET's default
                // of 30 seconds.
                command.CommandTimeout = 0;

                var table = new IntegratorCompanySettings(command, false);
                {
                    table.CreatedBy = entity.CreatedBy;
                    table.CreatedDate = DateTime.Now;
                    table.IsActive = true;
                    table.EDocumentSettingId = entity.EDocumentSettingId;
                    table.Username = entity.Username;
                    table.Password = entity.Password;
                    table.Apikey = entity.Apikey;
                    table.BranchCode = entity.BranchCode;
                    table.VirtualBranchCode = entity.VirtualBranchCode;
                }

                // Insert reports its outcome through Basarili and Sonuc. On failure Sonuc becomes
                // the exception message. On success Sonuc is converted with Tools.Tamsayi and
                // stored as the new row's Id.
                var sonuc = table.Insert(command);
                if (!sonuc.Basarili)
                {
                    throw new Exception(sonuc.Sonuc);
                }

                // The Id is copied onto the table object before ToEntityModel, so the returned
                // entity carries the key of the row just inserted.
                table.Id = Tools.Tamsayi(sonuc.Sonuc);
                tableObj = table.ToEntityModel(table);
            }

            return tableObj;
        }

        public IntegratorCompanySetting Get(Expression<Func<IntegratorCompanySetting, bool>> filter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Loads the existing row by Id, overwrites the editable columns with the entity's values
        /// and writes the row back. CreatedBy, CreatedDate and IsActive are never assigned from the
        /// entity here, so an update through this method cannot change them.
        /// </summary>
        public IntegratorCompanySetting Update(IntegratorCompanySetting entity)
        {
            var tableObj = new IntegratorCompanySetting();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                var table = new IntegratorCompanySettings(command, false);

                command.CommandText = $"select * from IntegratorCompanySettings with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // ReadData returns false when no row matches, and the update then stops with a
                // NoRecordsFound exception before anything is written.
                var kontrol = table.ReadData(command);
                if (!kontrol)
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                {
                    table.LastModifiedBy = entity.LastModifiedBy;
                    // LastModifiedDate uses the server's local time, the same as CreatedDate in
                    // Add.
                    table.LastModifiedDate = DateTime.Now;
                    table.EDocumentSettingId = entity.EDocumentSettingId;
                    table.Username = entity.Username;
                    table.Password = entity.Password;
                    table.Apikey = entity.Apikey;
                    table.BranchCode = entity.BranchCode;
                    table.VirtualBranchCode = entity.VirtualBranchCode;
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
        /// Returns every active row, ordered by Id, as view models.
        /// </summary>
        public IList<IntegratorCompanySettingViewModel> GetAll(Expression<Func<IntegratorCompanySetting, bool>> filter = null)
        {
            List<IntegratorCompanySettingViewModel> tableViewModelList = new List<IntegratorCompanySettingViewModel>();

            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                var table = new IntegratorCompanySettings(command, false);

                // The with(nolock) hint reads without taking shared locks, so this query is not
                // blocked by concurrent writers on the table.
                var selectQuery = $"select * from IntegratorCompanySettings with(nolock) where IsActive=1 order by Id";
                {
                    command.CommandText = selectQuery;
                    command.Parameters.Clear();

                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dataTable = new DataTable();
                    adapter.Fill(dataTable);
                    // The DataTable is turned into view models through JSON. Tools.tojson
                    // serializes it, and Json.NET fills each view-model property from the column
                    // with the matching name. By default Json.NET ignores any column that has no
                    // matching property.
                    tableViewModelList = JsonConvert.DeserializeObject<List<IntegratorCompanySettingViewModel>>(Tools.tojson(dataTable));
                }
            }

            return tableViewModelList;
        }

        /// <summary>
        /// Removes the row physically instead of clearing IsActive, so the row also disappears from
        /// GetById.
        /// </summary>
        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                var table = new IntegratorCompanySettings(command, false);

                command.CommandText = $"delete from IntegratorCompanySettings where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);

                // ExecuteNonQuery returns the number of affected rows. A count of 0 means no row
                // had this Id, and that case is reported as an ErrorResult instead of an
                // exception. Returning from inside the using block still disposes the connection.
                int deletedRow = command.ExecuteNonQuery();

                if (deletedRow == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
            }

            return new SuccessResult();
        }

        /// <summary>
        /// Unlike GetAll, this method does not filter on IsActive, so an inactive row is still
        /// returned. A missing Id throws NoRecordsFound.
        /// </summary>
        public IntegratorCompanySetting GetById(int id)
        {
            var tableObj = new IntegratorCompanySetting();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                var table = new IntegratorCompanySettings(command, false);

                command.CommandText = $"select * from IntegratorCompanySettings with(nolock) where Id=@id";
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
        /// Fetches the e-invoicing connector credentials from the stored procedure
        /// reelsp_GetEinvoiceUserIntegratorCompany. Only the first row of the result is read, and
        /// any further rows are ignored.
        /// </summary>
        public ConnectorAuth GetEinvoiceUserIntegratorCompany()
        {
            ConnectorAuth model = new ConnectorAuth();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                command.CommandText = $"exec reelsp_GetEinvoiceUserIntegratorCompany";
                command.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);

                // An empty result throws instead of returning an empty ConnectorAuth, so a
                // returned model always has a connector type and FirmaKodu read from the database.
                if (dataTable.Rows.Count == 0)
                {
                    throw new Exception("reelsp_GetEinvoiceUserIntegratorCompany Not Found!");
                }

                // The integer column is cast directly to the enum. A value with no named member
                // still casts without error; it simply matches no branch below.
                model.EDocumentConnectorType = (EDocumentConnectorTypes)Tools.Tamsayi(dataTable.Rows[0]["EDocumentConnectorType"]);
                model.FirmaKodu = Tools.getstring(dataTable.Rows[0]["FirmaKodu"]);
                // Only YaziGIB gets a nested auth object, with its token read from the JwtToken
                // column. For any other type, this method leaves NesAuth and MikroAuth unassigned.
                if (model.EDocumentConnectorType == EDocumentConnectorTypes.YaziGIB)
                {
                    var nesAuthModel = new NesAuth
                    {
                        JwtToken = Tools.getstring(dataTable.Rows[0]["JwtToken"]),
                    };
                    model.NesAuth = nesAuthModel;
                }
            }

            return model;
        }

        /// <summary>
        /// Builds one response for each row of reelsp_GetAllEInvoiceIntegratorCompanySettings,
        /// pairing each company and branch with the credentials for its connector type.
        /// </summary>
        public List<EInvoiceIntegratorCompanySettingResponse> GetAllEInvoiceIntegratorCompanySettings(EInvoiceIntegratorCompanySettingRequest parameter)
        {
            List<EInvoiceIntegratorCompanySettingResponse> list = new List<EInvoiceIntegratorCompanySettingResponse>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                command.CommandText = $"exec reelsp_GetAllEInvoiceIntegratorCompanySettings";
                command.Parameters.Clear();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);

                // As in GetEinvoiceUserIntegratorCompany, an empty result throws an exception
                // instead of returning an empty list.
                if (dataTable.Rows.Count == 0)
                {
                    throw new Exception("reelsp_GetAllEInvoiceIntegratorCompanySettings Not Found!");
                }

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    EInvoiceIntegratorCompanySettingResponse modal = new EInvoiceIntegratorCompanySettingResponse();
                    modal.CompanyId = Tools.Tamsayi(dataTable.Rows[i]["CompanyId"]);
                    modal.CompanyName = Tools.getstring(dataTable.Rows[i]["CompanyName"]);
                    modal.BranchId = Tools.Tamsayi(dataTable.Rows[i]["BranchId"]);
                    EDocumentConnectorTypes itemType = (EDocumentConnectorTypes)Tools.Tamsayi(dataTable.Rows[i]["EDocumentConnectorType"]);
                    // Each connector type reads its credentials from different columns. Rows of
                    // type Foriba, or with any value not listed here, are still added to the list
                    // but keep ConnectorAuth unassigned.
                    switch (itemType)
                    {
                        case EDocumentConnectorTypes.Foriba:
                            break;
                        case EDocumentConnectorTypes.YaziGIB:
                            NesAuth nesAuth = new NesAuth();
                            // For YaziGIB the JWT comes from the Apikey column here, whereas
                            // GetEinvoiceUserIntegratorCompany reads it from a JwtToken column
                            // returned by its own procedure.
                            nesAuth.JwtToken = Tools.getstring(dataTable.Rows[i]["Apikey"]);
                            modal.ConnectorAuth = new ConnectorAuth();
                            modal.ConnectorAuth.EDocumentConnectorType = itemType;
                            modal.ConnectorAuth.NesAuth = nesAuth;
                            break;
                        case EDocumentConnectorTypes.MikroFaturaSilver:
                            MikroAuth mikroAuth = new MikroAuth();
                            // For MikroFaturaSilver the columns map to properties as follows:
                            // Username to TaxNumber, BranchCode to BrachCode, Password to
                            // Password, Apikey to ApplicationKey and VirtualBranchCode to
                            // VirtualBranchCode. For example, a row with Username "1234567890"
                            // yields MikroAuth.TaxNumber "1234567890".
                            mikroAuth.TaxNumber = Tools.getstring(dataTable.Rows[i]["Username"]);
                            mikroAuth.BrachCode = Tools.getstring(dataTable.Rows[i]["BranchCode"]);
                            mikroAuth.Password = Tools.getstring(dataTable.Rows[i]["Password"]);
                            mikroAuth.ApplicationKey = Tools.getstring(dataTable.Rows[i]["Apikey"]);
                            mikroAuth.VirtualBranchCode = Tools.getstring(dataTable.Rows[i]["VirtualBranchCode"]);
                            modal.ConnectorAuth = new ConnectorAuth();
                            modal.ConnectorAuth.EDocumentConnectorType = itemType;
                            modal.ConnectorAuth.MikroAuth = mikroAuth;
                            break;
                    }

                    list.Add(modal);
                }
            }

            return list;
        }
    }
}
