/*
 * Builds a list of order lines for one marketplace by calling the Hepsiburada order API, mapping
 * each line to a local stock card, and flagging lines that earlier transfers already recorded. The
 * method reads the active marketplace definition from the ERP database, requests one page of
 * orders, then requests each distinct order number's detail and turns every detail item into a
 * SiparisListesi. Every query runs through one shared SqlCommand, so each step resets CommandText
 * and Parameters before the REEL_ helper objects read from it. When OtomatikAktarim is set, the
 * selected lines that were not yet transferred go to siparisaktar. The result comes back as JSON
 * in DefaultReturn.Sonuc.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.Entegrasyon;
using DalleDex.Entegrasyon.Pazaryeri;
using TeldaRia;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon : BaseModel
    {
 
        /// <summary>
        /// Returns a DefaultReturn whose Basarili is true and whose Sonuc holds the JSON of the
        /// collected lines on success. Otherwise Sonuc holds an API response body, a short Turkish
        /// message or the exception text. With OtomatikAktarim true, every built line is
        /// pre-selected (sec) and the untransferred ones are passed on for transfer before
        /// returning.
        /// </summary>
        public DefaultReturn HepsiburadaSiparislistesilokal(DateTime ilkt, DateTime sont, bool OtomatikAktarim = false)
        {
            DefaultReturn returnObj = new DefaultReturn();
            // The whole body sits in one try block, so any exception, including a failed HTTP call
            // or SQL command, becomes Basarili false with the exception text in Sonuc.
            try
            {
                using (SqlConnection cnn = new SqlConnection(connectionstring))
                {
                    cnn.Open();

                    SqlCommand cmd = cnn.CreateCommand();
                    // Switches the open connection to the ERP database named in the session, so
                    // every later query, lookup and insert runs against that database rather than
                    // the one in connectionstring.
                    cmd.Connection.ChangeDatabase(session.erp.erpdbname.getstring());
                    // A CommandTimeout of 0 means ADO.NET waits with no time limit for each
                    // command run through cmd.
                    cmd.CommandTimeout = 0;

                    // These helpers are all built over the same cmd. Each ReadData call is made
                    // right after the caller sets CommandText and Parameters, and its bool result
                    // is used as found or not found.
                    REEL_PAZARYERITANIMLARI _pazaryeri = new REEL_PAZARYERITANIMLARI(cmd);
                    REEL_PAZARYERIAKTARILANSIPARISLER _pazaryeriaktarilansiparis = new REEL_PAZARYERIAKTARILANSIPARISLER(cmd);
                    REEL_PAZARYERIAKTIFSTOKLAR _pazaryeriaktifstok = new REEL_PAZARYERIAKTIFSTOKLAR(cmd);
                    REEL_HEPSIBURADA_ADRESID _adresid = new REEL_HEPSIBURADA_ADRESID(cmd);

                    // Unlike the REEL_ helpers, these two are not bound to cmd. Their ReadData
                    // receives the command, a code and the ERP version, and the Basarili of the
                    // returned object tells whether the read succeeded.
                    STOKLAR _stok = new STOKLAR();
                    BARKOD_TANIMLARI _mikrobarkodu = new BARKOD_TANIMLARI();

                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Aktifmi", 1);
                    // The same marketplace number 3 is used again for the transferred-orders query
                    // and for the siparisaktar call, so all three must agree.
                    cmd.Parameters.AddWithValue("@pazaryeriId", 3);

                    bool pazaryeribulundu = _pazaryeri.ReadData(cmd);

                    // With no active definition there is no store id or password for the API
                    // calls, so the method stops before any HTTP request.
                    if (!pazaryeribulundu)
                    {
                        returnObj.Basarili = false;
                        returnObj.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return returnObj;
                    }

                    List<SiparisListesi> _orderlist = new List<SiparisListesi>();
                    using (HttpClient httpClient = new HttpClient())
                    {
                        // Requests a single page, offset 0 and at most 500 items, of this store's
                        // orders. Only order numbers in that page are processed further.
                        var url = "https://oms-external.hepsiburada.com/orders/merchantid/" + _pazaryeri.MagazaSubeIdKod + "?offset=0&limit=500";
                        httpClient.DefaultRequestHeaders.Add("User-Agent", "pririlia_dev");
                        // Basic authentication uses the store id (MagazaSubeIdKod) as user name
                        // and apisifre as password, Base64-encoded as "id:password".
                        httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(
                           "Basic",
                           Convert.ToBase64String(Encoding.ASCII.GetBytes(_pazaryeri.MagazaSubeIdKod + ":" + _pazaryeri.apisifre))
                        );
                        // .Result blocks the calling thread until the response arrives, so the
                        // method stays synchronous.
                        HttpResponseMessage responses = httpClient.GetAsync(url).Result;
                        
                        if (responses.IsSuccessStatusCode)
                        {
                            // The list response gives the order numbers. Its items also supply the
                            // invoice, sender and address-id data used for every detail line of
                            // the same order.
                            Hepsiburadaclas.siparis.RootObject myDeserializedClass = Newtonsoft.Json.JsonConvert.DeserializeObject<Hepsiburadaclas.siparis.RootObject>(responses.Content.ReadAsStringAsync().Result);
                            if (myDeserializedClass != null)
                            {
                                // A second client with the same User-Agent and Basic credentials
                                // is used for the per-order detail calls.
                                using (HttpClient httpclient = new HttpClient())
                                {
                                    httpclient.DefaultRequestHeaders.Add("User-Agent", "pririlia_dev");
                                    httpclient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(
                                       "Basic",
                                       Convert.ToBase64String(Encoding.ASCII.GetBytes(_pazaryeri.MagazaSubeIdKod + ":" + _pazaryeri.apisifre))
                                    );

                                    // Distinct keeps each order number once even when the list
                                    // holds several items for it, so each order's detail is
                                    // fetched one time.
                                    foreach (var item in myDeserializedClass.items.Select(x => x.orderNumber).Distinct())
                                    {
                                        url = "https://oms-external.hepsiburada.com/orders/merchantid/" + _pazaryeri.MagazaSubeIdKod + "/ordernumber/" + item;
                                        // A detail request that does not succeed is skipped
                                        // without any message, and processing moves on to the next
                                        // order number.
                                        HttpResponseMessage responses1 = httpclient.GetAsync(url).Result;
                                        if (responses1.IsSuccessStatusCode)
                                        {
                                            Hepsiburadaclas.siparisdetay.RootObject deta = Newtonsoft.Json.JsonConvert.DeserializeObject<Hepsiburadaclas.siparisdetay.RootObject>(responses1.Content.ReadAsStringAsync().Result);
                                            if (deta != null)
                                            {
                                                // The loop variable carries the same name as the
                                                // class. Each detail item becomes exactly one
                                                // SiparisListesi.
                                                foreach (var mdl_163_PazaryeriEntegrasyon in deta.items)
                                                {
                                                    SiparisListesi sp = new SiparisListesi();
                                                    sp.aktarildi = false;
                                                    // Without a delivery address, the recipient comes
                                                    // from the item's own invoice address. In that
                                                    // branch AliciSoyadi, Alici and Mahalle are left
                                                    // unset.
                                                    if (deta.deliveryAddress == null)
                                                    {
                                                        sp.AliciAdi = mdl_163_PazaryeriEntegrasyon.invoice.address.name.getstring();
                                                        sp.AliciAdresi = mdl_163_PazaryeriEntegrasyon.invoice.address.address.getstring();
                                                        sp.aliciil = mdl_163_PazaryeriEntegrasyon.invoice.address.city.getstring();
                                                        sp.bolge = mdl_163_PazaryeriEntegrasyon.invoice.address.district.getstring();
                                                       
                                                    }
                                                    else
                                                    {
                                                        // The full delivery name is stored unchanged in
                                                        // AliciAdi, AliciSoyadi and Alici.
                                                        sp.AliciAdi = deta.deliveryAddress.name.getstring();
                                                        sp.AliciSoyadi = deta.deliveryAddress.name.getstring();
                                                        sp.Alici = deta.deliveryAddress.name.getstring();
                                                        sp.AliciAdresi = deta.deliveryAddress.address.getstring();
                                                        sp.aliciil = deta.deliveryAddress.city.getstring();
                                                        sp.bolge = deta.invoice.address.district.getstring();
                                                        sp.Mahalle = deta.invoice.address.district.getstring();
                                                    }

                                                    sp.birim = "";
                                                    sp.cargosirketi = mdl_163_PazaryeriEntegrasyon.cargoCompanyModel.name.getstring();
                                                    // Keeps the JSON of the raw detail item, so the full
                                                    // API data travels with the line.
                                                    sp.EntegrasyonBilgisi = new List<Object> { mdl_163_PazaryeriEntegrasyon.tojson() };
                                                    sp.MikroExport = mdl_163_PazaryeriEntegrasyon.isMicroExport.getbool();
                                                    // Sender fields come from the first list item with
                                                    // this order number. Each property repeats the
                                                    // FirstOrDefault lookup instead of reusing one
                                                    // result. The match always exists, because the order
                                                    // number itself came from that list.
                                                    sp.gonderenadres = myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.address.address.getstring();
                                                    sp.gonderenbolge = myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.address.district.getstring();
                                                    sp.gonderenil = myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.address.city.getstring();
                                                    sp.gonderenisim = myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.address.name.getstring();
                                                    sp.gonderenvergidaire = myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.taxOffice.getstring();
                                                    sp.gonderenvergino = myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.taxNumber.getstring();
                                                    sp.gonderenMahalle = myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.address.district.getstring();
                                                    sp.gonderenPostaKodu = myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.address.postalCode.getstring();
                                                    sp.gonderenadi = myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.address.name.getstring();
                                                    // Adı ve soyadı ayırma navlun için zorunlu
                                                    string[] numbers = sp.gonderenadi.Split(' ');
                                                    // The last word becomes the surname and the rest the
                                                    // first name. For example, "A B C" splits into
                                                    // gonderenadi "A B" and gonderensoyad "C". A single
                                                    // word keeps its name and gets "." as surname.
                                                    // Split(' ') keeps empty entries, so repeated spaces
                                                    // are carried into the joined first name.
                                                    if (numbers.Length >= 2)
                                                    {
                                                        string lastValue = numbers[numbers.Length - 1];
                                                        string withoutLastValue = string.Join(" ", numbers, 0, numbers.Length - 1);
                                                        sp.gonderenadi = withoutLastValue;
                                                        sp.gonderensoyad = lastValue;
                                                    }
                                                    else
                                                    {
                                                        sp.gonderensoyad = ".";
                                                    }
                                                    sp.gonderenUlkeKodu = myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.address.countryCode;
                                                    // Falls back to the Turkish identity number when the
                                                    // tax number is empty. For example, taxNumber ""
                                                    // with identity "X" gives gonderenvergino "X".
                                                    sp.gonderenvergino = myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.taxNumber.getstring() == "" ? myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.turkishIdentityNumber.getstring() : myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.taxNumber.getstring();
                                                    sp.gonderenvergidaire = myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.taxOffice.getstring();
                                                    // A non-empty tax number marks the invoice as
                                                    // corporate and uses the invoice address name as the
                                                    // company name.
                                                    if (myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.taxNumber.getstring() != "")
                                                    {
                                                        sp.KurumsalFatura = true;
                                                        sp.gonderenvergino = myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.taxNumber.getstring();
                                                        sp.KurumsalFirma = myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.address.name.getstring();
                                                    }

                                                    sp.costermerid = myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().customerId.getstring();

                                                    //kullanıcı idsi ile eşleştirme işlemi yapılıyor!!
                                                    cmd.CommandText = "select  * from REEL_HEPSIBURADA_ADRESID WITH (NOLOCK) WHERE customerId=@customerId and addressId=@addressId";
                                                    cmd.Parameters.Clear();
                                                    // Looks up the local row for the shipping address of
                                                    // this customer. Lookup and re-read use the detail
                                                    // item's customerId, while the insert uses
                                                    // sp.costermerid taken from the list item.
                                                    cmd.Parameters.AddWithValue("@customerId", mdl_163_PazaryeriEntegrasyon.customerId);
                                                    cmd.Parameters.AddWithValue("@addressId", myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().shippingAddress.addressId);
                                                    // When no row exists, one is inserted and then read
                                                    // back, so _adresid holds the Id that the new row
                                                    // received.
                                                    if (!_adresid.ReadData(cmd))
                                                    {
                                                        cmd.CommandText = "INSERT INTO [dbo].[REEL_HEPSIBURADA_ADRESID] ([customerId],[addressId]) VALUES (@customerId,@addressId)";
                                                        cmd.Parameters.Clear();
                                                        cmd.Parameters.AddWithValue("@customerId", sp.costermerid);
                                                        cmd.Parameters.AddWithValue("@addressId", myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().shippingAddress.addressId);
                                                        cmd.ExecuteNonQuery();
                                                        cmd.CommandText = "select  * from REEL_HEPSIBURADA_ADRESID WITH (NOLOCK) WHERE customerId=@customerId and addressId=@addressId";
                                                        cmd.Parameters.Clear();
                                                        cmd.Parameters.AddWithValue("@customerId", mdl_163_PazaryeriEntegrasyon.customerId);
                                                        cmd.Parameters.AddWithValue("@addressId", myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().shippingAddress.addressId);

                                                        _adresid.ReadData(cmd);
                                                    }

                                                    // _adresid is reused right below for the invoice
                                                    // address, so the shipping Id has to be copied out
                                                    // here before the next ReadData overwrites it.
                                                    sp.gonderensevkadresid = _adresid.Id;

                                                    //kullanıcı idsi ile eşleştirme işlemi yapılıyor!!
                                                    cmd.CommandText = "select  * from REEL_HEPSIBURADA_ADRESID WITH (NOLOCK) WHERE customerId=@customerId and addressId=@addressId";
                                                    cmd.Parameters.Clear();
                                                    cmd.Parameters.AddWithValue("@customerId", mdl_163_PazaryeriEntegrasyon.customerId);
                                                    cmd.Parameters.AddWithValue("@addressId", myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.address.addressId);
                                                    // Same find-or-insert step as for the shipping
                                                    // address, this time keyed by the invoice address
                                                    // id.
                                                    if (!_adresid.ReadData(cmd))
                                                    {
                                                        cmd.CommandText = "INSERT INTO [dbo].[REEL_HEPSIBURADA_ADRESID] ([customerId],[addressId]) VALUES (@customerId,@addressId)";
                                                        cmd.Parameters.Clear();
                                                        cmd.Parameters.AddWithValue("@customerId", sp.costermerid);
                                                        cmd.Parameters.AddWithValue("@addressId", myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.address.addressId);
                                                        cmd.ExecuteNonQuery();
                                                        cmd.CommandText = "select  * from REEL_HEPSIBURADA_ADRESID WITH (NOLOCK) WHERE customerId=@customerId and addressId=@addressId";
                                                        cmd.Parameters.Clear();
                                                        cmd.Parameters.AddWithValue("@customerId", mdl_163_PazaryeriEntegrasyon.customerId);
                                                        cmd.Parameters.AddWithValue("@addressId", myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.address.addressId);

                                                        _adresid.ReadData(cmd);
                                                    }

                                                    // Holds the local row Id for the invoice address,
                                                    // taken after the second find-or-insert.
                                                    sp.gonderenfaturaadresid = _adresid.Id;

                                                    sp.iletimMailAdresi = myDeserializedClass.items.Where(x => x.orderNumber == item).FirstOrDefault().invoice.address.email.getstring();
                                                    sp.iskonto = 0;
                                                    sp.kargonumarasi = "";
                                                    sp.Kargotakiplink = mdl_163_PazaryeriEntegrasyon.cargoCompanyModel.trackingUrl.getstring();

                                                    sp.lineId = mdl_163_PazaryeriEntegrasyon.id.getstring();
                                                    sp.MikroSiparisBilgisi = "";
                                                    // Quantity, product code, line id and status are
                                                    // copied per detail item, so lines of one order can
                                                    // differ in these fields.
                                                    sp.miktar = mdl_163_PazaryeriEntegrasyon.quantity.Tamsayi();
                                                    sp.OdemeTipi = "";
                                                    sp.productcode = mdl_163_PazaryeriEntegrasyon.sku.getstring();
                                                    // sec marks the line as chosen for transfer. Only
                                                    // the automatic mode pre-selects it.
                                                    if (OtomatikAktarim)
                                                        sp.sec = true;
                                                    else
                                                        sp.sec = false;

                                                    sp.siparisDurumu = mdl_163_PazaryeriEntegrasyon.status.getstring();
                                                    sp.siparisNo = mdl_163_PazaryeriEntegrasyon.orderNumber.getstring();
                                                    // Convert.ToInt64 throws on a non-numeric order
                                                    // number. The outer catch then ends the whole call
                                                    // and discards every line already built.
                                                    sp.sipid = Convert.ToInt64(mdl_163_PazaryeriEntegrasyon.orderNumber);
                                                    // Pads hour and minute to two digits. For example,
                                                    // an order at 9:05 gives "09:05".
                                                    sp.SiparisSaati = mdl_163_PazaryeriEntegrasyon.orderDate.Hour.getstring().PadLeft(2, '0') + ":" + mdl_163_PazaryeriEntegrasyon.orderDate.Minute.getstring().PadLeft(2, '0');
                                                    sp.SiparisTarihi = mdl_163_PazaryeriEntegrasyon.orderDate;
                                                    sp.Teslimtarihi = mdl_163_PazaryeriEntegrasyon.orderDate.Date;

                                                    // Finds which local stock the marketplace SKU is
                                                    // mapped to, through HepsiburadaStokKodu in
                                                    // REEL_PAZARYERIAKTIFSTOKLAR.
                                                    cmd.CommandText = "select  * from REEL_PAZARYERIAKTIFSTOKLAR WITH (NOLOCK) WHERE HepsiburadaStokKodu=@HepsiBuradaStokKodu";
                                                    cmd.Parameters.Clear();
                                                    cmd.Parameters.AddWithValue("@HepsiBuradaStokKodu", mdl_163_PazaryeriEntegrasyon.sku);

                                                    bool stokkartivarmi = _pazaryeriaktifstok.ReadData(cmd);
                                                    // A single unmapped SKU ends the call at once with
                                                    // this message. Lines already gathered are not
                                                    // returned, and no automatic transfer takes place.
                                                    if (!stokkartivarmi)
                                                    {
                                                        returnObj.Basarili = false;
                                                        returnObj.Sonuc = "Stok Eşlemesi Tanımlı Degil " ;
                                                        return returnObj;
                                                    }

                                                    // When the mapped code is not a stock card, it is
                                                    // retried as a barcode after upper-casing it and
                                                    // removing the "SOLSALIA." text. If the barcode
                                                    // lookup also fails, _stok keeps its failed read and
                                                    // the line is added with whatever stock name and
                                                    // code that leaves.
                                                    if (_stok.ReadData(cmd, _pazaryeriaktifstok.Stokkodu.getstring(), session.erp.erpversiyon).Basarili == false)
                                                    {
                                                        _pazaryeriaktifstok.Stokkodu = _pazaryeriaktifstok.Stokkodu.ToUpper().Replace("SOLSALIA.", "").getstring();
                                                        if (_mikrobarkodu.ReadData(cmd, _pazaryeriaktifstok.Stokkodu.getstring(), session.erp.erpversiyon).Basarili)
                                                        {
                                                            sp.barkod = _mikrobarkodu.bar_kodu;
                                                            _stok.ReadData(cmd, _mikrobarkodu.bar_stokkodu.getstring(), session.erp.erpversiyon);
                                                        }

                                                    }
                                                    else
                                                    {
                                                        // When the mapped code is a stock card, the barcode
                                                        // comes from the mapping row first.
                                                        sp.barkod = _pazaryeriaktifstok.Barkodu.getstring();
                                                        // An empty barcode is filled from the first
                                                        // BARKOD_TANIMLARI row of the stock, but only for
                                                        // stocks that are neither colour-detailed nor
                                                        // size-tracked.
                                                        if (sp.barkod == "" && _stok.sto_renkDetayli == false && _stok.sto_bedenli_takip == false)
                                                        {
                                                            cmd.CommandText = "select top 1 bar_kodu from BARKOD_TANIMLARI WITH (NOLOCK) where bar_stokkodu=@stokkodu";
                                                            cmd.Parameters.Clear();
                                                            cmd.Parameters.AddWithValue("@stokkodu", _stok.sto_kod);
                                                            sp.barkod = cmd.ExecuteScalar().getstring();
                                                        }

                                                    }

                                                    // Stock name and code come from _stok, which is
                                                    // shared by every line and holds whatever the last
                                                    // successful read left in it.
                                                    sp.stokadi = _stok.sto_isim;
                                                    sp.stokkod = _stok.sto_kod;
                                                    sp.code = _stok.sto_kod;
                                                    // ToplamTutar is the item's totalPrice amount and
                                                    // vergi is its vatRate, both taken as returned by
                                                    // the API.
                                                    sp.ToplamTutar = mdl_163_PazaryeriEntegrasyon.totalPrice.amount.getdeci();

                                                    sp.vergi = mdl_163_PazaryeriEntegrasyon.vatRate;

                                                    // The colour is read from the order detail level, so
                                                    // every line of one order gets the same value.
                                                    sp.renk = deta.productColor.getstring();
                                                    // The line is added whether or not a barcode was
                                                    // found.
                                                    _orderlist.Add(sp);
                                                }
                                            }
                                        }

                                    }
                                }
                            }
                            else
                            {
                                returnObj.Basarili = false;
                                // A response body that deserializes to null leaves no orders to
                                // process, and the raw body text becomes the message.
                                returnObj.Sonuc = responses.Content.ReadAsStringAsync().Result;
                            }


                        }
                        else
                        {
                            // When the list request fails, its response body is kept as the
                            // message, and no detail calls are made.
                            returnObj.Basarili = false;
                            returnObj.Sonuc = responses.Content.ReadAsStringAsync().Result;
                        }
                    }


                    // Reads every earlier transfer recorded for marketplace 3, so lines already
                    // sent to the ERP can be flagged.
                    cmd.CommandText = "select lineId,orderno,seri,sira from REEL_PAZARYERIAKTARILANSIPARISLER with (nolock) where pazaryeriNo=@pazaryeriNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pazaryeriNo", 3);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    foreach (DataRow row in dt.Rows)
                    {
                        // A line counts as transferred only when both its order number and its
                        // lineId match the stored row.
                        foreach (var item in _orderlist.Where(x => x.siparisNo == row["orderno"].getstring() && x.lineId == row["lineId"].getstring()).ToList())
                        {
                            item.aktarildi = true;
                            // Builds the ERP document reference from series and sequence. For
                            // example, seri "A" and sira 12 give "A-12", while MikroSira keeps 12
                            // as a number.
                            item.MikroSiparisBilgisi = row["seri"].getstring() + "-" + row["sira"].getstring();
                            item.MikroSeri = row["seri"].getstring();
                            item.MikroSira = row["sira"].Tamsayi();
                        }
                    }

                    //siparişe ait aktarım işlemi gerçekleştiriliyor!!
                    if (OtomatikAktarim)
                    {
                        var orderls = _orderlist;
                        var siparisnolist = orderls.Where(x => x.sec == true && x.aktarildi == false).Select(x => x.siparisNo).ToList();
                        // siparisaktar is called only when at least one line is both selected and
                        // not yet transferred, and it receives exactly those lines.
                        if (orderls.Where(x => x.sec == true && x.aktarildi == false).ToList().Count() > 0)
                        {
                            // The marketplace number and the definition's id are passed along with
                            // the lines.
                            siparisaktar(orderls.Where(x => x.sec == true && x.aktarildi == false).ToList(), 3, _pazaryeri.id);
                        }
                    }

                    returnObj.Basarili = true;
                    // Sonuc carries the JSON of every built line, including the transferred flags
                    // and ERP references set above.
                    returnObj.Sonuc = _orderlist.tojson();
                }
            }
            catch (Exception ex)
            {
                returnObj.Basarili = false;
                // ex.ToString() keeps the exception type, message and stack trace in Sonuc for the
                // caller.
                returnObj.Sonuc = ex.ToString();
            }

            return returnObj;

        }

    }
}
