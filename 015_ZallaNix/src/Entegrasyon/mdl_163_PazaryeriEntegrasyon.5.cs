/*
 * Records marketplace product listings in the ERP database and routes the Hepsiburada order-list
 * request. Each private check opens its own connection and switches to the session's ERP database.
 * It then reads the codes already stored in REEL_PAZARYERIAKTIFSTOKLAR and inserts a row only for
 * incoming products whose code is not in that set. The v2 and Yeni variants also append one
 * REEL_PAZARYERI_STOK_FIYAT_GECMISI price-history row per product on every call. Exceptions are
 * caught into a local DefaultReturn that none of the void checks hand back, while
 * HepsiburadaSiparislistesi picks local or remote execution from a session flag.
 */
using Reel.Entities.Dtos.MarketPlaces;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.Entegrasyon;
using DalleDex.Entegrasyon.Pazaryeri;
using TeldaRia;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace ZallaNix.Entegrasyon
{
    /// <summary>
    /// trendyol,hepsiburada entegrasyon metodları burda
    /// </summary>
    public partial class mdl_163_PazaryeriEntegrasyon : BaseModel
    {

        
        /// <summary>
        /// Takes products already fetched from the Hepsiburada listing. For each HbSku not yet
        /// stored, it calls the merchant API once to get the barcode, then inserts a row. Store id
        /// and credentials come from the active definition with pazaryeriId 3.
        /// </summary>
        private void hepsiburadaAktifurunkontrol(Hepsiburadaclas.aktifurunler.RootProduct l)
        {
            DefaultReturn rval = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(_rw.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();

                    // Switches the open connection to the ERP database named in the session.
                    // CommandTimeout 0 lets every later command on this cmd wait without a time
                    // limit, which matters for the per-product insert loops below.
                    cmd.Connection.ChangeDatabase(Tools.getstring(_rw.session.erp.erpdbname)); cmd.CommandTimeout = 0;
                    STOKLAR Stok = new STOKLAR();
                    BARKOD_TANIMLARI bt = new BARKOD_TANIMLARI();

                    // Both entity objects are built on the same cmd that the queries below use,
                    // which is why each query sets CommandText and clears Parameters before it
                    // runs.
                    REEL_PAZARYERIAKTIFSTOKLAR aktif = new REEL_PAZARYERIAKTIFSTOKLAR(cmd);
                    REEL_PAZARYERITANIMLARI pazartanımlarıkontrol1 = new REEL_PAZARYERITANIMLARI(cmd);
                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Aktifmi", true);
                    cmd.Parameters.AddWithValue("@pazaryeriId", 3);
                    // When ReadData returns false, only rval is marked. The method carries on to
                    // the loop below with whatever values the definition object holds.
                    if (!pazartanımlarıkontrol1.ReadData((cmd)))
                    {
                        rval.Basarili = false;
                        rval.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                    }
                    // NOLOCK reads uncommitted data, so a code being inserted by a concurrent run
                    // may or may not be seen. DISTINCT keeps one entry per code.
                    cmd.CommandText = "select distinct HepsiburadaStokKodu from REEL_PAZARYERIAKTIFSTOKLAR WITH (NOLOCK) WHERE Hepsiburada=1";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // The projected codes are passed through Tools.tojson and back into a
                    // List<string>. A NULL HepsiburadaStokKodu makes the (string) cast on DBNull
                    // throw InvalidCastException, which the outer catch records in rval.
                    var elemanlar = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(Tools.tojson(dt.Rows.OfType<DataRow>().Select(dr => (string)dr["HepsiburadaStokKodu"])));



                    // Keeps only products whose HbSku is not already stored; List.Contains
                    // compares strings ordinally and case-sensitively. Example: stored {"A1","B2"}
                    // and incoming HbSku A1, C3 leaves only C3.
                    var filter = l.Data.Where(x => !elemanlar.Contains(x.HbSku)).ToList();

                    foreach (var i in filter)
                    {
                        // A new HttpClient, with its own User-Agent and Basic authorization
                        // headers, is created and disposed for each product.
                        using (var http = new HttpClient())
                        {
                            var url = " https://mpop.hepsiburada.com/product/api/products/all-products-of-merchant/" + pazartanımlarıkontrol1.MagazaSubeIdKod + "?hbSku=" + i.HbSku;

                            http.DefaultRequestHeaders.Add("User-Agent", "pririlia_dev");
                            // The Basic credential is MagazaSubeIdKod and apisifre joined by a
                            // colon, encoded as ASCII and then Base64.
                            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(System.Text.ASCIIEncoding.ASCII.GetBytes(pazartanımlarıkontrol1.MagazaSubeIdKod + ":" + pazartanımlarıkontrol1.apisifre)));

                            // .Result blocks the calling thread until the response arrives, and
                            // the body is read the same way below.
                            var response2 = http.GetAsync(url).Result;
                            if (response2.IsSuccessStatusCode)
                            {
                                Hepsiburadaclas.aktifurunler.RootProduct s = Newtonsoft.Json.JsonConvert.DeserializeObject<Hepsiburadaclas.aktifurunler.RootProduct>(response2.Content.ReadAsStringAsync().Result);

                                aktif.Temizle();
                                aktif.HepsiburadaStokKodu = Tools.getstring(i.HbSku);
                                // Takes the barcode of the first entry in the response's Data;
                                // FirstOrDefault yields null when Data is empty.
                                aktif.Barkodu = s.Data.Select(x => x.Barcode).FirstOrDefault();
                                aktif.Stokkodu = i.MerchantSku;
                                aktif.CreatedDate = DateTime.Now;
                                aktif.Hepsiburada = true;
                                // Each Insert result replaces rval, so after the loop rval
                                // reflects only the last insert or the caught exception.
                                rval = aktif.Insert((cmd));
                            }
                            else
                            {
                                // On a non-success status the row is still inserted, just without
                                // Barkodu being set. Because Hepsiburada is true, the HbSku falls
                                // in the stored set and is filtered out on later runs.
                                aktif.Temizle();
                                aktif.HepsiburadaStokKodu = Tools.getstring(i.HbSku);

                                aktif.Stokkodu = i.MerchantSku;
                                aktif.CreatedDate = DateTime.Now;
                                aktif.Hepsiburada = true;
                                rval = aktif.Insert((cmd));
                            }


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                rval.Basarili = false;
                rval.Sonuc = ex.ToString();
            }
        }
        
        /// <summary>
        /// Runs the same duplicate check as hepsiburadaAktifurunkontrol, but on already mapped
        /// Product items, so no HTTP call is made. PazaryeriStockCode is the key, Code becomes the
        /// barcode and StockCode the stock code.
        /// </summary>
        private void hepsiburadaAktifurunkontrolv2(List<Product> l)
        {
            DefaultReturn rval = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(_rw.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(_rw.session.erp.erpdbname)); cmd.CommandTimeout = 0;
                    STOKLAR Stok = new STOKLAR();
                    BARKOD_TANIMLARI bt = new BARKOD_TANIMLARI();

                    REEL_PAZARYERIAKTIFSTOKLAR aktif = new REEL_PAZARYERIAKTIFSTOKLAR(cmd);
                    REEL_PAZARYERITANIMLARI pazartanımlarıkontrol1 = new REEL_PAZARYERITANIMLARI(cmd);
                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Aktifmi", true);
                    cmd.Parameters.AddWithValue("@pazaryeriId", 3);
                    if (!pazartanımlarıkontrol1.ReadData((cmd)))
                    {
                        rval.Basarili = false;
                        rval.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                    }
                    cmd.CommandText = "select distinct HepsiburadaStokKodu from REEL_PAZARYERIAKTIFSTOKLAR WITH (NOLOCK) WHERE Hepsiburada=1";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    var elemanlar = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(Tools.tojson(dt.Rows.OfType<DataRow>().Select(dr => (string)dr["HepsiburadaStokKodu"])));



                    // Example: if l holds codes X and Y and X is stored, only Y is inserted below,
                    // but both X and Y still get a price-history row.
                    var filter = l.Where(x => !elemanlar.Contains(x.PazaryeriStockCode)).ToList();

                    foreach (var i in filter)
                    {
                        aktif.Temizle();
                        aktif.HepsiburadaStokKodu = Tools.getstring(i.PazaryeriStockCode);
                        aktif.Barkodu = i.Code;
                        aktif.Stokkodu = i.StockCode;
                        aktif.CreatedDate = DateTime.Now;
                        aktif.Hepsiburada = true;
                        rval = aktif.Insert((cmd));
                    }
                    // Runs over the whole input list, not the filtered one, so every call appends
                    // one history row per product, even for products already stored.
                    foreach (var i in l)
                    {
                        // CommandText is set again on each pass because the same cmd also serves
                        // aktif and the earlier queries.
                        cmd.CommandText = "INSERT INTO [dbo].[REEL_PAZARYERI_STOK_FIYAT_GECMISI]\r\n           ([Stokkodu]\r\n           ,[Barkodu]\r\n           ,[ListPrice]\r\n           ,[SalePrice]\r\n           ,[Vergi],[KomisyonOrani]\r\n           ,[MagazaId]\r\n           ,[Pazaryeri]\r\n           ,[Tarih]\r\n           ,[CreatedDate],[OnSale])\r\n     VALUES\r\n           (@Stok\r\n           ,@Barkod\r\n           ,@ListeFiyatı\r\n           ,@SatisFiyatı\r\n           ,@Vergi,@KomisyonOrani\r\n           ,@MagazaId\r\n           ,@Pazaryeri\r\n           ,@Tarih\r\n           ,@CreatDate,@OnSale)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Stok", i.StockCode);
                        cmd.Parameters.AddWithValue("@KomisyonOrani", i.CommissionRate);
                        cmd.Parameters.AddWithValue("@Barkod", i.Code);
                        cmd.Parameters.AddWithValue("@ListeFiyatı", i.ListPrice);
                        cmd.Parameters.AddWithValue("@SatisFiyatı", i.SalePrice);
                        cmd.Parameters.AddWithValue("@Vergi", i.VatRate);
                        // MagazaId is an empty string and Pazaryeri is 3 here, whereas
                        // trendyolurunkontrolYeni stores the store id and 1.
                        cmd.Parameters.AddWithValue("@MagazaId", "");
                        cmd.Parameters.AddWithValue("@Pazaryeri", 3);
                        // Tarih holds today's date with the time cut to midnight by .Date, while
                        // CreatedDate keeps the full local time.
                        cmd.Parameters.AddWithValue("@Tarih", DateTime.Now.Date);
                        cmd.Parameters.AddWithValue("@CreatDate", DateTime.Now);
                        cmd.Parameters.AddWithValue("@OnSale", i.onSale);
                        cmd.ExecuteNonQuery();
                    }

                }
            }
            catch (Exception ex)
            {
                rval.Basarili = false;
                rval.Sonuc = ex.ToString();
            }
        }
        /// <summary>
        /// Stores Trendyol products keyed by barcode per supplier. The stored-barcode set is read
        /// only for the first item's supplierId, and every item is compared against that one set.
        /// An empty list makes First() throw, and the catch records it.
        /// </summary>
        private void trendyolurunkontrol(List<trendyol.UrunContent> li)
        {
            DefaultReturn rval = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(_rw.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(_rw.session.erp.erpdbname)); cmd.CommandTimeout = 0;

                    REEL_PAZARYERIAKTIFSTOKLAR aktif = new REEL_PAZARYERIAKTIFSTOKLAR(cmd);
                    cmd.CommandText = "select distinct Barkodu from REEL_PAZARYERIAKTIFSTOKLAR WITH (NOLOCK) WHERE Trendyol=1 and trendyolmagazaId=@trendyolmagazaId";
                    cmd.Parameters.Clear();
                    // supplierId is passed as-is here, but stored below as its string form in
                    // trendyolmagazaId.
                    cmd.Parameters.AddWithValue("@trendyolmagazaId", li.First().supplierId);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                  
                    var elemanlar = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(Tools.tojson(dt.Rows.OfType<DataRow>().Select(dr => (string)dr["Barkodu"])));


                    // Example: stored barcodes {"111"} and incoming barcodes 111 and 222 leave
                    // only 222 for the insert loop.
                    var filter = li.Where(x => !elemanlar.Contains(x.barcode)).ToList();
                    // Items whose id turns into an empty string through Tools.getstring are
                    // skipped and never inserted.
                    foreach (var i in filter.Where(x => Tools.getstring(x.id) != ""))
                    {
                        aktif.Temizle();

                        aktif.Stokkodu = i.stockCode;
                        aktif.Barkodu = i.barcode;
                        aktif.Trendyol = true;
                        aktif.trendyolId = i.id;
                        aktif.trendyolmagazaId = i.supplierId.ToString();
                        aktif.CreatedDate = DateTime.Now;
                        rval = aktif.Insert((cmd));
                    }
                }
            }
            catch (Exception ex)
            {
                rval.Basarili = false;
                rval.Sonuc = ex.ToString();
            }
        }
        /// <summary>
        /// Follows the flow of trendyolurunkontrol, but the store id comes from the
        /// trendyolmagazaId argument, so an empty list does nothing instead of throwing. Each
        /// product also gets a price-history row.
        /// </summary>
        private void trendyolurunkontrolYeni(List<Product> l,int trendyolmagazaId)
        {
            DefaultReturn rval = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(_rw.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(_rw.session.erp.erpdbname)); cmd.CommandTimeout = 0;

                    REEL_PAZARYERIAKTIFSTOKLAR aktif = new REEL_PAZARYERIAKTIFSTOKLAR(cmd);
                    cmd.CommandText = "select distinct Barkodu from REEL_PAZARYERIAKTIFSTOKLAR WITH (NOLOCK) WHERE Trendyol=1 and trendyolmagazaId=@trendyolmagazaId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@trendyolmagazaId", trendyolmagazaId);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    var elemanlar = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(Tools.tojson(dt.Rows.OfType<DataRow>().Select(dr => (string)dr["Barkodu"])));


                    // Products are matched on Code, which is the value stored as Barkodu below, so
                    // a stored barcode blocks a second insert for the same store.
                    var filter = l.Where(x => !elemanlar.Contains(x.Code)).ToList();
                    foreach (var i in filter.Where(x => Tools.getstring(x.Id) != ""))
                    {
                        aktif.Temizle();

                        aktif.Stokkodu = i.StockCode;
                        aktif.Barkodu = i.Code;
                        aktif.Trendyol = true;
                        aktif.trendyolId = i.Id;
                        aktif.trendyolmagazaId = trendyolmagazaId.ToString();
                        aktif.CreatedDate = DateTime.Now;
                        rval = aktif.Insert((cmd));
                    }
                    // As in hepsiburadaAktifurunkontrolv2, every product in l gets a history row,
                    // here with MagazaId set to the store id and Pazaryeri 1.
                    foreach (var i in l)
                    {
                    cmd.CommandText = "INSERT INTO [dbo].[REEL_PAZARYERI_STOK_FIYAT_GECMISI]\r\n           ([Stokkodu]\r\n           ,[Barkodu]\r\n           ,[ListPrice]\r\n           ,[SalePrice]\r\n           ,[Vergi],[KomisyonOrani]\r\n           ,[MagazaId]\r\n           ,[Pazaryeri]\r\n           ,[Tarih]\r\n           ,[CreatedDate],[OnSale])\r\n     VALUES\r\n           (@Stok\r\n           ,@Barkod\r\n           ,@ListeFiyatı\r\n           ,@SatisFiyatı\r\n           ,@Vergi,@KomisyonOrani\r\n           ,@MagazaId\r\n           ,@Pazaryeri\r\n           ,@Tarih\r\n           ,@CreatDate,@OnSale)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Stok", i.StockCode);
                    cmd.Parameters.AddWithValue("@KomisyonOrani", i.CommissionRate);
                    cmd.Parameters.AddWithValue("@Barkod", i.Code);
                    cmd.Parameters.AddWithValue("@ListeFiyatı", i.ListPrice);
                    cmd.Parameters.AddWithValue("@SatisFiyatı", i.SalePrice);
                    cmd.Parameters.AddWithValue("@Vergi", i.VatRate);
                    cmd.Parameters.AddWithValue("@MagazaId", trendyolmagazaId.ToString());
                    cmd.Parameters.AddWithValue("@Pazaryeri", 1);
                    cmd.Parameters.AddWithValue("@Tarih", DateTime.Now.Date);
                    cmd.Parameters.AddWithValue("@CreatDate", DateTime.Now);
                    cmd.Parameters.AddWithValue("@OnSale", i.onSale);
                    cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                rval.Basarili = false;
                rval.Sonuc = ex.ToString();
            }
        }



         
        /// <summary>
        /// Returns the Hepsiburada order list for the ilk–son range. It either runs
        /// HepsiburadaSiparislistesilokal in this process or delegates to the web API.
        /// </summary>
        public DefaultReturn HepsiburadaSiparislistesi(DateTime ilk, DateTime son, bool OtomatikAktarim = false)
        {
            DefaultReturn rval = new DefaultReturn();
            // The session's localdencalis value, converted by Tools.getbool, decides which path
            // runs.
            if (Tools.getbool(_rw.session.localdencalis))
            {
                rval = HepsiburadaSiparislistesilokal(ilk, son, OtomatikAktarim);
            }
            else
            {
                // The remote call passes an empty argument list, so ilk, son and OtomatikAktarim
                // are not sent on this path. Only the endpoint path, the session and this type's
                // full name go along.
                rval = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/HepsiburadaSiparislistesi", new List<string>(), session, this.GetType().ToString());
            }

            return rval;
        }
    }
}
