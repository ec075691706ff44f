/*
 * Persists and reads marketplace order line rows in SQL Server, each carrying a product's
 * identity, quantity, price, discount and VAT figures. Each method except Get builds its own
 * connection and command, changes to the application database, and lets the using block close it,
 * so nothing carries over between calls. Add and Update both go through a MarketPlaceOrderLines
 * table object. Update does so only after loading the current row, so columns it leaves unassigned
 * keep their loaded values. Reads come back either as one mapped entity from GetById or as view
 * models from GetAll's DataTable-to-JSON conversion. Amounts are stored exactly as supplied; no
 * totals or taxes are computed here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceOrderLineViewModels;
using DalleDex;
using DalleDex.ADO;
using DalleDex.Structure;
using TeldaRia;
using Reel.DataAccess.Abstract;
using Reel.Core.Utilities.Results;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Has no fields, so each call works only on its own connection and command.
    /// </summary>
    public class AdoMarketPlaceOrderLineDal : IMarketPlaceOrderLineDal
    {
        public MarketPlaceOrderLine Add(MarketPlaceOrderLine entity)
        {
            // Only a fallback value; every successful path replaces it and every failure throws.
            var r = new MarketPlaceOrderLine();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                // Must follow Open, since ChangeDatabase throws on a closed connection; it points
                // the unqualified table names used later at the application database.
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // Zero disables the command timeout, so a blocked insert waits indefinitely
                // instead of failing after ADO.NET's 30-second default.
                cmd.CommandTimeout = 0;
                MarketPlaceOrderLines tbl = new MarketPlaceOrderLines(cmd,false);
                tbl.CreatedBy = entity.CreatedBy;
                // CreatedDate comes from DateTime.Now on the server, overriding whatever the
                // caller set; the LastModified fields are left for Update.
                tbl.CreatedDate = DateTime.Now;
                // Forced to true so the new line appears in GetAll, which returns only IsActive=1
                // rows.
                tbl.IsActive = true;
                
                        // MarketPlaceOrderId ties the line to its order; nothing in this method
                        // checks that the order exists.
                        tbl.MarketPlaceOrderId= entity.MarketPlaceOrderId;
                    

                        tbl.ItemId= entity.ItemId;
                    

                        tbl.Quantity= entity.Quantity;
                    

                        tbl.ProductSize= entity.ProductSize;
                    

                        tbl.MerchantSku= entity.MerchantSku;
                    

                        tbl.ProductName= entity.ProductName;
                    

                        tbl.ProductCode= entity.ProductCode;
                    

                        // Price fields are stored as given, not derived: a line with Quantity 2
                        // and UnitPrice 50 keeps whatever TotalPrice the caller sent, not
                        // necessarily 100, and VatPrice is likewise not computed from VatRate.
                        tbl.UnitPrice= entity.UnitPrice;
                    

                        tbl.Discount= entity.Discount;
                    

                        tbl.MarketPlaceDiscount= entity.MarketPlaceDiscount;
                    

                        tbl.ProductColor= entity.ProductColor;
                    

                        tbl.SKU= entity.SKU;
                    

                        tbl.VatRate= entity.VatRate;
                    

                        tbl.VatPrice= entity.VatPrice;
                    

                        tbl.Barcode= entity.Barcode;
                    

                        tbl.Statu= entity.Statu;
                    

                        tbl.TotalPrice= entity.TotalPrice;
                    
                // A failed insert throws with Sonuc as its message; on success Sonuc is read as
                // the new key.
                DefaultReturn tblDefaultReturn = tbl.Insert(cmd);
                if (!tblDefaultReturn.Basarili)
                {
                    throw new Exception(tblDefaultReturn.Sonuc);
                }
                // Tools.Tamsayi converts that key to the Id placed on the returned entity, so
                // callers can pass it straight to GetById, Update or Delete.
                tbl.Id = Tools.Tamsayi(tblDefaultReturn.Sonuc);
                r = tbl.ToEntityModel(tbl);
            }
            return r;
        }

        public MarketPlaceOrderLine Get(Expression<Func<MarketPlaceOrderLine, bool>> filter)
        {
            throw new System.NotImplementedException();
        }

        public MarketPlaceOrderLine Update(MarketPlaceOrderLine entity)
        {
            var r = new MarketPlaceOrderLine();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                MarketPlaceOrderLines tbl = new MarketPlaceOrderLines(cmd,false);
                // The lookup uses entity.Id, so an Update whose Id matches no row ends in the
                // NoRecordsFound throw below.
                cmd.CommandText = "select * from MarketPlaceOrderLines with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                if (!tbl.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                // Only the modified-by audit pair is stamped; CreatedBy, CreatedDate and IsActive
                // are not assigned, so they stay as ReadData loaded them.
                tbl.LastModifiedBy = entity.LastModifiedBy;
                tbl.LastModifiedDate = DateTime.Now;
                
                        // Each remaining column is overwritten from the entity without a null or
                        // change check, so a partly filled entity replaces loaded values with its
                        // defaults.
                        tbl.MarketPlaceOrderId= entity.MarketPlaceOrderId;
                    

                        tbl.ItemId= entity.ItemId;
                    

                        tbl.Quantity= entity.Quantity;
                    

                        tbl.ProductSize= entity.ProductSize;
                    

                        tbl.MerchantSku= entity.MerchantSku;
                    

                        tbl.ProductName= entity.ProductName;
                    

                        tbl.ProductCode= entity.ProductCode;
                    

                        tbl.UnitPrice= entity.UnitPrice;
                    

                        tbl.Discount= entity.Discount;
                    

                        tbl.MarketPlaceDiscount= entity.MarketPlaceDiscount;
                    

                        tbl.ProductColor= entity.ProductColor;
                    

                        tbl.SKU= entity.SKU;
                    

                        tbl.VatRate= entity.VatRate;
                    

                        tbl.VatPrice= entity.VatPrice;
                    

                        tbl.Barcode= entity.Barcode;
                    

                        tbl.Statu= entity.Statu;
                    

                        tbl.TotalPrice= entity.TotalPrice;
                    
                // Same contract as Insert: a false Basarili throws with Sonuc, otherwise the
                // loaded-and-changed object is mapped back.
                DefaultReturn tblDefaultReturn = tbl.Update(cmd);
                if (!tblDefaultReturn.Basarili)
                {
                    throw new Exception(tblDefaultReturn.Sonuc);
                }
                r = tbl.ToEntityModel(tbl);
            }
            return r;
        }
        public IList<MarketPlaceOrderLineViewModel> GetAll(Expression<Func<MarketPlaceOrderLine, bool>> filter = null)
        {
            var r = new List<MarketPlaceOrderLineViewModel>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                MarketPlaceOrderLines tbl = new MarketPlaceOrderLines(cmd,false);

                // IsActive=1 leaves out deactivated lines; rows come back in ascending Id order,
                // and the nolock hint reads without taking shared locks.
                cmd.CommandText = "select * from MarketPlaceOrderLines with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adptr = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                // Fill finds the connection already open and leaves it open, so the using block is
                // what closes it.
                adptr.Fill(dt);

                // Converting through JSON lets column names bind to MarketPlaceOrderLineViewModel
                // properties by name; a column whose name matches no property is skipped.
                r = JsonConvert.DeserializeObject<List<MarketPlaceOrderLineViewModel>>(dt.tojson());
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
                MarketPlaceOrderLines tbl = new MarketPlaceOrderLines(cmd,false);
                // The row is removed, not marked inactive, and no other table is touched here.
                cmd.CommandText = "delete from MarketPlaceOrderLines where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                // ExecuteNonQuery returns the count of deleted rows; 0 means nothing matched, so
                // deleting an already deleted id returns NoDataToBeDeleted instead of throwing.
                int sonuc = cmd.ExecuteNonQuery();
                if (sonuc == 0)
                {
                    // Returning from inside the using block still disposes the connection.
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
            }

            return new SuccessResult();
        }

        public MarketPlaceOrderLine GetById(int id)
        {
            var r = new MarketPlaceOrderLine();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                MarketPlaceOrderLines tbl = new MarketPlaceOrderLines(cmd,false);
                // Uses the same select as Update, so GetById and Update agree on which row an Id
                // names.
                cmd.CommandText = "select * from MarketPlaceOrderLines with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                // A missing row throws NoRecordsFound, so the method never returns the empty
                // placeholder.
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
