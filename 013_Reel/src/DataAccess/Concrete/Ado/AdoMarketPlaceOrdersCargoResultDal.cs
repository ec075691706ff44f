/*
 * Records and reads cargo result rows for marketplace orders. Each row pairs order, package,
 * invoice and shipment references with barcode data, the marketplace and cargo company setting
 * ids, and a success flag with a message. Each method apart from Get opens its own connection,
 * moves it to the application database and disposes it on leaving the using block. Add and Update
 * fill a MarketPlaceOrdersCargoResults table object and save it; Update does so only after reading
 * the current row by Id. GetAll returns active rows as view models and GetById returns any single
 * row as an entity, while Delete removes a row outright and reports a miss as an ErrorResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceOrdersCargoResultViewModels;
using DalleDex;
using DalleDex.ADO;
using DalleDex.Structure;
using TeldaRia;
using Reel.DataAccess.Abstract;
using Reel.Core.Utilities.Results;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Has no fields, so each call is self-contained and the class holds nothing between calls.
    /// </summary>
    public class AdoMarketPlaceOrdersCargoResultDal : IMarketPlaceOrdersCargoResultDal
    {
        public MarketPlaceOrdersCargoResult Add(MarketPlaceOrdersCargoResult entity)
        {
            var r = new MarketPlaceOrdersCargoResult();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                // Open comes before ChangeDatabase because switching databases needs a live
                // connection; all SQL afterwards runs against the application database.
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A CommandTimeout of 0 means no limit, so no insert, read or delete in this class
                // times out on the client side.
                cmd.CommandTimeout = 0;
                MarketPlaceOrdersCargoResults tbl = new MarketPlaceOrdersCargoResults(cmd,false);
                tbl.CreatedBy = entity.CreatedBy;
                // The creation audit fields come from the caller's CreatedBy and the local clock,
                // and IsActive is set to true so GetAll will list the row.
                tbl.CreatedDate = DateTime.Now;
                tbl.IsActive = true;
                
                        tbl.OrderNumber= entity.OrderNumber;
                    

                        tbl.PackageNumber= entity.PackageNumber;
                    

                        tbl.ReferenceId= entity.ReferenceId;
                    

                        tbl.InvoiceId= entity.InvoiceId;
                    

                        tbl.ShipmentId= entity.ShipmentId;
                    

                        tbl.BarcodesPieceNumber= entity.BarcodesPieceNumber;
                    

                        tbl.BarcodesValue= entity.BarcodesValue;
                    

                        tbl.MarketPlaceSettingId= entity.MarketPlaceSettingId;
                    

                        tbl.CargoCompanySettingId= entity.CargoCompanySettingId;
                    

                        tbl.MarketPlaceType= entity.MarketPlaceType;
                    

                        // IsSuccess and Message are copied as sent, so this method stores a failed
                        // cargo result just as it stores a successful one.
                        tbl.IsSuccess= entity.IsSuccess;
                    

                        tbl.Message= entity.Message;
                    
                // Insert's DefaultReturn decides the outcome: a false Basarili throws with Sonuc,
                // and a true one leaves the new key in Sonuc.
                DefaultReturn tblDefaultReturn = tbl.Insert(cmd);
                if (!tblDefaultReturn.Basarili)
                {
                    throw new Exception(tblDefaultReturn.Sonuc);
                }
                // The key is converted by Tools.Tamsayi and set on tbl before ToEntityModel, so
                // the returned entity carries it.
                tbl.Id = Tools.Tamsayi(tblDefaultReturn.Sonuc);
                r = tbl.ToEntityModel(tbl);
            }
            return r;
        }

        public MarketPlaceOrdersCargoResult Get(Expression<Func<MarketPlaceOrdersCargoResult, bool>> filter)
        {
            throw new System.NotImplementedException();
        }

        public MarketPlaceOrdersCargoResult Update(MarketPlaceOrdersCargoResult entity)
        {
            var r = new MarketPlaceOrdersCargoResult();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                MarketPlaceOrdersCargoResults tbl = new MarketPlaceOrdersCargoResults(cmd,false);
                // Reading first makes Update stop with NoRecordsFound for an unknown Id instead of
                // attempting an update that matches nothing.
                cmd.CommandText = "select * from MarketplaceOrdersCargoResults with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                if (!tbl.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                // Among the audit fields only LastModifiedBy and LastModifiedDate change; the
                // creation fields and IsActive keep their loaded values.
                tbl.LastModifiedBy = entity.LastModifiedBy;
                tbl.LastModifiedDate = DateTime.Now;
                
                        // All result columns are replaced wholesale from the entity; for example,
                        // sending IsSuccess false with an empty Message overwrites a stored
                        // success and its message.
                        tbl.OrderNumber= entity.OrderNumber;
                    

                        tbl.PackageNumber= entity.PackageNumber;
                    

                        tbl.ReferenceId= entity.ReferenceId;
                    

                        tbl.InvoiceId= entity.InvoiceId;
                    

                        tbl.ShipmentId= entity.ShipmentId;
                    

                        tbl.BarcodesPieceNumber= entity.BarcodesPieceNumber;
                    

                        tbl.BarcodesValue= entity.BarcodesValue;
                    

                        tbl.MarketPlaceSettingId= entity.MarketPlaceSettingId;
                    

                        tbl.CargoCompanySettingId= entity.CargoCompanySettingId;
                    

                        tbl.MarketPlaceType= entity.MarketPlaceType;
                    

                        tbl.IsSuccess= entity.IsSuccess;
                    

                        tbl.Message= entity.Message;
                    
                // A false Basarili throws with Sonuc as the message, so the caller gets either the
                // saved row mapped back or an exception.
                DefaultReturn tblDefaultReturn = tbl.Update(cmd);
                if (!tblDefaultReturn.Basarili)
                {
                    throw new Exception(tblDefaultReturn.Sonuc);
                }
                r = tbl.ToEntityModel(tbl);
            }
            return r;
        }
        public IList<MarketPlaceOrdersCargoResultViewModel> GetAll(Expression<Func<MarketPlaceOrdersCargoResult, bool>> filter = null)
        {
            var r = new List<MarketPlaceOrdersCargoResultViewModel>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                MarketPlaceOrdersCargoResults tbl = new MarketPlaceOrdersCargoResults(cmd,false);

                // Active rows only, lowest Id first; unlike GetById, this never returns an
                // inactive row.
                cmd.CommandText = "select * from MarketplaceOrdersCargoResults with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adptr = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                // Fill leaves the already open connection open, and the using block closes it
                // after the JSON conversion.
                adptr.Fill(dt);

                // Fill names each DataTable column after its SQL column; after tojson, Json.NET
                // binds those names to MarketPlaceOrdersCargoResultViewModel properties and skips
                // columns with no match.
                r = JsonConvert.DeserializeObject<List<MarketPlaceOrdersCargoResultViewModel>>(dt.tojson());
            }

            return r;
        }

        public IResult Delete(int id)
        {
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                MarketPlaceOrdersCargoResults tbl = new MarketPlaceOrdersCargoResults(cmd,false);
                // Deletes the row outright, whatever its IsActive value.
                cmd.CommandText = "delete from MarketplaceOrdersCargoResults where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                int sonuc = cmd.ExecuteNonQuery();
                // Zero affected rows means the Id matched nothing and yields an ErrorResult, while
                // database errors raised by ExecuteNonQuery still propagate as exceptions.
                if (sonuc == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
            }

            return new SuccessResult();
        }

        public MarketPlaceOrdersCargoResult GetById(int id)
        {
            var r = new MarketPlaceOrdersCargoResult();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                MarketPlaceOrdersCargoResults tbl = new MarketPlaceOrdersCargoResults(cmd,false);
                // Has no IsActive filter, so GetById also returns rows that GetAll hides.
                cmd.CommandText = "select * from MarketplaceOrdersCargoResults with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                // A false from ReadData means no row was found, so the method throws
                // NoRecordsFound instead of returning the empty placeholder.
                if (!tbl.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                r = tbl.ToEntityModel(tbl);
            }
            return r;
        }
    }
}
