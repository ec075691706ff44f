/*
 * Reads and writes marketplace order data in an ERP database through plain ADO.NET: order headers
 * and lines, cargo packets, integration queue rows, finance records, category, attribute and brand
 * mappings, shipment tracking and cancellation closes. Each public method opens its own
 * SqlConnection from o.connectionstring and switches to the database named in
 * o.session.erp.erpdbname. It runs its SQL with no command timeout and wraps the outcome in a
 * result object, turning exceptions into error results that carry the full exception text. Most
 * writers first look a row up by a business key, then insert or update. Only the cancel path
 * shares one connection and transaction across helper methods.
 */
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.MarketPlaces;
using MarketPlaceOrderLine = Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrderLine;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.MarketPlaceOrderCargoPacketViewModels;
using ZallaNix.OrtakTanimlar;
using DalleDex.ADO;
using DalleDex.Entegrasyon;
using DalleDex.Entegrasyon.Kargo;
using DalleDex.Entegrasyon.Pazaryeri;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace ZallaNix.Entegrasyon
{
    /// <summary>
    /// The methods share no mutable state apart from the formats array, which is only read. Each
    /// call therefore stands on its own, and callers may invoke the methods in any order. The one
    /// sequence that matters is inside a call: AddMarketPlaceOrder must finish the header insert
    /// before any line, packet or queue row can get its order id.
    /// </summary>
    public class mdl_314_MarketPlaceOrders : ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// These are the accepted layouts for the SendDate and UpdateDate strings parsed in
        /// AddMarketPlaceOrderKolayGelsinDelivery. DateTime.ParseExact with an array tries each
        /// pattern against the whole string under the invariant culture, and DateTimeStyles.None
        /// allows no leading or trailing whitespace. A one-digit month is accepted only by the
        /// space-separated forms, because every slash, dot and dash pattern uses MM. Year-first
        /// forms accept a space or a T and optional milliseconds. Text that matches no pattern
        /// throws FormatException.
        /// </summary>
        private string[] formats = new string[]{
     "d/MM/yyyy HH:mm:ss","dd/MM/yyyy HH:mm:ss","d/MM/yyyy H:mm:ss","dd/MM/yyyy H:mm:ss",
     "d/MM/yyyy HH:m:ss","dd/MM/yyyy HH:m:ss","d/MM/yyyy H:m:ss","dd/MM/yyyy H:m:ss",
     "d/MM/yyyy HH:mm:s","dd/MM/yyyy HH:mm:s","d/MM/yyyy H:mm:s","dd/MM/yyyy H:mm:s",
     "d/MM/yyyy H:m:s","dd/MM/yyyy H:m:s","d/MM/yyyy HH:mm:ss.fff","dd/MM/yyyy HH:mm:ss.fff",
     "d/MM/yyyy H:mm:ss.fff","dd/MM/yyyy H:mm:ss.fff","d.MM.yyyy HH:mm:ss","dd.MM.yyyy HH:mm:ss",
     "d.MM.yyyy H:mm:ss","dd.MM.yyyy H:mm:ss","d.MM.yyyy HH:m:ss","dd.MM.yyyy HH:m:ss",
     "d.MM.yyyy H:m:ss","dd.MM.yyyy H:m:ss","d.MM.yyyy HH:mm:s","dd.MM.yyyy HH:mm:s",
     "d.MM.yyyy H:mm:s","dd.MM.yyyy H:mm:s","d.MM.yyyy H:m:s","dd.MM.yyyy H:m:s",
     "d.MM.yyyy HH:mm:ss.fff","dd.MM.yyyy HH:mm:ss.fff","d.MM.yyyy H:mm:ss.fff","dd.MM.yyyy H:mm:ss.fff",
     "d-MM-yyyy HH:mm:ss","dd-MM-yyyy HH:mm:ss","d-MM-yyyy H:mm:ss","dd-MM-yyyy H:mm:ss",
     "d-MM-yyyy HH:m:ss","dd-MM-yyyy HH:m:ss","d-MM-yyyy H:m:ss","dd-MM-yyyy H:m:ss",
     "d-MM-yyyy HH:mm:s","dd-MM-yyyy HH:mm:s","d-MM-yyyy H:mm:s","dd-MM-yyyy H:mm:s",
     "d-MM-yyyy H:m:s","dd-MM-yyyy H:m:s","d-MM-yyyy HH:mm:ss.fff","dd-MM-yyyy HH:mm:ss.fff",
     "d-MM-yyyy H:mm:ss.fff","dd-MM-yyyy H:mm:ss.fff","d M yyyy H m s",
     "dd MM yyyy HH mm ss","d MM yyyy H mm ss","dd M yyyy HH m ss","d M yyyy HH mm ss",
     "dd MM yyyy H m s","d MM yyyy HH m s","dd M yyyy H mm s","d M yyyy H:mm:ss",
     "dd MM yyyy HH:mm:ss","d MM yyyy H:mm:ss","dd M yyyy HH:mm:ss","d M yyyy H m s.fff",
     "dd MM yyyy HH mm ss.fff","d MM yyyy H mm ss.fff","dd M yyyy HH m ss.fff","d M yyyy H:mm:ss.fff",
     "dd MM yyyy HH:mm:ss.fff","d MM yyyy H:mm:ss.fff","dd M yyyy HH:mm:ss.fff",
     "dd.MM.yyyy","d.MM.yyyy","dd/MM/yyyy","d/MM/yyyy","dd-MM-yyyy","d-MM-yyyy",
     "yyyy-MM-dd HH:mm:ss","yyyy-MM-dd H:mm:ss","yyyy-MM-dd HH:m:ss","yyyy-MM-dd H:m:ss",
     "yyyy-MM-dd HH:mm:s","yyyy-MM-dd H:mm:s","yyyy-MM-dd HH:m:s","yyyy-MM-dd H:m:s",
     "yyyy-MM-dd HH:mm:ss.fff","yyyy-MM-dd H:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss",
            "yyyy-MM-ddTHH:mm:ss.fff"
    };

        /// <summary>
        /// Both arguments go straight to BaseModel. Every query later reads the connection string
        /// and the ERP database name through o, so the session must carry a usable erpdbname before
        /// any method here runs.
        /// </summary>
        public mdl_314_MarketPlaceOrders(
            TeldaRia.Utilities.Oturum o,
            TeldaRia.Utilities.SessionUser session
        ) : base(o, session) { }

        /// <summary>
        /// Runs the barem procedure without parameters and turns its table into CargoBarem objects.
        /// The DataTable is serialised to JSON with TeldaRia.Tools.tojson and read back with
        /// Newtonsoft, so each column binds to the property of the same name. Columns with no
        /// matching property are ignored by Newtonsoft's default settings.
        /// </summary>
        public IDataResult<List<CargoBarem>> GetAllMarketPlacesCargoBarem()
        {
            try
            {
                // The using block disposes the connection before a result is returned or the outer
                // catch runs. This holds for the early returns in the methods that follow this
                // same shape as well.
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // Switching the database replaces the connection string's default catalog.
                    // Every table, function and procedure name below is then resolved in the ERP
                    // database.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 lets the command run without a client-side time limit.
                    // SqlDataAdapter executes this same command object, so Fill is not limited
                    // either.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_322_GetMarketPlaceOrdersCargoBarem ";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    adp.Fill(dt);

                    var result = JsonConvert.DeserializeObject<List<CargoBarem>>(TeldaRia.Tools.tojson(dt));

                    return new SuccessDataResult<List<CargoBarem>>(result);
                }
            }
            catch (Exception ex) { return new ErrorDataResult<List<CargoBarem>>(ex.ToString()); }
        }
        /// <summary>
        /// Returns every active marketplace setting ordered by Id, each paired with the latest
        /// stored refresh and access token. The result is used through the nested
        /// MarketPlaceSettingList type.
        /// </summary>
        public IDataResult<List<MarketPlaceSettingList>> GetAllMarketPlaces()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Each correlated subquery picks, for the current setting, the
                    // REEL_IDEASOFT_TOKEN row with the highest Id whose MagazaSubeIdKod equals
                    // that setting's ApiSecret. When no such row exists, the token column is NULL.
                    // The nolock hints let these reads see rows from uncommitted transactions
                    // without waiting on locks.
                    cmd.CommandText = @"SELECT Id,MarketPlaceType,MerchantId,ApiKey,ApiSecret,Title,CargoCompanySettingId,(select  top 1 RefreshToken FROM REEL_IDEASOFT_TOKEN with (nolock) where MagazaSubeIdKod=ApiSecret order by Id desc) as RefreshToken,
(select  top 1 AccessToken FROM REEL_IDEASOFT_TOKEN with(nolock) where MagazaSubeIdKod=ApiSecret order by Id desc) as AccessToken
FROM MarketPlaceSettings with(NOLOCK) WHERE IsActive =1  ORDER BY Id ";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    adp.Fill(dt);

                    // Newtonsoft converts the MarketPlaceType value into the MarketPlaceTypes
                    // enum. The two token columns produced by the subqueries fill RefreshToken and
                    // AccessToken by name.
                    var result = JsonConvert.DeserializeObject<List<MarketPlaceSettingList>>(TeldaRia.Tools.tojson(dt));

                    return new SuccessDataResult<List<MarketPlaceSettingList>>(result);
                }
            }
            catch (Exception ex) { return new ErrorDataResult<List<MarketPlaceSettingList>>(ex.ToString()); }
        }
        /// <summary>
        /// Loads the whole blacklist table with no filter. Only MusteriId and MusteriUnvan are
        /// bound into MarketPlaceOrderBlackList, and any other column is dropped by the
        /// deserialiser.
        /// </summary>
        public IDataResult<List<MarketPlaceOrderBlackList>> GetAllMarketPlacesOrderBlackList()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"select * from MarketPlaceOrderBlackList with (nolock) ";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    adp.Fill(dt);

                    var result = JsonConvert.DeserializeObject<List<MarketPlaceOrderBlackList>>(TeldaRia.Tools.tojson(dt));

                    return new SuccessDataResult<List<MarketPlaceOrderBlackList>>(result);
                }
            }
            catch (Exception ex) { return new ErrorDataResult<List<MarketPlaceOrderBlackList>>(ex.ToString()); }
        }
        /// <summary>
        /// Returns only settings with IsActive = 1. SELECT * brings every column, and
        /// CargoCompanySettingsList keeps the ones that match its property names. Properties with
        /// no column of that name stay at their default values.
        /// </summary>
        public IDataResult<List<CargoCompanySettingsList>> GetAllCargoCompanySettings()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "SELECT * FROM CargoCompanySettings With (nolock) where IsActive=1";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    adp.Fill(dt);

                    var result = JsonConvert.DeserializeObject<List<CargoCompanySettingsList>>(TeldaRia.Tools.tojson(dt));

                    return new SuccessDataResult<List<CargoCompanySettingsList>>(result);
                }
            }
            catch (Exception ex) { return new ErrorDataResult<List<CargoCompanySettingsList>>(ex.ToString()); }
        }

        /// <summary>
        /// Fetches the document descriptions for one order through a stored procedure. The order
        /// number travels as a SQL parameter, so its text is never spliced into the statement.
        /// </summary>
        public IDataResult<List<DocumentDescriptionsDto>> EvrakAciklamaları(string OrderNumber)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "EXEC reelsp_MarketPlaceOrder_322_GetInvoiceOrderDocumentDescriptions @OrderNumber";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    adp.Fill(dt);

                    var result = JsonConvert.DeserializeObject<List<DocumentDescriptionsDto>>(TeldaRia.Tools.tojson(dt));

                    return new SuccessDataResult<List<DocumentDescriptionsDto>>(result);
                }
            }
            catch (Exception ex) { return new ErrorDataResult<List<DocumentDescriptionsDto>>(ex.ToString()); }
        }

        /// <summary>
        /// Records one label reprint request as a MarketPlaceOrdersPrintLabelAgains row. It carries
        /// the setting id, the marketplace type, the order and package numbers and the cargo
        /// tracking number. There is no existence check, so every call adds a row.
        /// </summary>
        public IResult AddMarketPlaceOrdersPrintLabelAgain(MarketPlaceOrdersCargoResultsUpsertDto entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    MarketPlaceOrdersPrintLabelAgains tb = new MarketPlaceOrdersPrintLabelAgains(cmd);
                    tb.Temizle();
                    tb.CreatedBy = o.session.userid;
                    tb.CreatedDate = System.DateTime.Now;
                    tb.IsActive = true;
                    tb.LastModifiedBy = null;
                    tb.LastModifiedDate = null;
                    tb.MarketPlaceSettingId = TeldaRia.Tools.Tamsayi(entity.MarketPlaceSettingId);
                    tb.MarketPlaceType = TeldaRia.Tools.getbyte(entity.MarketPlaceType);
                    tb.OrderNumber = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.OrderNumber);
                    tb.PackageNumber = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.PackageNumber);
                    // The cargo tracking number is stored under ReferenceId rather than in a
                    // tracking-number column.
                    tb.ReferenceId = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.CargoTrackingNumber);
                    // Insert reports through a DefaultReturn. When Basarili is false, its Sonuc
                    // text becomes the error message and nothing else is written.
                    TeldaRia.DefaultReturn ret = tb.Insert(cmd);
                    if (!ret.Basarili) { return new ErrorResult(ret.Sonuc); }

                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }
        /// <summary>
        /// Sets InvoiceId, ShipmentId and Statu on every MarketPlaceOrdersCargoResults row whose
        /// ReferenceId equals the cargo barcode. LastModifiedDate is stamped from the database
        /// clock. A barcode that matches no row updates nothing and still returns success.
        /// </summary>
        public IResult UpdateMarketPlaceOrdersCargoResultsUpsertDto(string CargoBarkod, string InvoiceId, string ShipmentId, string Statu)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"UPDATE  MarketPlaceOrdersCargoResults SET InvoiceId=@InvoiceId,ShipmentId=@ShipmentId,Statu=@Statu,LastModifiedDate=GETDATE() where ReferenceId=@ReferenceId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ReferenceId", CargoBarkod);
                    cmd.Parameters.AddWithValue("@ShipmentId", ShipmentId);
                    cmd.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    cmd.Parameters.AddWithValue("@Statu", Statu);
                    cmd.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }
        /// <summary>
        /// Sets AracTeslim to true on every row with the given ReferenceId, together with
        /// AracTeslimTarihi, AracTeslimEdenKullanici, AracTeslimAciklamasi and Statu. The flag is
        /// always written as true; this method offers no way to clear it.
        /// </summary>
        public IResult UpdateMarketPlaceOrdersCargoResultsAracTeslimDto(string CargoBarkod, DateTime AracTeslimTarihi, string AracTeslimEdenKullanici, string AracTeslimAciklamasi, string Statu)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"UPDATE  MarketPlaceOrdersCargoResults SET AracTeslim=@AracTeslim,AracTeslimTarihi=@AracTeslimTarihi,AracTeslimEdenKullanici=@AracTeslimEdenKullanici,AracTeslimAciklamasi=@AracTeslimAciklamasi,Statu=@Statu,LastModifiedDate=GETDATE() where ReferenceId=@ReferenceId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ReferenceId", CargoBarkod);
                    cmd.Parameters.AddWithValue("@AracTeslim", true);
                    cmd.Parameters.AddWithValue("@AracTeslimTarihi", AracTeslimTarihi);
                    cmd.Parameters.AddWithValue("@AracTeslimEdenKullanici", AracTeslimEdenKullanici);
                    cmd.Parameters.AddWithValue("@AracTeslimAciklamasi", AracTeslimAciklamasi);
                    cmd.Parameters.AddWithValue("@Statu", Statu);
                    cmd.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }
        /// <summary>
        /// The narrowest of the three cargo-result updates: it changes only Statu and
        /// LastModifiedDate for the matching ReferenceId. An unknown barcode again yields success
        /// with no rows changed.
        /// </summary>
        public IResult UpdateMarketPlaceOrdersCargoResultsStatuDto(string CargoBarkod, string Statu)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"UPDATE  MarketPlaceOrdersCargoResults SET Statu=@Statu,LastModifiedDate=GETDATE() where ReferenceId=@ReferenceId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ReferenceId", CargoBarkod);
                    cmd.Parameters.AddWithValue("@Statu", Statu);
                    cmd.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }
        /// <summary>
        /// Asks the scalar function reelfn_323_BolmeKontrol about one order and package. A result
        /// above zero becomes an error that names both numbers, and zero or below is success. For
        /// example, a function value of 2 returns the error, while 0 returns SuccessResult.
        /// </summary>
        public IResult BolmeKontrol(string OrderNumber, string PackageNumber)
        {
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"select dbo.reelfn_323_BolmeKontrol(@OrderNumber,@PackageNumber)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber);
                    cmd.Parameters.AddWithValue("@PackageNumber", PackageNumber);
                    int i = TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar());
                    if (i > 0) { return new ErrorResult("Bu Siparis Bölünme Kontrol Ediniz OrderNumber " + OrderNumber + " PackageNumber" + PackageNumber); }


                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }

        /// <summary>
        /// Works in the opposite sense to BolmeKontrol: a positive result from
        /// reelfn_323_OzelKargoKontrol means success. Zero or below returns an error that names the
        /// order and package numbers. The setting id is passed as the function's third argument.
        /// </summary>
        public IResult OzelKargoKontrol(string OrderNumber, string PackageNumber, int MarketSettting)
        {
            try
            {

                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"select dbo.reelfn_323_OzelKargoKontrol(@OrderNumber,@PackageNumber,@MarketSettting)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", OrderNumber);
                    cmd.Parameters.AddWithValue("@PackageNumber", PackageNumber);
                    cmd.Parameters.AddWithValue("@MarketSettting", MarketSettting);
                    int i = TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar());
                    if (i > 0) { return new SuccessResult(); }
                    return new ErrorResult(" Ozel Kargo Olamaz OrderNumber " + OrderNumber + " PackageNumber" + PackageNumber);
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }

        /// <summary>
        /// Returns orders whose OrderCreatedDate lies between the two bounds, with both ends
        /// included by SQL BETWEEN. An upper bound at midnight therefore excludes orders created
        /// later that same day. The inner join drops orders that have no matching
        /// MarketPlaceSettings row.
        /// </summary>
        public IDataResult<List<Reel.Entities.Concrete.MarketPlaceOrder>> GetAllMarketPlaceOrder(DateTime dtilkTarih, DateTime dtSonTarih)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Both tables contribute columns through SELECT *. When a column name appears
                    // twice, the data adapter keeps the first under its own name and gives the
                    // second a numeric suffix, so the same-named property binds to the
                    // MarketPlaceOrders value.
                    cmd.CommandText = @"select  * from MarketPlaceOrders with(NOLOCK) inner join MarketPlaceSettings on MarketPlaceSettings.Id=MarketPlaceOrders.MarketPlaceSettingId
where OrderCreatedDate between @IlkTarih and @SonTarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", dtilkTarih);
                    cmd.Parameters.AddWithValue("@SonTarih", dtSonTarih);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    adp.Fill(dt);

                    var result = JsonConvert.DeserializeObject<List<Reel.Entities.Concrete.MarketPlaceOrder>>(TeldaRia.Tools.tojson(dt));

                    return new SuccessDataResult<List<Reel.Entities.Concrete.MarketPlaceOrder>>(result);
                }
            }
            catch (Exception ex) { return new ErrorDataResult<List<Reel.Entities.Concrete.MarketPlaceOrder>>(ex.ToString()); }
        }
        /// <summary>
        /// Runs the print procedure for one order and returns the raw DataSet. Each result set the
        /// procedure produces becomes its own DataTable, named Table, Table1 and so on in the order
        /// they arrive.
        /// </summary>
        public IDataResult<DataSet> GetPrintDataByOrderId(int orderId)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_MarketPlaceOrderPrint @MarketPlaceOrderId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MarketPlaceOrderId", orderId);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataSet result = new DataSet();
                    adp.Fill(result);

                    return new SuccessDataResult<DataSet>(result);
                }
            }
            catch (Exception ex) { return new ErrorDataResult<DataSet>(ex.ToString()); }
        }


        /// <summary>
        /// Reads the value in the first column of the first row the procedure returns and passes it
        /// through getstring as the report form name.
        /// </summary>
        public IDataResult<string> GetPrintRepxFormName(int orderId)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_MarketPlacePrintRepxFormName @MarketPlaceOrderId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MarketPlaceOrderId", orderId);
                    string result = TeldaRia.Tools.getstring(cmd.ExecuteScalar());

                    return new SuccessDataResult<string>(result);
                }
            }
            catch (Exception ex) { return new SuccessDataResult<string>(ex.ToString()); }
        }


        /// <summary>
        /// Stores one marketplace order: the header, its lines, an initial cargo packet and a
        /// pending integration-queue row, all through the same command. A COUNT on setting id,
        /// marketplace type, order number and package number comes first. When a match is found,
        /// the method returns success with the message IsExist and writes nothing. Later inserts
        /// reuse the header insert's Sonuc, converted to an integer, as their MarketPlaceOrderId.
        /// </summary>
        public IResult AddMarketPlaceOrder(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"select  COUNT(*) from MarketPlaceOrders WITH (NOLOCK) WHERE MarketPlaceSettingId=@MarketPlaceSettingId and  MarketPlaceType=@MarketPlaceType and OrderNumber=@OrderNumber and PackageNumber=@PackageNumber  ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", TeldaRia.Tools.Tamsayi(entity.MarketPlaceSettingId));
                    cmd.Parameters.AddWithValue("@MarketPlaceType", TeldaRia.Tools.getbyte(entity.MarketPlaceType));
                    cmd.Parameters.AddWithValue("@OrderNumber", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.OrderNumber));
                    cmd.Parameters.AddWithValue("@PackageNumber", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.PackageNumber));
                    int result = TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar());
                    // Returning success instead of an error lets batch callers such as
                    // AddExcelMarketPlaceOrder skip orders that are already stored and carry on
                    // with the rest.
                    if (result > 0) { return new SuccessResult("IsExist"); }

                    MarketPlaceOrders tb = new MarketPlaceOrders(cmd);
                    tb.Temizle();
                    tb.CargoProviderName = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.CargoProviderName);
                    tb.CargoTrackingNumber = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.CargoTrackingNumber);
                    tb.CurrencyCode = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.CurrencyCode);
                    tb.CustomerEmail = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.CustomerEmail);
                    tb.CustomerId = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.CustomerId);
                    tb.CustomerName = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.CustomerName);
                    tb.DeliveryAddress = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddress);
                    tb.DeliveryAddressCity = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressCity);
                    tb.DeliveryAddressCountry = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressCountry);
                    tb.DeliveryAddressCounty = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressCounty);
                    tb.DeliveryAddressDistrict = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressDistrict);
                    tb.DeliveryAddressEmail = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressEmail);
                    tb.DeliveryAddressId = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.DeliveryAddressId);
                    tb.DeliveryAddressName = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressName);
                    tb.DeliveryAddressPhoneNumber = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressPhoneNumber);
                    tb.DeliveryAddressPostalCode = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressPostalCode);
                    tb.DeliveryAddressType = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressType);
                    tb.InvoiceAddressId = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceAddressId);
                    tb.InvoiceAddress = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceAddress);
                    tb.InvoiceCity = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceCity);
                    tb.InvoiceCountry = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceCountry);
                    tb.InvoiceCounty = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceCounty);
                    tb.InvoiceDistrict = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceDistrict);
                    // ToLower runs after getstringtrimupper, so the stored invoice e-mail ends up
                    // lower case whatever the helper did to its case.
                    tb.InvoiceEmail = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceEmail).ToLower();
                    tb.InvoiceFullName = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceFullName);
                    tb.InvoicePhoneNumber = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoicePhoneNumber);
                    tb.InvoicePostalCode = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoicePostalCode);
                    tb.InvoiceTaxNumber = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceTaxNumber);


                    tb.TotalVatPrice = TeldaRia.Tools.getdeci(entity.MarketPlaceOrder.TotalVatPrice);
                    tb.TotalPrice = TeldaRia.Tools.getdeci(entity.MarketPlaceOrder.TotalPrice);
                    tb.TotalDiscount = TeldaRia.Tools.getdeci(entity.MarketPlaceOrder.TotalDiscount);
                    tb.Statu = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.Statu);
                    tb.PaymentStatus = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.PaymentStatus);
                    tb.PackageNumber = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.PackageNumber);
                    // The creating user is the session's user id, not a value taken from the DTO.
                    tb.CreatedBy = o.session.userid;
                    tb.CreatedDate = System.DateTime.Now;
                    tb.InvoiceTurkishIdentityNumber = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceTurkishIdentityNumber);
                    tb.IsActive = true;
                    tb.LastModifiedBy = null;
                    tb.LastModifiedDate = null;
                    tb.MarketPlaceSettingId = TeldaRia.Tools.Tamsayi(entity.MarketPlaceSettingId);
                    tb.MarketPlaceType = TeldaRia.Tools.getbyte(entity.MarketPlaceType);
                    tb.InvoiceType = (TeldaRia.Tools.getbyte(entity.MarketPlaceOrder.InvoiceType));

                    // OrderCreatedDate keeps the full timestamp, while OrderDate keeps only the
                    // date part of the same CreatedDate. A creation time of 14:35 gives an
                    // OrderDate at 00:00 of that day.
                    tb.OrderCreatedDate = TeldaRia.Tools.getdate(entity.MarketPlaceOrder.CreatedDate);
                    tb.OrderDate = TeldaRia.Tools.getdate(entity.MarketPlaceOrder.CreatedDate).Date;
                    tb.OrderId = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.OrderId);
                    tb.InvoiceTaxOffice = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceTaxOffice);
                    tb.OrderLastModifiedDate = TeldaRia.Tools.getdate(entity.MarketPlaceOrder.LastModifiedDate);
                    tb.OrderNumber = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.OrderNumber);
                    tb.AgreedDeliveryDate = TeldaRia.Tools.getdate(entity.MarketPlaceOrder.AgreedDeliveryDate);
                    tb.InvoiceFirstName = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceFirstName);
                    tb.InvoiceLastName = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.InvoiceLastName);
                    tb.CargoSenderNumber = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.CargoSenderNumber);
                    tb.CargoTrackingLink = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.CargoTrackingLink);
                    tb.MicroExport = TeldaRia.Tools.getbool(entity.MarketPlaceOrder.MicroExport);
                    tb.Warehouse = TeldaRia.Tools.Tamsayi(entity.MarketPlaceOrder.Warehouse);
                    tb.Description = TeldaRia.Tools.getstringtrimupper(entity.MarketPlaceOrder.Description);

                    // A failed header insert stops here, before any line, packet or queue row
                    // exists. On success, Sonuc carries the value used as the new order's id in
                    // all three of the following steps.
                    TeldaRia.DefaultReturn ret = tb.Insert(cmd);
                    if (!ret.Basarili) { return new ErrorResult(ret.Sonuc); }

                    // Writes one MarketPlaceOrderLines row per incoming line, each linked to the
                    // header through MarketPlaceOrderId. UnitPrice comes from UnitPriceWithOutVat.
                    // TotalPrice, VatPrice and VatRate are copied as they are, without the getdeci
                    // conversion used for the other amounts. A null OrderLines list throws here
                    // and ends in the outer catch after the header has been written.
                    foreach (var item in entity.MarketPlaceOrder.OrderLines)
                    {
                        MarketPlaceOrderLines tbl = new MarketPlaceOrderLines(cmd);
                        tbl.Temizle();
                        tbl.Barcode = TeldaRia.Tools.getstring(item.Barcode);
                        tbl.Discount = TeldaRia.Tools.getdeci(item.Discount);
                        tbl.ItemId = TeldaRia.Tools.getstring(item.ItemId);
                        tbl.MarketPlaceDiscount = TeldaRia.Tools.getdeci(item.MarketPlaceDiscount);
                        tbl.MarketPlaceOrderId = TeldaRia.Tools.Tamsayi(ret.Sonuc);
                        tbl.MerchantSku = TeldaRia.Tools.getstring(item.MerchantSku);
                        tbl.ProductCode = TeldaRia.Tools.getstring(item.ProductCode);
                        tbl.ProductColor = TeldaRia.Tools.getstring(item.ProductColor);
                        tbl.ProductName = TeldaRia.Tools.getstring(item.ProductName);
                        tbl.ProductSize = TeldaRia.Tools.getstring(item.ProductSize);
                        tbl.Quantity = TeldaRia.Tools.getdeci(item.Quantity);
                        tbl.SKU = TeldaRia.Tools.getstring(item.SKU);
                        tbl.Statu = TeldaRia.Tools.getstring(item.Statu);
                        tbl.TotalPrice = item.TotalPrice;
                        tbl.UnitPrice = TeldaRia.Tools.getdeci(item.UnitPriceWithOutVat);
                        tbl.VatPrice = item.VatPrice;
                        tbl.VatRate = item.VatRate;
                        tbl.CreatedBy = o.session.userid;
                        tbl.CreatedDate = System.DateTime.Now;
                        tbl.LastModifiedBy = null;
                        tbl.LastModifiedDate = null;
                        tbl.CancelledBy = TeldaRia.Tools.getstring(item.CancelledBy);
                        tbl.CancelReason = TeldaRia.Tools.getstring(item.CancelReason);
                        tbl.CancelReasonCode = TeldaRia.Tools.getstring(item.CancelReasonCode);
                        tbl.Commission = TeldaRia.Tools.getdeci(item.Commission);
                        TeldaRia.DefaultReturn retl = tbl.Insert(cmd);

                    }

                    // Creates the order's first cargo packet with CargoCompanySettingsId 0 and
                    // IsActive false, carrying the marketplace tracking number.
                    // MarketPlaceOrderCargoPacket looks packets up by that tracking number, so a
                    // later call with the same number updates this row instead of adding one.
                    MarketPlaceOrderCargoPackets c = new MarketPlaceOrderCargoPackets(cmd);
                    c.CargoCompanySettingsId = 0;
                    c.MarketPlaceOrderId = TeldaRia.Tools.Tamsayi(ret.Sonuc);
                    c.CargoTrackingNumber = TeldaRia.Tools.getstring(entity.MarketPlaceOrder.CargoTrackingNumber);
                    c.IsActive = false;
                    c.LastModifiedBy = null;
                    c.LastModifiedDate = null;
                    c.CreatedBy = o.session.userid;
                    c.CreatedDate = System.DateTime.Now;
                    TeldaRia.DefaultReturn ret3 = c.Insert(cmd);
                    if (!ret3.Basarili) { return new ErrorResult(ret3.Sonuc); }

                    // Queues the new order with Status Pending and IntegrationType OrderInsert,
                    // and IsActive false. AddMarketPlaceOrderIntegrationQueues writes rows of the
                    // same shape from values the caller supplies.
                    MarketPlaceOrderIntegrationQueues a = new MarketPlaceOrderIntegrationQueues(cmd);
                    a.MarketPlaceOrderId = TeldaRia.Tools.Tamsayi(ret.Sonuc);
                    a.Status = "Pending";
                    a.IntegrationType = "OrderInsert";
                    a.CreatedBy = o.session.userid;
                    a.CreatedDate = System.DateTime.Now;
                    a.IsActive = false;
                    TeldaRia.DefaultReturn ret4 = a.Insert(cmd);
                    if (!ret4.Basarili) { return new ErrorResult(ret4.Sonuc); }

                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }
        /// <summary>
        /// Writes one queue row for an existing order id. Status and IntegrationType are stored as
        /// the ToString text of the DTO values, and IsActive is always false, as in
        /// AddMarketPlaceOrder. There is no duplicate check, so repeated calls add repeated rows.
        /// </summary>
        public IResult AddMarketPlaceOrderIntegrationQueues(MarketPlaceOrderIntegrationQueuesAddDto entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    MarketPlaceOrderIntegrationQueues a = new MarketPlaceOrderIntegrationQueues(cmd);
                    a.MarketPlaceOrderId = TeldaRia.Tools.Tamsayi(entity.MarketPlaceOrderId);
                    a.Status = entity.Status.ToString();
                    a.IntegrationType = entity.IntegrationType.ToString();
                    a.CreatedBy = o.session.userid;
                    a.CreatedDate = System.DateTime.Now;
                    a.IsActive = false;
                    TeldaRia.DefaultReturn ret4 = a.Insert(cmd);
                    if (!ret4.Basarili) { return new ErrorResult(ret4.Sonuc); }

                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }
        /// <summary>
        /// Stores one finance transaction, keyed by the record's id in OrderFinansId. When that id
        /// already exists, the method returns success with IsExist and leaves the stored row
        /// unchanged. A later record with the same id but different amounts is therefore not
        /// applied.
        /// </summary>
        public IResult AddMarketPlaceOrderFinance(MarketPlaceOrderFinanceUpsertDto entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"select  COUNT(*) from MarketPlaceOrderFinances WITH (NOLOCK) WHERE OrderFinansId=@OrderFinansId  ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderFinansId", TeldaRia.Tools.getstring(entity.MarketPlaceOrderFinans.id));
                    int result = TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar());
                    if (result > 0) { return new SuccessResult("IsExist"); }


                    MarketPlaceOrderFinances tb = new MarketPlaceOrderFinances(cmd);
                    tb.Temizle();
                    tb.CreatedBy = o.session.userid;
                    tb.CreatedDate = System.DateTime.Now;
                    // Text fields are copied from the record as they are. Amounts go through
                    // getdeci and the payment and transaction dates through getdate.
                    tb.Barcode = entity.MarketPlaceOrderFinans.barcode;
                    tb.CommissionAmount = TeldaRia.Tools.getdeci(entity.MarketPlaceOrderFinans.commissionAmount);
                    tb.CommissionRate = TeldaRia.Tools.getdeci(entity.MarketPlaceOrderFinans.commissionRate);
                    tb.Country = entity.MarketPlaceOrderFinans.country;
                    tb.Credit = TeldaRia.Tools.getdeci(entity.MarketPlaceOrderFinans.credit);
                    tb.Debt = TeldaRia.Tools.getdeci(entity.MarketPlaceOrderFinans.debt);
                    tb.OrderNumber = entity.MarketPlaceOrderFinans.orderNumber;
                    tb.Description = entity.MarketPlaceOrderFinans.description;
                    tb.OrderFinansId = entity.MarketPlaceOrderFinans.id;
                    tb.PaymentDate = TeldaRia.Tools.getdate(entity.MarketPlaceOrderFinans.paymentDate);
                    tb.PaymentPeriod = entity.MarketPlaceOrderFinans.paymentPeriod;
                    tb.SellerId = entity.MarketPlaceOrderFinans.sellerId;
                    tb.SellerRevenue = TeldaRia.Tools.getdeci(entity.MarketPlaceOrderFinans.sellerRevenue);
                    tb.MarketPlaceSettingId = entity.MarketPlaceSettingId;
                    tb.MarketPlaceType = (TeldaRia.Tools.getbyte(entity.MarketPlaceType));
                    tb.TransactionDate = TeldaRia.Tools.getdate(entity.MarketPlaceOrderFinans.transactionDate);
                    tb.TransactionType = entity.MarketPlaceOrderFinans.transactionType;

                    tb.IsActive = true;
                    tb.LastModifiedBy = null;
                    tb.LastModifiedDate = null;

                    TeldaRia.DefaultReturn ret = tb.Insert(cmd);
                    if (!ret.Basarili) { return new ErrorResult(ret.Sonuc); }
                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }

        /// <summary>
        /// Inserts or updates one record in MarketPlaceOrderFinancesHB. The lookup key depends on
        /// the transaction type: TotalPayment records are matched by InvoiceNumber, and every other
        /// type by HbId taken from the record's id. The ReadData result decides between updating
        /// and inserting.
        /// </summary>
        public IResult AddMarketPlaceOrderFinanceHb(MarketPlaceOrderFinanceUpsertDto entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;


                    MarketPlaceOrderFinancesHB tb = new MarketPlaceOrderFinancesHB(cmd);
                    // For example, two TotalPayment records with the same invoice number but
                    // different ids end up in one row. Two records of another type with the same
                    // invoice number and different ids create two rows.
                    if (TeldaRia.Tools.getstring(entity.MarketPlaceOrderFinans.transactionType) == "TotalPayment")
                    {
                        cmd.CommandText =
                            "select * from MarketPlaceOrderFinancesHb WITH (NOLOCK) WHERE InvoiceNumber=@InvoiceNumber";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@InvoiceNumber",
                            entity.MarketPlaceOrderFinans.invoiceNumber);
                    }
                    else
                    {
                        cmd.CommandText =
                            "select * from MarketPlaceOrderFinancesHb WITH (NOLOCK) WHERE HbId=@HbId ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@HbId",
                            TeldaRia.Tools.getstring(entity.MarketPlaceOrderFinans.id));
                    }


                    // The update branch leaves HbId, MarketPlaceSettingId, MarketPlaceType and the
                    // creation fields untouched. A TotalPayment row therefore keeps the HbId it
                    // was first inserted with, even when a later record arrives under another id.
                    if (tb.ReadData(cmd))
                    {
                        tb.LastModifiedBy = o.session.userid;
                        tb.LastModifiedDate = System.DateTime.Now;
                        tb.OrderNumber = entity.MarketPlaceOrderFinans.orderNumber;
                        tb.PackageNumber = entity.MarketPlaceOrderFinans.packageNumber;
                        tb.Sku = entity.MarketPlaceOrderFinans.sku;
                        tb.TransactionTypeCategory = entity.MarketPlaceOrderFinans.transactionTypeCategory;
                        tb.Status = entity.MarketPlaceOrderFinans.status;
                        tb.InvoiceNumber = entity.MarketPlaceOrderFinans.invoiceNumber;
                        tb.TransactionType = entity.MarketPlaceOrderFinans.transactionType;
                        tb.InvoiceDate = entity.MarketPlaceOrderFinans.invoiceDate;
                        tb.DueDate = entity.MarketPlaceOrderFinans.dueDate;
                        tb.OrderDate = entity.MarketPlaceOrderFinans.orderDate;
                        tb.PaymentDate = (TeldaRia.Tools.getdate(entity.MarketPlaceOrderFinans.paymentDate));
                        tb.OrderItemNumber = entity.MarketPlaceOrderFinans.orderItemNumber;
                        tb.ProductName = entity.MarketPlaceOrderFinans.productName;
                        tb.Quantity = (decimal)entity.MarketPlaceOrderFinans.quantity;
                        tb.InvoiceExplanation = entity.MarketPlaceOrderFinans.invoiceExplanation;
                        tb.IsInvoice = entity.MarketPlaceOrderFinans.isInvoice;
                        tb.IsIncome = entity.MarketPlaceOrderFinans.isIncome;
                        tb.AmountValue = TeldaRia.Tools.getdeci(entity.MarketPlaceOrderFinans.amountvalue);
                        tb.AmountCurrencyCode = entity.MarketPlaceOrderFinans.amountcurrencyCode;
                        tb.TaxValue = TeldaRia.Tools.getdeci(entity.MarketPlaceOrderFinans.taxvalue);
                        tb.TaxCurrencyCode = entity.MarketPlaceOrderFinans.taxcurrencyCode;
                        tb.NetValue = TeldaRia.Tools.getdeci(entity.MarketPlaceOrderFinans.netvalue);
                        tb.NetCurrencyCode = entity.MarketPlaceOrderFinans.netcurrencyCode;
                        TeldaRia.DefaultReturn ret = tb.Update(cmd);
                        if (!ret.Basarili) { return new ErrorResult(ret.Sonuc); }
                    }
                    else
                    {
                        // Only the insert branch sets HbId, the setting id, the marketplace type,
                        // the creation fields and IsActive. Every other field is assigned the same
                        // way in both branches.
                        tb.Temizle();
                        tb.CreatedBy = o.session.userid;
                        tb.CreatedDate = System.DateTime.Now;
                        tb.HbId = entity.MarketPlaceOrderFinans.id;
                        tb.OrderNumber = entity.MarketPlaceOrderFinans.orderNumber;
                        tb.PackageNumber = entity.MarketPlaceOrderFinans.packageNumber;
                        tb.Sku = entity.MarketPlaceOrderFinans.sku;
                        tb.TransactionTypeCategory = entity.MarketPlaceOrderFinans.transactionTypeCategory;
                        tb.Status = entity.MarketPlaceOrderFinans.status;
                        tb.InvoiceNumber = entity.MarketPlaceOrderFinans.invoiceNumber;
                        tb.TransactionType = entity.MarketPlaceOrderFinans.transactionType;
                        tb.InvoiceDate = entity.MarketPlaceOrderFinans.invoiceDate;
                        tb.DueDate = entity.MarketPlaceOrderFinans.dueDate;
                        tb.OrderDate = entity.MarketPlaceOrderFinans.orderDate;
                        tb.PaymentDate = (TeldaRia.Tools.getdate(entity.MarketPlaceOrderFinans.paymentDate));
                        tb.OrderItemNumber = entity.MarketPlaceOrderFinans.orderItemNumber;
                        tb.ProductName = entity.MarketPlaceOrderFinans.productName;
                        tb.Quantity = (decimal)entity.MarketPlaceOrderFinans.quantity;
                        tb.InvoiceExplanation = entity.MarketPlaceOrderFinans.invoiceExplanation;
                        tb.IsInvoice = entity.MarketPlaceOrderFinans.isInvoice;
                        tb.IsIncome = entity.MarketPlaceOrderFinans.isIncome;
                        tb.AmountValue = TeldaRia.Tools.getdeci(entity.MarketPlaceOrderFinans.amountvalue);
                        tb.AmountCurrencyCode = entity.MarketPlaceOrderFinans.amountcurrencyCode;
                        tb.TaxValue = TeldaRia.Tools.getdeci(entity.MarketPlaceOrderFinans.taxvalue);
                        tb.TaxCurrencyCode = entity.MarketPlaceOrderFinans.taxcurrencyCode;
                        tb.NetValue = TeldaRia.Tools.getdeci(entity.MarketPlaceOrderFinans.netvalue);
                        tb.NetCurrencyCode = entity.MarketPlaceOrderFinans.netcurrencyCode;
                        tb.MarketPlaceSettingId = entity.MarketPlaceSettingId;
                        tb.MarketPlaceType = (TeldaRia.Tools.getbyte(entity.MarketPlaceType));
                        tb.IsActive = true;
                        TeldaRia.DefaultReturn ret = tb.Insert(cmd);
                        if (!ret.Basarili) { return new ErrorResult(ret.Sonuc); }
                    }


                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }

        /// <summary>
        /// Registers a marketplace category with its attributes and allowed values. The category
        /// row is inserted only when none exists for the same marketplace and ExternalCategoryId,
        /// and CategoryCode also serves as ExternalCategoryId. Each attribute is then looked up by
        /// CategoryCode and AttributeName. A new attribute gets a definition row, one
        /// MarketPlaceAttributeMappings row and its value rows. A known attribute only gets value
        /// rows added under its existing Id.
        /// </summary>
        public IResult AddMarketPlaceCategoryMapping(MarketPlaceCategoriUpsertDto entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    MarketPlaceCategoryMappings tb = new MarketPlaceCategoryMappings(cmd);

                    cmd.CommandText = "select  * from MarketPlaceCategoryMappings with (nolock) where Marketplace=@MarketplaceType and ExternalCategoryId=@ExternalCategoryId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ExternalCategoryId", entity.CategoryCode);
                    cmd.Parameters.AddWithValue("@MarketplaceType", (byte)entity.MarketPlaceType);

                    // When the category already exists, nothing about it is updated, so a changed
                    // CategoryName is not written back.
                    if (!tb.ReadData(cmd))
                    {
                        tb.Marketplace = (byte)entity.MarketPlaceType;
                        tb.CategoryCode = entity.CategoryCode;
                        tb.CategoryName = entity.CategoryName;
                        tb.ExternalCategoryId = entity.CategoryCode;
                        tb.IsActive = true;
                        tb.LastModifiedBy = null;
                        tb.LastModifiedDate = null;
                        tb.CreatedBy = o.session.userid;
                        tb.CreatedDate = System.DateTime.Now;

                        TeldaRia.DefaultReturn ret = tb.Insert(cmd);
                        if (!ret.Basarili) { return new ErrorResult(ret.Sonuc); }
                    }

                    // The attribute lookup does not filter by marketplace. Two marketplaces that
                    // share a category code and attribute name therefore share one definition row.
                    // Only the marketplace that first created that row gets a
                    // MarketPlaceAttributeMappings row from this method.
                    foreach (var item in entity.CategoryDetail)
                    {
                        CategoryAttributeDefinitions ft = new CategoryAttributeDefinitions(cmd);

                        cmd.CommandText =
                            "select  * from CategoryAttributeDefinitions with (nolock) where CategoryCode=@CategoryCode and AttributeName=@AttributeName";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@CategoryCode", entity.CategoryCode);
                        cmd.Parameters.AddWithValue("@AttributeName", item.Name);

                        if (!ft.ReadData(cmd))
                        {
                            ft.CategoryCode = entity.CategoryCode;
                            ft.AttributeCode = item.Code;
                            ft.AttributeName = item.Name;
                            ft.CreatedBy = o.session.userid;
                            ft.CreatedDate = System.DateTime.Now;
                            ft.IsActive = true;

                            TeldaRia.DefaultReturn ret3 = ft.Insert(cmd);
                            if (!ret3.Basarili) { return new ErrorResult(ret3.Sonuc); }

                            MarketPlaceAttributeMappings ff = new MarketPlaceAttributeMappings(cmd);
                            ff.Marketplace = (byte)entity.MarketPlaceType;
                            // The definition insert's Sonuc, converted to an integer, links the
                            // mapping row and every value row of the new attribute to that
                            // definition.
                            ff.CategoryAttributeDefinitionId = TeldaRia.Tools.Tamsayi(ret3.Sonuc);
                            ff.ExternalAttributeCode = item.Code;
                            ff.Required = item.Mandatory;
                            ff.CreatedBy = o.session.userid;
                            ff.CreatedDate = System.DateTime.Now;
                            ff.IsActive = true;

                            TeldaRia.DefaultReturn ret4 = ff.Insert(cmd);
                            if (!ret4.Basarili) { return new ErrorResult(ret4.Sonuc); }

                            foreach (var itemdeger in item.Attribute)
                            {
                                CategoryAttributeValueDefinitions dd = new CategoryAttributeValueDefinitions(cmd);
                                dd.Marketplace = (int)(byte)entity.MarketPlaceType;
                                dd.ExternalAttributeValue = itemdeger.Code;
                                dd.ExternalAttributeValueName = itemdeger.Name;
                                dd.CategoryAttributeDefinitionId = TeldaRia.Tools.Tamsayi(ret3.Sonuc);
                                dd.CreatedBy = o.session.userid;
                                dd.CreatedDate = System.DateTime.Now;
                                dd.IsActive = true;

                                TeldaRia.DefaultReturn ret5 = dd.Insert(cmd);
                                if (!ret5.Basarili) { return new ErrorResult(ret5.Sonuc); }
                            }
                        }
                        else
                        {
                            // Value rows in this branch are inserted without an existence check.
                            // Calling the method again with the same attribute values adds another
                            // full set of rows each time.
                            foreach (var itemdeger in item.Attribute)
                            {
                                CategoryAttributeValueDefinitions dd = new CategoryAttributeValueDefinitions(cmd);
                                dd.Marketplace = (int)(byte)entity.MarketPlaceType;
                                dd.ExternalAttributeValue = itemdeger.Code;
                                dd.ExternalAttributeValueName = itemdeger.Name;
                                // The definition id here comes from the row that ReadData found,
                                // not from an insert.
                                dd.CategoryAttributeDefinitionId = TeldaRia.Tools.Tamsayi(ft.Id);
                                dd.CreatedBy = o.session.userid;
                                dd.CreatedDate = System.DateTime.Now;
                                dd.IsActive = true;

                                TeldaRia.DefaultReturn ret6 = dd.Insert(cmd);
                                if (!ret6.Basarili) { return new ErrorResult(ret6.Sonuc); }
                            }
                        }
                    }



                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }
        /// <summary>
        /// Adds brands that are not yet mapped, matching on marketplace and Code, which holds the
        /// brand's Id. Existing brands are left exactly as stored, including their Name. The first
        /// failed insert ends the loop with an error, and brands inserted before it stay in the
        /// table.
        /// </summary>
        public IResult AddMarketPlaceBrandMapping(MarketPlaceBrandUpsertDto entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;

                    int i = 0;
                    foreach (var item in entity.Brand)
                    {
                        MarketPlaceBrandMappings tb = new MarketPlaceBrandMappings(cmd);
                        i++;
                        // The lookup is rebuilt for every brand because the command text and
                        // parameters belong to the single shared command.
                        cmd.CommandText = "select  * from MarketPlaceBrandMappings with (nolock) where Marketplace=@MarketplaceType and Code=@Code ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Code", item.Id);
                        cmd.Parameters.AddWithValue("@MarketplaceType", (byte)entity.MarketPlaceType);

                        if (!tb.ReadData(cmd))
                        {
                            tb.Marketplace = (int)(byte)entity.MarketPlaceType;
                            tb.Code = item.Id;
                            tb.Name = item.Name;
                            tb.IsActive = true;
                            tb.LastModifiedBy = null;
                            tb.LastModifiedDate = null;
                            tb.CreatedBy = o.session.userid;
                            tb.CreatedDate = System.DateTime.Now;

                            TeldaRia.DefaultReturn ret = tb.Insert(cmd);
                            if (!ret.Basarili) { return new ErrorResult(ret.Sonuc); }
                        }
                    }

                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }
        /// <summary>
        /// Inserts or updates one shipment's tracking data. The REEL_SHIPMENT header is found by
        /// OrderTrackingNo, and product and status-history rows are added only when not already
        /// present. The header update rewrites delivery and price details but keeps
        /// OrderTrackingNo, TrackingNo, RequestId and the creation fields from the first insert.
        /// Child rows are keyed by result.TrackingNo, not by OrderTrackingNo.
        /// </summary>
        public IResult AddMarketPlaceOrderKolayGelsinDelivery(CargoDeliveryDetailDto entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_SHIPMENT tb = new REEL_SHIPMENT(cmd);
                    cmd.CommandText = "select * from REEL_SHIPMENT with (nolock) where OrderTrackingNo=@OrderTrackingNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderTrackingNo", entity.result.OrderTrackingNo);

                    if (tb.ReadData(cmd))
                    {
                        tb.ReferenceNo = entity.result.ReferenceNo;
                        // SendDate is parsed only when the text is non-empty, using the formats
                        // list. An empty value leaves the field as it was. Text that matches no
                        // format throws before the header is written, and the method returns an
                        // error through the outer catch.
                        if (!string.IsNullOrEmpty(entity.result.SendDate))
                        {
                            tb.SendDate = DateTime.ParseExact(entity.result.SendDate, formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
                        }
                        tb.Receiver = entity.result.Receiver;
                        tb.CargoAmount = entity.result.CargoAmount;
                        tb.ReturnCargoAmount = entity.result.ReturnCargoAmount;
                        tb.Sender = entity.result.Sender;
                        tb.State = entity.result.State;
                        tb.StateText = entity.result.StateText;
                        if (!string.IsNullOrEmpty(entity.result.UpdateDate))
                        {
                            tb.UpdateDate = DateTime.ParseExact(entity.result.UpdateDate, formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
                        }
                        tb.DeliveryDescription = entity.result.DeliveryDescription;
                        tb.DealerId = entity.result.DealerId;
                        tb.DeciWeight = (decimal)entity.result.DeciWeight;
                        tb.Quantity = entity.result.Quantity;
                        tb.TaxPrice = entity.result.TaxPrice;
                        tb.ReturnTaxPrice = entity.result.ReturnTaxPrice;
                        tb.GrandTotalPrice = entity.result.GrandTotalPrice;
                        tb.ReturnGrandTotalPrice = entity.result.ReturnGrandTotalPrice;
                        tb.TotalPrice = entity.result.TotalPrice;
                        tb.ReturnTotalPrice = entity.result.ReturnTotalPrice;
                        tb.DepartureBranchName = entity.result.DepartureBranchName;
                        tb.ArrivalBranchName = entity.result.ArrivalBranchName;
                        // DeliveryPlannedDate goes through DateTimeOffset.TryParse instead of the
                        // formats list, so strings with an offset are accepted. The yyyy-MM-dd
                        // HH:mm:ss output keeps the clock time as written and drops the offset: a
                        // value at 10:00 with +03:00 reaches getdate as 10:00, unconverted.
                        // Unparsable text leaves the field unchanged.
                        if (DateTimeOffset.TryParse(entity.result.DeliveryPlannedDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out var offset))
                        {
                            string formatted = offset.ToString("yyyy-MM-dd HH:mm:ss");
                            tb.DeliveryPlannedDate = TeldaRia.Tools.getdate(formatted);
                        }
                        tb.DeliveryPlannedDateStr = entity.result.DeliveryPlannedDateStr;
                        tb.TrackingUrl = entity.result.TrackingUrl;
                        tb.DeliveryToPoint = entity.result.DeliveryToPoint;

                        tb.IsActive = true;
                        tb.LastModifiedBy = o.session.userid;
                        tb.LastModifiedDate = System.DateTime.Now;
                        TeldaRia.DefaultReturn retsub = tb.Update(cmd);
                        if (!retsub.Basarili) { return new ErrorResult(retsub.Sonuc); }
                    }
                    else
                    {
                        // Only the insert branch sets OrderTrackingNo, TrackingNo and RequestId.
                        // These stay fixed on every later update of the same shipment.
                        tb.Temizle();
                        tb.OrderTrackingNo = entity.result.OrderTrackingNo;
                        tb.TrackingNo = entity.result.TrackingNo;
                        tb.ReferenceNo = entity.result.ReferenceNo;
                        if (!string.IsNullOrEmpty(entity.result.SendDate))
                        {
                            tb.SendDate = DateTime.ParseExact(entity.result.SendDate, formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
                        }
                        tb.Receiver = entity.result.Receiver;
                        tb.CargoAmount = entity.result.CargoAmount;
                        tb.ReturnCargoAmount = entity.result.ReturnCargoAmount;
                        tb.Sender = entity.result.Sender;
                        tb.State = entity.result.State;
                        tb.StateText = entity.result.StateText;
                        if (!string.IsNullOrEmpty(entity.result.UpdateDate))
                        {
                            tb.UpdateDate = DateTime.ParseExact(entity.result.UpdateDate, formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
                        }
                        tb.DeliveryDescription = entity.result.DeliveryDescription;
                        tb.DealerId = entity.result.DealerId;
                        tb.DeciWeight = (decimal)entity.result.DeciWeight;
                        tb.Quantity = entity.result.Quantity;
                        tb.TaxPrice = entity.result.TaxPrice;
                        tb.ReturnTaxPrice = entity.result.ReturnTaxPrice;
                        tb.GrandTotalPrice = entity.result.GrandTotalPrice;
                        tb.ReturnGrandTotalPrice = entity.result.ReturnGrandTotalPrice;
                        tb.TotalPrice = entity.result.TotalPrice;
                        tb.ReturnTotalPrice = entity.result.ReturnTotalPrice;
                        tb.DepartureBranchName = entity.result.DepartureBranchName;
                        tb.ArrivalBranchName = entity.result.ArrivalBranchName;
                        if (DateTimeOffset.TryParse(entity.result.DeliveryPlannedDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out var offset))
                        {
                            string formatted = offset.ToString("yyyy-MM-dd HH:mm:ss");
                            tb.DeliveryPlannedDate = TeldaRia.Tools.getdate(formatted);
                        }
                        tb.DeliveryPlannedDateStr = entity.result.DeliveryPlannedDateStr;
                        tb.TrackingUrl = entity.result.TrackingUrl;
                        tb.DeliveryToPoint = entity.result.DeliveryToPoint;
                        tb.RequestId = entity.requestId;
                        tb.CreatedBy = o.session.userid;
                        tb.CreatedDate = System.DateTime.Now;
                        tb.IsActive = true;
                        tb.LastModifiedBy = null;
                        tb.LastModifiedDate = null;
                        TeldaRia.DefaultReturn retsub = tb.Insert(cmd);
                        if (!retsub.Basarili) { return new ErrorResult(retsub.Sonuc); }

                    }

                    // A product counts as already stored when a row with the same TrackingNo,
                    // Count and Price exists. ProductCode is not part of the match, so two
                    // different products with equal count and price under one tracking number
                    // store only the first.
                    foreach (var ft in entity.result.Products)
                    {
                        REEL_SHIPMENT_PRODUCT tbsub = new REEL_SHIPMENT_PRODUCT(cmd);
                        cmd.CommandText = "select * from REEL_SHIPMENT_PRODUCT with (nolock) where TrackingNo=@TrackingNo and Count=@Kayit and Price=@Price ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@TrackingNo", entity.result.TrackingNo);
                        cmd.Parameters.AddWithValue("@Kayit", ft.Count);
                        cmd.Parameters.AddWithValue("@Price", ft.Price);
                        if (!tbsub.ReadData(cmd))
                        {
                            tbsub.Temizle();
                            tbsub.TrackingNo = entity.result.TrackingNo;
                            tbsub.Count = ft.Count;
                            tbsub.ProductCode = ft.ProductCode;
                            tbsub.Price = ft.Price;
                            tbsub.StockCount = ft.StockCount;
                            tbsub.MinStockAmount = ft.MinStockAmount;
                            tbsub.CreatedBy = o.session.userid;
                            tbsub.CreatedDate = System.DateTime.Now;
                            tbsub.IsActive = true;
                            tbsub.LastModifiedBy = null;
                            tbsub.LastModifiedDate = null;
                            TeldaRia.DefaultReturn ret = tbsub.Insert(cmd);
                            if (!ret.Basarili) { return new ErrorResult(ret.Sonuc); }
                        }

                    }
                    // History entries are matched on TrackingNo, StatusDate and StatusId. Sending
                    // the same history again therefore adds only the entries not stored before,
                    // and the existing ones are not updated.
                    foreach (var item in entity.result.StatusHistories)
                    {
                        REEL_SHIPMENTSTATUSHISTORY tbsub = new REEL_SHIPMENTSTATUSHISTORY(cmd);
                        cmd.CommandText = "select * from REEL_SHIPMENTSTATUSHISTORY with (nolock) where TrackingNo=@TrackingNo and StatusDate=@StatusDate and StatusId=@StatusId ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@TrackingNo", entity.result.TrackingNo);
                        cmd.Parameters.AddWithValue("@StatusDate", item.StatusDate);
                        cmd.Parameters.AddWithValue("@StatusId", item.StatusId);
                        if (!tbsub.ReadData(cmd))
                        {
                            tbsub.Temizle();
                            tbsub.CreatedBy = o.session.userid;
                            tbsub.CreatedDate = System.DateTime.Now;
                            tbsub.TrackingNo = entity.result.TrackingNo;
                            tbsub.City = item.City;
                            tbsub.District = item.District;
                            tbsub.StatusId = item.StatusId;
                            tbsub.StatusDateStr = item.StatusDateStr;
                            tbsub.StatusDate = item.StatusDate;
                            tbsub.Description = item.Description;
                            tbsub.Status = item.Status;
                            tbsub.IsActive = true;
                            tbsub.LastModifiedBy = null;
                            tbsub.LastModifiedDate = null;
                            TeldaRia.DefaultReturn ret = tbsub.Insert(cmd);
                            if (!ret.Basarili) { return new ErrorResult(ret.Sonuc); }
                        }
                    }

                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }

        /// <summary>
        /// Inserts or updates a cargo packet by CargoTrackingNumber. An existing row, such as the
        /// one AddMarketPlaceOrder creates, gets the company setting, description, IsSend and
        /// IsSuccess, and is made active. A new row gets the order id, tracking number, company
        /// setting and description; IsSend and IsSuccess are not assigned on that path.
        /// </summary>
        public IResult MarketPlaceOrderCargoPacket(MarketPlaceOrderCargoPacketRequest entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    MarketPlaceOrderCargoPackets tb = new MarketPlaceOrderCargoPackets(cmd);
                    cmd.CommandText = "select  * from MarketPlaceOrderCargoPackets WITH (NOLOCK) WHERE CargoTrackingNumber=@CargoTrackingNumber  ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CargoTrackingNumber", TeldaRia.Tools.getstring(entity.CargoTrackingNumber));
                    if (tb.ReadData(cmd))
                    {
                        tb.CargoCompanySettingsId = entity.CargoCompanySettingsId;
                        tb.Description = entity.Description;
                        tb.IsSend = entity.IsSend;
                        tb.IsSuccess = entity.IsSuccess;
                        tb.IsActive = true;
                        tb.LastModifiedBy = o.session.userid;
                        tb.LastModifiedDate = System.DateTime.Now;
                        TeldaRia.DefaultReturn ret = tb.Update(cmd);
                        if (!ret.Basarili) { return new ErrorResult(ret.Sonuc); }
                    }
                    else
                    {
                        tb.Temizle();
                        tb.CargoCompanySettingsId = entity.CargoCompanySettingsId;
                        tb.MarketPlaceOrderId = entity.MarketPlaceOrderId;
                        tb.CargoTrackingNumber = entity.CargoTrackingNumber;
                        tb.Description = entity.Description;
                        tb.IsActive = true;
                        tb.LastModifiedBy = null;
                        tb.LastModifiedDate = null;
                        tb.CreatedBy = o.session.userid;
                        tb.CreatedDate = System.DateTime.Now;
                        TeldaRia.DefaultReturn ret = tb.Insert(cmd);
                        if (!ret.Basarili) { return new ErrorResult(ret.Sonuc); }
                    }



                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }
        /// <summary>
        /// Changes the cargo tracking number and provider of the order matched by setting id,
        /// marketplace type, order number and package number. For MicroExport orders, the same
        /// statement also overwrites every delivery address column. LastModifiedBy is written as
        /// the literal 1 and LastModifiedDate from the database clock.
        /// </summary>
        public IResult UpdateMarketPlaceOrderCargoTrackingNumber(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // Only the MicroExport branch passes the address values through getstring. The
                    // tracking number and provider are sent as they are in both branches.
                    if (entity.MarketPlaceOrder.MicroExport)
                    {
                        cmd.CommandText = @"update  MarketPlaceOrders set CargoTrackingNumber=@CargoTrackingNumber,CargoProviderName=@CargoProviderName ,
DeliveryAddressId=@DeliveryAddressId ,
DeliveryAddress=@DeliveryAddress ,
DeliveryAddressEmail=@DeliveryAddressEmail ,
DeliveryAddressName=@DeliveryAddressName ,
DeliveryAddressCountry=@DeliveryAddressCountry ,
DeliveryAddressPhoneNumber=@DeliveryAddressPhoneNumber ,
DeliveryAddressCity=@DeliveryAddressCity ,
DeliveryAddressCounty=@DeliveryAddressCounty ,
DeliveryAddressDistrict=@DeliveryAddressDistrict ,
DeliveryAddressPostalCode=@DeliveryAddressPostalCode 

,LastModifiedBy=1,LastModifiedDate=Getdate()
where OrderNumber=@OrderNumber 
and MarketPlaceSettingId = @MarketPlaceSettingId 
and MarketPlaceType = @MarketPlaceType 
and PackageNumber = @PackageNumber ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                        cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                        cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                        cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                        cmd.Parameters.AddWithValue("@CargoTrackingNumber", entity.MarketPlaceOrder.CargoTrackingNumber);
                        cmd.Parameters.AddWithValue("@CargoProviderName", entity.MarketPlaceOrder.CargoProviderName);
                        cmd.Parameters.AddWithValue("@DeliveryAddressId", entity.MarketPlaceOrder.DeliveryAddressId);
                        cmd.Parameters.AddWithValue("@DeliveryAddress", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddress));
                        cmd.Parameters.AddWithValue("@DeliveryAddressEmail", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressEmail));
                        cmd.Parameters.AddWithValue("@DeliveryAddressName", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressName));
                        cmd.Parameters.AddWithValue("@DeliveryAddressCountry", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressCountry));
                        cmd.Parameters.AddWithValue("@DeliveryAddressPhoneNumber", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressPhoneNumber));
                        cmd.Parameters.AddWithValue("@DeliveryAddressCity", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressCity));
                        cmd.Parameters.AddWithValue("@DeliveryAddressCounty", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressCounty));
                        cmd.Parameters.AddWithValue("@DeliveryAddressDistrict", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressDistrict));
                        cmd.Parameters.AddWithValue("@DeliveryAddressPostalCode", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.DeliveryAddressPostalCode));
                    }
                    else
                    {
                        cmd.CommandText = @"update  MarketPlaceOrders set CargoTrackingNumber=@CargoTrackingNumber,CargoProviderName=@CargoProviderName,LastModifiedBy=1,LastModifiedDate=Getdate() where OrderNumber=@OrderNumber 
and MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                        cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                        cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                        cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                        cmd.Parameters.AddWithValue("@CargoTrackingNumber", entity.MarketPlaceOrder.CargoTrackingNumber);
                        cmd.Parameters.AddWithValue("@CargoProviderName", entity.MarketPlaceOrder.CargoProviderName);

                    }

                    cmd.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }
        /// <summary>
        /// Appends an audit row each time an order's cargo provider is switched. It stores the old
        /// and new provider names with the application's current time. Nothing stops the same
        /// change from being logged more than once.
        /// </summary>
        public IResult MarketPlaceOrdersBarem_Alti_Degisen_Kargo(int MarketPlaceOrderId, string EskiCargoProviderName, string YeniCargoProviderName)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"INSERT INTO [dbo].[MarketPlaceOrdersBarem_Alti_Degisen_Kargo]
           ([MarketPlaceOrderId]
           ,[EskiCargoProviderName]
           ,[YeniCargoProviderName]
           ,[CreatedDate])
     VALUES
           (@MarketPlaceOrderId
           ,@EskiCargoProviderName
           ,@YeniCargoProviderName
           ,@CreatedDate) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MarketPlaceOrderId", MarketPlaceOrderId);
                    cmd.Parameters.AddWithValue("@EskiCargoProviderName", EskiCargoProviderName);
                    cmd.Parameters.AddWithValue("@YeniCargoProviderName", YeniCargoProviderName);
                    cmd.Parameters.AddWithValue("@CreatedDate", DateTime.Now);

                    cmd.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }
        /// <summary>
        /// Stores the tracking link and sender number for one order. Unlike the other order updates
        /// here, it writes the session user id and the application time as the last-modified
        /// values, instead of 1 and GETDATE().
        /// </summary>
        public IResult UpdateMarketPlaceOrderCargoSenderNumberLink(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"update  MarketPlaceOrders set  	CargoTrackingLink=@CargoTrackingLink,	CargoSenderNumber=@CargoSenderNumber,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate where OrderNumber=@OrderNumber 
and MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                    cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                    cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                    cmd.Parameters.AddWithValue("@LastModifiedBy", TeldaRia.Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@LastModifiedDate", System.DateTime.Now);
                    cmd.Parameters.AddWithValue("@CargoTrackingLink", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.CargoTrackingLink));
                    cmd.Parameters.AddWithValue("@CargoSenderNumber", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.CargoSenderNumber));
                    cmd.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }

        /// <summary>
        /// Sets MNG to 1 on every MarketPlaceInvoices row belonging to the order id, with
        /// LastModifiedDate from the database clock. An id with no invoices changes nothing and
        /// still returns success.
        /// </summary>
        public IResult UpdateMarketPlaceInvoicesMNG(int Id)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"UPDATE  MarketPlaceInvoices set MNG=1,LastModifiedDate=GETDATE() WHERE MarketPlaceOrderId=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", Id);
                    cmd.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }
        /// <summary>
        /// Cancels one order inside a single ReadCommitted transaction. It finds the order id,
        /// writes cancel details onto its lines, then deactivates the header with cancel date and
        /// status, and commits. The helpers receive the open connection and transaction, so their
        /// statements commit or roll back together.
        /// </summary>
        public IResult UpdateMarketPlaceOrderCancel(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();

                    // The database is switched on the connection before the transaction starts, so
                    // every command the helpers create from cn runs in the ERP database.
                    cn.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));

                    using (SqlTransaction tr = cn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
                    {
                        try
                        {
                            // The id lookup must run first because the line update filters on
                            // MarketPlaceOrderId. When no order matches, the lookup yields 0.
                            long orderId = MarketPlaceOrderId(entity, cn, tr);

                            UpdateMarketPlaceOrderCancelDetail(entity, orderId, cn, tr);
                            UpdateMarketPlaceOrderCancels(entity, cn, tr);

                            tr.Commit();
                            return new SuccessResult();
                        }
                        catch (SqlException ex) when (ex.Number == 1205)
                        {
                            // Deadlock tespit edildi, rollback yapalım ve uyarı ile çıkalım
                            tr.Rollback();
                            // The 200 ms pause only delays the return; no retry happens here, so
                            // the caller has to repeat the whole call.
                            Thread.Sleep(200);
                            return new ErrorResult("Deadlock oluştu, işlem tekrar denenmeli.");
                        }
                        catch (Exception)
                        {
                            // Any other exception is rolled back and rethrown, so the outer catch
                            // turns it into an ErrorResult with the full text.
                            tr.Rollback();
                            throw;
                        }
                    }

                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }

        /// <summary>
        /// Sets IsActive to 0 and records CancelDate and Statu on the order that matches all four
        /// key columns. It works on the caller's connection and transaction, and LastModifiedBy is
        /// the literal 1.
        /// </summary>
        public IResult UpdateMarketPlaceOrderCancels(MarketPlaceOrderUpsertDto entity, SqlConnection cn, SqlTransaction tr)
        {
            try
            {
                SqlCommand cmd = cn.CreateCommand();
                // Assigning the transaction is required. On a connection with a pending local
                // transaction, ADO.NET throws InvalidOperationException for a command that lacks
                // it.
                cmd.Transaction = tr;
                cmd.CommandText = @"update  MarketPlaceOrders set IsActive=0,CancelDate=@CancelDate,Statu=@Statu,LastModifiedBy=1,LastModifiedDate=Getdate() where  
  MarketPlaceType = @MarketPlaceType 
and MarketPlaceSettingId = @MarketPlaceSettingId 
and   OrderNumber = @OrderNumber 
and PackageNumber = @PackageNumber ";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                cmd.Parameters.AddWithValue("@CancelDate", entity.MarketPlaceOrder.CancelDate);
                cmd.Parameters.AddWithValue("@Statu", entity.MarketPlaceOrder.Statu);
                cmd.ExecuteNonQuery();
                return new SuccessResult();
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }

        /// <summary>
        /// Copies CancelledBy, CancelReason and CancelReasonCode onto each stored line matched by
        /// order id and ItemId. Incoming lines whose ItemId is not stored for that order update
        /// nothing.
        /// </summary>
        public IResult UpdateMarketPlaceOrderCancelDetail(MarketPlaceOrderUpsertDto entity, long MarketPlaceOrderId, SqlConnection cn, SqlTransaction tr)
        {
            try
            {
                SqlCommand cmd = cn.CreateCommand();
                cmd.Transaction = tr;
                foreach (var item in entity.MarketPlaceOrder.OrderLines)
                {
                    // The text is set and the parameters cleared on every pass, so one command
                    // object serves all the lines within the transaction.
                    cmd.CommandText = "UPDATE MarketPlaceOrderLines SET CancelledBy=@CancelledBy,	CancelReason=@CancelReason,	CancelReasonCode=@CancelReasonCode WHERE  MarketPlaceOrderId=@MarketPlaceOrderId  and ItemId=@ItemId  ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MarketPlaceOrderId", MarketPlaceOrderId);
                    cmd.Parameters.AddWithValue("@ItemId", item.ItemId);
                    cmd.Parameters.AddWithValue("@CancelledBy", item.CancelledBy);
                    cmd.Parameters.AddWithValue("@CancelReason", item.CancelReason);
                    cmd.Parameters.AddWithValue("@CancelReasonCode", item.CancelReasonCode);
                    cmd.ExecuteNonQuery();
                }

                return new SuccessResult();
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }

        /// <summary>
        /// Returns the Id of the first order that matches the four-part key. ExecuteScalar yields
        /// null when no row matches, and Convert.ToInt64 turns null into 0. Any exception also
        /// yields 0, so 0 means no order was found.
        /// </summary>
        public long MarketPlaceOrderId(MarketPlaceOrderUpsertDto entity, SqlConnection cn, SqlTransaction tr)
        {
            try
            {
                SqlCommand cmd = cn.CreateCommand();
                cmd.Transaction = tr;
                // The nolock hint lets this read proceed without waiting on locks held by other
                // transactions, even though it runs inside the caller's transaction.
                cmd.CommandText = @"select  top 1 Id from MarketPlaceOrders with (nolock) where  
  MarketPlaceType = @MarketPlaceType 
and MarketPlaceSettingId = @MarketPlaceSettingId 
and  OrderNumber = @OrderNumber 
and PackageNumber = @PackageNumber   
  ";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);

                Int64 result = Convert.ToInt64(cmd.ExecuteScalar());

                return result;
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// Deactivates orders and sets their cancel date and status, matching only setting id,
        /// marketplace type and package number. Because the order number is left out, every order
        /// of that setting and type that shares the package number is affected.
        /// </summary>
        public IResult UpdateMarketPlaceOrderUnpack(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"update  MarketPlaceOrders set IsActive=0,CancelDate=@CancelDate,Statu=@Statu,LastModifiedBy=1,LastModifiedDate=Getdate() 
where  MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                    cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                    cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                    cmd.Parameters.AddWithValue("@CancelDate", entity.MarketPlaceOrder.CancelDate);
                    cmd.Parameters.AddWithValue("@Statu", entity.MarketPlaceOrder.Statu);
                    cmd.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }
        /// <summary>
        /// For MarketPlaceTypes.TrendYol only, records the cancellation in
        /// REEL_TRENDYOL_IPTALSIPARISLER once per order and package, then closes the matching open
        /// ERP order rows. For any other marketplace type it returns success without running a
        /// statement.
        /// </summary>
        public IResult UpdateMarketPlaceMikroOrderCancel(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    if (entity.MarketPlaceType == MarketPlaceTypes.TrendYol)
                    {
                        // The lineId column holds the package number, so the existence check
                        // applies per order and package pair.
                        cmd.CommandText = "select Count(*) from REEL_TRENDYOL_IPTALSIPARISLER with (nolock) where orderno=@OrderNumber and lineId=@PaketNumber";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                        cmd.Parameters.AddWithValue("@PaketNumber", entity.MarketPlaceOrder.PackageNumber);

                        int result = TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar());
                        if (result == 0)
                        {
                            // The inner catch returns the insert error before any ERP order row is
                            // touched.
                            try
                            {
                                cmd.CommandText = "INSERT INTO [dbo].[REEL_TRENDYOL_IPTALSIPARISLER]([orderno],[lineId],[createdate],[CustomerName],[CargoTrackingNumber],[CancelDate],[OrderDate]) VALUES (@OrderNumber,@PaketNumber,GETDATE(),@CustomerName,@CargoTrackingNumber,@CancelDate,@OrderDate)";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                                cmd.Parameters.AddWithValue("@PaketNumber", entity.MarketPlaceOrder.PackageNumber);
                                cmd.Parameters.AddWithValue("@CustomerName", entity.MarketPlaceOrder.CustomerName);
                                cmd.Parameters.AddWithValue("@CargoTrackingNumber", entity.MarketPlaceOrder.CargoTrackingNumber);
                                cmd.Parameters.AddWithValue("@CancelDate", entity.MarketPlaceOrder.CancelDate);
                                cmd.Parameters.AddWithValue("@OrderDate", entity.MarketPlaceOrder.OrderDate);
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                return new ErrorResult(ex.ToString());
                            }
                        }

                        // Counts ERP order rows whose sip_belgeno equals the package number; the
                        // parameter is named OrderNumber but is bound to PackageNumber. Rows must
                        // not be closed, must have undelivered quantity left, and must have a
                        // customer code starting with either pattern prefix. A row with sip_miktar
                        // 5 and sip_teslim_miktar 5 is not counted.
                        cmd.CommandText = "select  Count(*) from SIPARISLER with (nolock) where sip_belgeno=@OrderNumber and sip_belgeno<>'' and sip_kapat_fl=0  and sip_miktar-sip_teslim_miktar>0 and ( (sip_musteri_kod like '120.TRD.%') or ( sip_musteri_kod like '120.MTY%'))  ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.PackageNumber);
                        int Invoicecekontrol = TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar());
                        if (Invoicecekontrol > 0)
                        {
                            // The close sets sip_kapat_fl to 1, the reason code to '2', the user
                            // to 9999 and the date from the server clock. Its filter omits
                            // sip_kapat_fl=0, so rows under the same document that are already
                            // closed but still show undelivered quantity are rewritten too.
                            cmd.CommandText = "update  SIPARISLER set sip_kapat_fl=1,sip_kapatmanedenkod='2',sip_lastup_user=9999,sip_lastup_date=GETDATE() where sip_belgeno=@OrderNumber and sip_belgeno<>''    and sip_miktar-sip_teslim_miktar>0 and ( (sip_musteri_kod like '120.TRD.%') or ( sip_musteri_kod like '120.MTY%'))";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.PackageNumber);
                            cmd.ExecuteNonQuery();
                        }
                    }

                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }
        /// <summary>
        /// Writes only the new Statu for the order matched by the four key columns, with
        /// LastModifiedBy fixed at 1 and the date from the database clock.
        /// </summary>
        public IResult UpdateMarketPlaceOrderDeliveredStatus(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"update  MarketPlaceOrders set Statu=@Statu,LastModifiedBy=1,LastModifiedDate=Getdate() where OrderNumber=@OrderNumber 
and MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                    cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                    cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                    cmd.Parameters.AddWithValue("@Statu", entity.MarketPlaceOrder.Statu);
                    cmd.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }
        /// <summary>
        /// Sets the same two fields as UpdateMarketPlaceOrderCargoSenderNumberLink and also Statu.
        /// Here LastModifiedBy is fixed at 1 and the date comes from the database clock rather than
        /// the application.
        /// </summary>
        public IResult UpdateMarketPlaceOrderShippedKargoLink(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"update  MarketPlaceOrders set CargoTrackingLink=@CargoTrackingLink,	CargoSenderNumber=@CargoSenderNumber,Statu=@Statu,LastModifiedBy=1,LastModifiedDate=Getdate() where OrderNumber=@OrderNumber 
and MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                    cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                    cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                    cmd.Parameters.AddWithValue("@Statu", entity.MarketPlaceOrder.Statu);
                    cmd.Parameters.AddWithValue("@CargoTrackingLink", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.CargoTrackingLink));
                    cmd.Parameters.AddWithValue("@CargoSenderNumber", TeldaRia.Tools.getstring(entity.MarketPlaceOrder.CargoSenderNumber));
                    cmd.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }
        /// <summary>
        /// Overwrites the six delivery address columns with the DTO values as given, without the
        /// getstring conversion the MicroExport update uses. Whatever the DTO holds for each field
        /// is what the columns receive.
        /// </summary>
        public IResult UpdateMarketPlaceOrderDeliveryAddressNULL(MarketPlaceOrderUpsertDto entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"update  MarketPlaceOrders set DeliveryAddress=@DeliveryAddress  ,  DeliveryAddressCity=@DeliveryAddressCity , DeliveryAddressCountry=@DeliveryAddressCountry,DeliveryAddressCounty=@DeliveryAddressCounty ,DeliveryAddressDistrict=@DeliveryAddressDistrict , DeliveryAddressPostalCode=@DeliveryAddressPostalCode,LastModifiedBy=1,LastModifiedDate=Getdate()  where OrderNumber=@OrderNumber 
and MarketPlaceSettingId = @MarketPlaceSettingId and MarketPlaceType =@MarketPlaceType and PackageNumber = @PackageNumber ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@OrderNumber", entity.MarketPlaceOrder.OrderNumber);
                    cmd.Parameters.AddWithValue("@MarketPlaceSettingId", entity.MarketPlaceSettingId);
                    cmd.Parameters.AddWithValue("@MarketPlaceType", entity.MarketPlaceType);
                    cmd.Parameters.AddWithValue("@PackageNumber", entity.MarketPlaceOrder.PackageNumber);
                    cmd.Parameters.AddWithValue("@DeliveryAddress", entity.MarketPlaceOrder.DeliveryAddress);
                    cmd.Parameters.AddWithValue("@DeliveryAddressCity", entity.MarketPlaceOrder.DeliveryAddressCity);
                    cmd.Parameters.AddWithValue("@DeliveryAddressCountry", entity.MarketPlaceOrder.DeliveryAddressCountry);
                    cmd.Parameters.AddWithValue("@DeliveryAddressCounty", entity.MarketPlaceOrder.DeliveryAddressCounty);
                    cmd.Parameters.AddWithValue("@DeliveryAddressDistrict", entity.MarketPlaceOrder.DeliveryAddressDistrict);
                    cmd.Parameters.AddWithValue("@DeliveryAddressPostalCode", entity.MarketPlaceOrder.DeliveryAddressPostalCode);
                    cmd.ExecuteNonQuery();
                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }

        /// <summary>
        /// Returns the first column of each row the procedure yields as a list of integers.
        /// </summary>
        public IDataResult<List<int>> GetCancelMarketPlaceOrder()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_GetCancelMarketPlaceOrder";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    adp.Fill(dt);
                    // Convert.ToInt32 throws on a DBNull value, which sends the whole call to the
                    // ErrorDataResult instead of skipping that row.
                    List<int> result = dt.AsEnumerable().Select(r => Convert.ToInt32(r[0])).ToList();
                    return new SuccessDataResult<List<int>>(result);
                }
            }
            catch (Exception ex) { return new ErrorDataResult<List<int>>(ex.ToString()); }
        }

        /// <summary>
        /// Chooses where the stock check runs. When the session flag localdencalis is true, it
        /// queries the database directly through StockQuantityLokal. Otherwise it calls the api_323
        /// StockQuantity path under session.apipath through StaticClasses.GetApiSonuc2, passing an
        /// empty argument list and this class's name.
        /// </summary>
        public TeldaRia.DefaultReturn StockQuantity(string Barkod, decimal Miktar)
        {
            TeldaRia.DefaultReturn result = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                result = StockQuantityLokal(Barkod, Miktar);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_323/StockQuantity", new List<string>(), session, GetType().Name);
            }

            return result;


        }

        /// <summary>
        /// Runs reelsp_MarketPlaceOrder_N11StokMiktarOnay for a barcode and quantity and returns
        /// its first table as JSON in Sonuc, with Basarili true. Any exception sets Basarili to
        /// false and puts the exception text in Sonuc, so callers must check Basarili before
        /// reading Sonuc as JSON.
        /// </summary>
        public TeldaRia.DefaultReturn StockQuantityLokal(string Barkod, decimal Miktar)
        {
            TeldaRia.DefaultReturn Result = new TeldaRia.DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_MarketPlaceOrder_N11StokMiktarOnay @StokBarkodu,@Miktar";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@StokBarkodu", Barkod);
                    cmd.Parameters.AddWithValue("@Miktar", Miktar);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable ms = new DataTable();
                    adp.Fill(ms);
                    Result.Basarili = true;
                    Result.Sonuc = TeldaRia.Tools.tojson(ms);

                }
            }
            catch (Exception ex)
            {
                Result.Basarili = false;
                Result.Sonuc = ex.ToString();
            }

            return Result;
        }
        /// <summary>
        /// Inserts one REEL_N11_ORDER_APPROVE row from the DTO without a duplicate check, so each
        /// call adds a row. Text fields pass through getstring and amounts through getdeci.
        /// </summary>
        public IResult OrderApprove(OrderApproveDto entity)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    REEL_N11_ORDER_APPROVE tb = new REEL_N11_ORDER_APPROVE(cmd);
                    tb.Temizle();

                    tb.Barcode = TeldaRia.Tools.getstring(entity.Barcode);
                    tb.Stokkodu = TeldaRia.Tools.getstring(entity.Stokkodu);
                    tb.StockWarehouse = TeldaRia.Tools.getdeci(entity.StockWarehouse);
                    tb.StockPending = TeldaRia.Tools.getdeci(entity.StockPending);
                    tb.Quantity = TeldaRia.Tools.getdeci(entity.Quantity);
                    tb.OrderdetailId = TeldaRia.Tools.getstring(entity.OrderdetailId);
                    tb.MerchantSku = TeldaRia.Tools.getstring(entity.MerchantSku);
                    tb.IsActive = true;
                    tb.LastModifiedBy = null;
                    tb.LastModifiedDate = null;
                    tb.CreatedBy = o.session.userid;
                    tb.CreatedDate = System.DateTime.Now;
                    TeldaRia.DefaultReturn ret = tb.Insert(cmd);
                    if (!ret.Basarili) { return new ErrorResult(ret.Sonuc); }
                    return new SuccessResult();
                }
            }
            catch (Exception ex) { return new ErrorResult(ex.ToString()); }
        }

        /// <summary>
        /// Builds a 20-character number from 17 digits of UTC time down to milliseconds, followed
        /// by three random digits. Random.Next(100, 999) has an exclusive upper bound, so the
        /// suffix runs from 100 to 998.
        /// </summary>
        public static string NewOrderNumber()
        {
            return DateTime.UtcNow.ToString("yyyyMMddHHmmssfff") + new Random().Next(100, 999).ToString();
        }

        /// <summary>
        /// Turns imported rows into orders. Rows that share an order number and customer name form
        /// one order, whose header fields come from the group's first row and whose lines are the
        /// lines of every row in the group. Each built order goes through AddMarketPlaceOrder, so
        /// stored orders come back as IsExist and are skipped. The loop stops at the first failing
        /// order and returns its message; orders already saved stay saved.
        /// </summary>
        public IResult AddExcelMarketPlaceOrder(List<MarketPlaceOrderUpsertDto> entityList)
        {
            try
            {
                // For example, three rows with order number A1, two for one customer name and one
                // for another, form two groups and so two orders with the same number.
                // AddMarketPlaceOrder stores the second only if its package number differs;
                // otherwise it returns IsExist.
                var grouped = entityList
         .GroupBy(x => new { x.MarketPlaceOrder.OrderNumber, x.MarketPlaceOrder.CustomerName })
         .ToList();
                foreach (var grp in grouped)
                {

                    // İlk elemanın MarketPlaceType, Setting gibi alanlarını alalım
                    var baseEntity = new MarketPlaceOrderUpsertDto
                    {
                        MarketPlaceType = grp.First().MarketPlaceType,
                        MarketPlaceSettingId = grp.First().MarketPlaceSettingId,

                        MarketPlaceOrder = new Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrder
                        {
                            OrderId = grp.First().MarketPlaceOrder.OrderId,
                            OrderNumber = grp.Key.OrderNumber,

                            CreatedDate = grp.First().MarketPlaceOrder.CreatedDate,
                            OrderDate = grp.First().MarketPlaceOrder.OrderDate,
                            AgreedDeliveryDate = grp.First().MarketPlaceOrder.AgreedDeliveryDate,

                            CustomerId = grp.First().MarketPlaceOrder.CustomerId,
                            CustomerName = grp.Key.CustomerName,
                            CustomerEmail = grp.First().MarketPlaceOrder.CustomerEmail,

                            // Fatura
                            InvoiceTurkishIdentityNumber = grp.First().MarketPlaceOrder.InvoiceTurkishIdentityNumber,
                            InvoiceTaxNumber = grp.First().MarketPlaceOrder.InvoiceTaxNumber,
                            InvoiceTaxOffice = grp.First().MarketPlaceOrder.InvoiceTaxOffice,
                            InvoiceAddressId = grp.First().MarketPlaceOrder.InvoiceAddressId,
                            InvoiceAddress = grp.First().MarketPlaceOrder.InvoiceAddress,
                            InvoiceEmail = grp.First().MarketPlaceOrder.InvoiceEmail,
                            InvoiceFirstName = grp.First().MarketPlaceOrder.InvoiceFirstName,
                            InvoiceLastName = grp.First().MarketPlaceOrder.InvoiceLastName,
                            InvoiceFullName = grp.First().MarketPlaceOrder.InvoiceFullName,
                            InvoiceCountry = grp.First().MarketPlaceOrder.InvoiceCountry,
                            InvoicePhoneNumber = grp.First().MarketPlaceOrder.InvoicePhoneNumber,
                            InvoiceCity = grp.First().MarketPlaceOrder.InvoiceCity,
                            InvoiceCounty = grp.First().MarketPlaceOrder.InvoiceCounty,
                            InvoiceDistrict = grp.First().MarketPlaceOrder.InvoiceDistrict,
                            InvoicePostalCode = grp.First().MarketPlaceOrder.InvoicePostalCode,

                            // Teslimat
                            DeliveryAddressId = grp.First().MarketPlaceOrder.DeliveryAddressId,
                            DeliveryAddress = grp.First().MarketPlaceOrder.DeliveryAddress,
                            DeliveryAddressEmail = grp.First().MarketPlaceOrder.DeliveryAddressEmail,
                            DeliveryAddressName = grp.First().MarketPlaceOrder.DeliveryAddressName,
                            DeliveryAddressCountry = grp.First().MarketPlaceOrder.DeliveryAddressCountry,
                            DeliveryAddressPhoneNumber = grp.First().MarketPlaceOrder.DeliveryAddressPhoneNumber,
                            DeliveryAddressCity = grp.First().MarketPlaceOrder.DeliveryAddressCity,
                            DeliveryAddressCounty = grp.First().MarketPlaceOrder.DeliveryAddressCounty,
                            DeliveryAddressDistrict = grp.First().MarketPlaceOrder.DeliveryAddressDistrict,
                            DeliveryAddressPostalCode = grp.First().MarketPlaceOrder.DeliveryAddressPostalCode,

                            // Kargo ve ödeme
                            CargoProviderName = grp.First().MarketPlaceOrder.CargoProviderName,
                            CargoTrackingNumber = grp.First().MarketPlaceOrder.CargoTrackingNumber,
                            CargoTrackingLink = grp.First().MarketPlaceOrder.CargoTrackingLink,
                            CargoSenderNumber = grp.First().MarketPlaceOrder.CargoSenderNumber,
                            CurrencyCode = grp.First().MarketPlaceOrder.CurrencyCode,
                            Statu = grp.First().MarketPlaceOrder.Statu,
                            PaymentStatus = grp.First().MarketPlaceOrder.PaymentStatus,
                            PackageNumber = grp.First().MarketPlaceOrder.PackageNumber,
                            MicroExport = grp.First().MarketPlaceOrder.MicroExport,
                            Warehouse = grp.First().MarketPlaceOrder.Warehouse,

                            // Ürün satırları
                            OrderLines = new List<MarketPlaceOrderLine>()
                        }
                    };

                    // Lines from every row of the group are flattened into one list. Each gets a
                    // new Guid as ItemId, so ItemIds differ between imports of the same data. Only
                    // the listed fields are copied, and the price and VAT fields of the new lines
                    // are left unset.
                    var allLines = grp
                 .Where(x => x.MarketPlaceOrder?.OrderLines != null)
                 .SelectMany(x => x.MarketPlaceOrder.OrderLines)
                 .Select(line => new MarketPlaceOrderLine
                 {
                     ItemId = Guid.NewGuid().ToString(),
                     SKU = line.SKU,
                     MerchantSku = line.MerchantSku,
                     Barcode = line.Barcode,
                     ProductName = line.ProductName,
                     ProductColor = line.ProductColor,
                     ProductSize = line.ProductSize,
                     Quantity = line.Quantity,
                     Discount = line.Discount,
                     MarketPlaceDiscount = line.MarketPlaceDiscount,
                     Statu = line.Statu,
                     ProductCode = line.ProductCode

                 }).ToList();

                    baseEntity.MarketPlaceOrder.OrderLines.AddRange(allLines);
                    // An empty order number is replaced by NewOrderNumber, and the same value
                    // becomes the cargo tracking number, so the initial cargo packet gets a
                    // tracking number too. All blank-number rows of one customer name share a
                    // single group and so one generated number.
                    if (baseEntity.MarketPlaceOrder.OrderNumber.ToString() == "")
                    {
                        baseEntity.MarketPlaceOrder.OrderNumber = NewOrderNumber();
                        baseEntity.MarketPlaceOrder.CargoTrackingNumber = baseEntity.MarketPlaceOrder.OrderNumber;
                    }

                    // DB'ye yaz
                    IResult ret = AddMarketPlaceOrder(baseEntity);
                    if (!ret.Success) { return new ErrorResult(ret.Message.ToString()); }
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Inserts or updates incoming cargo events keyed by docId, all on one connection. A COUNT
        /// decides whether the INSERT or the UPDATE text is used, and one shared parameter block
        /// then feeds whichever was chosen. The UPDATE sets every column except docId, which only
        /// selects the row.
        /// </summary>
        public IResult AddIncomingCargoTracking_YurticiKargo(List<IncomingCargoDto> entityList)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    foreach (var entity in entityList)
                    {
                        cmd.CommandText = "select  Count(*) from IncomingCargoTracking_YurticiKargo with (nolock) where docId=@GonderiNo";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@GonderiNo", entity.docId);
                        int result = TeldaRia.Tools.Tamsayi(cmd.ExecuteScalar());
                        if (result == 0)
                        {
                            cmd.CommandText = @"INSERT INTO IncomingCargoTracking_YurticiKargo
(
    arrivalTrCenterName,
    arrivalTrCenterUnitId,
    arrivalUnitId,
    arrivalUnitName,
    cargoDesi,
    cargoDesiKg,
    cargoEventExplanation,
    cargoEventId,
    cargoKg,
    cargoKind,
    cargoKindExplanation,
    cargoNumber,
    cargoReasonExplanation,
    cargoReasonId,
    cargoType,
    cargoTypeExplanation,
    contractId,
    delEmpId,
    delEmpName,
    delInfoDelUnitId,
    delInfoDeliveryFlag,
    delUnitTypeExplanation,
    deliveryDate,
    deliveryTime,
    deliveryType,
    deliveryUnitId,
    deliveryUnitName,
    deliveryUnitType,
    departureTrCenterName,
    departureTrCenterUnitId,
    departureUnitId,
    departureUnitName,
    docCargoId,
    docId,
    docNumber,
    docType,
    docTypeExplanation,
    documentDate,
    documentDelFlag,
    documentEventExplanation,
    documentEventId,
    documentReasonExplanation,
    documentReasonId,
    documentTime,
    paymentType,
    pickupType,
    pickupTypeExplanation,
    product,
    receiverAddressTxt,
    receiverCustId,
    receiverCustName,
    receiverInfo,
    senderAddressTxt,
    senderCustId,
    senderCustName,
    totalAmount,
    totalCargo,
    totalDesi,
    totalDesiKg,
    totalKg,
    totalPrice,
    totalVat
)
VALUES
(
    @arrivalTrCenterName,
    @arrivalTrCenterUnitId,
    @arrivalUnitId,
    @arrivalUnitName,
    @cargoDesi,
    @cargoDesiKg,
    @cargoEventExplanation,
    @cargoEventId,
    @cargoKg,
    @cargoKind,
    @cargoKindExplanation,
    @cargoNumber,
    @cargoReasonExplanation,
    @cargoReasonId,
    @cargoType,
    @cargoTypeExplanation,
    @contractId,
    @delEmpId,
    @delEmpName,
    @delInfoDelUnitId,
    @delInfoDeliveryFlag,
    @delUnitTypeExplanation,
    @deliveryDate,
    @deliveryTime,
    @deliveryType,
    @deliveryUnitId,
    @deliveryUnitName,
    @deliveryUnitType,
    @departureTrCenterName,
    @departureTrCenterUnitId,
    @departureUnitId,
    @departureUnitName,
    @docCargoId,
    @docId,
    @docNumber,
    @docType,
    @docTypeExplanation,
    @documentDate,
    @documentDelFlag,
    @documentEventExplanation,
    @documentEventId,
    @documentReasonExplanation,
    @documentReasonId,
    @documentTime,
    @paymentType,
    @pickupType,
    @pickupTypeExplanation,
    @product,
    @receiverAddressTxt,
    @receiverCustId,
    @receiverCustName,
    @receiverInfo,
    @senderAddressTxt,
    @senderCustId,
    @senderCustName,
    @totalAmount,
    @totalCargo,
    @totalDesi,
    @totalDesiKg,
    @totalKg,
    @totalPrice,
    @totalVat
)";
                        }
                        else
                        {
                            cmd.CommandText = @"UPDATE IncomingCargoTracking_YurticiKargo
SET
    arrivalTrCenterName = @arrivalTrCenterName,
    arrivalTrCenterUnitId = @arrivalTrCenterUnitId,
    arrivalUnitId = @arrivalUnitId,
    arrivalUnitName = @arrivalUnitName,
    cargoDesi = @cargoDesi,
    cargoDesiKg = @cargoDesiKg,
    cargoEventExplanation = @cargoEventExplanation,
    cargoEventId = @cargoEventId,
    cargoKg = @cargoKg,
    cargoKind = @cargoKind,
    cargoKindExplanation = @cargoKindExplanation,
    cargoNumber = @cargoNumber,
    cargoReasonExplanation = @cargoReasonExplanation,
    cargoReasonId = @cargoReasonId,
    cargoType = @cargoType,
    cargoTypeExplanation = @cargoTypeExplanation,
    contractId = @contractId,
    delEmpId = @delEmpId,
    delEmpName = @delEmpName,
    delInfoDelUnitId = @delInfoDelUnitId,
    delInfoDeliveryFlag = @delInfoDeliveryFlag,
    delUnitTypeExplanation = @delUnitTypeExplanation,
    deliveryDate = @deliveryDate,
    deliveryTime = @deliveryTime,
    deliveryType = @deliveryType,
    deliveryUnitId = @deliveryUnitId,
    deliveryUnitName = @deliveryUnitName,
    deliveryUnitType = @deliveryUnitType,
    departureTrCenterName = @departureTrCenterName,
    departureTrCenterUnitId = @departureTrCenterUnitId,
    departureUnitId = @departureUnitId,
    departureUnitName = @departureUnitName,
    docCargoId = @docCargoId,
    docNumber = @docNumber,
    docType = @docType,
    docTypeExplanation = @docTypeExplanation,
    documentDate = @documentDate,
    documentDelFlag = @documentDelFlag,
    documentEventExplanation = @documentEventExplanation,
    documentEventId = @documentEventId,
    documentReasonExplanation = @documentReasonExplanation,
    documentReasonId = @documentReasonId,
    documentTime = @documentTime,
    paymentType = @paymentType,
    pickupType = @pickupType,
    pickupTypeExplanation = @pickupTypeExplanation,
    product = @product,
    receiverAddressTxt = @receiverAddressTxt,
    receiverCustId = @receiverCustId,
    receiverCustName = @receiverCustName,
    receiverInfo = @receiverInfo,
    senderAddressTxt = @senderAddressTxt,
    senderCustId = @senderCustId,
    senderCustName = @senderCustName,
    totalAmount = @totalAmount,
    totalCargo = @totalCargo,
    totalDesi = @totalDesi,
    totalDesiKg = @totalDesiKg,
    totalKg = @totalKg,
    totalPrice = @totalPrice,
    totalVat = @totalVat
WHERE docId = @docId";
                        }

                        // Parameters are built after the branch so both statements get the same
                        // set. Nullable reference values are mapped to DBNull.Value because
                        // AddWithValue with a null value sends no value and the statement fails.
                        // Value-type fields are passed directly.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@arrivalTrCenterName", (object)entity.arrivalTrCenterName ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@arrivalTrCenterUnitId", entity.arrivalTrCenterUnitId);
                        cmd.Parameters.AddWithValue("@arrivalUnitId", entity.arrivalUnitId);
                        cmd.Parameters.AddWithValue("@arrivalUnitName", (object)entity.arrivalUnitName ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@cargoDesi", entity.cargoDesi);
                        cmd.Parameters.AddWithValue("@cargoDesiKg", entity.cargoDesiKg);
                        cmd.Parameters.AddWithValue("@cargoEventExplanation", (object)entity.cargoEventExplanation ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@cargoEventId", (object)entity.cargoEventId ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@cargoKg", entity.cargoKg);
                        cmd.Parameters.AddWithValue("@cargoKind", entity.cargoKind);
                        cmd.Parameters.AddWithValue("@cargoKindExplanation", (object)entity.cargoKindExplanation ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@cargoNumber", entity.cargoNumber);
                        cmd.Parameters.AddWithValue("@cargoReasonExplanation", (object)entity.cargoReasonExplanation ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@cargoReasonId", (object)entity.cargoReasonId ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@cargoType", entity.cargoType);
                        cmd.Parameters.AddWithValue("@cargoTypeExplanation", (object)entity.cargoTypeExplanation ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@contractId", entity.contractId);
                        cmd.Parameters.AddWithValue("@delEmpId", entity.delEmpId);
                        cmd.Parameters.AddWithValue("@delEmpName", (object)entity.delEmpName ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@delInfoDelUnitId", entity.delInfoDelUnitId);
                        cmd.Parameters.AddWithValue("@delInfoDeliveryFlag", entity.delInfoDeliveryFlag);
                        cmd.Parameters.AddWithValue("@delUnitTypeExplanation", (object)entity.delUnitTypeExplanation ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@deliveryDate", entity.deliveryDate);
                        cmd.Parameters.AddWithValue("@deliveryTime", entity.deliveryTime);
                        cmd.Parameters.AddWithValue("@deliveryType", entity.deliveryType);
                        cmd.Parameters.AddWithValue("@deliveryUnitId", entity.deliveryUnitId);
                        cmd.Parameters.AddWithValue("@deliveryUnitName", (object)entity.deliveryUnitName ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@deliveryUnitType", entity.deliveryUnitType);
                        cmd.Parameters.AddWithValue("@departureTrCenterName", (object)entity.departureTrCenterName ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@departureTrCenterUnitId", entity.departureTrCenterUnitId);
                        cmd.Parameters.AddWithValue("@departureUnitId", entity.departureUnitId);
                        cmd.Parameters.AddWithValue("@departureUnitName", (object)entity.departureUnitName ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@docCargoId", entity.docCargoId);
                        // @docId is bound in both branches: it fills the column on insert and
                        // selects the row on update.
                        cmd.Parameters.AddWithValue("@docId", entity.docId);
                        cmd.Parameters.AddWithValue("@docNumber", (object)entity.docNumber ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@docType", entity.docType);
                        cmd.Parameters.AddWithValue("@docTypeExplanation", (object)entity.docTypeExplanation ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@documentDate", entity.documentDate);
                        cmd.Parameters.AddWithValue("@documentDelFlag", entity.documentDelFlag);
                        cmd.Parameters.AddWithValue("@documentEventExplanation", (object)entity.documentEventExplanation ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@documentEventId", (object)entity.documentEventId ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@documentReasonExplanation", (object)entity.documentReasonExplanation ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@documentReasonId", (object)entity.documentReasonId ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@documentTime", entity.documentTime);
                        cmd.Parameters.AddWithValue("@paymentType", entity.paymentType);
                        cmd.Parameters.AddWithValue("@pickupType", entity.pickupType);
                        cmd.Parameters.AddWithValue("@pickupTypeExplanation", (object)entity.pickupTypeExplanation ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@product", (object)entity.product ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@receiverAddressTxt", (object)entity.receiverAddressTxt ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@receiverCustId", entity.receiverCustId);
                        cmd.Parameters.AddWithValue("@receiverCustName", (object)entity.receiverCustName ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@receiverInfo", (object)entity.receiverInfo ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@senderAddressTxt", (object)entity.senderAddressTxt ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@senderCustId", entity.senderCustId);
                        cmd.Parameters.AddWithValue("@senderCustName", (object)entity.senderCustName ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@totalAmount", entity.totalAmount);
                        cmd.Parameters.AddWithValue("@totalCargo", entity.totalCargo);
                        cmd.Parameters.AddWithValue("@totalDesi", entity.totalDesi);
                        cmd.Parameters.AddWithValue("@totalDesiKg", entity.totalDesiKg);
                        cmd.Parameters.AddWithValue("@totalKg", entity.totalKg);
                        cmd.Parameters.AddWithValue("@totalPrice", entity.totalPrice);
                        cmd.Parameters.AddWithValue("@totalVat", entity.totalVat);

                        // Each event is written on its own, with no surrounding transaction. An
                        // exception ends the loop and reports the error, and events written before
                        // it stay in the table.
                        cmd.ExecuteNonQuery();
                    }
                }

                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }



        #region Dtos new DONT DELETE
        /// <summary>
        /// Row shape for GetAllMarketPlaces. The JSON round trip fills it by column name, including
        /// the two token columns produced by the subqueries.
        /// </summary>
        public class MarketPlaceSettingList
        {
            public int Id { get; set; }
            public MarketPlaceTypes MarketPlaceType { get; set; }
            public string MerchantId { get; set; }
            public string ApiKey { get; set; }
            public string ApiSecret { get; set; }
            public string Title { get; set; }
            public string RefreshToken { get; set; }
            public string AccessToken { get; set; }
            public int CargoCompanySettingId { get; set; }
        }
        /// <summary>
        /// Row shape for GetAllMarketPlacesOrderBlackList. Only these two columns of the table are
        /// kept.
        /// </summary>
        public class MarketPlaceOrderBlackList
        {
            public string MusteriId { get; set; }
            public string MusteriUnvan { get; set; }
        }

        /// <summary>
        /// Row shape for GetAllCargoCompanySettings. Properties with no column of the same name in
        /// CargoCompanySettings keep their default values.
        /// </summary>
        public class CargoCompanySettingsList
        {
            public int Id { get; set; }
            public byte CargoCompanyType { get; set; }
            public byte CargoPaymentType { get; set; }
            public string CargoUserName { get; set; }
            public string CargoUserPassword { get; set; }
            public string CargoCustomerCode { get; set; }
            public int MarketPlaceSettingId { get; set; }
            public string CargoProvidersName { get; set; }
            public string MarketPlaceSettingName { get; set; }
            public string CreatedByUserName { get; set; }
            public string CargoCompanyCode { get; set; }
        }
        /// <summary>
        /// Row shape for the barem procedure's result, bound by column name through the JSON round
        /// trip.
        /// </summary>
        public class CargoBarem
        {
            public decimal BaremAltıTutar { get; set; }
            public decimal BaremUstuTutar { get; set; }
        }
        /// <summary>
        /// Input for OrderApprove, copied field by field into a REEL_N11_ORDER_APPROVE row.
        /// </summary>
        public class OrderApproveDto
        {
            public string OrderdetailId { get; set; }
            public decimal Quantity { get; set; }
            public string Barcode { get; set; }
            public string MerchantSku { get; set; }
            public string Stokkodu { get; set; }
            public decimal StockWarehouse { get; set; }
            public decimal StockPending { get; set; }

        }



        #endregion
    }
}
