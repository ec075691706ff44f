/*
 * Pulls Trendyol orders for a date range and status through the marketplace service, turns each
 * order into one SiparisListesi row per order line, and marks rows already recorded in the ERP
 * database as transferred. The public entry points either run the work locally against SQL Server
 * or call a remote API, depending on the session's localdencalis flag. Locally, one SqlConnection
 * and one SqlCommand are shared by every table wrapper and query, so each step resets CommandText
 * and Parameters before it runs. With OtomatikAktarim set, cancelled lines close their open ERP
 * orders and are logged, while other untransferred lines are passed to siparisaktar.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.MarketPlaces;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.Entegrasyon.N11;
using ZallaNix.OutSource.N11;
using ZallaNix.OrtakTanimlar;
using DalleDex;
using DalleDex.Entegrasyon;
using DalleDex.Entegrasyon.Pazaryeri;
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;
using UblTr;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon : BaseModel
    {


        /// <summary>
        /// Helper models built in the constructor; all three take their session from the static
        /// Oturum.o rather than from the constructor arguments.
        /// </summary>
        Entegrasyon.N11.mdl_3001_n11siparislistesi mdlN11;
        OutSource.N11.N11_MODEL mdl11detay;
        mdl466 mdl466;

        /// <summary>
        /// Builds the helper models after the base class has stored the session and connection
        /// context that the methods below read through o and session.
        /// </summary>
        public mdl_163_PazaryeriEntegrasyon(Oturum o, SessionUser session) : base(o, session)
        {
            mdlN11 = new mdl_3001_n11siparislistesi(Oturum.o, Oturum.o.session);
            mdl11detay = new OutSource.N11.N11_MODEL(Oturum.o, Oturum.o.session);
            this.mdl466 = new mdl466(Oturum.o, Oturum.o.session);
        }

        /// <summary>
        /// The Unix epoch, 1970-01-01 00:00 UTC, as a DateTime.
        /// </summary>
        public DateTime epoch= new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Dispatches the order listing: when localdencalis is true it runs
        /// trendyolsiparislerilisteleLokal in this process, otherwise it calls the remote endpoint
        /// of the same name and returns that DefaultReturn unchanged.
        /// </summary>
        public DefaultReturn trendyolsiparislerilistele(DateTime ilk, DateTime son,
            trendyol.trenyolStatu statu,bool OtomatikAktarim = false)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                c = trendyolsiparislerilisteleLokal(ilk, son, statu,OtomatikAktarim);
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/trendyolsiparislerilistele", new List<string>(),
                    session, GetType().ToString());
            }
            return c;
        }



        /// <summary>
        /// Lists Trendyol order lines between ilkt and sont for one status, flags lines already
        /// recorded in the database, optionally processes them, and returns the list as JSON in
        /// Sonuc; any exception becomes Basarili=false with the exception text.
        /// </summary>
        public DefaultReturn trendyolsiparislerilisteleLokal(DateTime ilkt, DateTime sont, trendyol.trenyolStatu statu, bool OtomatikAktarim = false)
        {
            DefaultReturn c = new DefaultReturn();



            try
            {

                // The connection and its single command live only for this call; the using block
                // closes the connection on both normal and exceptional exit.
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();
                    // Switches to the ERP database named in the session so that the unqualified
                    // table names below resolve there.
                    cm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 makes ADO.NET wait without limit for each query on
                    // this command.
                    cm.CommandTimeout = 0;

                    // These wrappers are all bound to the same cm, so any query they run replaces
                    // the command text and parameters set here.
                    REEL_PAZARYERITANIMLARI pr = new REEL_PAZARYERITANIMLARI(cm);

                    REEL_PAZARYERIAKTARILANSIPARISLER pra = new REEL_PAZARYERIAKTARILANSIPARISLER(cm);
                    REEL_TRENDYOL_IPTALSIPARISLER rp = new REEL_TRENDYOL_IPTALSIPARISLER(cm);

                    SIPARISLER sp = new SIPARISLER();

                    // Loads the active definition for marketplace 1; its fields supply the API
                    // credentials below and its id is passed to siparisaktar.
                    cm.CommandText =
                        "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@Aktifmi", 1); 
                    cm.Parameters.AddWithValue("@pazaryeriId", 1);
                    // With no active definition the method stops before any remote call and
                    // reports the definition as invalid.
                    if (!pr.ReadData(cm))
                    {
                        c.Basarili = false;
                        c.Sonuc = "Pazaryeri Tanımı Gecersiz!";
                        return c;
                    }

                    TrendyolService trendyolService=new TrendyolService();

                    List<SiparisListesi> res = new List<SiparisListesi>();
 
                    GetAllProductParameterDto dto = new GetAllProductParameterDto();
                    OrderListParameter parameter = new OrderListParameter();

                    parameter.EndDate = sont;
                    parameter.StartDate = ilkt;
                    parameter.OrderNumber = "10796263338";
                    // The cast carries the numeric value of the trendyol status into
                    // MarketPlaceStatuTypes, so both enums must give the same number to the same
                    // status.
                    parameter.Status =(MarketPlaceStatuTypes)statu;

                    dto.MarketPlaceType = MarketPlaceTypes.Trendyol;
                    // Credentials map from the stored definition: the API user name becomes
                    // ApiKey, the password ApiSecret, and MagazaSubeIdKod the merchant id.
                    dto.User.ApiKey = pr.apikullaniciadi;
                    dto.User.ApiSecret = pr.apisifre;
                    dto.User.MerchantId = pr.MagazaSubeIdKod;

                    var dataResult = trendyolService.GetOrders(dto.User, parameter);

                    // A failed service call returns the service's message as the result, before
                    // anything is read from the database.
                    if (!dataResult.Success)
                    {
                        c.Basarili = false;
                        c.Sonuc = dataResult.Message;
                        return c;
                     
                    }

                    // Only OrderNumber is sorted descending; OrderDate, the first key, stays
                    // ascending.
                    var tedarikcileriListele = from trendyolServices in dataResult.Data
                        orderby trendyolServices.OrderDate, trendyolServices.OrderNumber
                        descending
                        select trendyolServices;

                        

                    foreach (var sr in tedarikcileriListele)
                    {

                        // Once an order number has produced rows, any later order with the same
                        // number is skipped entirely, so only its first occurrence is expanded
                        // into lines.
                        if (res.Where(d=>d.siparisNo== sr.OrderNumber).Count()==0)
                        {

                            // Each order line becomes its own row; the header fields such as
                            // address, invoice and cargo data are copied onto every line of the
                            // order.
                            foreach (var linesr in sr.OrderLines)
                            {

                                SiparisListesi dd = new SiparisListesi();
                                dd.aktarildi = false;
                                dd.siparisNo = sr.OrderNumber;
                                dd.MikroExport = sr.MicroExport;

                                // The delivery name is split on spaces: "first second third" gives
                                // AliciAdi "first" and AliciSoyadi "second", and a one-word name
                                // leaves AliciSoyadi empty.
                                dd.AliciAdi = TeldaRia.Tools.getstring(sr.DeliveryAddressName).Split(' ')[0];
                                dd.AliciSoyadi = TeldaRia.Tools.getstring(sr.DeliveryAddressName).Split(' ').Skip(1).FirstOrDefault() ?? "";

                                dd.Alici = TeldaRia.Tools.getstring(sr.DeliveryAddressName);
                                dd.AliciAdresi = TeldaRia.Tools.getstring(sr.DeliveryAddress);
                                dd.aliciil = TeldaRia.Tools.getstring(sr.DeliveryAddressCity);
                                dd.bolge = TeldaRia.Tools.getstring(sr.DeliveryAddressCounty);
                                dd.Mahalle = TeldaRia.Tools.getstring(sr.DeliveryAddressDistrict);

                                // long.Parse throws on a null or non-numeric id; the outer catch
                                // then fails the whole call, not just this order.
                                dd.gonderensevkadresid = long.Parse(sr.DeliveryAddressId);

                                dd.sevkadresitelefon = TeldaRia.Tools.getstring(sr.DeliveryAddressPhoneNumber);
                                dd.gonderenPostaKodu = TeldaRia.Tools.getstring(sr.DeliveryAddressPostalCode);

                                // KurumsalFatura is set only when a tax number is present;
                                // otherwise it keeps its default.
                                if (TeldaRia.Tools.getstring(sr.InvoiceTaxNumber) != "")
                                    dd.KurumsalFatura = true;

                                dd.gonderenvergidaire = TeldaRia.Tools.getstring(sr.InvoiceTaxOffice);

                                // The tax number is preferred; when it is empty, the Turkish
                                // identity number fills gonderenvergino instead.
                                dd.gonderenvergino = TeldaRia.Tools.getstring(sr.InvoiceTaxNumber) != ""
                                    ? TeldaRia.Tools.getstring(sr.InvoiceTaxNumber)
                                    : TeldaRia.Tools.getstring(sr.InvoiceTurkishIdentityNumber);

                                dd.KurumsalFirma = sr.InvoiceFullName;
                                dd.gonderenPostaKodu = TeldaRia.Tools.getstring(sr.InvoicePostalCode);
                                dd.gonderenUlkeKodu = TeldaRia.Tools.getstring(sr.InvoiceCountry);
                                dd.gonderenadres = TeldaRia.Tools.getstring(sr.InvoiceAddress);
                                dd.gonderenbolge = TeldaRia.Tools.getstring(sr.InvoiceCounty);
                                dd.gonderenil = TeldaRia.Tools.getstring(sr.InvoiceCity);

                                dd.gonderenisim =
                                    TeldaRia.Tools.getstring(sr.InvoiceFirstName) + " " +
                                    TeldaRia.Tools.getstring(sr.InvoiceLastName);

                                dd.gonderenadi = TeldaRia.Tools.getstring(sr.InvoiceFirstName);
                                dd.gonderensoyad = TeldaRia.Tools.getstring(sr.InvoiceLastName);

                                dd.gonderenfaturaadresid = long.Parse(sr.InvoiceAddressId);
                                dd.gonderenMahalle = TeldaRia.Tools.getstring(sr.InvoiceDistrict);
                                dd.faturaadresitelefon = TeldaRia.Tools.getstring(sr.InvoicePhoneNumber);

                                dd.kargonumarasi = TeldaRia.Tools.getstring(sr.CargoTrackingNumber);
                                dd.cargosirketi = TeldaRia.Tools.getstring(sr.CargoProviderName);
                                dd.Kargotakiplink = TeldaRia.Tools.getstring(sr.CargoTrackingLink);

                                dd.costermerid = TeldaRia.Tools.getstring(sr.CustomerId);
                                dd.iletimMailAdresi = TeldaRia.Tools.getstring(sr.CustomerEmail);
                                dd.code = TeldaRia.Tools.getstring(linesr.MerchantSku);
                                dd.birim = "";
                                dd.miktar = TeldaRia.Tools.getdeci(linesr.Quantity);
                                dd.productcode = TeldaRia.Tools.getstring(linesr.ProductCode);
                                dd.EntegrasyonBilgisi.Add(linesr);
                                dd.iskonto = 0;
                                dd.OdemeTipi = "";
                                dd.sec = false;
                                dd.lineId = TeldaRia.Tools.getstring(linesr.ItemId);

                                // Builds a zero-padded HH:mm string, so an order at 9:05 gives
                                // "09:05".
                                dd.SiparisSaati = TeldaRia.Tools.getstring(sr.OrderDate.Hour).PadLeft(2, '0') + ":" +
                                                  TeldaRia.Tools.getstring(sr.OrderDate.Minute).PadLeft(2, '0');

                                dd.SiparisTarihi = sr.OrderDate;
                                dd.sipid = long.Parse(sr.OrderId);
                                dd.stokadi = TeldaRia.Tools.getstring(linesr.ProductName);
                                dd.stokkod = TeldaRia.Tools.getstring(linesr.MerchantSku);
                                dd.renk = TeldaRia.Tools.getstring(linesr.ProductColor);
                                dd.ToplamTutar =  TeldaRia.Tools.getdeci(linesr.TotalPrice);
                                // The VAT rate is scaled by 100, so a rate of 0.2 is stored as 20.
                                dd.vergi = TeldaRia.Tools.getdeci(linesr.VatRate)*100;
                                dd.barkod = TeldaRia.Tools.getstring(linesr.Barcode);
                                dd.siparisDurumu = TeldaRia.Tools.getstring(sr.Statu);
                                
                                // In automatic mode every line starts preselected.
                                if (OtomatikAktarim)
                                    dd.sec = true;

                                res.Add(dd);

                            }

                        }


                    }

                    // Cancelled listings are matched against the cancellation log, which has no
                    // seri or sira columns, so constants '' and 0 fill them to keep the same
                    // column set as the other query.
                    if (statu == trendyol.trenyolStatu.Cancelled)
                    {
                        cm.CommandText =
                          "select lineId,orderno,'' AS seri,orderId  ,0 as sira from REEL_TRENDYOL_IPTALSIPARISLER with (nolock)";

                    }
                    else
                    {
                        // For other statuses, rows already transferred for marketplace 1 are read,
                        // with their ERP seri and sira.
                        cm.CommandText =
                            "select lineId,orderno,orderId,seri,sira from REEL_PAZARYERIAKTARILANSIPARISLER with (nolock) where pazaryeriNo=@pazaryeriNo";

                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@pazaryeriNo", "1");
                    }
                    


                    SqlDataAdapter ad = new SqlDataAdapter(cm);
                    DataTable dtt = new DataTable();
                    ad.Fill(dtt);
                    // A row matches a list line only when order number, order id and line id all
                    // agree; every matching line is marked aktarildi and given the ERP reference.
                    foreach (DataRow item in dtt.Rows)
                    {
                        try
                        {
                            foreach (var varmi in res.Where(d =>   d.siparisNo == TeldaRia.Tools.getstring(item["orderno"]) && d.sipid==TeldaRia.Tools.toint(item["orderId"]) && d.lineId == TeldaRia.Tools.getstring(item["lineId"]) ).ToList())
                            {
                                varmi.aktarildi = true;
                                // The reference reads seri-sira, for example seri "A" and sira 15
                                // give "A-15"; for cancellation-log rows it becomes "-0".
                                varmi.MikroSiparisBilgisi =
                                    TeldaRia.Tools.getstring(item["seri"]) + "-" +
                                    TeldaRia.Tools.getstring(item["sira"]);
                                varmi.MikroSeri = TeldaRia.Tools.getstring(item["seri"]);
                                varmi.MikroSira = TeldaRia.Tools.Tamsayi(item["sira"]);

                            }
                        }

                        catch (Exception Exp)
                        {


                        }


                    }
                    //otomatik aktarilsin mi?
                    if (OtomatikAktarim)
                    {
                        // guncellenecek points to the same list as res, so changes made through it
                        // show in the returned JSON.
                        var guncellenecek = res;

                        if (statu == trendyol.trenyolStatu.Cancelled)
                        {
                            // For each cancelled line, the ERP order GUIDs recorded for that
                            // marketplace line are looked up, then each order is closed if it is
                            // still open.
                            foreach (var  abc in guncellenecek.Where(d=>d.Cancelled))
                            {
                                cm.CommandText =
                                    "select  sipguid from REEL_PAZARYERIAKTARILANSIPARISLER WITH (NOLOCK) WHERE pazaryeriNo=1 and orderno=@orderno and orderId=@orderId and lineId=@lineId";

                                cm.Parameters.Clear();
                                cm.Parameters.AddWithValue("@orderno", abc.siparisNo);
                                cm.Parameters.AddWithValue("@orderId", abc.sipid);
                                cm.Parameters.AddWithValue("@lineId", abc.lineId);

                                SqlDataAdapter ad1 = new SqlDataAdapter(cm);
                                DataTable dtc = new DataTable();
                                ad1.Fill(dtc);

                                for (int i = 0; i < dtc.Rows.Count; i++)
                                {
                                    Guid sipguid = TeldaRia.Tools.getguid(dtc.Rows[i]["sipguid"]);

                                    // Only open orders are read here, since sip_kapat_fl=0 is part
                                    // of the filter.
                                    cm.CommandText =
                                        "select top 1 * from SIPARISLER WITH (NOLOCK) WHERE sip_Guid=@sip_Guid and sip_kapat_fl=0";

                                    cm.Parameters.Clear();
                                    cm.Parameters.AddWithValue("@sip_Guid", sipguid);

                                    

                                    if (sp.ReadData(cm, o.session.erp.erpversiyon).Basarili || sp.sip_miktar>0)
                                    {

                                        // When the ERP quantity equals the cancelled quantity, the
                                        // order is closed with reason K001 and the line is written
                                        // to the cancellation log, so the next cancelled listing
                                        // marks it aktarildi.
                                        if (sp.sip_miktar == abc.miktar)
                                        {

                                            sp.sip_kapat_fl = true;
                                            sp.sip_lastup_date = System.DateTime.Now;
                                            sp.sip_kapatmanedenkod = "K001";

                                            sp.Update(cm, o);

                                            rp.Temizle();
                                            rp.orderno = abc.siparisNo;
                                            rp.lineId = abc.lineId;
                                            rp.orderId = abc.sipid.ToString();
                                            rp.createdate = System.DateTime.Now;

                                            // c takes the insert result here, but the code at the
                                            // end of the try block overwrites it on success.
                                            c = rp.Insert(cm);

                                        }
                                        else if (sp.sip_miktar > abc.miktar || sp.sip_teslim_miktar==0)
                                        {
                                            sp.sip_kapat_fl = true;
                                            sp.sip_lastup_date = System.DateTime.Now;
                                            sp.sip_kapatmanedenkod = "K001";

                                            sp.Update(cm, o);

                                            rp.Temizle();
                                            rp.orderno = abc.siparisNo;
                                            rp.lineId = abc.lineId;
                                            rp.orderId = abc.sipid.ToString();
                                            rp.createdate = System.DateTime.Now;

                                            c = rp.Insert(cm);

                                        }

                                    }
           
                                }
                            }

                        }
                        else
                        {
                            // Outside the cancelled status, only lines not yet marked aktarildi
                            // are sent to siparisaktar, along with marketplace number 1 and the
                            // definition id.
                            if (guncellenecek.Where(d => d.aktarildi == false).ToList().Count > 0)
                            {
                                siparisaktar(guncellenecek.Where(d => d.aktarildi == false).ToList(), 1, pr.id);
                            }

                        }


                    }


                    // Success returns every listed line, including ones marked transferred,
                    // serialised as JSON in Sonuc.
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(res.ToList());
                }
            }
            catch (Exception Ex)
            {
                // Any exception inside the try, including a failed long.Parse or a SQL error, ends
                // up here and returns the full exception text.
                c.Basarili = false;
                c.Sonuc = Ex.ToString();
                return c;
            }

            return c;
        }



        //hepsiburada metotları

        public DefaultReturn hepsiburadaiptalsiparisler()
        {
            // Dispatches the hepsiburada cancelled-order query: locally through
            // hepsiburadaiptalsiparislerlokal when localdencalis is true, otherwise through the
            // remote endpoint of the same name.
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                c = hepsiburadaiptalsiparislerlokal();
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/hepsiburadaiptalsiparisler", new List<string>(), session, GetType().ToString());
            }
            return c;
        }
    }
}
