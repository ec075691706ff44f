/*
 * Fetches marketplace orders and turns each order line into a SiparisListesi row that is matched
 * to an ERP stock card. Each active store definition for marketplace 14 is processed with a stored
 * access token, which is refreshed when expired. The lines are then flagged when an earlier
 * transfer record exists, and in automatic mode the untransferred lines go to siparisaktar. All
 * lines from all stores come back as JSON in a DefaultReturn. A Ticimax entry point either runs
 * its local variant or forwards to a remote API, depending on the session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WelmeVia.MIKRO.Ortak;
using DalleDex.Entegrasyon.Pazaryeri;
using TeldaRia;
using ZallaNix.OrtakTanimlar;
using DalleDex.Structure;
using DalleDex.Entegrasyon;
using System.Data.SqlClient;
using Reel.Infrastructure.MarketPlaces;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using static TeldaRia.enumarations;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Returns Basarili true with Sonuc holding the JSON of every mapped line across all
        /// stores. Any failure in store definition, token or stock lookup returns early with a
        /// message, and the lines already gathered are discarded.
        /// </summary>
        public DefaultReturn IdeasoftSiparislistesilokal(DateTime ilkt, DateTime sont, bool OtomatikAktarim = false)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                // Every entity object shares this one command, so each query below resets
                // CommandText and Parameters before it runs.
                using (SqlConnection conn = new SqlConnection(mdlform.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(mdlform.session.erp.erpdbname));
                    // A CommandTimeout of 0 makes SqlCommand wait with no time limit, because the
                    // per-store loop may run long queries.
                    cmd.CommandTimeout = 0;

                    REEL_PAZARYERITANIMLARI ayar = new REEL_PAZARYERITANIMLARI(cmd);
                    REEL_PAZARYERIAKTARILANSIPARISLER _siparis = new REEL_PAZARYERIAKTARILANSIPARISLER(cmd);
                    REEL_PAZARYERIAKTIFSTOKLAR _stok = new REEL_PAZARYERIAKTIFSTOKLAR(cmd);
                    REEL_IDEASOFT_TOKEN _token = new REEL_IDEASOFT_TOKEN(cmd);

                    STOKLAR _mikrostok = new STOKLAR();
                    BARKOD_TANIMLARI baro = new BARKOD_TANIMLARI();

                    string sorgu;
                    // Each active definition row for marketplace 14 is one store; only its id is
                    // used here, and the full row is reloaded inside the loop.
                    cmd.CommandText = sorgu = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Aktifmi", true);
                    cmd.Parameters.AddWithValue("@pazaryeriId", 14);
                    SqlDataAdapter dadapter = new SqlDataAdapter(cmd);

                    DataTable dtable = new DataTable();
                    dadapter.Fill(dtable);

                    List<SiparisListesi> result = new List<SiparisListesi>();
                    // result collects lines from every store for the return value, while
                    // magazaresult holds only the current store's lines for transfer matching.
                    // Both lists hold the same object references, so flags set later show up in
                    // result too.
                    for (int i = 0; i < dtable.Rows.Count; i++)
                    {
                        List<SiparisListesi> magazaresult = new List<SiparisListesi>();



                        cmd.CommandText = sorgu = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where id=@pazaryeriId ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@pazaryeriId", Tools.Tamsayi(dtable.Rows[i]["id"]));
                        // If any store's definition cannot be read, the whole call fails,
                        // including stores already processed.
                        if (ayar.ReadData(cmd) == false)
                        {
                            c.Basarili = false;
                            c.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                            return c;
                        }


                        // The newest token row (highest Id) for the store is used, because
                        // refreshes insert new rows instead of updating.
                        cmd.CommandText = sorgu = "select top 1 * FROM REEL_IDEASOFT_TOKEN with (nolock) WHERE MagazaSubeIdKod=@MagazaSubeIdKod  order by Id Desc";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@MagazaSubeIdKod", ayar.MagazaSubeIdKod);
                        if (_token.ReadData(cmd) == false)
                        {
                            c.Basarili = false;
                            c.Sonuc = "Token Bulunamadı!";
                            return c;
                        }


            

                        var ideaSoftservice = new IdeaSoftService();

                        // The token is refreshed only once it expired more than five minutes ago.
                        // With FinishDateTime 10:00, a run at 10:04 keeps it (10:00 < 09:59 is
                        // false), and a run at 10:06 refreshes it (10:00 < 10:01).
                        if (Tools.getdate(_token.FinishDateTime) < DateTime.Now.AddMinutes(-5))
                        {
                            // token yenileme yap.
                            var model = new IdeaSoftAuthDto();
                            // client_secret is filled from MagazaSubeIdKod and client_id from
                            // ApiKey; the same mapping is used for the order request below.
                            model.client_secret = ayar.MagazaSubeIdKod;
                            model.client_id = ayar.ApiKey;
                            model.accessToken = _token.AccessToken;
                            model.refresh_token = _token.RefreshToken;
                            model.webadresi = ayar.CanliApiYolu;

                            var token = ideaSoftservice.GetToken(model);
                            if (token.Success == false)
                            {
                                c.Basarili = false;
                                c.Sonuc = "IDEASOFT_TOKEN  Hata!";
                                return c;
                            }
                            // tokel bilgilerini güncelle

                            _token.Temizle();
                            _token.RefreshToken = token.Data.refresh_token;
                            _token.AccessToken = token.Data.access_token;
                            // The expiry is now plus expires_in seconds; for example, 3600 gives a
                            // finish time one hour from now, which the check above compares
                            // against on later runs.
                            _token.FinishDateTime = DateTime.Now.AddSeconds(token.Data.expires_in);
                            _token.StartDateTime = DateTime.Now;
                            _token.MagazaSubeIdKod = ayar.MagazaSubeIdKod;
                            // Inserting leaves _token holding the new access and refresh tokens,
                            // which the order request below picks up.
                            _token.Insert(cmd);
                        }
                        GetAllProductParameterDto parametre = new GetAllProductParameterDto();

                        OrderListParameter ylist = new OrderListParameter();
                        // The request window runs from ten days ago to two days ahead of now.
                        ylist.EndDate=DateTime.Now.AddDays(2);
                        ylist.StartDate= DateTime.Now.AddDays(-10);

 
                        parametre.User.IdeaSoftAuth.client_id=ayar.ApiKey;
                        parametre.User.IdeaSoftAuth.client_secret=ayar.MagazaSubeIdKod;
                        parametre.User.IdeaSoftAuth.accessToken = _token.AccessToken;
                        parametre.User.IdeaSoftAuth.refresh_token = _token.RefreshToken;
                        parametre.User.IdeaSoftAuth.webadresi = ayar.CanliApiYolu;

                        parametre.MarketPlaceType = MarketPlaceTypes.ideaSoft;

                        var siparisler = ideaSoftservice.GetOrders(parametre.User, ylist);



                        // Each order line becomes its own row, and the order-level buyer, address
                        // and cargo fields are copied into every line of that order.
                        foreach (var item in siparisler.Data.Where(x => x.CreatedDate > DateTime.Now.AddDays(-30)))
                        {
                            foreach (var sipitem in item.OrderLines)
                            {


                                // An exception while mapping a line is caught here, so only that
                                // line is left out of the lists.
                                try
                                {
                                    SiparisListesi siptek = new SiparisListesi { aktarildi = false };



                                    // The buyer name, surname and full-name fields all take
                                    // InvoiceFullName.
                                    siptek.AliciAdi = Tools.getstring(item.InvoiceFullName);
                                    siptek.AliciSoyadi = Tools.getstring(item.InvoiceFullName);
                                    siptek.Alici = Tools.getstring(item.InvoiceFullName);
                                    siptek.AliciAdresi = Tools.getstring(item.InvoiceAddress);
                                    siptek.aliciil = Tools.getstring(item.InvoiceCity);
                                    siptek.bolge = Tools.getstring(item.InvoiceDistrict);
                                    siptek.MagazaId = ayar.MagazaSubeIdKod;

                                    siptek.siparisNo = Tools.getstring(item.OrderNumber);
                                    siptek.sipid = Convert.ToInt64(item.OrderId);
                                    siptek.id = item.OrderId.ToString();
                                    siptek.birim = "";
                                    siptek.cargosirketi = Tools.getstring(item.CargoProviderName);

                                    siptek.EntegrasyonBilgisi = new List<object> { Tools.tojson(item) };
                                    siptek.gonderenadres = Tools.getstring(item.DeliveryAddress);
                                    siptek.gonderenbolge = Tools.getstring(item.DeliveryAddressDistrict);
                                    siptek.gonderenil = Tools.getstring(item.DeliveryAddressCity);
                                    siptek.gonderenisim = Tools.getstring(item.CustomerName);
                                    siptek.gonderenvergidaire = Tools.getstring(item.InvoiceTaxOffice);
                                    siptek.Mahalle = Tools.getstring(item.InvoiceDistrict);

                                    // long.Parse throws on a null or non-numeric address id, and
                                    // the line-level catch then drops the line.
                                    siptek.gonderenfaturaadresid = long.Parse(item.InvoiceAddressId);
                                    siptek.gonderensevkadresid = long.Parse(item.DeliveryAddressId);
                                    // A non-empty tax number marks a corporate invoice keyed by
                                    // CustomerId. Otherwise the identity number fills the tax
                                    // field, and a CustomerId of "0" makes the customer key fall
                                    // back to the e-mail address.
                                    if (Tools.getstring(item.InvoiceTaxNumber) != "")
                                    {
                                        siptek.KurumsalFatura = true;
                                        siptek.gonderenvergino = Tools.getstring(item.InvoiceTaxNumber);
                                        siptek.KurumsalFirma = Tools.getstring(item.InvoiceFullName);
                                        siptek.costermerid = Tools.getstring(item.CustomerId);
                                    }
                                    else
                                    {
                                        siptek.gonderenvergino = Tools.getstring(item.InvoiceTurkishIdentityNumber);
                                        if (item.CustomerId == "0")
                                        {
                                            siptek.costermerid = Tools.getstring(item.CustomerEmail);
                                        }
                                        else
                                        {
                                            siptek.costermerid = Tools.getstring(item.CustomerId);
                                        }

                                    }


                                    siptek.gonderenUlkeKodu = Tools.getstring(item.DeliveryAddressCountry);
                                    siptek.gonderenMahalle = Tools.getstring(item.DeliveryAddressDistrict);
                                    siptek.gonderenPostaKodu = Tools.getstring(item.DeliveryAddressPostalCode);
                                    siptek.lineId = Tools.getstring(sipitem.ItemId);


                                    // In automatic mode every line starts selected, so the
                                    // transfer step below can pick it without user input.
                                    if (OtomatikAktarim)
                                    {
                                        siptek.sec = true;

                                    } else
                                    {
                                        siptek.sec = false;
                                    }

                                    

                                    // _mikrostok is reused for every line, so it is cleared first.
                                    // c is overwritten by each lookup, and its final success flag
                                    // is set again at the end.
                                    _mikrostok.Temizle();
                                    c = _mikrostok.ReadData(cmd, sipitem.SKU, mdlform.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.sistem);
                                    if (!c.Basarili)
                                    {

                                        #region barkoddan bulmaya çalış

                                        // When the SKU is not a stock code, the stock code is
                                        // looked up through the barcode table. An empty barcode
                                        // skips the line instead.
                                        if (Tools.getstring(sipitem.Barcode) != String.Empty)
                                        {
                                            cmd.CommandText = "select top 1 bar_stokkodu from BARKOD_TANIMLARI WITH (NOLOCK) where bar_kodu=@bar_kodu";
                                            cmd.Parameters.Clear();
                                            cmd.Parameters.AddWithValue("@bar_kodu", sipitem.Barcode);
                                            // When no barcode row exists, ExecuteScalar returns
                                            // null and ToString throws, which the line-level catch
                                            // turns into a skipped line.
                                            string barkodsonuc = cmd.ExecuteScalar().ToString();

                                            c = _mikrostok.ReadData(cmd, barkodsonuc, mdlform.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.sistem);
                                            if (!c.Basarili)
                                            {
                                                // A barcode that maps to a code with no stock card
                                                // ends the whole call with a failure naming the SKU.
                                                c.Sonuc = sipitem.SKU + " Kodlu Stok Bulunamadı!";
                                                return c;
                                            }
                                            else
                                            {
                                                siptek.barkod = Tools.getstring(sipitem.Barcode);
                                            }

                                        }
                                        else
                                        {
                                            continue;
                                        }

                                        #endregion



                                    }



                                    // The stock name and code come from the ERP card found by SKU
                                    // or barcode, not from the marketplace data.
                                    siptek.stokadi = _mikrostok.sto_isim;
                                    siptek.stokkod = _mikrostok.sto_kod;
                                    siptek.code = _mikrostok.sto_kod;
                                    siptek.miktar = Tools.Tamsayi(sipitem.Quantity);

                                    siptek.productcode = Tools.getstring(sipitem.ProductCode);
                                    siptek.barkod = Tools.getstring(sipitem.Barcode);

                                    siptek.iletimMailAdresi = Tools.getstring(item.CustomerEmail);

                                    siptek.kargonumarasi = Tools.getstring(item.CargoTrackingNumber);

                                    // PadLeft(2, '0') only changes strings shorter than two
                                    // characters, so a full date string passes through unchanged.
                                    siptek.SiparisSaati = Tools.getstring(item.CreatedDate).PadLeft(2, '0');
                                    siptek.SiparisTarihi = Tools.getdate(item.CreatedDate);
                                    siptek.ToplamTutar = sipitem.TotalPrice;
                                    siptek.vergi = sipitem.VatPrice;
                                    magazaresult.Add(siptek);
                                    result.Add(siptek);



                                }
                                catch (Exception ex)
                                {
                                }

                            }

                        }


                        // Earlier transfers for marketplace 14 and this store are loaded to flag
                        // lines that already exist in the ERP.
                        cmd.CommandText = "select lineId,orderno,seri,sira,MagazaId from REEL_PAZARYERIAKTARILANSIPARISLER with (nolock) where pazaryeriNo=@pazaryeriNo and MagazaId=@MagazaId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@pazaryeriNo", 14);
                        cmd.Parameters.AddWithValue("@MagazaId", ayar.MagazaSubeIdKod);

                        dadapter = new SqlDataAdapter(cmd);


                        DataTable dtable2 = new DataTable();
                        dadapter.Fill(dtable2);
                        foreach (DataRow item in dtable2.Rows)
                        {
                            // A transfer record matches a line only when order number, line id and
                            // store id are all equal, so lines of the same order are flagged one
                            // by one.
                            var sipariscekme = magazaresult.Where(x => x.siparisNo == Tools.getstring(item["orderno"]) &&
                                                                     x.lineId == Tools.getstring(item["lineId"]) &&
                                                                     x.MagazaId == Tools.getstring(item["MagazaId"]));


                            foreach (var siptek in sipariscekme.ToList())
                            {
                                siptek.aktarildi = true;
                                // MikroSiparisBilgisi joins the series and sequence of the created
                                // ERP order, for example seri "A" and sira 15 give "A-15".
                                siptek.MikroSiparisBilgisi = Tools.getstring(item["seri"]) + "-" + Tools.getstring(item["sira"]);
                                siptek.MikroSeri = Tools.getstring(item["seri"]);
                                siptek.MikroSira = Tools.Tamsayi(item["sira"]);
                            }
                        }


                        if (OtomatikAktarim)
                        {
                            var adi = magazaresult.Where(x => x.sec == true && x.aktarildi == false).Select(x => x.siparisNo).ToList();


                            // This check counts selected untransferred lines. The list passed on
                            // also requires this store and a non-empty cargo tracking number, so
                            // it can still be empty.
                            if (magazaresult.Where(x => x.sec == true && x.aktarildi == false).ToList().Count > 0)
                            {
                                // The marketplace is passed as the IdeaSoft enum value and the
                                // store definition by its id, so the transfer step can record
                                // which store the orders came from.
                                var sonuc = siparisaktar(magazaresult.Where(x => x.sec == true && x.MagazaId == ayar.MagazaSubeIdKod && x.aktarildi == false && Tools.getstring(x.kargonumarasi) != "").ToList(), (int)TeldaRia.enumarations.Pazaryerleri.IdeaSoft, Tools.Tamsayi(ayar.id));
                            }




                        }







                    }

                    // Success is reported only after every store has been processed without an
                    // early return.
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(result);
                }
            }
            catch (Exception ex)
            {
                // Errors not caught at line level, such as connection or token-request failures,
                // return the full exception text.
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }


            return c;
        }




        /// <summary>
        /// With localdencalis set, the local method runs with the given dates and mode. Otherwise
        /// the remote endpoint is called with an empty argument list plus the session, and its
        /// DefaultReturn is passed back unchanged.
        /// </summary>
        public DefaultReturn TicimaxSiparislistesi(DateTime ilk, DateTime son, bool OtomatikAktarim = false)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(mdlform.session.localdencalis) == true)
            {
                c = TicimaxSiparislistesilokal(ilk, son, OtomatikAktarim);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/TicimaxSiparislistesi", new List<String>(), session, this.GetType().ToString());
            }
            return c;
        }
    }
}
