/*
 * Creates, edits, soft-deletes and reads rows of the Stocks table in the session's ERP database,
 * and generates stock codes from a prefix. Add, Update and Delete work through a Stocks record
 * object. Update and Delete first read the row by Id, so columns they do not set keep their stored
 * values. Insert or update failures throw an Exception carrying Sonuc. Update and Delete throw
 * NoRecordsFound for an unknown Id, while GetById returns null. The methods in the region only
 * read: they run stored procedures or raw selects and map the DataTable to view models through
 * JSON. Each call opens and disposes its own connection and runs with no command timeout.
 */
using RestSharp;
using Reel.Entities.Concrete;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels;
using DalleDex.ADO;
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;

using Newtonsoft.Json;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;

namespace ZallaNix.DataAccess
{
    public class StockDAL
    {
        public Reel.Entities.Concrete.Stock Add(Oturum o, Stock entity)
        {
            Stock addedData = new Stock();
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                command.CommandTimeout = 0;
                Stocks _stock = new Stocks(command);
                _stock.CreatedBy = entity.CreatedBy;
                _stock.CreatedDate = DateTime.Now;
                // A new stock starts active, with CreatedDate from the application server's clock.
                // CategoryId, StockBrandId, StockModelId and IsVariantProduct are copied as given,
                // and any input Id is ignored.
                _stock.IsActive = true;

                _stock.CategoryId = entity.CategoryId;
                _stock.StockBrandId = entity.StockBrandId;
                _stock.StockModelId = entity.StockModelId;
                _stock.Code = entity.Code;
                _stock.Name = entity.Name;
                _stock.ForeignName = entity.ForeignName;
                _stock.ShortName = entity.ShortName;
                _stock.LogoThumb = entity.LogoThumb;
                _stock.IsVariantProduct = entity.IsVariantProduct;

                // On failure Sonuc becomes the exception message. On success Sonuc is the new Id,
                // stored on the record so the returned entity carries it.
                DefaultReturn returnValue = _stock.Insert(command);
                if (!returnValue.Basarili)
                {
                    throw new Exception(returnValue.Sonuc);
                }

                _stock.Id = Tools.Tamsayi(returnValue.Sonuc);
                addedData = _stock.ToEntityModel(_stock);

            }

            return addedData;
        }

        public Reel.Entities.Concrete.Stock Update(Oturum o, Stock entity)
        {
            Stock updatedData = new Stock();
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                command.CommandTimeout = 0;
                Stocks _stock = new Stocks(command);
                command.CommandText = "select * from Stocks with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // The existing row is read first, so CreatedBy, CreatedDate and IsActive survive
                // the Update below. An Id with no matching row throws NoRecordsFound.
                if (!_stock.ReadData(command))
                {
                    throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }

                _stock.LastModifiedBy = entity.LastModifiedBy;
                _stock.LastModifiedDate = DateTime.Now;

                // All nine editable fields replace the stored values as given, nulls included.
                // IsActive is not changed here, so a soft-deleted stock stays inactive after an
                // update.
                _stock.CategoryId = entity.CategoryId;
                _stock.StockBrandId = entity.StockBrandId;
                _stock.StockModelId = entity.StockModelId;
                _stock.Code = entity.Code;
                _stock.Name = entity.Name;
                _stock.ForeignName = entity.ForeignName;
                _stock.ShortName = entity.ShortName;
                _stock.LogoThumb = entity.LogoThumb;
                _stock.IsVariantProduct = entity.IsVariantProduct;

                DefaultReturn returnValue = _stock.Update(command);
                if (!returnValue.Basarili)
                {
                    throw new Exception(returnValue.Sonuc);
                }

                updatedData = _stock.ToEntityModel(_stock);
            }

            return updatedData;
        }

        public Reel.Entities.Concrete.Stock Delete(Oturum o, int stockId, int deletedBy)
        {
            Stock deletedData = new Stock();

            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();

                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                command.CommandTimeout = 0;
                Stocks _stock = new Stocks(command);
                command.CommandText = "select * from Stocks with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", stockId);
                if (!_stock.ReadData(command))
                {
                    throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }

                // Soft delete: the row is kept, DeletedBy and DeletedDate are set, IsActive
                // becomes false, and the full record is written through Update. The last-modified
                // fields are left unchanged.
                _stock.DeletedBy = deletedBy;
                _stock.DeletedDate = DateTime.Now;
                _stock.IsActive = false;

                DefaultReturn returnValue = _stock.Update(command);
                if (!returnValue.Basarili)
                {
                    throw new Exception(returnValue.Sonuc);
                }
                deletedData = _stock.ToEntityModel(_stock);
            }

            return deletedData;
        }

        public Reel.Entities.Concrete.Stock GetById(Oturum o, int id)
        {
            Stock data = new Stock();
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                command.CommandTimeout = 0;
                Stocks _stock = new Stocks(command);
                command.CommandText = "select * from Stocks with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // A missing Id gives null here rather than an exception.
                if (!_stock.ReadData(command))
                {
                    return null;
                }

                data = _stock.ToEntityModel(_stock);
            }

            return data;
        }

        public string CodeGenerate(Oturum o, string prefix)
        {
            string returnValue = string.Empty;

            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();

                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                command.CommandTimeout = 0;
                // The StockCodeGenerate procedure decides the code from the prefix. The first
                // column of its first row comes back as a string via Tools.getstring.
                command.CommandText = "exec StockCodeGenerate @prefix";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@prefix", prefix);
                returnValue = Tools.getstring(command.ExecuteScalar());
            }

            return returnValue;
        }

        #region Temel Veriler

        public List<StockViewModelHDF> IxvaToGetAll(Oturum o, GetAllStatus statu)
        {
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                command.CommandTimeout = 0;
                Categories _category = new Categories(command);
                command.CommandText = "exec reelsp_StocksIxvaToGetAll @Statu";
                command.Parameters.Clear();
                // The status is sent as its numeric enum value cast to byte. Which rows each
                // number selects is decided inside reelsp_StocksIxvaToGetAll.
                command.Parameters.AddWithValue("@Statu", (byte)statu);
                SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();
                dataAdapter.Fill(dataTable);
                return JsonConvert.DeserializeObject<List<StockViewModelHDF>>(Tools.tojson(dataTable));
            }
        }

        public List<SubStockViewModel> IxvaToSubStockGetByCode(Oturum o, string stockCode)
        {
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                Stocks _stock = new Stocks(command);
                command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                command.CommandTimeout = 0;
                // Matches codes made of the given code plus a hyphen and anything after it. For
                // "ST001", both "ST001-RED" and "ST001-02" match, but "ST001" itself and "ST0010"
                // do not. Any % or _ inside stockCode also acts as a LIKE wildcard.
                command.CommandText = "select * from Stocks with (nolock) where Code like  @stockCode +'-%'";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@stockCode", stockCode);
                SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();
                dataAdapter.Fill(dataTable);
                // Every Stocks column is serialized, and only those matching SubStockViewModel
                // properties get filled.
                return JsonConvert.DeserializeObject<List<SubStockViewModel>>(Tools.tojson(dataTable));
            }
        }

        public StockEditViewModelHDF IxvaToById(Oturum o, int id)
        {
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                command.CommandTimeout = 0;
                Categories _category = new Categories(command);
                command.CommandText = "exec reelsp_GetStockIxvaToById @Id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@Id", id);
                SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();
                dataAdapter.Fill(dataTable);
                // The table is converted with Tools.DatatabletoClass instead of tojson, and the
                // JSON is read as one StockEditViewModelHDF rather than a list.
                return JsonConvert.DeserializeObject<StockEditViewModelHDF>(Tools.DatatabletoClass(dataTable));
            }
        }

        public List<ValtavoStockErpCodeViewModel> IxvaToStockErpCodesGetAll(Oturum o)
        {
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                command.CommandTimeout = 0;
                // Returns all mapping rows with no filter on StockId or any active flag. nolock
                // means uncommitted rows can appear.
                command.CommandText = "select Id,StockId,ErpStockId,DepartmentCode,MuhasebeGrupKodu,CreatedBy,CreatedDate from ValtavoStockErpCodes with(NOLOCK)";
                command.Parameters.Clear();
                SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();
                dataAdapter.Fill(dataTable);
                return JsonConvert.DeserializeObject<List<ValtavoStockErpCodeViewModel>>(Tools.tojson(dataTable));
            }
        }

        #endregion
    }
}
