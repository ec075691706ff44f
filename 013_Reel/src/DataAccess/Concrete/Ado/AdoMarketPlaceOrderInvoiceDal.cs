/*
 * Persists and reads marketplace order invoice rows in SQL Server. Add, Update, GetAll, Delete and
 * GetById each open their own connection, switch it to the application database and dispose it
 * when the using block ends, so calls share no state. Add fills audit fields and invoice columns
 * on a MarketPlaceOrderInvoices table object before inserting. Update first loads the existing row
 * by Id, then overwrites its columns and saves. GetById maps one loaded row back to an entity, and
 * GetAll fills a DataTable and converts it to view models through JSON. A missing row or failed
 * write throws, except that Delete reports a missing row through an ErrorResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.MarketPlaceOrderInvoiceViewModels;
using DalleDex;
using DalleDex.ADO;
using DalleDex.Structure;
using TeldaRia;
using Reel.DataAccess.Abstract;
using Reel.Core.Utilities.Results;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Declares no fields, so nothing is carried from one call to the next.
    /// </summary>
    public class AdoMarketPlaceOrderInvoiceDal : IMarketPlaceOrderInvoiceDal
    {
        public MarketPlaceOrderInvoice Add(MarketPlaceOrderInvoice entity)
        {
            // Only a fallback value: the success path replaces it with the mapped row, and each
            // failure path throws.
            var r = new MarketPlaceOrderInvoice();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                // Open must come before ChangeDatabase, which needs a live connection; afterwards
                // the unqualified table names in this method's SQL resolve in the application
                // database, not in the connection string's starting one.
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A timeout of 0 lets the command run with no time limit instead of ADO.NET's
                // 30-second default.
                cmd.CommandTimeout = 0;
                MarketPlaceOrderInvoices tbl = new MarketPlaceOrderInvoices(cmd,false);
                tbl.CreatedBy = entity.CreatedBy;
                // Stamped from the local server clock, so any CreatedDate already set on the
                // incoming entity is not used.
                tbl.CreatedDate = DateTime.Now;
                // New rows always start active, which is what makes them visible to GetAll's
                // IsActive=1 filter.
                tbl.IsActive = true;
                
                        // Each invoice column is copied verbatim, with no validation or defaulting
                        // in this layer, so null or zero values reach the table object as given.
                        tbl.MarketPlaceSettingId= entity.MarketPlaceSettingId;
                    

                        tbl.MarketPlaceType= entity.MarketPlaceType;
                    

                        tbl.MarketPlaceOrderId= entity.MarketPlaceOrderId;
                    

                        tbl.ETTN= entity.ETTN;
                    

                        tbl.InvoiceNumber= entity.InvoiceNumber;
                    

                        tbl.InvoiceDate= entity.InvoiceDate;
                    

                        tbl.EDocumentType= entity.EDocumentType;
                    

                        tbl.InvoiceTypeCode= entity.InvoiceTypeCode;
                    
                // Insert reports success through Basarili; on failure its Sonuc text becomes the
                // exception message, so no partial entity is returned.
                DefaultReturn tblDefaultReturn = tbl.Insert(cmd);
                if (!tblDefaultReturn.Basarili)
                {
                    throw new Exception(tblDefaultReturn.Sonuc);
                }
                // On success Sonuc carries the new row's key, which Tools.Tamsayi turns into the
                // integer Id before mapping, so the returned entity has its Id set.
                tbl.Id = Tools.Tamsayi(tblDefaultReturn.Sonuc);
                r = tbl.ToEntityModel(tbl);
            }
            return r;
        }

        public MarketPlaceOrderInvoice Get(Expression<Func<MarketPlaceOrderInvoice, bool>> filter)
        {
            throw new System.NotImplementedException();
        }

        public MarketPlaceOrderInvoice Update(MarketPlaceOrderInvoice entity)
        {
            var r = new MarketPlaceOrderInvoice();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                MarketPlaceOrderInvoices tbl = new MarketPlaceOrderInvoices(cmd,false);
                // Loading the current row first means columns this method never assigns, such as
                // CreatedBy, CreatedDate and IsActive, are left as ReadData loaded them.
                cmd.CommandText = "select * from MarketPlaceOrderInvoices with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", entity.Id);
                // An Id that matches no row ends the call with NoRecordsFound, so Update never
                // creates a row.
                if (!tbl.ReadData(cmd))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }
                tbl.LastModifiedBy = entity.LastModifiedBy;
                tbl.LastModifiedDate = DateTime.Now;
                
                        // Every column below is replaced unconditionally, so callers must send the
                        // whole record; a field left at its default replaces the loaded value.
                        tbl.MarketPlaceSettingId= entity.MarketPlaceSettingId;
                    

                        tbl.MarketPlaceType= entity.MarketPlaceType;
                    

                        tbl.MarketPlaceOrderId= entity.MarketPlaceOrderId;
                    

                        tbl.ETTN= entity.ETTN;
                    

                        tbl.InvoiceNumber= entity.InvoiceNumber;
                    

                        tbl.InvoiceDate= entity.InvoiceDate;
                    

                        tbl.EDocumentType= entity.EDocumentType;
                    

                        tbl.InvoiceTypeCode= entity.InvoiceTypeCode;
                    
                DefaultReturn tblDefaultReturn = tbl.Update(cmd);
                if (!tblDefaultReturn.Basarili)
                {
                    throw new Exception(tblDefaultReturn.Sonuc);
                }
                r = tbl.ToEntityModel(tbl);
            }
            return r;
        }
        public IList<MarketPlaceOrderInvoiceViewModel> GetAll(Expression<Func<MarketPlaceOrderInvoice, bool>> filter = null)
        {
            var r = new List<MarketPlaceOrderInvoiceViewModel>();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                MarketPlaceOrderInvoices tbl = new MarketPlaceOrderInvoices(cmd,false);

                // Only active rows are returned, in ascending Id order; the nolock hint reads
                // without taking shared locks.
                cmd.CommandText = "select * from MarketPlaceOrderInvoices with(nolock) where IsActive=1 order by Id";
                cmd.Parameters.Clear();
                SqlDataAdapter adptr = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adptr.Fill(dt);

                // The JSON round trip binds columns to view-model properties by name (Json.NET
                // matches case-insensitively by default); a column with no matching property is
                // skipped.
                r = JsonConvert.DeserializeObject<List<MarketPlaceOrderInvoiceViewModel>>(dt.tojson());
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
                MarketPlaceOrderInvoices tbl = new MarketPlaceOrderInvoices(cmd,false);
                // Removes the row outright, whatever its IsActive value, unlike the flag that
                // GetAll filters on.
                cmd.CommandText = "delete from MarketPlaceOrderInvoices where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                // ExecuteNonQuery returns the affected row count, so 0 means no row had this Id;
                // for example, Delete(42) on an absent id returns NoDataToBeDeleted instead of
                // throwing.
                int sonuc = cmd.ExecuteNonQuery();
                if (sonuc == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
            }

            return new SuccessResult();
        }

        public MarketPlaceOrderInvoice GetById(int id)
        {
            var r = new MarketPlaceOrderInvoice();
            using (SqlConnection cn = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                cmd.CommandTimeout = 0;
                MarketPlaceOrderInvoices tbl = new MarketPlaceOrderInvoices(cmd,false);
                cmd.CommandText = "select * from MarketPlaceOrderInvoices with(nolock) where Id=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id", id);
                // Unlike Delete, a missing row here throws instead of returning a result object,
                // so callers never receive the empty placeholder.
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
