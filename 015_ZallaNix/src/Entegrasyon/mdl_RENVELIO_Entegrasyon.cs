/*
 * Reads six kinds of integration data (current accounts, warehouses, staff, stock, stock units and
 * product movements) and returns each as a JSON string wrapped in a DefaultReturn. Each public
 * method with no suffix checks the session flag localdencalis. If the flag is set, it calls its
 * matching Lokal method, which runs a stored procedure against the ERP database. Otherwise it
 * forwards the request to the remote API route of the same name. Both paths hand the caller the
 * same DefaultReturn, with Basarili marking success and Sonuc holding either the JSON or the
 * exception text.
 */
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using System.Data.SqlClient;
using RestSharp;

namespace ZallaNix.Entegrasyon
{
    /// <summary>
    /// Gets the connection string, the ERP database name and the local-mode flag from o.session,
    /// and gets the API base path from session. Both are supplied through the base constructor.
    /// </summary>
    public class mdl_RENVELIO_Entegrasyon : BaseModel
    {
        /// <summary>
        /// Adds no state of its own; everything the methods read comes from the two objects handed
        /// to BaseModel.
        /// </summary>
        public mdl_RENVELIO_Entegrasyon(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Chooses between the local and the remote source using the same pattern as every other
        /// dispatcher here, so a change to the routing rule must be repeated in all six.
        /// </summary>
        public DefaultReturn CurrentAccounts()
        {
            DefaultReturn dt = new DefaultReturn();
            // Tools.getbool turns the session value into a bool; when it yields false, the request
            // goes to the remote API.
            if (Tools.getbool(o.session.localdencalis))
            {
                dt = CurrentAccountsLokal();
            }
            else
            {
                // The route is the API base path plus a fixed segment, called with an empty
                // argument list and this class's type name; its result is returned as is, without
                // re-wrapping.
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_RENVELIO_Entegrasyon/CurrentAccounts", new List<string>(), session, this.GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Executes reelsp_CurrentAccounts, loads every row into a DataTable, then projects the
        /// rows onto CurrentAccount and serializes that list into Sonuc.
        /// </summary>
        public DefaultReturn CurrentAccountsLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    // ChangeDatabase needs an open connection, so Open must come first. The switch
                    // makes the procedure resolve in the ERP database rather than in the
                    // connection string's initial catalog.
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 means ADO.NET never cancels the command, so a slow procedure
                    // blocks this call until it finishes.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_CurrentAccounts";
                    cmd.Parameters.Clear();
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    // This round trip through JSON keeps only the columns whose names match a
                    // CurrentAccount property. Newtonsoft matches the names ignoring case, drops
                    // any extra column and leaves a property null when its column is absent. An
                    // empty result set gives "[]".
                    List<CurrentAccount> CurrentAccounts = JsonConvert.DeserializeObject<List<CurrentAccount>>(Tools.tojson(dt));
                    dr.Sonuc = Tools.tojson(CurrentAccounts);
                    // Here success is set only after serialization. If the projection throws, the
                    // catch block is the only place that sets Basarili.
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether in connecting, switching the database, the procedure or the
                // projection, ends here. The caller gets ex.ToString(), which includes the stack
                // trace, in place of the JSON.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Same dispatch rule as CurrentAccounts, routed to the Warehouses API segment or to
        /// WarehousesLokal.
        /// </summary>
        public DefaultReturn Warehouses()
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dt = WarehousesLokal();
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_RENVELIO_Entegrasyon/Warehouses", new List<string>(), session, GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs reelsp_Warehouses and projects the rows onto Warehouse, so only Eid, Code and Name
        /// survive.
        /// </summary>
        public DefaultReturn WarehousesLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_Warehouses ";
                    cmd.Parameters.Clear();
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    // Basarili is set to true before the projection. If deserializing then throws,
                    // the catch block resets it to false, so the final flag still reflects the
                    // outcome.
                    dr.Basarili = true;
                    List<Warehouse> Warehouses = JsonConvert.DeserializeObject<List<Warehouse>>(Tools.tojson(dt));
                    dr.Sonuc = Tools.tojson(Warehouses);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Routes to StaffLokal or to the Staff API segment.
        /// </summary>
        public DefaultReturn Staff()
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dt = StaffLokal();
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_RENVELIO_Entegrasyon/Staff", new List<string>(), session, GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs reelsp_Staff and projects its rows onto the Staffs shape. As in WarehousesLokal,
        /// success is flagged before the projection and reverted by the catch block on failure.
        /// </summary>
        public DefaultReturn StaffLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_Staff";
                    cmd.Parameters.Clear();
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    List<Staffs> Staffs = JsonConvert.DeserializeObject<List<Staffs>>(Tools.tojson(dt));
                    dr.Sonuc = Tools.tojson(Staffs);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Routes to StockLokal or to the Stock API segment.
        /// </summary>
        public DefaultReturn Stock()
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dt = StockLokal();
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_RENVELIO_Entegrasyon/Stock", new List<string>(), session, GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs reelsp_Stock; like Warehouse, the Stocks shape keeps only Eid, Code and Name from
        /// each row.
        /// </summary>
        public DefaultReturn StockLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_Stock ";
                    cmd.Parameters.Clear();
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    List<Stocks> Stocks = JsonConvert.DeserializeObject<List<Stocks>>(Tools.tojson(dt));
                    dr.Sonuc = Tools.tojson(Stocks);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Routes to StockUnitLokal or to the StockUnit API segment.
        /// </summary>
        public DefaultReturn StockUnit()
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dt = StockUnitLokal();
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_RENVELIO_Entegrasyon/StockUnit", new List<string>(), session, GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs reelsp_StockUnit and projects each row onto StockUnits, so every unit row keeps its
        /// ProductEid alongside its own Eid.
        /// </summary>
        public DefaultReturn StockUnitLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_StockUnit";
                    cmd.Parameters.Clear();
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    List<StockUnits> StockUnits = JsonConvert.DeserializeObject<List<StockUnits>>(Tools.tojson(dt));
                    dr.Sonuc = Tools.tojson(StockUnits);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Routes to ProductMovementsLokal or to the ProductMovements API segment.
        /// </summary>
        public DefaultReturn ProductMovements()
        {
            DefaultReturn dt = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dt = ProductMovementsLokal();
            }
            else
            {
                dt = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_RENVELIO_Entegrasyon/ProductMovements", new List<string>(), session, GetType().ToString());
            }
            return dt;
        }
        /// <summary>
        /// Runs reelsp_ProductMovements; the procedure is called with no arguments, so any
        /// filtering of the rows happens inside it.
        /// </summary>
        public DefaultReturn ProductMovementsLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_ProductMovements ";
                    cmd.Parameters.Clear();
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    List<ProductMovement> ProductMovements = JsonConvert.DeserializeObject<List<ProductMovement>>(Tools.tojson(dt));
                    dr.Sonuc = Tools.tojson(ProductMovements);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        #region classes

        /// <summary>
        /// Defines the row shapes used by the Lokal methods; each property name must match a
        /// procedure column for that value to be kept. Every property is a string, so coordinates,
        /// flags and numbers all reach the caller as text.
        /// </summary>
        public class CurrentAccount
        {
            public string Eid { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
            public string Address1 { get; set; }
            public string Address2 { get; set; }
            public string Country { get; set; }
            public string Province { get; set; }
            public string District { get; set; }
            public string Latitude { get; set; }
            public string Longitude { get; set; }
            public string Region { get; set; }
            public string Email { get; set; }
            public string PhoneNumber { get; set; }
            public string FaxNumber { get; set; }
            public string TaxType { get; set; }
            public string TaxNumber { get; set; }
            public string TaxOffice { get; set; }
            public string IdentificationNo { get; set; }
            public string Type { get; set; }
            public string Responsible { get; set; }
            public string IsEInvoiceUser { get; set; }
            public string EInvoiceType { get; set; }
        }
        /// <summary>
        /// Shape for warehouse rows: Eid, Code and Name only.
        /// </summary>
        public class Warehouse
        {
            public string Eid { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
        }
        /// <summary>
        /// Shape for staff rows; it has no Code member, unlike Warehouse and Stocks.
        /// </summary>
        public class Staffs
        {
            public string Eid { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Email { get; set; }
            public string PhoneNumber { get; set; }
            public string MobilePhoneNumber { get; set; }
        }
        /// <summary>
        /// Same three members as Warehouse, applied to reelsp_Stock rows.
        /// </summary>
        public class Stocks
        {
            public string Eid { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
        }
        /// <summary>
        /// Shape for unit rows tied to a product through ProductEid.
        /// </summary>
        public class StockUnits
        {
            public string Eid { get; set; }
            public string ProductEid { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// Numerator and Denomitor bind only to columns of exactly these names (ignoring case).
            /// A column spelled differently would leave the value null without raising an error.
            /// </summary>
            public string Numerator { get; set; }
            public string Denomitor { get; set; }
            public string Priority { get; set; }
        }
        /// <summary>
        /// The widest shape. It carries CurrAccEid, ProductEid, WarehouseEid and StaffEid, which
        /// share the Eid suffix used by the other classes, but nothing in this code joins them.
        /// </summary>
        public class ProductMovement
        {
            public string CurrAccEid { get; set; }
            public string ActualDate { get; set; }
            public string DueDate { get; set; }
            public string E_SlipRef { get; set; }
            public string SlipNo { get; set; }
            public string DocumentNo { get; set; }
            public string IsEInvoice { get; set; }
            public string Type { get; set; }
            public string IO { get; set; }
            public string Product { get; set; }
            public string ProductEid { get; set; }
            public string BaseQuantity { get; set; }
            public string E_BaseQuantity { get; set; }
            public string VAT { get; set; }
            public string LocalUnitPrice { get; set; }
            public string Currency { get; set; }
            public string NetPrice { get; set; }
            public string WarehouseEid { get; set; }
            public string StaffEid { get; set; }
            public string GrossTotal { get; set; }
            public string NetTotal { get; set; }
            /// <summary>
            /// Exactly seven rate and amount pairs exist, so a procedure column for an eighth
            /// discount would be dropped by the projection.
            /// </summary>
            public string DiscRate1 { get; set; }
            public string DiscAmount1 { get; set; }
            public string DiscRate2 { get; set; }
            public string DiscAmount2 { get; set; }
            public string DiscRate3 { get; set; }
            public string DiscAmount3 { get; set; }
            public string DiscRate4 { get; set; }
            public string DiscAmount4 { get; set; }
            public string DiscRate5 { get; set; }
            public string DiscAmount5 { get; set; }
            public string DiscRate6 { get; set; }
            public string DiscAmount6 { get; set; }
            public string DiscRate7 { get; set; }
            public string DiscAmount7 { get; set; }
            public string SubDiscountTotal { get; set; }
            public string VATTotal { get; set; }
            public string GrandTotal { get; set; }
            public string RowNo { get; set; }
            public string E_CurrAccCode { get; set; }
            public string E_CurrAccName { get; set; }
            public string E_ShipToCode { get; set; }
            public string E_ShipToName { get; set; }
            public string E_UnitCode { get; set; }
            public string E_Quantity { get; set; }
        }
        #endregion
    }



}
