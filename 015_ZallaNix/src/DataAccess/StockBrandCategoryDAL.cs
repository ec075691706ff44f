/*
 * Maintains the links between stock brands and categories in the StockBrandCategories table of the
 * session's ERP database. Each method opens and disposes its own connection from
 * o.connectionstring, switches to o.session.erp.erpdbname and runs one operation. Add inserts
 * through the StockBrandCategories record object. DeleteByStockBrandId removes every link of a
 * brand with raw SQL. GetByStockBrandId reads through a stored procedure and maps the rows to view
 * models via JSON. Nothing is kept between calls.
 */
using System;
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
using Reel.Entities.ViewModels.StockBrandViewModels;

namespace ZallaNix.DataAccess
{
    public class StockBrandCategoryDAL
    {
        public StockBrandCategory Add(Oturum o, StockBrandCategory entity)
        {
            StockBrandCategory addedData = new StockBrandCategory();
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                // A CommandTimeout of 0 lets the command run with no time limit.
                command.CommandTimeout = 0;
                StockBrandCategories _stockBrandCategory = new StockBrandCategories(command);
                _stockBrandCategory.CreatedBy = entity.CreatedBy;
                // CreatedDate comes from the application server's local clock, not the database.
                // IsActive is set to true whatever the entity holds.
                _stockBrandCategory.CreatedDate = DateTime.Now;
                _stockBrandCategory.IsActive = true;

                _stockBrandCategory.StockBrandId = entity.StockBrandId;
                _stockBrandCategory.CategoryId = entity.CategoryId;


                // Insert reports back through a DefaultReturn. On failure Sonuc becomes the
                // exception message. On success Sonuc is passed through Tools.Tamsayi and stored
                // as the new Id before ToEntityModel copies the record into the returned entity.
                DefaultReturn returnValue = _stockBrandCategory.Insert(command);
                if (!returnValue.Basarili)
                {
                    throw new Exception(returnValue.Sonuc);
                }

                _stockBrandCategory.Id = Tools.Tamsayi(returnValue.Sonuc);
                addedData = _stockBrandCategory.ToEntityModel(_stockBrandCategory);
            }

            return addedData;
        }

        public Reel.Core.Utilities.Results.IResult DeleteByStockBrandId(Oturum o,int stockBrandId)
        {
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                command.CommandTimeout = 0;
                StockBrandCategories _stockBrandCategory = new StockBrandCategories(command);
                // This is a hard delete of all links for the brand in one statement, unlike the
                // soft deletes in StockBrandDAL and StockDAL.
                command.CommandText = "delete from StockBrandCategories where StockBrandId=@stockBrandId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@stockBrandId",stockBrandId);
                int returnValue = command.ExecuteNonQuery();
                // Zero affected rows, as for a brand that has no categories yet, yields an
                // ErrorResult with NoDataToBeDeleted rather than success. Callers must tell that
                // case apart from a real failure.
                if (returnValue == 0)
                {
                    return new Reel.Core.Utilities.Results.ErrorResult(Reel.Core.Constants.Messages.InformationMessage.NoDataToBeDeleted);
                }

                return new Reel.Core.Utilities.Results.SuccessResult();
            }
        }

        public List<StockBrandCategoryViewModel> GetByStockBrandId(Oturum o, int stockBrandId)
        {
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                command.CommandTimeout = 0;
                command.CommandText = "exec reelsp_StockBrandCategoriesGetByStockBrandId @StockBrandId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@StockBrandId", stockBrandId);
                SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();
                dataAdapter.Fill(dataTable);
                // Rows from the procedure are turned into JSON by Tools.tojson and then
                // deserialized. Column names returned by
                // reelsp_StockBrandCategoriesGetByStockBrandId must match
                // StockBrandCategoryViewModel property names for values to be filled.
                return JsonConvert.DeserializeObject<List<StockBrandCategoryViewModel>>(Tools.tojson(dataTable));
            }
        }
    }
}
