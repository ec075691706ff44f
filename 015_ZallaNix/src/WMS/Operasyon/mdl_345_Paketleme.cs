/*
 * Serves the packing step for marketplace shipments, keyed by cargo tracking number. It reads
 * orders, order lines and active marketplace settings from the ERP database. It checks whether a
 * shipment has stock movements or was already packed, marks stock movements as packed, and stores
 * packing records and packing log rows. Each method opens its own connection, switches to the ERP
 * database named in the session, and turns any exception into an error result instead of throwing.
 * The check methods return their verdict, while the log methods record the same verdict as
 * Description text; nothing in this class makes a check run before a write.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using ZallaNix.Entegrasyon;
using ZallaNix.OrtakTanimlar;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.WMS.Operasyon
{


    /// <summary>
    /// The methods keep no state of their own between calls and read only o and their arguments, so
    /// they can be called in any order; each one opens and disposes a fresh connection.
    /// </summary>
    public class mdl_345_Paketleme : BaseModel
    {
        /// <summary>
        /// Hands both arguments to BaseModel; the methods below read the connection string, ERP
        /// database name, ERP user number and user id through o, so that session data must be set
        /// before any method runs.
        /// </summary>
        public mdl_345_Paketleme(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// Returns the MarketPlaceOrders rows whose CargoTrackingNumber equals the argument exactly
        /// as passed, with no trimming.
        /// </summary>
        public IDataResult<List<MarketPlaceOrders>> GetAllMarketPlaces(string CargoTrackingNumber)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // ChangeDatabase switches the already open connection to the ERP database from
                    // the session; without it the statement would run against whatever database
                    // the connection string names.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // A timeout of 0 lets the command run with no time limit.
                    cmd.CommandTimeout = 0;

                    // WITH(NOLOCK) reads without taking shared locks, so rows from uncommitted
                    // transactions can appear in the result.
                    cmd.CommandText = "SELECT * FROM MarketPlaceOrders with(NOLOCK) WHERE CargoTrackingNumber=@CargoTrackingNumber ";
                 
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber);
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);
                    // Rows are mapped by round-tripping the DataTable through JSON; Newtonsoft
                    // matches column names to property names and by default ignores columns with
                    // no matching property, so SELECT * tolerates extra columns.
                    var items = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MarketPlaceOrders>>(dt.tojson());

                    return new SuccessDataResult<List<MarketPlaceOrders>>(items);
                }

            }
            catch (Exception ex)
            {
                // Any failure, including connection or mapping errors, becomes an error result
                // whose message is the full exception text with stack trace.
                return new ErrorDataResult<List<MarketPlaceOrders>>(ex.ToString());
            }
        }

        /// <summary>
        /// Fetches the line details for one tracking number through the stored procedure
        /// reelsp_MarketPlaceOrder_345_PaketDetay; its result columns must match
        /// MarketPlaceOrderLine property names for the JSON mapping to fill them.
        /// </summary>
        public IDataResult<List<MarketPlaceOrderLine>> GetAllMarketPlacesDetay(string CargoTrackingNumber)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_345_PaketDetay @CargoTrackingNumber";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber);
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);
                    var items = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MarketPlaceOrderLine>>(dt.tojson());

                    return new SuccessDataResult<List<MarketPlaceOrderLine>>(items);
                }

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<MarketPlaceOrderLine>>(ex.ToString());
            }
        }


        /// <summary>
        /// Parameterless overload with a different return type: lists the active marketplace
        /// settings (IsActive=1) ordered by Id, using the settings type nested in
        /// mdl_314_MarketPlaceOrders.
        /// </summary>
        public IDataResult<List<mdl_314_MarketPlaceOrders.MarketPlaceSettingList>> GetAllMarketPlaces()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "SELECT Id,MarketPlaceType,MerchantId,ApiKey,ApiSecret,Title FROM MarketPlaceSettings with(NOLOCK) WHERE IsActive=1 ORDER BY Id";

                    cmd.Parameters.Clear();
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);
                    var items = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mdl_314_MarketPlaceOrders.MarketPlaceSettingList>>(dt.tojson());

                    return new SuccessDataResult<List<mdl_314_MarketPlaceOrders.MarketPlaceSettingList>>(items);
                }

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<mdl_314_MarketPlaceOrders.MarketPlaceSettingList>>(ex.ToString());
            }
        }

        /// <summary>
        /// Marks a shipment as packed: when the trimmed tracking number is non-empty it stamps the
        /// shipment's stock movement rows and then inserts a packing record. A blank tracking
        /// number skips both writes but still reports success, and a null one throws inside the try
        /// and comes back as an error result.
        /// </summary>
        public IResult Paketleme(string CargoTrackingNumber, string OrderNumber, string PaketNumber)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;

                    if (CargoTrackingNumber.Trim().Length.Tamsayi() > 0)
                    {
                        // Every STOK_HAREKETLERI row whose sth_HareketGrupKodu1 matches gets
                        // sth_special1='PK' plus the last-update date and ERP user number; this
                        // match uses the argument as passed, while the packing record below stores
                        // the trimmed value.
                        cmd.CommandText = "update  STOK_HAREKETLERI set sth_lastup_date=@sth_lastup_date,sth_lastup_user=@sth_lastup_user,sth_special1='PK' WHERE sth_HareketGrupKodu1=@CargoTrackingNumber";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber);
                        cmd.Parameters.AddWithValue("@sth_lastup_date",DateTime.Now);
                        cmd.Parameters.AddWithValue("@sth_lastup_user", o.session.erp.erpuserno);
                        cmd.ExecuteNonQuery();

                        // The same command object is reused for the insert, so it runs on this
                        // connection and in the ERP database selected above; Temizle is called
                        // before any field is set.
                        MarketPlaceOrderPackagings tt = new MarketPlaceOrderPackagings(cmd, false);
                        tt.Temizle();
                        tt.CargoTrackingNumber = CargoTrackingNumber.getstring().Trim();
                        tt.OrderNumber = OrderNumber.getstring().Trim();
                        // The stored row holds trimmed copies of all three keys;
                        // StokKontrolPaketleme trims its arguments the same way, so its duplicate
                        // check matches rows written here.
                        tt.PackageNumber = PaketNumber.getstring().Trim();
                        tt.CreatedBy = o.session.userid;
                        tt.CreatedDate = DateTime.Now;
                        tt.LastModifiedBy = null;
                        tt.LastModifiedDate = null;

                        var kayit = tt.Insert(cmd);
                        if (!kayit.Basarili)
                        {
                           
                        }

                    }

                    // Reached both after the writes and when the tracking number was blank.
                    return new SuccessResult();
                }

            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Writes one packing log row that records the same checks StokKontrolPaketleme makes, but
        /// as Description text instead of a returned error. If there are no stock movement rows,
        /// Description is 'Stok Hareketi Yok'. If rows exist and a matching packing record exists,
        /// it is 'Daha Önce Paketlenmiş'. If rows exist and no packing record exists, Description
        /// stays empty.
        /// </summary>
        public IResult PaketlemeLog(string CargoTrackingNumber, string OrderNumber, string PaketNumber,string Statu)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;

                    string Description = "";
                    cmd.CommandText = "Select Count(*) from   STOK_HAREKETLERI with (nolock) WHERE sth_HareketGrupKodu1=@CargoTrackingNumber";
                    cmd.Parameters.Clear();
                    // This first count uses the tracking number untrimmed, unlike the later query
                    // and unlike StokKontrolPaketleme, which trims it.
                    cmd.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber);
                    int count = 0;
                    count = cmd.ExecuteScalar().Tamsayi();
                    // The duplicate check runs only when stock movements exist, so a shipment with
                    // no movements is logged as missing stock even if it was packed before.
                    if (count == 0)
                    {
                        Description = "Stok Hareketi Yok";
                    }
                    else {

                        cmd.CommandText = "Select Count(*) from   MarketPlaceOrderPackagings with (nolock) WHERE CargoTrackingNumber=@CargoTrackingNumber and OrderNumber=@OrderNumber and PackageNumber=@PackageNumber";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber.Trim());
                        cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber.Trim());
                        cmd.Parameters.AddWithValue("@PackageNumber", PaketNumber.Trim());
                        count = cmd.ExecuteScalar().Tamsayi();
                        if (count > 0)
                        {
                            Description = "Daha Önce Paketlenmiş";
                        }

                    }

                    MarketPlaceOrderPackagingLogs tt = new MarketPlaceOrderPackagingLogs(cmd, false);
                    tt.Temizle();
                    tt.CargoTrackingNumber = CargoTrackingNumber.getstring().Trim();
                    tt.OrderNumber = OrderNumber.getstring().Trim();
                    tt.PackageNumber = PaketNumber.getstring().Trim();
                    // Statu is stored exactly as the caller gives it; this method neither derives
                    // nor checks it.
                    tt.Statu = Statu;
                    tt.Description = Description;
                    tt.CreatedBy = o.session.userid;
                    tt.CreatedDate = DateTime.Now;
                    tt.LastModifiedBy = null;
                    tt.LastModifiedDate = null;

                    var kayit = tt.Insert(cmd);
                    if (!kayit.Basarili)
                    {

                    }



                    // Success means the log row step finished without an exception; it says
                    // nothing about whether the packing checks passed.
                    return new SuccessResult();
                }

            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Pre-check before packing that returns an error result to stop the caller, or success to
        /// let it proceed. Stock movements must first exist for the tracking number; then no
        /// packing record may exist for the same tracking, order and package numbers.
        /// </summary>
        public IResult StokKontrolPaketleme(string CargoTrackingNumber,string OrderNumber,string PaketNumber)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;


                    cmd.CommandText = "Select Count(*) from   STOK_HAREKETLERI with (nolock) WHERE sth_HareketGrupKodu1=@CargoTrackingNumber";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber.Trim());
                    int count = 0;
                    count = cmd.ExecuteScalar().Tamsayi();
                    if (count == 0)
                    {
                        return new ErrorResult("Stok Hareketi Yok");
                    }
                    cmd.CommandText = "Select Count(*) from   MarketPlaceOrderPackagings with (nolock) WHERE CargoTrackingNumber=@CargoTrackingNumber and OrderNumber=@OrderNumber and PackageNumber=@PackageNumber";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber.Trim());
                    cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber.Trim());
                    cmd.Parameters.AddWithValue("@PackageNumber", PaketNumber.Trim());
                    count = cmd.ExecuteScalar().Tamsayi();
                    if (count > 0)
                    {
                        // On a repeat, the earliest packing record by Id supplies the date, so a
                        // second and a third scan both report the first packing time;
                        // DateTime.ToString formats it with the current culture.
                        cmd.CommandText = "Select top 1 CreatedDate from  MarketPlaceOrderPackagings with (nolock) WHERE CargoTrackingNumber=@CargoTrackingNumber and OrderNumber=@OrderNumber and PackageNumber=@PackageNumber order by Id asc";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber.Trim());
                        cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber.Trim());
                        cmd.Parameters.AddWithValue("@PackageNumber", PaketNumber.Trim());
                        DateTime dttarih = new DateTime();
                        dttarih = cmd.ExecuteScalar().getdate();
                        return new ErrorResult(dttarih.ToString() + " Daha Önce Paketlenmiş !");
                    }
                    return new SuccessResult();
                }

            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Manual packing stores a packing record keyed only by the trimmed tracking number; unlike
        /// Paketleme, it does not touch STOK_HAREKETLERI.
        /// </summary>
        public IResult PaketlemeManuel(string CargoTrackingNumber)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;

                    if (CargoTrackingNumber.Trim().Length.Tamsayi() > 0)
                    {

                        MarketPlaceOrderPackagings tt = new MarketPlaceOrderPackagings(cmd, false);
                        tt.Temizle();
                        tt.CargoTrackingNumber = CargoTrackingNumber.getstring().Trim();
                        // Empty strings, not null, are stored for the order and package numbers.
                        tt.OrderNumber = string.Empty;
                        tt.PackageNumber = string.Empty;
                        tt.CreatedBy = o.session.userid;
                        tt.CreatedDate = DateTime.Now;
                        tt.LastModifiedBy = null;
                        tt.LastModifiedDate = null;

                        var kayit = tt.Insert(cmd);
                        if (!kayit.Basarili)
                        {

                        }
                    }
                    return new SuccessResult();
                }

            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Logs a manual packing attempt; only the earlier-packing check is made here, with no
        /// stock movement lookup.
        /// </summary>
        public IResult PaketlemeManuelLog(string CargoTrackingNumber)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;


                    string Description = string.Empty;
                    // Counts packing records by tracking number alone, so a record written by
                    // Paketleme with order and package numbers also counts as an earlier packing.
                    cmd.CommandText = "Select Count(*) from   MarketPlaceOrderPackagings with (nolock) WHERE CargoTrackingNumber=@CargoTrackingNumber";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber.Trim());
                    int count = cmd.ExecuteScalar().Tamsayi();
                    if (count > 0)
                    {
                        Description = "Daha Önce Paketlenmiş";
                    }

                    // Only the tracking number, Description and audit fields are set after
                    // Temizle; OrderNumber, PackageNumber and Statu keep whatever Temizle leaves.
                    MarketPlaceOrderPackagingLogs tt = new MarketPlaceOrderPackagingLogs(cmd, false);
                    tt.Temizle();
                    tt.CargoTrackingNumber = CargoTrackingNumber.getstring().Trim();
                    tt.Description = Description;
                    tt.CreatedBy = o.session.userid;
                    tt.CreatedDate = DateTime.Now;
                    tt.LastModifiedBy = null;
                    tt.LastModifiedDate = null;

                    var kayit = tt.Insert(cmd);
                    if (!kayit.Basarili)
                    {

                    }
                    return new SuccessResult();
                }

            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Manual pre-check: it fails when any packing record exists for the trimmed tracking
        /// number, whatever its order and package numbers, and reports the date of the earliest
        /// record by Id; otherwise it succeeds.
        /// </summary>
        public IResult ManuelKontrolPaketleme(string CargoTrackingNumber)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;

                    int count = 0;
                 
                    cmd.CommandText = "Select Count(*) from   MarketPlaceOrderPackagings with (nolock) WHERE CargoTrackingNumber=@CargoTrackingNumber ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber.Trim());
                    count = cmd.ExecuteScalar().Tamsayi();
                    if (count > 0)
                    {
                        cmd.CommandText = "Select top 1 CreatedDate from  MarketPlaceOrderPackagings with (nolock) WHERE CargoTrackingNumber=@CargoTrackingNumber  order by Id asc";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber.Trim());
                        DateTime dttarih = new DateTime();
                        dttarih = cmd.ExecuteScalar().getdate();
                        return new ErrorResult(dttarih.ToString() + " Daha Önce Paketlenmiş !");
                    }
                    return new SuccessResult();
                }

            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Nested data holders follow; they carry properties only, with no validation and no
        /// defaults beyond the C# ones (null strings, false, 0).
        /// </summary>
        public class SrcCargo
        {
            public string CargoKodu { get; set; }
            public string Musteri { get; set; }       
            public string TeslimYeri { get; set; }
            public bool Hatalı { get; set; }
            public string Durumu { get; set; }
            public string PackageNumber { get; set; }
            public string OrderNumber { get; set; }
           
        }

        public class Srcsiparis
        {
            /// <summary>
            /// Quantity and Remainder are decimal, so fractional amounts are kept exactly rather
            /// than as floating-point values.
            /// </summary>
            public decimal Quantity { get; set; }
            public string MerchantSku { get; set; }
            public string ProductName { get; set; }
            public string SKU { get; set; }
            public string Barcode { get; set; }
            public string Statu { get; set; }
            public decimal Remainder { get; set; }
            public bool atlandi { get; set; }
        }
        /// <summary>
        /// Holds only quantity, barcode and MerchantSku, a subset of the Srcsiparis fields.
        /// </summary>
        public class Srctoplama
        {
            public decimal Quantity { get; set; }
            public string Barcode { get; set; }
            public string MerchantSku { get; set; }
        
        }
    }
}
