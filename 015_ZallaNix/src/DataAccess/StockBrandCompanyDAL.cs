/*
 * Reads stock brand companies from the session's ERP database. One method returns an active-only
 * Id/DisplayName list for lookups, the other a single full record by Id. Both open their own
 * connection, switch to o.session.erp.erpdbname and run with no command timeout.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using TeldaRia.Utilities;
using TeldaRia;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels;
using Newtonsoft.Json;
using DalleDex.ADO;
using DalleDex.Structure;
using Reel.Entities.ViewModels.StockBrandCompanyViewModels;

namespace ZallaNix.DataAccess
{
    public class StockBrandCompanyDAL
    {
        public IList<StockBrandCompanyLookupViewModel> GetAllLookupViewModel(Oturum o)
        {
            List<StockBrandCompanyLookupViewModel> data = new List<StockBrandCompanyLookupViewModel>();

            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                command.CommandTimeout = 0;

                StockBrandCompanies _stockBrandCompany = new StockBrandCompanies(command, RelSum: true);
                // with(nolock) reads without waiting on locks, so rows from uncommitted
                // transactions can show up. Only IsActive=1 rows are returned, ordered by Id.
                command.CommandText = "select Id,DisplayName from StockBrandCompanies with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();
                dataAdapter.Fill(dataTable);
                // The DataTable goes through JSON via Tools.tojson, so the view models hold only
                // the Id and DisplayName columns selected above.
                data = JsonConvert.DeserializeObject<List<StockBrandCompanyLookupViewModel>>(Tools.tojson(dataTable));
            }

            return data;
        }

        public Reel.Entities.Concrete.StockBrandCompany GetById(Oturum o, int id)
        {

            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();

                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                command.CommandTimeout = 0;
                StockBrandCompanies _stockBrandCompany = new StockBrandCompanies(command);
                command.CommandText = "select * from StockBrandCompanies with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // ReadData loads the matched row into the record object and returns false when no
                // row matches. Here that becomes a null result rather than an exception, so
                // callers must check for null.
                if (!_stockBrandCompany.ReadData(command))
                {
                    return null;
                }

                return _stockBrandCompany.ToEntityModel(_stockBrandCompany);
            }
        }
    }
}
