/*
 * Builds the list of Pazarama marketplace orders for the screen and, when asked, sends new ones on
 * to the ERP. PazaramaSiparislistesilokal reads the active marketplace definition to get API
 * credentials and fetches orders from the service. It turns each order line into a SiparisListesi
 * row, filling it with ERP stock data and local address ids. It then marks rows found among
 * earlier transfers, can pass untransferred rows to siparisaktar, and returns the whole list as
 * JSON. IdeasoftSiparislistesi picks between running the local Ideasoft method and calling the
 * remote API, based on the session.
 */
namespace ZallaNix.Entegrasyon
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using Reel.Core.Entities;
    using Reel.Entities.Dtos.MarketPlaces;
    using Reel.Entities.Enums;
    using Reel.Infrastructure.MarketPlaces;
    using WelmeVia.MIKRO.Ortak;
    using DalleDex.Entegrasyon;
    using DalleDex.Entegrasyon.Pazaryeri;
    using TeldaRia;
    using static TeldaRia.enumarations;
    using ZallaNix.OrtakTanimlar;
    using Reel.Core.Utilities.Results;

public partial class mdl_163_PazaryeriEntegrasyon : BaseModel
    {

        public DefaultReturn PazaramaSiparislistesilokal(DateTime ilkt, DateTime sont, bool OtomatikAktarim = false)
        {
            // The same result object is reused. The stock read later overwrites it, so success is
            // set again explicitly only after every line has been processed.
            var sonuc = new DefaultReturn();
            try
            {
                // A new connection is opened per call and switched to the ERP database named in
                // the session. CommandTimeout 0 means the shared command has no time limit, which
                // matters for the long lookups below.
                using (SqlConnection dbconn = new SqlConnection(this.connectionstring))
                {
                    dbconn.Open();
                    SqlCommand dbCommand = dbconn.CreateCommand();
                    dbCommand.Connection.ChangeDatabase(this.session.erp.erpdbname.getstring());
                    dbCommand.CommandTimeout = 0;
                    #region sipsayici

                    // All these table wrappers read through the one shared dbCommand. That is why
                    // every query below sets CommandText and clears Parameters again before
                    // running; leftover parameters from the previous query would otherwise be sent
                    // along.
                    var pazaryeritanimlari = new REEL_PAZARYERITANIMLARI(dbCommand);
                    var siparisler = new REEL_PAZARYERIAKTARILANSIPARISLER(dbCommand);
                    var stoklar = new REEL_PAZARYERIAKTIFSTOKLAR(dbCommand);
                    var adres = new REEL_PAZARAMA_ADRESID(dbCommand);
                    var mikrostok = new STOKLAR();
                    var mikrobarkod = new BARKOD_TANIMLARI();

                    // Needs an active definition row with marketplace id 13. The same id is used
                    // later to look up earlier transfers and to call siparisaktar. Without that
                    // row the method stops before contacting the service.
                    dbCommand.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    dbCommand.Parameters.Clear();
                    dbCommand.Parameters.AddWithValue("@Aktifmi", 1);
                    dbCommand.Parameters.AddWithValue("@pazaryeriId", 13);
                    if (!pazaryeritanimlari.ReadData(dbCommand))
                    {
                        sonuc.Basarili = false;
                        sonuc.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return sonuc;
                    }

                    var siparis_listesi = new List<SiparisListesi>();

                    var pazaramasservice = new PazaramaService();
                    var param = new GetAllProductParameterDto();
                    var param2 = new OrderListParameter();
                    // The order window is always relative to the current time, from seven days
                    // back to two days ahead. The method's date arguments are not used here.
                    param2.EndDate = DateTime.Now.AddDays(2);
                    param2.StartDate = DateTime.Now.AddDays(-7);

                    // Credentials and merchant id come from the definition row read above, so
                    // ReadData must have succeeded before these lines run.
                    param.User.ApiKey = pazaryeritanimlari.ApiKey.getstring();
                    param.User.ApiSecret = pazaryeritanimlari.apisifre.getstring();
                    param.User.MerchantId = pazaryeritanimlari.MagazaSubeIdKod.getstring();
                    param.MarketPlaceType = MarketPlaceTypes.Pazarama;
                    var siparisler_m = pazaramasservice.GetOrders(param.User, param2);
                    // One output row is made per order line. For example, an order with three
                    // lines gives three rows with the same siparisNo, told apart by lineId. These
                    // two values are later matched against the transferred-orders table.
                    foreach (var item in siparisler_m.Data)
                    {
                        foreach (var item2 in item.OrderLines)
                        {
                            var siparis = new SiparisListesi();
                            siparis.aktarildi = false;
                            siparis.AliciAdi = item.InvoiceFullName.getstring();
                            siparis.AliciSoyadi = item.InvoiceFullName.getstring();
                            siparis.Alici = item.InvoiceFullName.getstring();
                            siparis.AliciAdresi =
                                item.InvoiceAddress.getstring();
                            siparis.aliciil = item.InvoiceCity.getstring();
                            siparis.bolge = item.InvoiceDistrict.getstring();
                            siparis.siparisNo = item.OrderNumber.getstring();
                            siparis.sipid = item.OrderId.GetHashCode();
                            siparis.birim = "";
                            siparis.cargosirketi = item.CargoProviderName.getstring();
                            siparis.EntegrasyonBilgisi = new List<object> { item.tojson() };
                            siparis.gonderenadres = item.DeliveryAddress.getstring();
                            siparis.gonderenbolge =
                                 item.DeliveryAddressDistrict.getstring();
                            siparis.gonderenil = item.DeliveryAddressCity.getstring();
                            siparis.gonderenisim = item.CustomerName.getstring();
                            siparis.gonderenvergidaire =
                                 item.InvoiceTaxOffice.getstring();
                            // A non-empty invoice tax number marks the order as a corporate
                            // invoice, with the invoice name as the company. Otherwise the Turkish
                            // identity number is used in the tax-number field.
                            if (item.InvoiceTaxNumber.getstring() != "")
                            {
                                siparis.KurumsalFatura = true;
                                siparis.gonderenvergino =
                                 item.InvoiceTaxNumber.getstring();

                                siparis.KurumsalFirma = item.InvoiceFullName.getstring();
                            }
                            else
                            {
                                siparis.gonderenvergino = item.InvoiceTurkishIdentityNumber.getstring();
                                siparis.costermerid = item.CustomerId.getstring();
                            }

                            siparis.gonderenUlkeKodu =
                                item.DeliveryAddressCountry.getstring();
                            siparis.gonderenMahalle = item.DeliveryAddressDistrict.getstring();
                            siparis.lineId = item2.ItemId.getstring();
                            if (OtomatikAktarim)
                                siparis.sec = true;
                            else
                                siparis.sec = false;
                            // The single STOKLAR instance is reused for every line, so it is
                            // cleared before the SKU is looked up by key.
                            mikrostok.Temizle();
                            sonuc = mikrostok.ReadData(dbCommand, item2.SKU, this.session.erp.erpversiyon,
                                okumaTipi.key);
                            // A single unknown SKU ends the whole call. The result carries the SKU
                            // in its message, and rows built so far are discarded.
                            if (!sonuc.Basarili)
                            {
                                sonuc.Sonuc = item2.SKU + " Kodlu Stok Bulunamadı!";
                                return sonuc;
                            }
                            siparis.stokadi = mikrostok.sto_isim;
                            siparis.stokkod = mikrostok.sto_kod;
                            siparis.code = mikrostok.sto_kod;
                            siparis.miktar = item2.Quantity.Tamsayi();
                            siparis.productcode = item2.ProductCode.getstring();
                            siparis.barkod = item2.Barcode.getstring();
                            siparis.costermerid = item.CustomerId.getstring();

                            // Each customer and delivery-address pair needs a local row. If none
                            // exists, one is inserted and then read back, so that adres.Id holds
                            // the stored row's id.
                            dbCommand.CommandText = "select  * from REEL_PAZARAMA_ADRESID WITH (NOLOCK) WHERE customerId=@customerId and addressId=@addressId";
                            dbCommand.Parameters.Clear();
                            dbCommand.Parameters.AddWithValue("@customerId", item.CustomerId);
                            dbCommand.Parameters.AddWithValue("@addressId", item.DeliveryAddressId);
                            if (!adres.ReadData(dbCommand))
                            {
                                dbCommand.CommandText = "INSERT INTO [dbo].[REEL_PAZARAMA_ADRESID] ([customerId],[addressId]) VALUES (@customerId,@addressId)";
                                dbCommand.Parameters.Clear();
                                dbCommand.Parameters.AddWithValue("@customerId", item.CustomerId);
                                dbCommand.Parameters.AddWithValue("@addressId", item.DeliveryAddressId);
                                dbCommand.ExecuteNonQuery();
                                dbCommand.CommandText = "select  * from REEL_PAZARAMA_ADRESID WITH (NOLOCK) WHERE customerId=@customerId and addressId=@addressId";
                                dbCommand.Parameters.Clear();
                                dbCommand.Parameters.AddWithValue("@customerId", item.CustomerId);
                                dbCommand.Parameters.AddWithValue("@addressId", item.DeliveryAddressId);
                                adres.ReadData(dbCommand);
                            }
                            // The delivery id must be copied out now. The same adres wrapper is
                            // reused for the invoice address just below, and that read replaces
                            // its Id.
                            siparis.gonderensevkadresid = adres.Id;


                            // Same lookup-or-insert step for the invoice address. When the
                            // delivery and invoice ids are equal, both fields end up with the same
                            // local id.
                            dbCommand.CommandText = "select  * from REEL_PAZARAMA_ADRESID WITH (NOLOCK) WHERE customerId=@customerId and addressId=@addressId";
                            dbCommand.Parameters.Clear();
                            dbCommand.Parameters.AddWithValue("@customerId", item.CustomerId);
                            dbCommand.Parameters.AddWithValue("@addressId", item.InvoiceAddressId);
                            if (!adres.ReadData(dbCommand))
                            {
                                dbCommand.CommandText = "INSERT INTO [dbo].[REEL_PAZARAMA_ADRESID] ([customerId],[addressId]) VALUES (@customerId,@addressId)";
                                dbCommand.Parameters.Clear();
                                dbCommand.Parameters.AddWithValue("@customerId", item.CustomerId);
                                dbCommand.Parameters.AddWithValue("@addressId", item.InvoiceAddressId);
                                dbCommand.ExecuteNonQuery();
                                dbCommand.CommandText = "select  * from REEL_PAZARAMA_ADRESID WITH (NOLOCK) WHERE customerId=@customerId and addressId=@addressId";
                                dbCommand.Parameters.Clear();
                                dbCommand.Parameters.AddWithValue("@customerId", item.CustomerId);
                                dbCommand.Parameters.AddWithValue("@addressId", item.InvoiceAddressId);
                                adres.ReadData(dbCommand);

                            }
                            siparis.gonderenfaturaadresid = adres.Id;

                            siparis.iletimMailAdresi = item.CustomerEmail.getstring();
                            siparis.kargonumarasi = item.CargoTrackingNumber.getstring();
                            // Lines without a cargo tracking number are left out of the list. By
                            // this point their address rows have already been inserted.
                            if (siparis.kargonumarasi.getstring() == "")
                                continue;
                            siparis.SiparisSaati = item.CreatedDate.getstring().PadLeft(2, '0');
                            siparis.SiparisTarihi = item.CreatedDate.getdate();
                            siparis.ToplamTutar = item2.TotalPrice;
                            siparis.vergi = item2.VatPrice;
                            siparis_listesi.Add(siparis);
                        }
                    }
                    // Loads every line already transferred for marketplace 13 and matches it by
                    // order number and lineId. For example, a row with seri "A" and sira 15 marks
                    // matching rows as transferred, with MikroSiparisBilgisi "A-15".
                    dbCommand.CommandText = "select lineId,orderno,seri,sira from REEL_PAZARYERIAKTARILANSIPARISLER with (nolock) where pazaryeriNo=@pazaryeriNo";
                    dbCommand.Parameters.Clear();
                    dbCommand.Parameters.AddWithValue("@pazaryeriNo", 13);
                    var da = new SqlDataAdapter(dbCommand);
                    var dt = new DataTable();
                    da.Fill(dt);
                    foreach (DataRow row in dt.Rows)
                    {
                        foreach (SiparisListesi s in siparis_listesi.Where(x => x.siparisNo == row["orderno"].getstring() && x.lineId == row["lineId"].getstring()).ToList())
                        {
                            s.aktarildi = true;
                            s.MikroSiparisBilgisi = row["seri"].getstring() + "-" + row["sira"].getstring();
                            s.MikroSeri = row["seri"].getstring();
                            s.MikroSira = row["sira"].Tamsayi();
                        }
                    }
                    // In automatic mode every row was built with sec set to true, so the
                    // candidates are exactly the rows not yet transferred. siparisaktar is called
                    // only when at least one such row exists.
                    if (OtomatikAktarim)
                    {
                        var siparisler_ = siparis_listesi;
                        var gonderilmemisler = siparisler_.Where(x => x.sec && !x.aktarildi)
                            .Select(x => x.siparisNo).ToList();
                        if (siparisler_.Where(x => x.sec && !x.aktarildi).ToList().Count > 0)
                            siparisaktar(
                                siparisler_.Where(x => x.sec && !x.aktarildi && x.kargonumarasi.getstring() != "")
                                    .ToList(),
                                13, pazaryeritanimlari.id);
                    }



                    #endregion

                    // The JSON holds all built rows, both transferred and new, with the flags and
                    // Mikro series and number filled in above.
                    sonuc.Basarili = true;
                    sonuc.Sonuc = siparis_listesi.tojson();
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from the database, the marketplace service or
                // siparisaktar, is returned as a failed result with the full exception text.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
            }

            return sonuc;
        }

        public DefaultReturn IdeasoftSiparislistesi(DateTime ilk, DateTime son, bool OtomatikAktarim = false)
        {
            var ds = new DefaultReturn();
            // When the session is set to work locally, the local method runs with the given dates.
            // Otherwise the remote endpoint is called with an empty parameter list, so ilk, son
            // and OtomatikAktarim are not sent to it.
            if (this.session.localdencalis.getbool())
            {
                ds = IdeasoftSiparislistesilokal(ilk, son, OtomatikAktarim);
            }
            else
            {
                ds = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_163_PazaryeriEntegrasyon/IdeasoftSiparislistesi", new List<string>(), this.session, this.GetType().ToString());
            }
            return ds;
        }



    }
}
