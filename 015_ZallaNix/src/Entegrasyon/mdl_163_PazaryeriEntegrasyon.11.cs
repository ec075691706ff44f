/*
 * Pulls ÇicekSepeti orders through the marketplace library, turns each order line into a
 * SiparisListesi row tied to an ERP stock record, and returns the rows as JSON inside a
 * DefaultReturn. One SQL connection and one command object are shared by every database helper.
 * The order of work is fixed: read the marketplace definition with id 4, send a split-package
 * request for each new order, wait, then read shipped orders and build the rows from them. After
 * that it flags lines already recorded as transferred and, in automatic mode, passes the rest to
 * siparisaktar. KoctasSiparislistesi either runs its local variant or calls the remote API,
 * depending on the session.
 */
using Newtonsoft.Json;
using RestSharp;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading;
using System.Data.SqlClient;
using Reel.Infrastructure.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Core.Utilities.Results;
namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon: OrtakTanimlar.BaseModel
    {
        #region CicekSepetiServisleri
        #region CicekSepeti
        /// <summary>
        /// Siparişleri ÇicekSepeti'nden aktarma
        /// </summary>
        public DefaultReturn CicekSepetiYeniSiparislistesilokal(DateTime ilkt, DateTime sont, bool OtomatikAktarim = false)
        {
            // cevap is reused. Each stk.ReadData call overwrites it, so its final Basarili and
            // Sonuc are set again just before returning.
            var cevap = new DefaultReturn();
            try
            {
                // The using block disposes the connection on every exit path, including the early
                // returns and the catch.
                using (SqlConnection cn = new SqlConnection(connectionstring))
                {
                    cn.Open();
                    var cmdfirma = cn.CreateCommand();
                    // Switching the database on the shared connection makes every later query,
                    // including those run by the helpers built on cmdfirma, run against the ERP
                    // database named in the session.
                    cmdfirma.Connection.ChangeDatabase(Tools.getstring(session.erp.erpdbname));
                    // A CommandTimeout of 0 lets each query on this command run without a time
                    // limit.
                    cmdfirma.CommandTimeout = 0;
                    // Every helper is built on the same command object. Each query below therefore
                    // resets CommandText and Parameters before running.
                    var cpazaryeri = new DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI(cmdfirma);
                    var ctakipaktarilan = new DalleDex.Entegrasyon.Pazaryeri.REEL_PAZARYERIAKTARILANSIPARISLER(cmdfirma);
                    var ct = new DalleDex.Entegrasyon.Pazaryeri.REEL_PAZARYERIAKTIFSTOKLAR(cmdfirma);
                    var stk = new WelmeVia.MIKRO.Ortak.STOKLAR();
                    var _barkod = new WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI();
                    // The definition is chosen by the active flag and marketplace id 4. The same
                    // number later filters the transfer records and is passed to siparisaktar.
                    cmdfirma.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmdfirma.Parameters.Clear();
                    cmdfirma.Parameters.AddWithValue("@Aktifmi", 1);
                    cmdfirma.Parameters.AddWithValue("@pazaryeriId", 4);
                    // When no active definition is read, the method returns before any marketplace
                    // call is made.
                    if (!cpazaryeri.ReadData(cmdfirma))
                    {
                        cevap.Basarili = false;
                        cevap.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return cevap;
                    }
                    CicekSepetiService cs = new CicekSepetiService();
                    var liste = new List<SiparisListesi>();
                    var prametre = new GetAllProductParameterDto();
                    var gun = new OrderListParameter();
                    // The order window comes from the clock, not from ilkt and sont. It runs from
                    // ten days before now to midnight at the end of today.
                    gun.EndDate = System.DateTime.Now.Date.AddDays(1);
                    gun.StartDate = System.DateTime.Now.AddDays(-10);
                    prametre.MarketPlaceType = MarketPlaceTypes.CicekSepeti;
                    // The API key and secret come from the definition row. prametre.User is the
                    // object handed to GetOrders, and the second query reuses it.
                    prametre.User.ApiKey = cpazaryeri.ApiKey;
                    prametre.User.ApiSecret = cpazaryeri.apisifre;
                    gun.Status = MarketPlaceStatuTypes.NewOrder;
                    // The first query asks only for orders in NewOrder status. None of these
                    // orders becomes a row in the returned list.
                    var urun = cs.GetOrders(prametre.User, gun);
                    if (!urun.Success)
                    {

                    }
                   
                    // For each new order, a management service is built around one instance of
                    // each marketplace service. A split request is then sent that lists each order
                    // line with quantity 0 and carries only the API key.
                    foreach (var item in urun.Data)
                    {
                        HepsiBuradaService hs = new HepsiBuradaService();
                        TrendyolService ts = new TrendyolService();
                        N11Service nts = new N11Service();
                        PazaramaService pts = new PazaramaService();
                        IdeaSoftService ids = new IdeaSoftService();
                        CicekSepetiService cks = new CicekSepetiService();
                        ShopifyService ss = new ShopifyService();
                        IkasService ins = new IkasService();
                        IdefixService iis = new IdefixService();
                        KoctasService ktat = new KoctasService();
                        PttAvmService ptats = new PttAvmService();
                        var opid = new MarketPlaceManagementService(hs, ts, nts, pts, ids, cks, ss, ins, iis, ktat, ptats);
                        SplitPackageParameterDto pardto = new SplitPackageParameterDto();
                        pardto.User = new UserDto() { ApiKey = cpazaryeri.ApiKey };
                        pardto.MarketPlaceType = MarketPlaceTypes.CicekSepeti;
                        pardto.Details = new List<PackageDetail>();
                        foreach (var son in item.OrderLines)
                        {
                            PackageDetail pddto = new PackageDetail();
                            pddto.OrderLineId = son.ItemId;
                            pddto.Quantity = 0;
                            pardto.Details.Add(pddto);
                        }
                        

                        IResult nt = opid.SplitPackage(pardto);
                        if (nt.Success)
                        {

                        }

                    }

                    // Blocks the calling thread for six seconds between the split requests and the
                    // shipped-order query.
                    Thread.Sleep(6000);
                   
                    // The window is recomputed from the clock. Only the status changes, to
                    // Shipped, before the second query.
                    gun.EndDate = System.DateTime.Now.Date.AddDays(1);
                    gun.StartDate = System.DateTime.Now.AddDays(-10);
                    prametre.MarketPlaceType = MarketPlaceTypes.CicekSepeti;
                    prametre.User.ApiKey = cpazaryeri.ApiKey;
                    prametre.User.ApiSecret = cpazaryeri.apisifre;
                    gun.Status = MarketPlaceStatuTypes.Shipped;
                    var stts = cs.GetOrders(prametre.User, gun);
                    if (!stts.Success)
                    {

                    }


                    // One row is produced per order line. Order-level fields such as addresses,
                    // customer and cargo number therefore repeat on every row of the same order.
                    foreach (var item in stts.Data)
                    {
                        
                        foreach (var son in item.OrderLines)
                        {
                            
                            var ekle = new SiparisListesi();
                            ekle.aktarildi = false;
                            ekle.AliciAdi = Tools.getstring(item.InvoiceFullName);
                            // Both AliciAdi and AliciSoyadi receive the full invoice name.
                            ekle.AliciSoyadi = Tools.getstring(item.InvoiceFullName);
                            ekle.Alici = Tools.getstring(item.DeliveryAddressName);
                            ekle.AliciAdresi = Tools.getstring(item.DeliveryAddress);
                            ekle.aliciil = Tools.getstring(item.InvoiceCity);
                            ekle.bolge = Tools.getstring(item.InvoiceDistrict);
                            ekle.sevkadresitelefon = Tools.getstring(item.DeliveryAddressPhoneNumber);
                            ekle.faturaadresitelefon = Tools.getstring(item.InvoicePhoneNumber);
                            ekle.gonderensevkadresid = Tools.Tamsayi(item.DeliveryAddressId);
                            Guid mGuid;
                            // When InvoiceAddressId is null, a random GUID is used, so that row's
                            // address id differs on every call.
                            if (item.InvoiceAddressId == null)
                            {
                                mGuid = Guid.NewGuid();
                            }
                            else
                            {
                                mGuid = new Guid(item.InvoiceAddressId);
                            }
                            // The first four GUID bytes are read as an Int32 and made positive.
                            // For example, bytes FF FF FF FF read as -1 and are stored as 1. If
                            // the bytes read as int.MinValue, Math.Abs throws OverflowException
                            // and the catch returns a failed result.
                            Int32 intID = BitConverter.ToInt32(mGuid.ToByteArray(), 0);
                            ekle.gonderenfaturaadresid = Math.Abs(intID);
                            ekle.siparisNo = Tools.getstring(item.OrderNumber);
                            ekle.sipid = Tools.Tamsayi(item.OrderId);
                            ekle.id = item.OrderId.ToString();
                            ekle.birim = "";
                            ekle.cargosirketi = Tools.getstring(item.CargoProviderName);
                            ekle.EntegrasyonBilgisi= new List<object>() { Tools.tojson(item) };
                            ekle.gonderenadres = Tools.getstring(item.DeliveryAddress); 
                            ekle.gonderenbolge = Tools.getstring(item.DeliveryAddressDistrict);
                            ekle.gonderenil = Tools.getstring(item.DeliveryAddressCity);
                            ekle.gonderenisim = Tools.getstring(item.CustomerName);
                            ekle.gonderenadi = Tools.getstring(item.InvoiceFirstName);
                            ekle.gonderensoyad = Tools.getstring(item.InvoiceLastName);
                            ekle.gonderenvergidaire = Tools.getstring(item.InvoiceTaxOffice);
                            ekle.Mahalle = Tools.getstring(item.InvoiceDistrict);
                            ekle.Teslimtarihi = System.DateTime.Now.Date;
                            // A non-empty tax number marks the row as a corporate invoice and uses
                            // the full invoice name as the company. Otherwise the Turkish identity
                            // number fills the tax number field.
                            if (Tools.getstring(item.InvoiceTaxNumber) != "")
                            {
                                ekle.KurumsalFatura = true;
                                ekle.gonderenvergino = Tools.getstring(item.InvoiceTaxNumber);
                                ekle.KurumsalFirma = Tools.getstring(item.InvoiceFullName);
                            }
                            else
                            {
                                ekle.gonderenvergino = Tools.getstring(item.InvoiceTurkishIdentityNumber); ;
                                ekle.costermerid = Tools.getstring(item.CustomerId); ;
                            }
                            ekle.gonderenUlkeKodu = Tools.getstring(item.DeliveryAddressCountry);
                            ekle.gonderenMahalle = Tools.getstring(item.DeliveryAddressDistrict);
                            ekle.gonderenPostaKodu = Tools.getstring(item.DeliveryAddressPostalCode);
                            ekle.lineId = Tools.getstring(son.ItemId);
                            // In automatic mode every row is preselected. Otherwise the caller
                            // chooses the rows.
                            if (OtomatikAktarim)
                            {
                                ekle.sec = true;
                            }
                            else
                            {
                                ekle.sec = false;
                            }
                            // The stock is looked up by SKU first. If that fails, the barcode
                            // table maps the line's barcode to a stock code and the lookup is
                            // repeated. Temizle clears the values left by the previous line.
                            stk.Temizle();
                            cevap = stk.ReadData(cmdfirma, son.SKU, session.erp.erpversiyon);
                            if (!cevap.Basarili)
                            {
                                cmdfirma.CommandText = "select top 1 bar_stokkodu from BARKOD_TANIMLARI WITH (NOLOCK) where bar_kodu=@bar_kodu";
                                cmdfirma.Parameters.Clear();
                                cmdfirma.Parameters.AddWithValue("@bar_kodu", son.Barcode);
                                string bar = Tools.getstring(cmdfirma.ExecuteScalar());
                                cevap = stk.ReadData(cmdfirma, bar, session.erp.erpversiyon);
                                // If both lookups fail, the method returns at once with the SKU in
                                // the message. No list is returned, not even the rows already
                                // built.
                                if (!cevap.Basarili)
                                {
                                    cevap.Sonuc = son.SKU + " Kodlu Stok Bulunamadı!";
                                    return cevap;
                                }
                            }
                            ekle.stokadi = stk.sto_isim;
                            ekle.stokkod = stk.sto_kod;
                            ekle.code = stk.sto_kod;
                            ekle.miktar = Tools.Tamsayi(son.Quantity);
                            ekle.productcode = Tools.getstring(son.ProductCode);
                            ekle.barkod = Tools.getstring(son.Barcode);
                            // costermerid is set here for every row, which replaces the value
                            // assigned in the non-corporate branch above.
                            ekle.costermerid = Tools.getstring(item.CustomerId);
                            ekle.iletimMailAdresi = Tools.getstring(item.CustomerEmail);
                            ekle.kargonumarasi = Tools.getstring(item.CargoTrackingNumber);
                            
                            // PadLeft(2, '0') only changes strings shorter than two characters, so
                            // a full date string from CreatedDate passes through unchanged.
                            ekle.SiparisSaati = Tools.getstring(item.CreatedDate).PadLeft(2, '0');
                            ekle.SiparisTarihi = Tools.getdate(item.CreatedDate);
                            ekle.ToplamTutar = son.TotalPrice;
                            ekle.vergi = son.VatPrice;
                            liste.Add(ekle);
                        }
                    }
                    // All transfer records for marketplace 4 are loaded and matched to rows by
                    // order number and line id. Each matching row is marked transferred and given
                    // its ERP order number. For example, seri "A" and sira 15 give "A-15".
                    cmdfirma.CommandText = "select lineId,orderno,seri,sira from REEL_PAZARYERIAKTARILANSIPARISLER with (nolock) where pazaryeriNo=@pazaryeriNo";
                    cmdfirma.Parameters.Clear();
                    cmdfirma.Parameters.AddWithValue("@pazaryeriNo", 4);
                    SqlDataAdapter dr = new SqlDataAdapter(cmdfirma);
                    DataTable dtr = new DataTable();
                    dr.Fill(dtr);
                    foreach (DataRow item in dtr.Rows)
                    {
                        foreach (var urn in liste.Where(x => x.siparisNo == Tools.getstring(item["orderno"]) && x.lineId == Tools.getstring(item["lineId"])).ToList())
                        {
                            urn.aktarildi = true;
                            urn.MikroSiparisBilgisi = Tools.getstring(item["seri"]) + "-" + Tools.getstring(item["sira"]);
                            urn.MikroSeri = Tools.getstring(item["seri"]);
                            urn.MikroSira = Tools.Tamsayi(item["sira"]);
                        }
                    }
                    // Automatic transfer receives only rows that are selected, not yet
                    // transferred, and have a non-empty cargo tracking number. Rows without a
                    // tracking number stay in the returned list untransferred.
                    if (OtomatikAktarim)
                    {
                        //1.durum sadece aktarılmamışları aktarmak için
                        var gunlukliste = liste;
                        List<string> err = gunlukliste.Where(x => x.sec == true && x.aktarildi == false).Select(x => x.siparisNo).ToList();
                        if (gunlukliste.Where(x => x.sec == true && x.aktarildi == false).ToList().Count() > 0)
                        {
                            siparisaktar(gunlukliste.Where(x => x.sec == true && x.aktarildi == false&&Tools.getstring(x.kargonumarasi)!="").ToList(), 4, cpazaryeri.id);
                        }
                    }
                    // The returned JSON holds every row, transferred or not, so the caller can
                    // show both states.
                    cevap.Basarili = true;
                    cevap.Sonuc = Tools.tojson(liste);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including SQL, service or conversion errors, becomes a failed
                // result carrying the full exception text.
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }

            return cevap;
        }
        #endregion
        #endregion
        /// <summary>
        /// Runs KoctasSiparislistesilokal directly when session.localdencalis is true. Otherwise it
        /// posts to the KoctasSiparislistesi endpoint under session.apipath with an empty parameter
        /// list, so ilk, son and OtomatikAktarim reach only the local path. In both cases the
        /// callee's DefaultReturn is returned unchanged.
        /// </summary>
        public DefaultReturn KoctasSiparislistesi(DateTime ilk, DateTime son, bool OtomatikAktarim = false)
        {
            DefaultReturn cevap = new DefaultReturn();
            if (Tools.getbool(session.localdencalis))
            {
                cevap = KoctasSiparislistesilokal(ilk, son, OtomatikAktarim);
            }
            else
            {
                List<string> prms = new List<string>();
                
                // The endpoint path is appended to session.apipath, and the session and this
                // type's name are passed along with the empty parameter list.
                cevap = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/KoctasSiparislistesi", prms, session, GetType().ToString());
            }
            return cevap;
        }
    }
}
