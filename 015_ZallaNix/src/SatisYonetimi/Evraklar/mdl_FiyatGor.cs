/*
 * Looks up stock items and their prices for a price-check screen, and fetches shipment status from
 * an external cargo SOAP service. Each public operation has a dispatcher and a Lokal variant. The
 * dispatcher either runs the Lokal method against the ERP SQL database or forwards the call to a
 * remote API path built from session.apipath. Every Lokal method opens its own connection,
 * switches to the ERP database and returns a DefaultReturn. In that result Basarili marks success,
 * and Sonuc holds either a JSON payload or an error text.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Xml;
using TeldaRia;
using TeldaRia.Utilities;
using Newtonsoft.Json;
using System.Data.SqlClient;
using DalleDex;
using System.Linq;
using Reel.DataAccess;
using WelmeVia.MIKRO.Ortak;
namespace ZallaNix.SatisYonetimi.Evraklar
{
    /// <summary>
    /// Model for the price-check screen. It reads the session's localdencalis flag, connection
    /// string, ERP database name and user id through the base model's o and session members.
    /// </summary>
    public class mdl_FiyatGor : OrtakTanimlar.BaseModel
    {
        public mdl_FiyatGor(Oturum o, SessionUser session) : base(o, session)
        { }

        /// <summary>
        /// Searches stock by name. When Tools.getbool(o.session.localdencalis) is true the query
        /// runs locally; otherwise the same name is sent as the single argument to the
        /// api_FiyatGor/StokIsmineGoreArama endpoint.
        /// </summary>
        public DefaultReturn StokIsmineGoreArama(string stokismi)
        {
            DefaultReturn donus = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                donus = StokIsmineGoreAramaLokal(stokismi);
            }
            else
            {
                donus = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_FiyatGor/StokIsmineGoreArama", new List<string>() { stokismi }, session, GetType().ToString());
            }


            return donus;
        }
        /// <summary>
        /// Runs the name search stored procedure and returns its whole result table serialized to
        /// JSON in Sonuc.
        /// </summary>
        public DefaultReturn StokIsmineGoreAramaLokal(string stokismi)
        {

            DefaultReturn donus = new DefaultReturn();

            try
            {
                using (SqlConnection myConnection = new SqlConnection(o.connectionstring))
                {
                    myConnection.Open();
                    SqlCommand myCommand = myConnection.CreateCommand();
                    // The connection string opens a default database, so the ERP database is
                    // selected here before the stored procedure is executed in it.
                    myCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    myCommand.CommandText = "exec reelsp_0_Fiyat_Gor_Stokismiara @ns,@ctrl,@userid,@kod";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@ns", string.Empty);
                    myCommand.Parameters.AddWithValue("@ctrl", "StokIsmineGoreAramaLokal");
                    myCommand.Parameters.AddWithValue("@userid", o.session.userid);
                    // The name is passed through Tools.mysearch before binding, whereas the depot
                    // lookup binds its stock code unchanged.
                    myCommand.Parameters.AddWithValue("@kod", Tools.mysearch(stokismi));

                    System.Data.DataTable tablo = new System.Data.DataTable();

                    // DataTable.Load reads every row and column the procedure returns, so the JSON
                    // shape follows the procedure's result set.
                    tablo.Load(myCommand.ExecuteReader());

                    donus.Basarili = true;
                    donus.Sonuc = Tools.tojson(tablo);


                }
            }
            catch (Exception e)
            {
                // Any failure, including connection or procedure errors, lands here, and Sonuc
                // then carries exception text rather than JSON, so callers must check Basarili
                // before parsing Sonuc.
                donus.Basarili = false;
                donus.Sonuc = e.ToString();
            }
            return donus;
        }

        /// <summary>
        /// Dispatches the per-depot stock detail lookup for one stock code, locally or to the
        /// api_FiyatGor/StokDepoDetayArama endpoint.
        /// </summary>
        public DefaultReturn StokDepoDetayArama(string stokkodu)
        {
            DefaultReturn donus = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                donus = StokDepoDetayAramaLokal(stokkodu);
            }
            else
            {
                donus = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_FiyatGor/StokDepoDetayArama", new List<string>() { stokkodu }, session, GetType().ToString());
            }


            return donus;
        }

        /// <summary>
        /// Runs the depot-detail stored procedure for an exact stock code and returns all its rows
        /// as JSON.
        /// </summary>
        public DefaultReturn StokDepoDetayAramaLokal(string stokkodu)
        {

            DefaultReturn donus = new DefaultReturn();

            try
            {
                using (SqlConnection myConnection = new SqlConnection(o.connectionstring))
                {
                    myConnection.Open();
                    SqlCommand myCommand = myConnection.CreateCommand();
                    myCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    myCommand.CommandText = "exec reelsp_0_Fiyat_Gor_DepoDetay @ns,@ctrl,@userid,@kod";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@ns", string.Empty);
                    myCommand.Parameters.AddWithValue("@ctrl", "StokDepoDetayArama");
                    myCommand.Parameters.AddWithValue("@userid", o.session.userid);
                    myCommand.Parameters.AddWithValue("@kod", stokkodu);

                    System.Data.DataTable tablo = new System.Data.DataTable();

                    tablo.Load(myCommand.ExecuteReader());

                    donus.Basarili = true;
                    donus.Sonuc = Tools.tojson(tablo);


                }
            }
            catch (Exception e)
            {
                donus.Basarili = false;
                donus.Sonuc = e.ToString();
            }
            return donus;
        }

        /// <summary>
        /// Dispatches the single-item price lookup; for the remote path the input object is
        /// serialized to JSON and sent as the only argument.
        /// </summary>
        public DefaultReturn StokGetir(stokgetirgirdi stokgirdi)
        {
            DefaultReturn donus = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                donus = StokGetirLokal(stokgirdi);
            }
            else
            {
                donus = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_FiyatGor/StokGetir", new List<string>() { Tools.tojson(stokgirdi) }, session, GetType().ToString());
            }


            return donus;
        }

        /// <summary>
        /// Resolves a scanned value to a stock item, then fills a stokgetirdonus from the first row
        /// of the detail procedure. The input object is modified: when the value is a known
        /// barcode, bc.barkodstok is replaced by that barcode's stock code.
        /// </summary>
        public DefaultReturn StokGetirLokal(stokgetirgirdi bc)
        {

            DefaultReturn donus = new DefaultReturn();

            try
            {
                using (SqlConnection myConnection = new SqlConnection(o.connectionstring))
                {
                    myConnection.Open();
                    SqlCommand myCommand = myConnection.CreateCommand();
                    myCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    CARI_HESAPLAR firma = new CARI_HESAPLAR();
                    BARKOD_TANIMLARI barkodtanim = new BARKOD_TANIMLARI();
                    STOKLAR stok = new STOKLAR();
                    SATIS_SARTLARI sartlar = new SATIS_SARTLARI();
                    STOK_SATIS_FIYAT_LISTELERI fiyat = new STOK_SATIS_FIYAT_LISTELERI();
                    STOK_CARI_ISKONTO_TANIMLARI iskonto = new STOK_CARI_ISKONTO_TANIMLARI();
                    STOK_CARI_KAMPANYA_TANIMLARI kampanya = new STOK_CARI_KAMPANYA_TANIMLARI();
                    SIPARISLER sipfat = new SIPARISLER();

                    int listeno = 1;

                    // An empty or null scan returns a failure message at once; the early return
                    // still disposes the connection through the using block.
                    if (string.IsNullOrEmpty(bc.barkodstok))
                    {
                        donus.Basarili = false;
                        donus.Sonuc = "Stok yada Barkod Okutunuz!";

                        return donus;
                    }
                    bool bulundu = false;
                    // The scanned value is first tried as a barcode. If no barcode row matches,
                    // the value is kept and treated as a stock code in the next read.
                    myCommand.CommandText = "Select * from BARKOD_TANIMLARI with (NOLOCK) where bar_kodu = @barkod";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@barkod", Tools.getstring(bc.barkodstok));
                    donus = barkodtanim.ReadData(myCommand, o.session.erp.erpversiyon);
                    if (donus.Basarili)
                    {
                        bc.barkodstok = barkodtanim.bar_stokkodu;
                        bulundu = true;
                        
                        
                    }
                    // This read overwrites the barcode read's result, so only the stock lookup
                    // decides success. For example, barcode X that maps to stock S reads S here,
                    // and an unknown code Y reads Y directly.
                    donus = stok.ReadData(myCommand, Tools.getstring(bc.barkodstok), o.session.erp.erpversiyon, enumarations.okumaTipi.GORSELISMIYLE);

                    if (donus.Basarili == true)
                    {
                        stokgetirdonus fiyatgetirdonus = new stokgetirdonus();

                        fiyatgetirdonus.stokkodu = stok.sto_kod;
                        fiyatgetirdonus.stokadi = stok.sto_isim;

                            // The stock code from the loaded record, not the raw scan, is passed
                            // to the detail procedure.
                            myCommand.CommandText = "exec reelsp_FiyatGor_Detay @ns,@ctrl,@userid,@stok";
                            myCommand.Parameters.Clear();
                            myCommand.Parameters.AddWithValue("@ns", "");
                            myCommand.Parameters.AddWithValue("@ctrl", "");
                            myCommand.Parameters.AddWithValue("@userid", o.session.userid);
                            myCommand.Parameters.AddWithValue("@stok", stok.sto_kod);

                            System.Data.DataTable tablo = new System.Data.DataTable();

                            tablo.Load(myCommand.ExecuteReader());

                            // When the procedure returns no rows, the result still succeeds but
                            // contains only code and name, with the decimal fields left at zero
                            // and the other string fields null.
                            if (Tools.Tamsayi(tablo.Rows.Count) > 0)
                            {
                                // Only the first row is used. DBNull.ToString gives an empty
                                // string, so a NULL marka or stokaciklama becomes "".
                                fiyatgetirdonus.marka = tablo.Rows[0]["marka"].ToString();
                                fiyatgetirdonus.pesinfiyati = Tools.getdeci(tablo.Rows[0]["pesinfiyati"]);
                                fiyatgetirdonus.taksitlifiyat = Tools.getdeci(tablo.Rows[0]["taksitlifiyat"]);
                                fiyatgetirdonus.stokadedi = Tools.getdeci(tablo.Rows[0]["stokadedi"]);
                                fiyatgetirdonus.stokaciklama = tablo.Rows[0]["stokaciklama"].ToString();
                                 fiyatgetirdonus.taksit = Tools.getstring(tablo.Rows[0]["taksit"]);
                                fiyatgetirdonus.pesin = Tools.getstring(tablo.Rows[0]["pesin"]);
                                
                            }

                            donus.Basarili = true;
                            donus.Sonuc = Tools.tojson(fiyatgetirdonus);
                        


                    }
                    else
                    {
                        // Reached when neither a barcode nor a stock code matched; the message is
                        // returned as a failure with no payload.
                        donus.Basarili = false;
                        donus.Sonuc = "Stok/Barkod Geçersiz";
                        return donus;
                    }

                }
            }
            catch (Exception e)
            {
                donus.Basarili = false;
                donus.Sonuc = e.ToString();
            }
            return donus;
        }

        /// <summary>
        /// Dispatches the shipment lookup for a scanned cargo barcode, locally or to the
        /// api_FiyatGor/KargoDetay endpoint.
        /// </summary>
        public DefaultReturn KargoDetay(stokgetirgirdi stokgirdi)
        {
            DefaultReturn donus = new DefaultReturn();


            if (Tools.getbool(o.session.localdencalis))
            {
                donus = KargoDetayLokal(stokgirdi);
            }
            else
            {
                donus = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_FiyatGor/KargoDetay", new List<string>() { Tools.tojson(stokgirdi) }, session, GetType().ToString());
            }


            return donus;
        }

        /// <summary>
        /// Splits a cargo barcode into a reference number and a 4-character unit code, queries the
        /// external SOAP service and returns its XML reply converted to JSON. The database
        /// connection is opened and switched but not queried by this method.
        /// </summary>
        public DefaultReturn KargoDetayLokal(stokgetirgirdi bc)
        {

            DefaultReturn donus = new DefaultReturn();

            try
            {
                using (SqlConnection myConnection = new SqlConnection(o.connectionstring))
                {
                    myConnection.Open();
                    SqlCommand myCommand = myConnection.CreateCommand();
                    myCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));



                    // The failure message here is shown to the user when nothing was scanned.
                    if (string.IsNullOrEmpty(bc.barkodstok))
                    {
                        donus.Basarili = false;
                        donus.Sonuc = " Barkod Okutunuz!";

                        return donus;
                    }


                    string takipno = bc.barkodstok;
                    // The last 6 characters are dropped first. Example: "ABCDEFGH1234567890" (18
                    // chars) becomes "ABCDEFGH1234".
                    takipno = takipno.Substring(0, takipno.Length - 6);

                    // The last 4 remaining characters form the delivery unit id and the rest the
                    // cargo reference: "1234" and "ABCDEFGH" in the example. Inputs shorter than
                    // 10 characters make Substring throw, and the catch turns that into a failed
                    // result holding the exception text.
                    string companyCode = takipno.Substring(takipno.Length - 4);
                    string cargoKey = takipno.Substring(0, takipno.Length - 4);


                    // These values are inserted as the userName, password and invCustIdArray
                    // elements of the request envelope, and lang fills the language element.
                    var en = "CARGO_USERNAME";
                    var parola = "CARGO_PASSWORD";
                    var lang = "TR";
                    var cid = "CARGO_CUSTOMER_ID";


                    
                        //create an object of HttpClient
                        HttpClient client = new HttpClient();
                        //create an object of HttpRequestMessage and assign required values
                        HttpRequestMessage req = new HttpRequestMessage();
                        req.RequestUri = new Uri("https://ws.yurticikargo.com/KOPSWebServices/WsReportWithReferenceServices?wsdl");
                        req.Method = HttpMethod.Post;
                        req.Headers.Add("Accept", "*/*");
                        // The envelope is built by string concatenation, so cargoKey and
                        // companyCode go into the XML exactly as sliced from the barcode.
                        StringContent cont = new StringContent(           
                        "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
                        "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:ssw=\"http://yurticikargo.com.tr/sswIntegrationServices\">" +

                        "<soapenv:Header/>" +
                            "<soapenv:Body>" +
                           "<ssw:listIncomingWithDocCargoReference>" + // WebMethod adı (gönderilen değer ile birlikte bulunur.
                
                            "<userName>" + en + "</userName> " + //  Kullanıcı Adı (Bilgilendirme formatında var.
                            "<password>" + parola + "</password> " + //  Şifre
                            "<language>" + lang + "</language> " + // Lanquage (gönderilen değer ile birlikte bulunur.
                            "<custParamsVO>" +
				            "<invCustIdArray>" + cid + "</invCustIdArray>" + // invCustIdArray (Gönderilen değer ile birlikte bulunur.Müşteri Kodu
                            "</custParamsVO>" +
                            "<docCargoId>" + cargoKey + "</docCargoId>" + //  Kargo Referans Numarası (Gönderilen değer ile birlikte bulunur.
                            "<deliveryUnitId>" + companyCode + "</deliveryUnitId>" + //  Gönderi Kodu(4 Hane) (Gönderilen değer ile birlikte bulunur.
                            "</ssw:listIncomingWithDocCargoReference>" +
                            "</soapenv:Body>" +
                            "</soapenv:Envelope>"

                            ,Encoding.UTF8, "text/xml");
                        
                        //create an object of HTTPResponseMessage and assign response to it
                        req.Content = cont;
                        // The call blocks on .Result until the reply arrives. The HTTP status code
                        // is not inspected, so any reply body goes on to XML parsing.
                        HttpResponseMessage response = client.SendAsync(req).Result;
                        String resContent = response.Content.ReadAsStringAsync().Result;
                        XmlDocument doc = new XmlDocument();
                        // A body that is not well-formed XML makes LoadXml throw, which ends in
                        // the catch block as a failure.
                        doc.LoadXml(resContent);

                        // The final true argument omits the root element (the SOAP Envelope) from
                        // the JSON, so the payload starts at its children.
                        string json = JsonConvert.SerializeXmlNode(doc, Newtonsoft.Json.Formatting.None, true);

                        donus.Sonuc = json.ToString();
                        donus.Basarili = true;
                        return donus;

                }
            }
            catch (Exception e)
            {
                donus.Basarili = false;
                donus.Sonuc = e.ToString();
            }
            return donus;
        }

        /// <summary>
        /// Result payload of StokGetirLokal, serialized into Sonuc. Prices and quantity come from
        /// the detail procedure's first row, and code and name come from the stock record.
        /// </summary>
        public class stokgetirdonus
        {
            public string stokkodu {get;set;}
            public string stokadi {get;set;}
            public decimal pesinfiyati {get;set;}
            public decimal taksitlifiyat { get; set; }
            public string pesin { get; set; }
            public string taksit { get; set; }
            public string marka { get; set; }
            public decimal stokadedi { get; set; }
            public string stokaciklama { get; set; }


        }

        /// <summary>
        /// Input for StokGetir and KargoDetay. In StokGetir, barkodstok holds a barcode or stock
        /// code; in KargoDetay it holds the cargo barcode.
        /// </summary>
        public class stokgetirgirdi
        {
            public string barkodstok {get;set;}
        }


    }
}
