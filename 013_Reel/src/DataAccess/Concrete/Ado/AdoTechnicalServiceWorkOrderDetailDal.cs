/*
 * Reads and writes technical service work order detail rows and serves the lookups used when
 * editing them: stock codes, personnel and a stock quantity check. Each method opens its own
 * connection, switches to the application database and disposes the connection on return. The
 * class keeps no fields. Add, Update and GetById go through a TechnicalServiceWorkOrderDetails
 * wrapper that inserts, loads or updates a row and converts it with ToEntityModel. GetAll,
 * GetAllStocks and GetAllPersonel fill a DataTable and turn it into typed lists through JSON,
 * while Delete and StokMiktarKontrol run single statements and answer with an IResult.
 */
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TechnicalServiceWorkOrders;
using Reel.Entities.ViewModels.TechnicalServiceWorkOrderDetailViewModels;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    public class AdoTechnicalServiceWorkOrderDetailDal : ITechnicalServiceWorkOrderDetailDal
    {
        public TechnicalServiceWorkOrderDetail Add(TechnicalServiceWorkOrderDetail entity)
        {
            TechnicalServiceWorkOrderDetail result = new TechnicalServiceWorkOrderDetail();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TechnicalServiceWorkOrderDetails ado = new TechnicalServiceWorkOrderDetails(cmd);

                // CreatedDate and IsActive are set here, not taken from the entity. Every new
                // detail therefore starts active and is stamped with this process's local time.
                ado.CreatedBy = entity.CreatedBy;
                ado.CreatedDate = DateTime.Now;
                ado.IsActive = true;
                ado.TechnicalServiceWorkOrderId = entity.TechnicalServiceWorkOrderId;
                // RowNumber, StockCode, Quantity and the other detail fields are copied as given.
                // This method does not check them against other rows or against stock, which
                // StokMiktarKontrol does separately.
                ado.RowNumber = entity.RowNumber;
                ado.StockCode = entity.StockCode;
                ado.ServiceTypeId = entity.ServiceTypeId;
                ado.ChangeStockCode = entity.ChangeStockCode;
                ado.GuaranteeType = entity.GuaranteeType;
                ado.SerialNumber = entity.SerialNumber;
                ado.Quantity = entity.Quantity;
                ado.BreakNote = entity.BreakNote;
                ado.RepairNote = entity.RepairNote;
                ado.RepairPersonel = entity.RepairPersonel;

                // A false Basarili throws with Sonuc as the message. Otherwise Sonuc is turned
                // into the new Id through Tamsayi before the entity is built, so the caller gets
                // back the key as well as the data.
                var insertResult = ado.Insert(cmd);
                if (!insertResult.Basarili)
                    throw new Exception(insertResult.Sonuc);

                ado.Id = insertResult.Sonuc.Tamsayi();
                result = ado.ToEntityModel(ado);
            }
            return result;
        }

        public TechnicalServiceWorkOrderDetail Get(Expression<Func<TechnicalServiceWorkOrderDetail, bool>> filter)
        {
            throw new NotImplementedException();
        }

        public TechnicalServiceWorkOrderDetail Update(TechnicalServiceWorkOrderDetail entity)
        {
            TechnicalServiceWorkOrderDetail result = new TechnicalServiceWorkOrderDetail();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TechnicalServiceWorkOrderDetails ado = new TechnicalServiceWorkOrderDetails(cmd);

                // The stored row is loaded first, and an absent Id throws NoRecordsFound.
                // CreatedBy, CreatedDate and IsActive therefore stay as ReadData loaded them,
                // while the caller's values replace every field assigned below.
                cmd.CommandText = @"select * from TechnicalServiceWorkOrderDetails with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                bool sonuc = ado.ReadData(cmd);
                if (!sonuc)
                    throw new Exception(InformationMessage.NoRecordsFound);

                ado.LastModifiedBy = entity.LastModifiedBy;
                ado.LastModifiedDate = DateTime.Now;
                ado.TechnicalServiceWorkOrderId = entity.TechnicalServiceWorkOrderId;
                ado.RowNumber = entity.RowNumber;
                ado.StockCode = entity.StockCode;
                ado.ServiceTypeId = entity.ServiceTypeId;
                ado.ChangeStockCode = entity.ChangeStockCode;
                ado.GuaranteeType = entity.GuaranteeType;
                ado.SerialNumber = entity.SerialNumber;
                ado.Quantity = entity.Quantity;
                ado.BreakNote = entity.BreakNote;
                ado.RepairNote = entity.RepairNote;
                ado.RepairPersonel = entity.RepairPersonel;
                // Despite its name, insertResult holds the outcome of Update. A false Basarili
                // aborts with Sonuc as the exception message.
                var insertResult = ado.Update(cmd);
                if (!insertResult.Basarili)
                    throw new Exception(insertResult.Sonuc);

                result = ado.ToEntityModel(ado);
            }
            return result;
        }

        public IList<TechnicalServiceWorkOrderDetailViewModel> GetAll(Expression<Func<TechnicalServiceWorkOrderDetail, bool>> filter = null)
        {
            List<TechnicalServiceWorkOrderDetailViewModel> result = new List<TechnicalServiceWorkOrderDetailViewModel>();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TechnicalServiceWorkOrderDetails ado = new TechnicalServiceWorkOrderDetails(cmd);

                // Returns only active details, in Id order, from all work orders at once.
                cmd.CommandText = $@"select * from TechnicalServiceWorkOrderDetails with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                System.Data.DataTable dt = new System.Data.DataTable();
                da.Fill(dt);
                // The JSON round trip maps columns to view model properties by name. With
                // Json.NET's default settings, a column with no matching property is ignored and a
                // property with no column keeps its default.
                result = JsonConvert.DeserializeObject<List<TechnicalServiceWorkOrderDetailViewModel>>(dt.tojson());
            }
            return result;
        }

        public IResult Delete(int id)
        {
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TechnicalServiceWorkOrderDetails ado = new TechnicalServiceWorkOrderDetails(cmd);

                // Removes the row physically rather than clearing IsActive. An Id that matches
                // nothing yields an ErrorResult with NoDataToBeDeleted, not an exception.
                cmd.CommandText = @"delete from TechnicalServiceWorkOrderDetails where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);

                var effect = cmd.ExecuteNonQuery();
                if (effect == 0)
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);

                return new SuccessResult();
            }
        }

        public TechnicalServiceWorkOrderDetail GetById(int id)
        {
            TechnicalServiceWorkOrderDetail result = new TechnicalServiceWorkOrderDetail();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TechnicalServiceWorkOrderDetails ado = new TechnicalServiceWorkOrderDetails(cmd);

                cmd.CommandText = @"select * from TechnicalServiceWorkOrderDetails with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                // A missing Id throws NoRecordsFound, unlike Delete, which reports it through an
                // ErrorResult.
                bool readed = ado.ReadData(cmd);
                if (!readed)
                    throw new Exception(InformationMessage.NoRecordsFound);

                result = ado.ToEntityModel(ado);
            }
            return result;
        }

        public List<SelectStockCodeDto> GetAllStocks(string filter)
        {
            var result = new List<SelectStockCodeDto>();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TechnicalServiceWorkOrderDetails ado = new TechnicalServiceWorkOrderDetails(cmd);

                // The filter goes to the stored procedure as a parameter, after mysearch has
                // processed it, rather than being spliced into the SQL text.
                cmd.CommandText = $@"exec reelsp_250_GetAllStocks @filter";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@filter", filter.mysearch());
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Result columns from reelsp_250_GetAllStocks reach SelectStockCodeDto only where
                // their names match its properties.
                result = JsonConvert.DeserializeObject<List<SelectStockCodeDto>>(dt.tojson());
            }
            return result;
        }

        public List<ListPersonelDto> GetAllPersonel()
        {
            var result = new List<ListPersonelDto>();
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                TechnicalServiceWorkOrderDetails ado = new TechnicalServiceWorkOrderDetails(cmd);

                // The procedure takes no arguments, so every call returns the full list it
                // produces, converted the same way as the stock list.
                cmd.CommandText = $@"exec reelsp_250_GetAllPersonel";
                cmd.Parameters.Clear();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                result = JsonConvert.DeserializeObject<List<ListPersonelDto>>(dt.tojson());
            }
            return result;
        }

        public IResult StokMiktarKontrol(int TechnicalServiceWorkOrderDetailId, string StockCode, decimal Quantity)
        {
            using (var conn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;                

                // The scalar function does the whole check in SQL. AddWithValue infers each
                // parameter's SQL type from the C# value, so Quantity is sent as a decimal and
                // StockCode as a string.
                cmd.CommandText = $@"select dbo.reelfn_250_StokMiktarKontrol(@TechnicalServiceWorkOrderDetailId,@StockCode,@Quantity)";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@TechnicalServiceWorkOrderDetailId", TechnicalServiceWorkOrderDetailId);
                cmd.Parameters.AddWithValue("@StockCode", StockCode);
                cmd.Parameters.AddWithValue("@Quantity", Quantity);
                // Only a negative value counts as failure. For example, -1 returns an ErrorResult
                // with the message "Miktar Yetersiz!", while 0 or any positive value returns
                // SuccessResult.
                var sonuc = cmd.ExecuteScalar().Tamsayi();
                if (sonuc < 0)
                    return new ErrorResult("Miktar Yetersiz!");
                
                return new SuccessResult();
            }
        }
    }
}
