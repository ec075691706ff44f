/*
 * Reads and writes marketplace packaging and reconciliation data through ADO.NET against the ERP
 * database named in the session. The readers turn order rows, order-line rows and active
 * marketplace-setting rows into typed lists. The writers mark stock movements as packed and insert
 * packaging, packaging-log and reconciliation rows keyed by cargo tracking number. Each public
 * method opens its own connection, switches it to that database and reuses one SqlCommand for
 * several statements, so nothing is shared between calls and any order, such as checking with
 * StokKontrolPaketleme before Paketleme, is left to the caller. Every method catches exceptions
 * and returns the full exception text as an error result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using TeldaRia;
using TeldaRia.Utilities;
using ReelClassLibrary;

using ZallaNix.OrtakTanimlar;
using System.Data.SqlClient;
using DalleDex.Entegrasyon;
using DalleDex.ADO;
using Reel.Entities.Dtos.MarketPlaces;
using ZallaNix.Entegrasyon;
using Reel.Core.Utilities.Results;
using Tools = TeldaRia.Tools;


namespace ZallaNix.WMS.Operasyon

{
    /// <summary>
    /// Inherits `o` and the session from BaseModel; every method below takes its connection string,
    /// database name, ERP user number and user id from `o`.
    /// </summary>
    public class mdl_381_PazaryeriMutabakat:BaseModel
    {



        public mdl_381_PazaryeriMutabakat(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Nested holder for one line: quantity, merchant SKU, product name, SKU, barcode, a status
        /// string, a Remainder amount and an atlandi flag.
        /// </summary>
        public class Srcsiparis
        {

            public decimal Quantity { get; set; }
            public string MerchantSku { get; set; }
            public string ProductName { get; set; }
            public string SKU { get; set; }
            public string Barcode { get; set; }
            public string Statu { get; set; }

            
            /// <summary>
            /// Kept as decimal like Quantity, so fractional amounts keep their precision.
            /// </summary>
            public decimal Remainder { get; set; }
            public bool atlandi { get; set; }



        }
        /// <summary>
        /// Smaller nested holder pairing a quantity with a barcode and merchant SKU.
        /// </summary>
        public class Srctoplama
        {
            public decimal Quantity { get; set; }
            public string Barcode { get; set; }
            public string MerchantSku { get; set; }

        }
        /// <summary>
        /// Returns every MarketPlaceOrders row with the given cargo tracking number, as a list that
        /// can hold more than one order. No match gives a successful result with an empty list.
        /// </summary>
        public IDataResult<List<MarketPlaceOrders>> GetAllMarketPlaces(string CargoTrackingNumber)
        {
            try
            {
                using (SqlConnection xConnection = new SqlConnection(o.connectionstring))
                {
                    xConnection.Open();

                    SqlCommand mySqlCommand = xConnection.CreateCommand();
                    // Switches the freshly opened connection to the ERP database before any
                    // statement runs; the table names below are resolved in that database.
                    mySqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 lets the query wait without limit instead of failing after
                    // the ADO.NET default.
                    mySqlCommand.CommandTimeout = 0;
                    // NOLOCK reads without taking shared locks, so rows from uncommitted
                    // transactions can be returned.
                    mySqlCommand.CommandText = "SELECT * FROM MarketPlaceOrders with(NOLOCK) WHERE CargoTrackingNumber=@CargoTrackingNumber ";

                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber);


                    SqlDataAdapter mySqlADA;
                    DataTable dTbl;
                    mySqlADA = new SqlDataAdapter(mySqlCommand);
                    dTbl = new DataTable();
                    mySqlADA.Fill(dTbl);
                    // Rows go DataTable → JSON via Tools.tojson → typed list, so columns map to
                    // properties by name through Json.NET rather than by position.
                    var veri = JsonConvert.DeserializeObject<List<MarketPlaceOrders>>(Tools.tojson(dTbl));
                    return new SuccessDataResult<List<MarketPlaceOrders>>(veri);
                }

            }
            catch (Exception ex)
            {

                // The error carries ex.ToString(), so the caller gets the exception type, message
                // and stack trace as text.
                return new ErrorDataResult<List<MarketPlaceOrders>>(ex.ToString());
            }
        }


        /// <summary>
        /// Returns the order lines for every order carrying the tracking number, in one round trip.
        /// </summary>
        public IDataResult<List<MarketPlaceOrderLine>> GetAllMarketPlacesDetay(string CargoTrackingNumber)
        {
            try
            {
                using (SqlConnection xConnection = new SqlConnection(o.connectionstring))
                {
                    xConnection.Open();

                    SqlCommand mySqlCommand = xConnection.CreateCommand();
                    mySqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    mySqlCommand.CommandTimeout = 0;
                    // The IN subquery collects all order Ids with that tracking number, so lines
                    // of several orders in one shipment come back together.
                    mySqlCommand.CommandText = "select  * from MarketPlaceOrderLines with (nolock) where  MarketPlaceOrderId in (select  Id from MarketPlaceOrders with (nolock) where CargoTrackingNumber=@CargoTrackingNumber) ";

                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber);


                    SqlDataAdapter mySqlADA;
                    DataTable dTbl;
                    mySqlADA = new SqlDataAdapter(mySqlCommand);
                    dTbl = new DataTable();
                    mySqlADA.Fill(dTbl);
                    var veri = JsonConvert.DeserializeObject<List<MarketPlaceOrderLine>>(Tools.tojson(dTbl));
                    return new SuccessDataResult<List<MarketPlaceOrderLine>>(veri);
                }

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<MarketPlaceOrderLine>>(ex.ToString());
            }
        }


        /// <summary>
        /// Parameterless overload: lists active marketplace settings, including their API
        /// credential columns, ordered by Id so callers get a stable order.
        /// </summary>
        public IDataResult<List<mdl_314_MarketPlaceOrders.MarketPlaceSettingList>> GetAllMarketPlaces()
        {
            try
            {
                using (SqlConnection xConnection = new SqlConnection(o.connectionstring))
                {
                    xConnection.Open();

                    SqlCommand mySqlCommand = xConnection.CreateCommand();
                    mySqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    mySqlCommand.CommandTimeout = 0;
                    mySqlCommand.CommandText = "SELECT Id,MarketPlaceType,MerchantId,ApiKey,ApiSecret,Title FROM MarketPlaceSettings with(NOLOCK) WHERE IsActive=1 ORDER BY Id";

                    // Clearing is harmless here, since this statement takes no parameters.
                    mySqlCommand.Parameters.Clear();
                    


                    SqlDataAdapter mySqlADA;
                    DataTable dTbl;
                    mySqlADA = new SqlDataAdapter(mySqlCommand);
                    dTbl = new DataTable();
                    mySqlADA.Fill(dTbl);
                    var veri = JsonConvert.DeserializeObject<List<mdl_314_MarketPlaceOrders.MarketPlaceSettingList>>(Tools.tojson(dTbl));
                    return new SuccessDataResult<List<mdl_314_MarketPlaceOrders.MarketPlaceSettingList>>(veri);
                }

            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<mdl_314_MarketPlaceOrders.MarketPlaceSettingList>>(ex.ToString());
            }
        }

        /// <summary>
        /// Marks a shipment as packed: stamps its stock movements with 'PK', then inserts one
        /// packaging row for the order and package numbers. A null CargoTrackingNumber throws at
        /// Trim and comes back as an error result.
        /// </summary>
        public IResult Paketleme(string CargoTrackingNumber, string OrderNumber, string PaketNumber)
        {
            try
            {
                using (SqlConnection xConnection = new SqlConnection(o.connectionstring))
                {
                    xConnection.Open();

                    SqlCommand mySqlCommand = xConnection.CreateCommand();
                    mySqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    mySqlCommand.CommandTimeout = 0;

                    

                    // A blank or all-space tracking number skips both writes and still returns
                    // success.
                    if (Tools.Tamsayi(CargoTrackingNumber.Trim().Length) > 0)
                    {
                        // Updates every stock movement whose sth_HareketGrupKodu1 equals the
                        // tracking number, recording the current time and the session's ERP user
                        // number alongside the 'PK' mark.
                        mySqlCommand.CommandText = "update  STOK_HAREKETLERI set sth_lastup_date=@sth_lastup_date,sth_lastup_user=@sth_lastup_user,sth_special1='PK' WHERE sth_HareketGrupKodu1=@CargoTrackingNumber";

                        // Clearing before adding keeps each parameter name unique on the reused
                        // command; adding @CargoTrackingNumber a second time would make SqlClient
                        // reject the statement.
                        mySqlCommand.Parameters.Clear();
                        mySqlCommand.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber);
                        mySqlCommand.Parameters.AddWithValue("@sth_lastup_date", DateTime.Now );
                        mySqlCommand.Parameters.AddWithValue("@sth_lastup_user", o.session.erp.erpuserno  );
                        mySqlCommand.ExecuteNonQuery(); 

                        // The packaging entity is built on the same command, so its insert runs on
                        // this connection and database after the update.
                        MarketPlaceOrderPackagings md = new MarketPlaceOrderPackagings(mySqlCommand, false);
                       md.Temizle();
                        // Inputs go through Tools.getstring and Trim before storing, so the stored
                        // values carry no surrounding spaces.
                        md.CargoTrackingNumber = Tools.getstring(CargoTrackingNumber).Trim();
                        md.OrderNumber = Tools.getstring(OrderNumber).Trim();
                        md.PackageNumber = Tools.getstring(PaketNumber).Trim();
                        md.CreatedBy = o.session.userid;
                        md.CreatedDate = DateTime.Now;
                        md.LastModifiedBy = null;
                        md.LastModifiedDate = null;
                        // The update and this insert share a connection but no transaction, so if
                        // the insert throws, the 'PK' marks already written stay in place.
                        var donus = md.Insert(mySqlCommand); 

                        if (!donus.Basarili)
                        {
                           
                        }

                        


                    }



                    return new SuccessResult();
                }

            }
            catch (Exception ex)
            {

                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }
        }


        /// <summary>
        /// Always writes one packaging log row unless an exception occurs, with a description
        /// showing the state found. Example: with no stock movements it stores "Stok Hareketi Yok"
        /// and skips the packaging check. With movements and an existing packaging row it stores
        /// "Daha Önce Paketlenmiş". With movements and no packaging row the description stays
        /// empty.
        /// </summary>
        public IResult PaketlemeLog(string CargoTrackingNumber, string OrderNumber, string PaketNumber, string Statu)
        {
            try
            {
                using (SqlConnection xConnection = new SqlConnection(o.connectionstring))
                {
                    xConnection.Open();

                    SqlCommand mySqlCommand = xConnection.CreateCommand();
                    mySqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    mySqlCommand.CommandTimeout = 0;
                    // Starts empty; an empty description in the log means both checks passed.
                    string Acıklama = "";
                    //Stok Hareketleri Varmı

                    mySqlCommand.CommandText = "Select Count(*) from   STOK_HAREKETLERI with (nolock) WHERE sth_HareketGrupKodu1=@CargoTrackingNumber";

                    // The stock-movement count matches on the tracking number as passed, without
                    // trimming.
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber);
                    int TOPLAM=0;
                    TOPLAM = Tools.Tamsayi(mySqlCommand.ExecuteScalar()); 
                    if (TOPLAM == 0)
                    {
                        Acıklama = "Stok Hareketi Yok";
                    }
                    else
                    {
                        // Reuses the same command for a second count, matching all three keys
                        // trimmed, so a row for another package of the same shipment does not
                        // count.
                        mySqlCommand.CommandText = "Select Count(*) from   MarketPlaceOrderPackagings with (nolock) WHERE CargoTrackingNumber=@CargoTrackingNumber and OrderNumber=@OrderNumber and PackageNumber=@PackageNumber";

                        mySqlCommand.Parameters.Clear();
                        mySqlCommand.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber.Trim());
                        mySqlCommand.Parameters.AddWithValue("@OrderNumber", OrderNumber.Trim());
                        mySqlCommand.Parameters.AddWithValue("@PackageNumber", PaketNumber.Trim());

                        TOPLAM = Tools.Tamsayi(mySqlCommand.ExecuteScalar());
                        if (TOPLAM > 0)
                        {
                            Acıklama = "Daha Önce Paketlenmiş";
                        }
                    }
                    MarketPlaceOrderPackagingLogs md = new MarketPlaceOrderPackagingLogs(mySqlCommand, false);
                    md.Temizle();
                    md.CargoTrackingNumber = Tools.getstring(CargoTrackingNumber).Trim();
                    md.OrderNumber = Tools.getstring(OrderNumber).Trim();
                    md.PackageNumber = Tools.getstring(PaketNumber).Trim();
                    // Statu is stored exactly as given; only the three key values are trimmed.
                    md.Statu = Statu;
                    md.Description = Acıklama;
                    md.CreatedBy = o.session.userid;
                    md.CreatedDate = DateTime.Now;
                    md.LastModifiedBy = null;
                    md.LastModifiedDate = null;
                    var donus = md.Insert(mySqlCommand);

                    if (!donus.Basarili)
                    {

                    }






                    return new SuccessResult();
                }

            }
            catch (Exception ex)
            {

                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }
        }


        /// <summary>
        /// Same two checks as PaketlemeLog, but it returns on the first failure instead of logging.
        /// Missing stock movements give "Stok Hareketi Yok". An existing packaging row gives the
        /// date of the first one followed by "Daha Önce Paketlenmiş !". Success means Paketleme may
        /// proceed.
        /// </summary>
        public IResult StokKontrolPaketleme(string CargoTrackingNumber, string OrderNumber, string PaketNumber)
        {
            try
            {
                using (SqlConnection xConnection = new SqlConnection(o.connectionstring))
                {
                    xConnection.Open();

                    SqlCommand mySqlCommand = xConnection.CreateCommand();
                    mySqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    mySqlCommand.CommandTimeout = 0;

                    //Stok Hareketleri Varmı

                    mySqlCommand.CommandText = "Select Count(*) from   STOK_HAREKETLERI with (nolock) WHERE sth_HareketGrupKodu1=@CargoTrackingNumber";

                    // Unlike PaketlemeLog, this count trims the tracking number, so input with
                    // extra spaces can give a different answer in the two methods.
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber.Trim());
                    int TOPLAM = 0;
                    TOPLAM= Tools.Tamsayi(mySqlCommand.ExecuteScalar());
                    // The stock check comes first, so a shipment with no stock movements is
                    // reported as such even if it was packaged before.
                    if (TOPLAM == 0)
                    {
                        return new Reel.Core.Utilities.Results.ErrorResult( "Stok Hareketi Yok");
                    }

                    //Daha Önce paketlenmişmi
                    mySqlCommand.CommandText = "Select Count(*) from   MarketPlaceOrderPackagings with (nolock) WHERE CargoTrackingNumber=@CargoTrackingNumber and OrderNumber=@OrderNumber and PackageNumber=@PackageNumber";

                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber.Trim());
                    mySqlCommand.Parameters.AddWithValue("@OrderNumber", OrderNumber.Trim());
                    mySqlCommand.Parameters.AddWithValue("@PackageNumber", PaketNumber.Trim());

                     TOPLAM = Tools.Tamsayi(mySqlCommand.ExecuteScalar());
                    if (TOPLAM > 0)
                    {
                        // TOP 1 with ORDER BY Id ascending picks the lowest-Id packaging row, so
                        // with duplicates the reported date belongs to the earliest inserted one.
                        mySqlCommand.CommandText = "Select top 1 CreatedDate from  MarketPlaceOrderPackagings with (nolock) WHERE CargoTrackingNumber=@CargoTrackingNumber and OrderNumber=@OrderNumber and PackageNumber=@PackageNumber order by Id asc";

                        mySqlCommand.Parameters.Clear();
                        mySqlCommand.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber.Trim());
                        mySqlCommand.Parameters.AddWithValue("@OrderNumber", OrderNumber.Trim());
                        mySqlCommand.Parameters.AddWithValue("@PackageNumber", PaketNumber.Trim());
                        DateTime tarih = new DateTime();
                        // The date text follows DateTime.ToString, so its format depends on the
                        // current culture.
                        tarih =Tools.getdate(mySqlCommand.ExecuteScalar());
                        return new Reel.Core.Utilities.Results.ErrorResult(tarih.ToString()+" Daha Önce Paketlenmiş !");
                    }




                    // Reached only when stock movements exist and no packaging row matches the
                    // three keys.
                    return new SuccessResult();
                }

            }
            catch (Exception ex)
            {

                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Fails when any reconciliation row already exists for the trimmed cargo code. The query
        /// filters on CargoKodu alone, so one existing row for a code blocks it whatever the other
        /// arguments are.
        /// </summary>
        public IResult MutabakatKontrol(string CargoTrackingNumber, string OrderNumber, string PaketNumber,bool Iade)
        {
            try
            {
                using (SqlConnection xConnection = new SqlConnection(o.connectionstring))
                {
                    xConnection.Open();

                    SqlCommand mySqlCommand = xConnection.CreateCommand();
                    mySqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    mySqlCommand.CommandTimeout = 0;

                    //Mutabakatlar Varmı

                    mySqlCommand.CommandText = "Select Count(*) from   REEL_PAZARYERI_MUTABAKAT_OPERASYON with (nolock) WHERE CargoKodu=@CargoTrackingNumber";

                    // Trimming matches the way MutabakatCargo stores CargoKodu, so a code saved
                    // there is found here even with extra spaces in the input.
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@CargoTrackingNumber", CargoTrackingNumber.Trim());
                    int TOPLAM = 0;
                    TOPLAM = Tools.Tamsayi(mySqlCommand.ExecuteScalar());
                    // Any count above zero is treated the same; zero returns success.
                    if (TOPLAM > 0)
                    {
                        return new Reel.Core.Utilities.Results.ErrorResult(" Daha Önce Iade  Edilmiş Barkod !");
                    }

                    return new SuccessResult();
                }

            }
            catch (Exception ex)
            {

                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }
        }




        /// <summary>
        /// Inserts one reconciliation row for the trimmed cargo code, with the session user, the
        /// current time and the Iade flag. Nothing here prevents a duplicate, so a caller that
        /// wants one row per code runs MutabakatKontrol first.
        /// </summary>
        public IResult MutabakatCargo(string CargoTrackingNumber, string OrderNumber, string PaketNumber, bool Iade)
        {
            try
            {
                using (SqlConnection xConnection = new SqlConnection(o.connectionstring))
                {
                    xConnection.Open();

                    SqlCommand mySqlCommand = xConnection.CreateCommand();
                    mySqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    mySqlCommand.CommandTimeout = 0;

                    

                    // Built on the open command so its insert runs on this connection in the ERP
                    // database.
                    REEL_PAZARYERI_MUTABAKAT_OPERASYON md = new REEL_PAZARYERI_MUTABAKAT_OPERASYON(mySqlCommand);
                    md.Temizle();
                    md.CargoKodu = Tools.getstring(CargoTrackingNumber).Trim();                   
                    md.CreatedBy = o.session.userid;
                    md.CreatedDate = DateTime.Now;
                    // Tipi holds Iade converted through Tools.Tamsayi, which lets the same table
                    // keep both kinds of entry apart.
                    md.Tipi = Tools.Tamsayi( Iade);                   
                    var donus = md.Insert(mySqlCommand);

                    if (!donus.Basarili)
                    {

                    }


                    return new SuccessResult();
                }

            }
            catch (Exception ex)
            {

                return new Reel.Core.Utilities.Results.ErrorResult(ex.ToString());
            }
        }
    }
}
