/*
 * Records the stock and price lines sent to each marketplace in per-marketplace log tables, and
 * holds entry points that either run a marketplace job in-process or forward it to the remote API.
 * Every writer reuses an open SqlCommand passed in by its caller, and resets CommandText and
 * Parameters before each statement, so the caller owns the connection and the database it points
 * at. Three writers pack rows into multi-row INSERT statements of up to 1000 rows. The others
 * insert one parameterized row per item. The public entry points pick the local or API path from
 * the session's localdencalis flag.
 */
using DalleDex.Entegrasyon;
using DalleDex.Entegrasyon.Pazaryeri;
using TeldaRia;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.ServiceModel.Channels;
using Reel.Entities.Dtos.MarketPlaces;
using DalleDex.Structure;
// MuhasebeKodlamaDegerleri için alias

using Newtonsoft.Json;
using System.Xml.Serialization;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon : ZallaNix.OrtakTanimlar.BaseModel
    {
        #region Trendyol İşlemleri
        /// <summary>
        /// Logs Trendyol price and stock lines in chunks of up to 1000 rows per INSERT. The outer
        /// catch ends the method without reporting when a chunk's execution throws, and any chunks
        /// after it are not written.
        /// </summary>
        void TrendYolGonderilenStoklarKaydet(SqlCommand km, List<trendyol.fiyatstokline> ls)
        {
            try
            {
                DateTime ndt = DateTime.Now;
                // Both stamps come from one clock read, so Tarih (the date only) and CreatedDate
                // (the full timestamp) agree for every row. Invariant culture keeps the digits and
                // separators independent of the thread culture, because they are pasted into the
                // SQL as quoted literals.
                string ts = ndt.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                string ts2 = ndt.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
                if (ls.Count > 0)
                {
                    // Integer division plus one gives the number of chunks. For example, 2500
                    // lines give 2500/1000+1 = 3 passes, which take 1000, 1000 and 500 rows
                    // through Skip/Take. A statement of 1000 row constructors is the most one
                    // INSERT ... VALUES accepts in SQL Server.
                    for (int i = 0; i < ls.Count / 1000 + 1; i++)
                    {
                        // The statement header is reassigned on every pass, because the previous
                        // pass appended its rows to the same CommandText.
                        km.CommandText = @"INSERT INTO [dbo].[REEL_TRENDYOLGONDERILENSTOKLAR]
           ([Barcode]
           ,[Fiyat]
           ,[Miktar]
           ,[ListeFiyati],Tarih,MagazaId,CreatedDate) values";
                        IEnumerable<trendyol.fiyatstokline> ls2 = ls.Skip(1000 * i).Take(1000);
                        // Parameters and the index p restart with each chunk, so the names run
                        // @barcode0 to @barcode999 within one statement and never collide across
                        // chunks.
                        km.Parameters.Clear();
                        int p = 0;
                        foreach (var vl in ls2)
                        {
                            try
                            {
                                // Prices and quantity are written into the text as numeric
                                // literals, with any comma decimal separator turned into a dot.
                                // For example, a salePrice that renders as "12,50" becomes 12.50.
                                // Each row ends with a comma, which is trimmed after the loop.
                                km.CommandText +=
                                    string.Format(
                                        "(@barcode{0}, {1}, {2}, {3}, '{4}', {5} , '{6}'),",
                                        p,
                                        Tools.getstring(vl.salePrice).Replace(",","."),
                                        Tools.getstring(vl.quantity).Replace(",", "."),
                                        Tools.getstring(vl.listPrice).Replace(",", "."),
                                        ts2,vl.magazaid,ts
                                    );
                                // Only the barcode travels as a parameter. Its name matches the
                                // @barcode{p} placeholder appended for the same row, so p must
                                // advance only after both steps succeed. A row whose formatting
                                // throws is left out, and the next row reuses its index.
                                km.Parameters.AddWithValue("@barcode" + p, Tools.getstring(vl.barcode));
                                p++;
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // Removes the trailing comma left by the last row constructor, so the
                        // VALUES list is valid SQL.
                        km.CommandText = km.CommandText.TrimEnd(',');
                        km.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Logs HepsiBurada listing lines (stock, price and send time) in chunks of up to 1000
        /// rows. This method has no catch, so a database error reaches the caller.
        /// </summary>
        void HepsiBuradaGonderilenlerKaydet(SqlCommand km, List<Hepsiburadaclas.fiyatstok.listing> ls)
        {
            DateTime ndt = DateTime.Now;
            // Tarih here gets the full timestamp taken once for the whole call, not a date-only
            // value.
            string ts = ndt.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            // Uses the same chunk count as the Trendyol writer. When the list length is an exact
            // multiple of 1000, the last pass yields no rows.
            for (int i = 0; i < ls.Count / 1000 + 1; i++)
            {
                var ls2 = ls.Skip(1000 * i).Take(1000);
                km.CommandText = @"INSERT INTO [dbo].[REEL_HEPSIBURADAGONDERILENSTOKLAR]
           ([StokKodu]
           ,[Miktar]
           ,[Tutar],[Tarih])
     VALUES";
                km.Parameters.Clear();
                int p = 0;
                foreach (var vl in ls2)
                {
                    // Stock and price are pasted in as numeric literals with commas turned into
                    // dots. The SKU is the only parameter, named @stok plus the row index.
                    km.CommandText += "(@stok" + p + ", " + Tools.getstring(vl.AvailableStock).Replace(",", ".") + ", " + Tools.getstring(vl.Price).Replace(",", ".") + ", '" + ts + "'),";
                    km.Parameters.AddWithValue("@stok" + p, Tools.getstring(vl.MerchantSku));
                    p++;
                }
                // Skips execution when the chunk is empty. This covers an empty input list and the
                // extra pass that follows an exact multiple of 1000.
                if (ls2.Count() > 0)
                {
                    km.CommandText = km.CommandText.TrimEnd(',');
                    km.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Logs HepsiBurada stock-only lines in chunks of up to 1000 rows. Each chunk has its own
        /// catch, so a failing chunk is dropped and the following chunks are still attempted.
        /// </summary>
        void HepsiBuradaStokGonderilenlerKaydet(SqlCommand km, List<Hepsiburadaclas.fiyatstok.fiyatstokliste> ls)
        {
            for (int i = 0; i < (ls.Count / 1000) + 1; i++)
            {
                try
                {
                    var ls2 = ls.Skip(1000 * i).Take(1000);
                    km.CommandText = @"INSERT INTO [dbo].[REEL_HEPSIBURADAGONDERILENSTOKLAR]
           ([StokKodu]
           ,[Miktar],[Tarih],[CreatedDate])
     VALUES";
                    km.Parameters.Clear();
                    int p = 0;
                    foreach (var vl in ls2)
                    {
                        // The clock is read once per row, so rows in one chunk can carry slightly
                        // different CreatedDate values.
                        DateTime ndt = DateTime.Now;
                        string ts = ndt.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        string ts2 = ndt.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
                        // Writes the quantity as a literal, the date-only stamp into Tarih and the
                        // full stamp into CreatedDate.
                        km.CommandText += "(@stok" + p + ", " + Tools.getstring(vl.AvailableStock).Replace(",", ".") + ", '" + ts2 + "','" + ts + "'),";
                        km.Parameters.AddWithValue("@stok" + p, Tools.getstring(vl.MerchantSku));
                        p++;
                    }
                    if (ls2.Count() > 0)
                    {
                        km.CommandText = km.CommandText.TrimEnd(',');
                        km.ExecuteNonQuery();
                    }
                }
                catch (Exception)
                {
                }

            }
        }
        /// <summary>
        /// Inserts one N11 stock row per item, then one REEL_N11BATCH header built from the update
        /// response. The rows come first, and each row stores the response Id in Sonuc, which is
        /// the same value the header keeps as batchId.
        /// </summary>
        void N11StokGonderilenlerKaydet(SqlCommand km, IEnumerable<StockCode> ls, UpdateStockResponse Data = null)
        {
            foreach (var vl in ls)
            {
                km.CommandText = @"INSERT INTO [dbo].[REEL_N11GONDERILENSTOKLAR]
           ([StokKodu],[Barkod]
           ,[Miktar],[Tarih],[CreatedDate],[Sonuc]
           )
     VALUES (@stok,@barkod,@miktar,@tarih,getdate(),@Sonuc)";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@stok", Tools.getstring(vl.StokKodu));
                km.Parameters.AddWithValue("@barkod", Tools.getstring(vl.Barkod));
                // Quantity is passed as its own typed value, while Tarih is the local date with
                // the time cut off.
                km.Parameters.AddWithValue("@miktar", vl.Miktar);
                km.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                km.Parameters.AddWithValue("@Sonuc", Data.Id.ToString());
                km.ExecuteNonQuery();
            }
            // The batch record is built on the shared command and saved through its own Insert,
            // after the line inserts have finished with the command.
            DalleDex.Entegrasyon.Pazaryeri.REEL_N11BATCH rTse;
            rTse = new REEL_N11BATCH(km);
            rTse.Aciklama = Tools.getstring(Data.Description);
            rTse.Durumu = Tools.getstring(Data.Status);
            rTse.type = Tools.getstring(Data.type);
            rTse.Tarih = DateTime.Now;
            rTse.batch = Tools.getstring(Data.ProcessId);
            rTse.batchId = Tools.getstring(Data.Id);
            rTse.Insert(km);
        }
        /// <summary>
        /// Saves each N11 task detail item as a REEL_N11BATCHDETAY row, then updates the matching
        /// batch header. It loads the header whose batchId equals TaskId, stamps LastTarih and
        /// writes the result back.
        /// </summary>
        void N11StokGonderilenlerDetayKaydet(SqlCommand km, string TaskId, TaskDetailResponse Data = null)
        {
            foreach (var vl in Data.content)
            {
                DalleDex.Entegrasyon.Pazaryeri.REEL_N11BATCHDETAY db = new REEL_N11BATCHDETAY(km);
                db.detailId = vl.id.ToString();
                db.taskId = Tools.getstring(vl.taskId);
                db.ownerId = Tools.getstring(vl.ownerId);
                db.processId = Tools.getstring(vl.processId);
                db.Tarih = DateTime.Now;
                db.itemCode = Tools.getstring(vl.itemCode);
                db.status = Tools.getstring(vl.status);
                // Price, currency and stock come from the nested sku object of each detail item
                // and are stored as strings.
                db.salePrice = Tools.getstring(vl.sku.salePrice);
                db.listPrice = Tools.getstring(vl.sku.listPrice);
                db.currencyType = Tools.getstring(vl.sku.currencyType);
                db.stock = Tools.getstring(vl.sku.stock);
                db.reason = Tools.getstring(vl.reason);
                db.Insert(km);
            }
            DalleDex.Entegrasyon.Pazaryeri.REEL_N11BATCH rTse1;
            rTse1 = new REEL_N11BATCH(km);
            // Text and parameters are set just before ReadData, because each detail Insert above
            // used the same command.
            km.CommandText = "select  * from  REEL_N11BATCH with (nolock) where batchId=@batchId";
            km.Parameters.Clear();
            km.Parameters.AddWithValue("@batchId", TaskId);
            rTse1.ReadData(km);
            rTse1.LastTarih = DateTime.Now;
            // The whole response is stored as JSON in Sonuc only when it has detail items, so an
            // empty poll keeps the earlier Sonuc value.
            if (Data.content.Count() > 0)
            {
                rTse1.Sonuc = Tools.tojson(Data);
            }
            DefaultReturn dfSonuc2 = rTse1.Update(km);
        }
        /// <summary>
        /// Inserts one Pazarama log row per item, all sharing the same Sonuc text. Tarih is the
        /// local date, and CreatedDate is the server's getdate().
        /// </summary>
        void PazaramaStokGonderilenlerKaydet(SqlCommand km, List<Hepsiburadaclas.fiyatstok.fiyatstokliste> ls, string Sonuc)
        {

            foreach (var vl in ls)
            {
                km.CommandText = @"INSERT INTO [dbo].[REEL_PAZARAMAGONDERILENSTOKLAR]
           ([StokKodu]
           ,[Miktar],[Tarih],[CreatedDate],[Sonuc]
           )
     VALUES (@stok,@miktar,@tarih,getdate(),@Sonuc)";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@stok", vl.MerchantSku);
                km.Parameters.AddWithValue("@miktar", vl.AvailableStock);
                km.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                km.Parameters.AddWithValue("@Sonuc", Sonuc);
                km.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Amazon stock log with the same row shape as the Pazarama writer. It is the only writer
        /// here declared public.
        /// </summary>
        public void AmazonStokGonderilenlerKaydet(SqlCommand km, List<Hepsiburadaclas.fiyatstok.fiyatstokliste> ls, string Sonuc)
        {

            foreach (var vl in ls)
            {
                km.CommandText = @"INSERT INTO [dbo].[REEL_AMAZONGONDERILENSTOKLAR]
           ([StokKodu]
           ,[Miktar],[Tarih],[CreatedDate],[Sonuc]
           )
     VALUES (@stok,@miktar,@tarih,getdate(),@Sonuc)";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@stok", vl.MerchantSku);
                km.Parameters.AddWithValue("@miktar", vl.AvailableStock);
                km.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                km.Parameters.AddWithValue("@Sonuc", Sonuc);
                km.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// IdeaSoft stock log, which also records each item's Magaza value in its own column.
        /// </summary>
        void IdeaSoftStokGonderilenlerKaydet(SqlCommand km, List<Hepsiburadaclas.fiyatstok.fiyatstokliste> ls, string Sonuc)
        {

            foreach (var vl in ls)
            {
                km.CommandText = @"INSERT INTO [dbo].[REEL_IDEASOFTGONDERILENSTOKLAR]
           ([StokKodu]
           ,[Miktar],[Tarih],[CreatedDate],[Sonuc],[Magaza]
           )
     VALUES (@stok,@miktar,@tarih,getdate(),@Sonuc,@Magaza)";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@stok", vl.MerchantSku);
                km.Parameters.AddWithValue("@miktar", vl.AvailableStock);
                km.Parameters.AddWithValue("@Tarih", DateTime.Now.Date);
                km.Parameters.AddWithValue("@Magaza", vl.Magaza);
                km.Parameters.AddWithValue("@Sonuc", Sonuc);
                km.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Ticimax stock log, one parameterized row per item with a shared Sonuc.
        /// </summary>
        void TicimaxStokGonderilenlerKaydet(SqlCommand km, List<Hepsiburadaclas.fiyatstok.fiyatstokliste> ls, string Sonuc)
        {

            foreach (var vl in ls)
            {
                km.CommandText = @"INSERT INTO [dbo].[REEL_TICIMAXGONDERILENSTOKLAR]
           ([StokKodu]
           ,[Miktar],[Tarih],[CreatedDate],[Sonuc]
           )
     VALUES (@stok,@miktar,@tarih,getdate(),@Sonuc)";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@stok", vl.MerchantSku);
                km.Parameters.AddWithValue("@miktar", vl.AvailableStock);
                km.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                km.Parameters.AddWithValue("@Sonuc", Sonuc);
                km.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Shopify stock log, the only per-item writer that also stores a price.
        /// </summary>
        void ShopifyStokGonderilenlerKaydet(SqlCommand km, List<Hepsiburadaclas.fiyatstok.fiyatstokliste> ls, string Sonuc)
        {

            foreach (var vl in ls)
            {
                km.CommandText = @"INSERT INTO [dbo].[REEL_SHOPIFYGONDERILENSTOKLAR]
           ([StokKodu]
           ,[Miktar],[Tarih],[CreatedDate],[Sonuc],[Fiyat]
           )
     VALUES (@stok,@miktar,@Tarih,getdate(),@Sonuc,@fiyat)";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@stok", vl.MerchantSku);
                km.Parameters.AddWithValue("@miktar",vl.AvailableStock);
                // The price string has commas replaced by dots before it is bound, so the stored
                // text uses a dot decimal separator.
                km.Parameters.AddWithValue("@fiyat", vl.Price.Replace(",","."));
                km.Parameters.AddWithValue("@Tarih", DateTime.Now.Date);
                km.Parameters.AddWithValue("@Sonuc", Sonuc);
                km.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Ikas stock log, one parameterized row per item with a shared Sonuc.
        /// </summary>
        void IkasStokGonderilenlerKaydet(SqlCommand km, List<Hepsiburadaclas.fiyatstok.fiyatstokliste> ls, string Sonuc)
        {

            foreach (var vl in ls)
            {
                km.CommandText = @"INSERT INTO [dbo].[REEL_IKASGONDERILENSTOKLAR]
           ([StokKodu]
           ,[Miktar],[Tarih],[CreatedDate],[Sonuc]
           )
     VALUES (@stok,@miktar,@Tarih,getdate(),@Sonuc)";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@stok", vl.MerchantSku);
                km.Parameters.AddWithValue("@miktar", vl.AvailableStock);
                km.Parameters.AddWithValue("@Tarih", DateTime.Now.Date);
                km.Parameters.AddWithValue("@Sonuc", Sonuc);
                km.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// ÇiçekSepeti stock log, which fills Barkod from each item's HepsiburadaSku field.
        /// </summary>
        void CicekSepetiStokGonderilenlerKaydet(SqlCommand km, List<Hepsiburadaclas.fiyatstok.fiyatstokliste> ls, string Sonuc)
        {

            foreach (var vl in ls)
            {
                km.CommandText = @"INSERT INTO [dbo].[REEL_CICEKSEPETIGONDERILENSTOKLAR]
           ([StokKodu],[Barkod]
           ,[Miktar],[Tarih],[CreatedDate],[Sonuc]
           )
     VALUES (@stok,@Barkod,@miktar,@tarih,getdate(),@Sonuc)";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@stok", vl.MerchantSku);
                km.Parameters.AddWithValue("@Barkod", vl.HepsiburadaSku);
                km.Parameters.AddWithValue("@miktar", vl.AvailableStock);
                km.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                km.Parameters.AddWithValue("@Sonuc", Sonuc);
                km.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Beymen stock log with the same columns and mapping as the ÇiçekSepeti writer.
        /// </summary>
        void BeymenStokGonderilenlerKaydet(SqlCommand km, List<Hepsiburadaclas.fiyatstok.fiyatstokliste> ls, string Sonuc)
        {

            foreach (var vl in ls)
            {
                km.CommandText = @"INSERT INTO [dbo].[REEL_BEYMENGONDERILENSTOKLAR]
           ([StokKodu],[Barkod]
           ,[Miktar],[Tarih],[CreatedDate],[Sonuc]
           )
     VALUES (@stok,@Barkod,@miktar,@tarih,getdate(),@Sonuc)";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@stok", vl.MerchantSku);
                km.Parameters.AddWithValue("@Barkod", vl.HepsiburadaSku);
                km.Parameters.AddWithValue("@miktar", vl.AvailableStock);
                km.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                km.Parameters.AddWithValue("@Sonuc", Sonuc);
                km.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Koçtaş stock log with the same columns and mapping as the ÇiçekSepeti writer.
        /// </summary>
        void KoctasStokGonderilenlerKaydet(SqlCommand km, List<Hepsiburadaclas.fiyatstok.fiyatstokliste> ls, string Sonuc)
        {

            foreach (var vl in ls)
            {
                km.CommandText = @"INSERT INTO [dbo].[REEL_KOCTASGONDERILENSTOKLAR]
           ([StokKodu],[Barkod]
           ,[Miktar],[Tarih],[CreatedDate],[Sonuc]
           )
     VALUES (@stok,@Barkod,@miktar,@tarih,getdate(),@Sonuc)";
                km.Parameters.Clear();
                km.Parameters.AddWithValue("@stok", vl.MerchantSku);
                km.Parameters.AddWithValue("@Barkod", vl.HepsiburadaSku);
                km.Parameters.AddWithValue("@miktar", vl.AvailableStock);
                km.Parameters.AddWithValue("@tarih", DateTime.Now.Date);
                km.Parameters.AddWithValue("@Sonuc", Sonuc);
                km.ExecuteNonQuery();
            }
        }
        #endregion Trendyol İşlemleri


        #region N11 İşlemleri

        #endregion N11 İşlemleri

        /// <summary>
        /// Entry point for Trendyol batch results. It runs the local method when the session works
        /// locally, and otherwise calls the API route of the same name.
        /// </summary>
        public DefaultReturn trenyolbatchsonuclari(DateTime ilkt)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                df = trenyolbatchsonuclariLokal(ilkt);
            }
            else
            {
                // The remote call is sent with an empty argument list and the caller's type name.
                df = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/trenyolbatchsonuclari", new List<string>(), session, GetType().ToString());
            }
            return df;
        }

        /// <summary>
        /// Opens a connection, switches it to the ERP database named in the session, and disables
        /// the command timeout. On any exception it returns Basarili false with the exception text
        /// in Sonuc. Otherwise it returns a new DefaultReturn as constructed.
        /// </summary>
        public DefaultReturn trenyolbatchsonuclariLokal(DateTime ilkt)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand km = cn.CreateCommand();
                    // The connection string alone does not pick the database. Queries run against
                    // the ERP database only after this switch.
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of zero means no timeout, so long statements on this
                    // command are never cut off by the client.
                    km.CommandTimeout = 0;

                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }

        /// <summary>
        /// Converts a date into a millisecond-style Unix epoch string by turning it into local
        /// time, taking whole seconds since 1970-01-01, and appending "000". For example, a value
        /// 86400 seconds past the epoch becomes "86400000".
        /// </summary>
        public string epocConvert(DateTime tarih)
        {
            DateTime DateTimeEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // DateTime subtraction compares ticks and ignores Kind, so the UTC kind of the epoch
            // does not shift the result.
            return Tools.getstring((tarih.ToLocalTime() - DateTimeEpoch).TotalSeconds) + "000";
        }
        /// <summary>
        /// Entry point for Trendyol cancelled orders over a date range, routed locally or to the
        /// API by the same flag as the other entry points.
        /// </summary>
        public DefaultReturn trendyoliptalsiparisler(DateTime ilktarih, DateTime sontarih, bool OtomatikAktarim = false)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                df = trendyoliptalsiparislerlokal(ilktarih, sontarih, OtomatikAktarim);
            }
            else
            {
                df = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/trendyoliptalsiparisler", new List<string>(), session, GetType().ToString());
            }
            return df;
        }
        /// <summary>
        /// Checks that an active marketplace definition with pazaryeriId 1 exists in the ERP
        /// database before doing any work.
        /// </summary>
        public DefaultReturn trendyoliptalsiparislerlokal(DateTime ilktarih, DateTime sontarih, bool OtomatikAktarim)
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand km = cn.CreateCommand();
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    km.CommandTimeout = 0;
                    REEL_PAZARYERITANIMLARI db = new REEL_PAZARYERITANIMLARI(km);
                    REEL_PAZARYERIAKTARILANSIPARISLER dbp = new REEL_PAZARYERIAKTARILANSIPARISLER(km);
                    REEL_TRENDYOL_IADESIPARISLER trp = new REEL_TRENDYOL_IADESIPARISLER(km);
                    // Aktifmi = 1 limits the lookup to active definitions, and the nolock hint
                    // reads without waiting on locks.
                    km.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@Aktifmi", 1);
                    km.Parameters.AddWithValue("@pazaryeriId", 1);
                    // ReadData returns false when no row matches. The method then reports failure
                    // with a message instead of throwing.
                    if (db.ReadData(km) == false)
                    {
                        df.Basarili = false;
                        df.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        // Returning inside the using block still disposes the connection before
                        // the result reaches the caller.
                        return df;
                    }
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }
        public DefaultReturn trendyoliadeonayla(List<trendyol.iadesiparisler.iadeDonusGenel> liste)
        {
            DefaultReturn df = new DefaultReturn();
            return df;
        }
        public DefaultReturn trendyoliadeonaylalokal(List<trendyol.iadesiparisler.iadeDonusGenel> liste)
        {
            DefaultReturn df = new DefaultReturn();
            return df;
        }
        /// <summary>
        /// Entry point for accounting records over a date range. It follows the same local-or-API
        /// dispatch, and the remote path goes to the route with the same name.
        /// </summary>
        public DefaultReturn muhasebeKayıtlari(DateTime ilktarih, DateTime sontarih, bool OtomatikAktarim = false)
        {
            DefaultReturn df = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                df = muhasebeKayıtlarilokal(ilktarih, sontarih, OtomatikAktarim);
            }
            else
            {
                df = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/muhasebeKayıtlari", new List<string>(), session, GetType().ToString());
            }
            return df;
        }
    }
}
