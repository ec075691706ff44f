/*
 * Fetches product lists from marketplace services and records, in REEL_PAZARYERIAKTIFSTOKLAR,
 * which stock codes are active on which marketplace. The public ...urunlistesi methods either work
 * locally or forward to a remote API endpoint, chosen by the session's localdencalis flag. The
 * local path reads the marketplace's active credentials from REEL_PAZARYERITANIMLARI, fetches all
 * products through the marketplace service and hands the list to the matching ...Aktifurunkontrol
 * method. Every Aktifurunkontrol method opens its own connection on the ERP database, reads the
 * stock codes already flagged for its marketplace and inserts rows only for products not yet
 * listed; the N11 variant also writes a price history row per product.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Authentication;
using System.Net.Http;
using System.Net.Http.Headers;
using TeldaRia;
using DalleDex.Structure;
using ZallaNix.OrtakTanimlar;
using WelmeVia.MIKRO.Ortak;
using DalleDex.Entegrasyon;
using Reel.Infrastructure.MarketPlaces;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Newtonsoft.Json;
using DalleDex.Entegrasyon.Pazaryeri;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon : BaseModel
    {
        /// <summary>
        /// Adds a REEL_PAZARYERIAKTIFSTOKLAR row with Beymen=1 for each product whose StockCode is
        /// not yet flagged for Beymen. Unlike the other marketplaces, it also stores the product Id
        /// in BeymenId. Exceptions are caught inside, so the caller carries on whatever happens
        /// here.
        /// </summary>
        private void BeymenAktifurunkontrol(List<Reel.Entities.Dtos.MarketPlaces.Product> l)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (var baglanti = new SqlConnection(optional.connectionstring))
                {
                    baglanti.Open();
                    var cmd = baglanti.CreateCommand();
                    // Queries run against the ERP database named in the session, not the
                    // connection string's default; CommandTimeout 0 lets long reads and insert
                    // loops run without an ADO.NET timeout.
                    cmd.Connection.ChangeDatabase(optional.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    STOKLAR stokTablosu = new STOKLAR();
                    BARKOD_TANIMLARI barkodTablosu = new BARKOD_TANIMLARI();

                    REEL_PAZARYERIAKTIFSTOKLAR pazaryeriTablosu = new REEL_PAZARYERIAKTIFSTOKLAR(cmd);

                    // NOLOCK reads without taking shared locks, so rows from other writers that
                    // are still uncommitted can be seen; distinct keeps one entry per stock code.
                    // Clearing parameters drops any left on the shared command, since this query
                    // has none.
                    cmd.CommandText = $"select distinct Stokkodu from REEL_PAZARYERIAKTIFSTOKLAR WITH (NOLOCK) WHERE Beymen=1";
                    cmd.Parameters.Clear();

                    SqlDataAdapter adt = new SqlDataAdapter();
                    adt.SelectCommand = cmd;

                    DataTable dt;
                    dt = new DataTable();
                    adt.Fill(dt);

                    // Turns the Stokkodu column into a list of strings via a JSON round trip. The
                    // direct (string) cast means a NULL Stokkodu row throws, ending up in the
                    // catch below.
                    List<string> mydeserializedObjList = JsonConvert.DeserializeObject<List<string>>(dt.AsEnumerable().Select(dr => (string)dr["Stokkodu"]).ToList().tojson());
                    // List.Contains is an ordinal, case-sensitive, linear lookup, so "abc" and
                    // "ABC" count as different codes. Duplicates inside l are not collapsed here:
                    // two products with the same new StockCode both get inserted.
                    var data = l.Where(x => !mydeserializedObjList.Contains(x.StockCode)).ToList();

                    foreach (var item in data)
                    {
                        // The same pazaryeriTablosu object is refilled for every row, so Temizle
                        // runs first on each pass before the fields are set.
                        pazaryeriTablosu.Temizle();
                        pazaryeriTablosu.Stokkodu = item.StockCode;
                        pazaryeriTablosu.Barkodu = item.Code;
                        pazaryeriTablosu.Beymen = true;
                        pazaryeriTablosu.BeymenId = item.Id;
                        pazaryeriTablosu.CreatedDate = DateTime.Now;
                        // sonuc is overwritten on every pass and keeps only the last Insert's
                        // result.
                        sonuc = pazaryeriTablosu.Insert(cmd);
                    }
                    // Reached only when no exception was thrown; Basarili is then set true
                    // regardless of what the individual Insert calls returned, and with no new
                    // products sonuc is still the fresh object.
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
        }


        /// <summary>
        /// Entry point for the ÇiçekSepeti product list: with localdencalis set it does the work in
        /// this process, otherwise it calls the matching endpoint under session.apipath with an
        /// empty argument list and returns that response as is.
        /// </summary>
        public DefaultReturn CicekSepetiurunlistesi()
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (optional.session.localdencalis.getbool())
            {
                sonuc = CicekSepetiurunlistesilokal();

            }
            else
            {
                sonuc = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_163_PazaryeriEntegrasyon/CicekSepetiurunlistesi", new List<string>(), this.session, this.GetType().ToString());

            }
            return sonuc;
        }
        /// <summary>
        /// Reads the active ÇiçekSepeti definition, fetches all products with its API key and
        /// secret, records new stock codes, and returns the product list as JSON in Sonuc. Each
        /// failure point returns early with Basarili false and a message.
        /// </summary>
        public DefaultReturn CicekSepetiurunlistesilokal()
        {
            DefaultReturn sonuc = new DefaultReturn();

            try
            {
                using (var baglanti = new SqlConnection(optional.connectionstring))
                {
                    baglanti.Open();

                    var cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(optional.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    REEL_PAZARYERITANIMLARI PazarTablo = new REEL_PAZARYERITANIMLARI(cmd);

                    // Filters on Aktifmi and pazaryeriId, both bound as parameters; the column and
                    // parameter names come from PazarTablo.Fild, so the SQL follows that
                    // definition.
                    cmd.CommandText = $"select  * from REEL_PAZARYERITANIMLARI with (nolock) where {PazarTablo.Fild.Aktifmi}=@{PazarTablo.Fild.Aktifmi} and {PazarTablo.Fild.pazaryeriId}=@{PazarTablo.Fild.pazaryeriId} ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue($"@{PazarTablo.Fild.Aktifmi}", true);
                    cmd.Parameters.AddWithValue($"@pazaryeriId", (int)MarketPlaceTypes.CicekSepeti);

                    // ReadData returning false (no active ÇiçekSepeti definition found) stops here
                    // before any service call is made.
                    if (!PazarTablo.ReadData(cmd))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = $"Pazaryeri Tanımı Gecersiz!";
                        return sonuc;
                    }

                    CicekSepetiService service = new CicekSepetiService();

                    // User = { ... } is a nested object initializer: it sets ApiKey and ApiSecret
                    // on the User object the DTO already holds instead of creating a new one, so
                    // User must be non-null after the DTO's construction or a
                    // NullReferenceException is caught below.
                    GetAllProductParameterDto listreq = new GetAllProductParameterDto()
                    {
                        MarketPlaceType = MarketPlaceTypes.CicekSepeti,
                        User =
                        {
                            ApiKey = PazarTablo.ApiKey,
                            ApiSecret = PazarTablo.apisifre
                        }
                    };
                    var res = service.GetAllProducts(listreq);
                    // A failed service response returns a fixed message; the service's own error
                    // details are not passed on in Sonuc.
                    if (!res.Success)
                    {

                        sonuc.Basarili = false;
                        sonuc.Sonuc = $"Pazaryeri Tanımı Stok Listesi Hata!";
                        return sonuc;

                    }
                    // Runs before success is reported; its exceptions are caught inside it, so a
                    // failed insert still leaves this method reporting success.
                    CicekSepetiAktifurunkontrol(res.Data);
                    sonuc.Basarili = true;
                    // Sonuc carries the full product list from the service, including products
                    // that were already listed, not only the newly inserted ones.
                    sonuc.Sonuc = res.Data.tojson();
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Same local/remote dispatch as the ÇiçekSepeti method, for Koçtaş, using the
        /// Koctasurunlistesi endpoint name.
        /// </summary>
        public DefaultReturn Koctasurunlistesi()
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (optional.session.localdencalis.getbool())
            {
                sonuc = Koctasurunlistesilokal();
            }
            else
            {
                sonuc = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_163_PazaryeriEntegrasyon/Koctasurunlistesi", new List<string>(), this.session, this.GetType().ToString());

            }
            return sonuc;
        }
        /// <summary>
        /// Koçtaş counterpart of the local ÇiçekSepeti flow: same definition lookup, credentials,
        /// service call, new-code recording and JSON result, with MarketPlaceTypes.KocTas
        /// throughout.
        /// </summary>
        public DefaultReturn Koctasurunlistesilokal()
        {
            DefaultReturn sonuc = new DefaultReturn();

            try
            {
                using (var baglanti = new SqlConnection(optional.connectionstring))
                {
                    baglanti.Open();

                    var cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(optional.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    REEL_PAZARYERITANIMLARI PazarTablo = new REEL_PAZARYERITANIMLARI(cmd);

                    cmd.CommandText = $"select  * from REEL_PAZARYERITANIMLARI with (nolock) where {PazarTablo.Fild.Aktifmi}=@{PazarTablo.Fild.Aktifmi} and {PazarTablo.Fild.pazaryeriId}=@{PazarTablo.Fild.pazaryeriId} ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue($"@{PazarTablo.Fild.Aktifmi}", true);
                    // The marketplace id is the enum's integer value, matching how pazaryeriId is
                    // compared in the query above.
                    cmd.Parameters.AddWithValue($"@{PazarTablo.Fild.pazaryeriId}", (int)MarketPlaceTypes.KocTas);

                    if (!PazarTablo.ReadData(cmd))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = $"Pazaryeri Tanımı Gecersiz!";
                        return sonuc;
                    }

                    KoctasService service = new KoctasService();

                    GetAllProductParameterDto listreq = new GetAllProductParameterDto()
                    {
                        MarketPlaceType = MarketPlaceTypes.KocTas,
                        User =
                        {
                            ApiKey = PazarTablo.ApiKey,
                            ApiSecret = PazarTablo.apisifre
                        }
                    };
                    var res = service.GetAllProducts(listreq);
                    if (!res.Success)
                    {

                        sonuc.Basarili = false;
                        sonuc.Sonuc = $"Pazaryeri Tanımı Stok Listesi Hata!";
                        return sonuc;

                    }
                    // Any failure inside is caught there, so the method still sets Basarili true
                    // and returns the product JSON.
                    KoctasAktifurunkontrol(res.Data);
                    sonuc.Basarili = true;
                    sonuc.Sonuc = res.Data.tojson();
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// Koçtaş variant of the active-product check: reads codes flagged Koctas=1 and inserts a
        /// row with Koctas set for each product whose StockCode is missing; no marketplace-specific
        /// id is stored.
        /// </summary>
        private void KoctasAktifurunkontrol(List<Product> l)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (var baglanti = new SqlConnection(optional.connectionstring))
                {
                    baglanti.Open();
                    var cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(optional.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    STOKLAR stokTablosu = new STOKLAR();
                    BARKOD_TANIMLARI barkodTablosu = new BARKOD_TANIMLARI();
                    REEL_PAZARYERIAKTIFSTOKLAR pazaryeriTablosu = new REEL_PAZARYERIAKTIFSTOKLAR(cmd);
                    cmd.CommandText = $"select distinct Stokkodu from REEL_PAZARYERIAKTIFSTOKLAR WITH (NOLOCK) WHERE Koctas=1";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adt = new SqlDataAdapter();
                    adt.SelectCommand = cmd;

                    DataTable dt;
                    dt = new DataTable();
                    adt.Fill(dt);

                    // Comparison is ordinal and case-sensitive, and repeated new codes in l are
                    // each inserted, as in the Beymen variant.
                    List<string> mydeserializedObjList = JsonConvert.DeserializeObject<List<string>>(dt.AsEnumerable().Select(dr => (string)dr["Stokkodu"]).ToList().tojson());
                    var data = l.Where(x => !mydeserializedObjList.Contains(x.StockCode)).ToList();

                    foreach (var item in data)
                    {
                        pazaryeriTablosu.Temizle();
                        pazaryeriTablosu.Stokkodu = item.StockCode;
                        pazaryeriTablosu.Barkodu = item.Code;
                        pazaryeriTablosu.Koctas = true;
                        pazaryeriTablosu.CreatedDate = DateTime.Now;
                        sonuc = pazaryeriTablosu.Insert(cmd);
                    }
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
        }

        /// <summary>
        /// ÇiçekSepeti variant: same read-filter-insert sequence on the Ciceksepeti flag, storing
        /// the product Code as Barkodu.
        /// </summary>
        private void CicekSepetiAktifurunkontrol(List<Reel.Entities.Dtos.MarketPlaces.Product> l)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (var baglanti = new SqlConnection(optional.connectionstring))
                {
                    baglanti.Open();
                    var cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(optional.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    STOKLAR stokTablosu = new STOKLAR();
                    BARKOD_TANIMLARI barkodTablosu = new BARKOD_TANIMLARI();
                    REEL_PAZARYERIAKTIFSTOKLAR pazaryeriTablosu = new REEL_PAZARYERIAKTIFSTOKLAR(cmd);
                    cmd.CommandText = $"select distinct Stokkodu from REEL_PAZARYERIAKTIFSTOKLAR WITH (NOLOCK) WHERE Ciceksepeti=1";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adt = new SqlDataAdapter();
                    adt.SelectCommand = cmd;

                    DataTable dt;
                    dt = new DataTable();
                    adt.Fill(dt);

                    // Case-sensitive membership test on Stokkodu; a NULL value in that column
                    // throws on the cast and is absorbed by the catch.
                    List<string> mydeserializedObjList = JsonConvert.DeserializeObject<List<string>>(dt.AsEnumerable().Select(dr => (string)dr["Stokkodu"]).ToList().tojson());
                    var data = l.Where(x => !mydeserializedObjList.Contains(x.StockCode)).ToList();

                    foreach (var item in data)
                    {
                        pazaryeriTablosu.Temizle();
                        pazaryeriTablosu.Stokkodu = item.StockCode;
                        pazaryeriTablosu.Barkodu = item.Code;
                        pazaryeriTablosu.Ciceksepeti = true;
                        pazaryeriTablosu.CreatedDate = DateTime.Now;
                        sonuc = pazaryeriTablosu.Insert(cmd);
                    }
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
        }

        /// <summary>
        /// Amazon variant, public unlike the others. Existing entries are matched on AmazonStokKodu
        /// against the product's Code rather than on Stokkodu, so a product counts as new when its
        /// Amazon code is absent.
        /// </summary>
        public void AmazonAktifurunkontrol(List<AmazonProduct> l)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (var baglanti = new SqlConnection(optional.connectionstring))
                {
                    baglanti.Open();
                    var cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(optional.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    STOKLAR stokTablosu = new STOKLAR();
                    BARKOD_TANIMLARI barkodTablosu = new BARKOD_TANIMLARI();
                    REEL_PAZARYERIAKTIFSTOKLAR pazaryeriTablosu = new REEL_PAZARYERIAKTIFSTOKLAR(cmd);
                    cmd.CommandText = $"select distinct AmazonStokKodu from REEL_PAZARYERIAKTIFSTOKLAR WITH (NOLOCK) WHERE Amazon=1";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adt = new SqlDataAdapter();
                    adt.SelectCommand = cmd;

                    DataTable dt;
                    dt = new DataTable();
                    adt.Fill(dt);

                    // Reads the AmazonStokKodu column; the filter below compares it with
                    // item.Code, not item.StockCode.
                    List<string> mydeserializedObjList = JsonConvert.DeserializeObject<List<string>>(dt.AsEnumerable().Select(dr => (string)dr["AmazonStokKodu"]).ToList().tojson());
                    var data = l.Where(x => !mydeserializedObjList.Contains(x.Code)).ToList();

                    foreach (var item in data)
                    {
                        pazaryeriTablosu.Temizle();
                        // StockCode is written to both Stokkodu and Barkodu, and the product Code
                        // goes into AmazonStokKodu, which is the value the next run's filter
                        // checks.
                        pazaryeriTablosu.Stokkodu = item.StockCode;
                        pazaryeriTablosu.Barkodu = item.StockCode;
                        pazaryeriTablosu.Amazon = true;
                        pazaryeriTablosu.AmazonStokKodu = item.Code;
                        pazaryeriTablosu.CreatedDate = DateTime.Now;
                        sonuc = pazaryeriTablosu.Insert(cmd);
                    }
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
        }
        /// <summary>
        /// Pazarama variant: reads codes flagged Pazarama=1 and inserts a row with the Pazarama
        /// flag for every product whose StockCode is not among them.
        /// </summary>
        private void pazaramaAktifurunkontrol(List<Reel.Entities.Dtos.MarketPlaces.Product> l)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (var baglanti = new SqlConnection(optional.connectionstring))
                {
                    baglanti.Open();
                    var cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(optional.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    STOKLAR stokTablosu = new STOKLAR();
                    BARKOD_TANIMLARI barkodTablosu = new BARKOD_TANIMLARI();
                    REEL_PAZARYERIAKTIFSTOKLAR pazaryeriTablosu = new REEL_PAZARYERIAKTIFSTOKLAR(cmd);
                    cmd.CommandText = $"select distinct Stokkodu from REEL_PAZARYERIAKTIFSTOKLAR WITH (NOLOCK) WHERE Pazarama=1";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adt = new SqlDataAdapter();
                    adt.SelectCommand = cmd;

                    DataTable dt;
                    dt = new DataTable();
                    adt.Fill(dt);

                    List<string> mydeserializedObjList = JsonConvert.DeserializeObject<List<string>>(dt.AsEnumerable().Select(dr => (string)dr["Stokkodu"]).ToList().tojson());
                    // Ordinal, case-sensitive lookup; duplicates in l are not merged before
                    // insert.
                    var data = l.Where(x => !mydeserializedObjList.Contains(x.StockCode)).ToList();

                    foreach (var item in data)
                    {
                        pazaryeriTablosu.Temizle();
                        pazaryeriTablosu.Stokkodu = item.StockCode;
                        pazaryeriTablosu.Barkodu = item.Code;
                        pazaryeriTablosu.Pazarama = true;
                        pazaryeriTablosu.CreatedDate = DateTime.Now;
                        sonuc = pazaryeriTablosu.Insert(cmd);
                    }
                    sonuc.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
        }

        /// <summary>
        /// N11 variant: inserts active-product rows for new stock codes with case-insensitive
        /// de-duplication, then writes one price history row for every product in l.
        /// </summary>
        private void n11Aktifurunkontrol(List<Product> l)
        {
            DefaultReturn sonuc = new DefaultReturn();

            try
            {
                using (var baglanti = new SqlConnection(optional.connectionstring))
                {
                    baglanti.Open();

                    var cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(optional.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    STOKLAR stokTablosu = new STOKLAR();
                    BARKOD_TANIMLARI barkodTablosu = new BARKOD_TANIMLARI();
                    REEL_PAZARYERIAKTIFSTOKLAR pazaryeriTablosu = new REEL_PAZARYERIAKTIFSTOKLAR(cmd);



                    cmd.CommandText = $"select distinct Stokkodu from REEL_PAZARYERIAKTIFSTOKLAR WITH (NOLOCK) WHERE N11=1";
                    cmd.Parameters.Clear();

                    SqlDataAdapter adt = new SqlDataAdapter();
                    adt.SelectCommand = cmd;

                    DataTable dt = new DataTable();
                    adt.Fill(dt);

                    // Mevcut stok kodlarını HashSet'e al (case-insensitive)
                    var existingStockCodes = new HashSet<string>(
                        dt.AsEnumerable().Select(dr => dr["Stokkodu"]?.ToString()),
                        StringComparer.OrdinalIgnoreCase);

                    // Drops empty codes, keeps the first product per code ignoring case, and lets
                    // HashSet.Add act as the filter: it returns false for codes already in the
                    // table or already taken. Example: existing {"ABC"}, codes "abc", "X1", "x1",
                    // "" gives one insert, for "X1". ToList runs this side-effecting pipeline
                    // exactly once.
                    var data = l
                        .Where(x => !string.IsNullOrEmpty(x.StockCode))
                        .GroupBy(x => x.StockCode, StringComparer.OrdinalIgnoreCase)
                        .Select(g => g.First())
                        .Where(x => existingStockCodes.Add(x.StockCode))
                        .ToList();

                    foreach (var item in data)
                    {
                        pazaryeriTablosu.Temizle();
                        pazaryeriTablosu.Stokkodu = item.StockCode;
                        pazaryeriTablosu.N11 = true;
                        pazaryeriTablosu.Barkodu = item.Code;
                        pazaryeriTablosu.CreatedDate = DateTime.Now;
                        sonuc = pazaryeriTablosu.Insert(cmd);
                    }

                    // Iterates all of l, not just the new products, so every call adds a price
                    // history row per product, including ones with empty stock codes; rows are
                    // executed one by one, and those written before an exception remain.
                    foreach (var item in l)
                    {
                        cmd.CommandText = $@"INSERT INTO [dbo].[REEL_PAZARYERI_STOK_FIYAT_GECMISI]
           ([Stokkodu]
           ,[Barkodu]
           ,[ListPrice]
           ,[SalePrice]
           ,[Vergi],[KomisyonOrani]
           ,[MagazaId]
           ,[Pazaryeri]
           ,[Tarih]
           ,[CreatedDate],[OnSale])
     VALUES
           (@Stok
           ,@Barkod
           ,@ListeFiyatı
           ,@SatisFiyatı
           ,@Vergi,@KomisyonOrani
           ,@MagazaId
           ,@Pazaryeri
           ,@Tarih
           ,@CreatDate,@OnSale)";
                        // The insert reuses cmd, so parameters from the previous row are cleared
                        // before the new set is added.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Stok", item.StockCode);
                        cmd.Parameters.AddWithValue("@Barkod", item.Code);
                        cmd.Parameters.AddWithValue("@ListeFiyatı", item.ListPrice);
                        cmd.Parameters.AddWithValue("@SatisFiyatı", item.SalePrice);
                        cmd.Parameters.AddWithValue("@Vergi", item.VatRate);
                        cmd.Parameters.AddWithValue("@KomisyonOrani", Convert.ToDouble(item.CommissionRate));
                        // MagazaId is fixed at 0 and Pazaryeri holds the N11 enum's integer value
                        // for every row written here.
                        cmd.Parameters.AddWithValue("@MagazaId", 0);
                        cmd.Parameters.AddWithValue("@Pazaryeri", (int)MarketPlaceTypes.N11);
                        // Tarih keeps only the calendar date, while CreatedDate below holds the
                        // full local timestamp of the insert.
                        cmd.Parameters.AddWithValue("@Tarih", DateTime.Now.Date);
                        cmd.Parameters.AddWithValue("@CreatDate", DateTime.Now);
                        cmd.Parameters.AddWithValue("@OnSale", item.onSale);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }
        }
    }
}
