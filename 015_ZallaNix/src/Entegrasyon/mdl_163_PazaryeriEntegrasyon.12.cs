/*
 * Reads marketplace orders and unpacked-package lists from service clients, turns them into
 * SiparisListesi rows, marks rows already recorded in SQL tables, and can push new orders on or
 * close ERP orders. It also saves marketplace definition records. Each public entry point checks
 * session.localdencalis: when true it runs the matching local method against the database,
 * otherwise it forwards to the remote api_163_PazaryeriEntegrasyon endpoint through GetApiSonuc2.
 * Every local method opens its own connection, switches to the ERP database and reuses one
 * SqlCommand for all queries. Results come back in a DefaultReturn, with Basarili as the outcome
 * and Sonuc holding JSON or the exception text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DalleDex.Entegrasyon;
using DalleDex.Entegrasyon.Pazaryeri;
using WelmeVia.MIKRO.Ortak;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.Net.Security;

using System.Security.Cryptography.X509Certificates;
using Reel.Infrastructure.MarketPlaces;

using System.Data.Odbc;
namespace ZallaNix.Entegrasyon
{
    public partial class mdl_163_PazaryeriEntegrasyon : ZallaNix.OrtakTanimlar.BaseModel
    {

        /// <summary>
        /// Builds the order list for marketplace definition 16 from the service client, one row per
        /// order line. It marks lines already recorded in REEL_PAZARYERIAKTARILANSIPARISLER and,
        /// when OtomatikAktarim is true, hands the unrecorded ones to siparisaktar. On success
        /// Sonuc is the JSON of the whole list, transferred lines included.
        /// </summary>
        public TeldaRia.DefaultReturn KoctasSiparislistesilokal(DateTime ilkt, DateTime sont, bool OtomatikAktarim = false)
        {
            TeldaRia.DefaultReturn dfReturn = new TeldaRia.DefaultReturn();
            try
            {
                // The using block closes the connection on every path, including the early return
                // and the exception path.
                using (SqlConnection cn = new SqlConnection(connectionstring))
                {
                    cn.Open();

                    SqlCommand cmd = cn.CreateCommand();
                    // All later queries run against the ERP database named in the session; a
                    // CommandTimeout of 0 lets long queries run with no time limit.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI pazaryeri_tanimlari = new REEL_PAZARYERITANIMLARI(cmd);
                    REEL_PAZARYERIAKTARILANSIPARISLER ra = new REEL_PAZARYERIAKTARILANSIPARISLER(cmd);
                    REEL_PAZARYERIAKTIFSTOKLAR aktifstokdetay = new REEL_PAZARYERIAKTIFSTOKLAR(cmd);
                    STOKLAR stk = new STOKLAR();
                    BARKOD_TANIMLARI barkdtanim = new BARKOD_TANIMLARI();

                    // The same cmd object is reused for every query in this method, so its
                    // parameters are cleared before each new CommandText.
                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Aktifmi", 1);
                    cmd.Parameters.AddWithValue("@pazaryeriId", 16);


                    // ReadData is given the command prepared just above; if it returns false, the
                    // method stops here with Basarili false and the "Pazaryeri Tanımı Gecersiz!"
                    // message.
                    if (!pazaryeri_tanimlari.ReadData(cmd))
                    {
                        dfReturn.Basarili = false; dfReturn.Sonuc = "Pazaryeri Tanımı Gecersiz!";

                        return dfReturn;
                    }

                    var kocClient = new Reel.Infrastructure.MarketPlaces.KoctasService();

                    List<SiparisListesi> siparisListesi = new List<SiparisListesi>();
                    var reqparams = new Reel.Entities.Dtos.MarketPlaces.GetAllProductParameterDto();
                    var parametre = new Reel.Entities.Dtos.MarketPlaces.OrderListParameter();
                    // The order window is worked out from the current date. Example: a run on the
                    // 10th asks for orders from the 7th at 00:00 up to the 11th at 00:00.
                    parametre.EndDate = DateTime.Now.Date.AddDays(1);
                    parametre.StartDate = DateTime.Now.Date.AddDays(-3);
                    reqparams.MarketPlaceType = Reel.Entities.Enums.MarketPlaceTypes.KocTas;
                    // Only the ApiKey from the definition is put on the request user, and only
                    // that user object and parametre are passed to GetOrders.
                    reqparams.User.ApiKey = pazaryeri_tanimlari.ApiKey;


                    var xrss = kocClient.GetOrders(reqparams.User, parametre);
                    if (!xrss.Success)
                    {
                    }
                    // Order-level fields are copied onto every row, so an order with three lines
                    // gives three SiparisListesi rows with the same buyer and address data.
                    foreach (var exoc in xrss.Data)
                    {

                        foreach (var eochh in exoc.OrderLines)
                        {
                            SiparisListesi Sp = new SiparisListesi()
                            {
                                aktarildi = false

                            };
                            // AliciAdi, AliciSoyadi and Alici all receive the same full invoice
                            // name.
                            Sp.AliciAdi = TeldaRia.Tools.getstring(exoc.InvoiceFullName);
                            Sp.AliciSoyadi = TeldaRia.Tools.getstring(exoc.InvoiceFullName);
                            Sp.Alici = TeldaRia.Tools.getstring(exoc.InvoiceFullName);
                            Sp.AliciAdresi = TeldaRia.Tools.getstring(exoc.InvoiceAddress);
                            Sp.aliciil = TeldaRia.Tools.getstring(exoc.InvoiceCity);
                            Sp.bolge = TeldaRia.Tools.getstring(exoc.InvoiceDistrict);

                            // The two sender address ids come from the first four bytes of fresh
                            // random GUIDs, so they differ on each run. If those bytes read as
                            // int.MinValue, Math.Abs throws OverflowException and the outer catch
                            // returns it as a failure.
                            byte[] guidByte = System.Guid.NewGuid().ToByteArray();

                            int GuidInt = BitConverter.ToInt32(guidByte, 0);

                            byte[] guidByte5 = System.Guid.NewGuid().ToByteArray();

                            int GuidInt2 = BitConverter.ToInt32(guidByte5, 0);


                            Sp.sevkadresitelefon = TeldaRia.Tools.getstring(exoc.DeliveryAddressPhoneNumber);
                            Sp.faturaadresitelefon = TeldaRia.Tools.getstring(exoc.InvoicePhoneNumber);

                            Sp.gonderensevkadresid = Math.Abs(GuidInt2);
                            Sp.gonderenfaturaadresid = Math.Abs(GuidInt);
                            Sp.gonderenadi = TeldaRia.Tools.getstring(exoc.InvoiceFirstName);
                            Sp.gonderensoyad = TeldaRia.Tools.getstring(exoc.InvoiceLastName);
                            Sp.siparisNo = TeldaRia.Tools.getstring(exoc.OrderNumber);

                            // sipid is the absolute value of the first four bytes of the order
                            // GUID, read little-endian. Example: bytes 01 00 00 80 give
                            // -2147483647, stored as 2147483647. Only 4 of the 16 bytes are used,
                            // so two different orders can share a sipid.
                            Guid sip_Guid = new Guid(exoc.OrderId);
                            int sipidint = BitConverter.ToInt32(sip_Guid.ToByteArray(), 0);
                            Sp.sipid = Math.Abs(sipidint);
                            Sp.id = exoc.OrderId.ToString();
                            Sp.birim = "";
                            Sp.cargosirketi = TeldaRia.Tools.getstring(exoc.CargoProviderName);

                            Sp.EntegrasyonBilgisi = new List<object>();

                            Sp.EntegrasyonBilgisi.Add(TeldaRia.Tools.tojson(exoc));

                            Sp.gonderenadres = TeldaRia.Tools.getstring(exoc.DeliveryAddress);
                            Sp.gonderenbolge = TeldaRia.Tools.getstring(exoc.DeliveryAddressDistrict);
                            Sp.gonderenil = TeldaRia.Tools.getstring(exoc.DeliveryAddressCity);
                            Sp.gonderenisim = TeldaRia.Tools.getstring(exoc.CustomerName);
                            Sp.gonderenvergidaire = TeldaRia.Tools.getstring(exoc.InvoiceTaxOffice);
                            Sp.Mahalle = TeldaRia.Tools.getstring(exoc.InvoiceDistrict);
                            Sp.Teslimtarihi = DateTime.Now.Date;
                            // An InvoiceType of 1 turns on EFatura; any other value leaves it at
                            // its default.
                            if (TeldaRia.Tools.getbyte(exoc.InvoiceType) == 1)
                            {
                                Sp.EFatura = true;
                            }

                            // A non-empty tax number marks the row as a corporate invoice, with
                            // the full invoice name as KurumsalFirma. Otherwise the Turkish
                            // identity number is used as gonderenvergino instead.
                            if (TeldaRia.Tools.getstring(exoc.InvoiceTaxNumber) != "")
                            {
                                Sp.KurumsalFatura = true;
                                Sp.gonderenvergino = TeldaRia.Tools.getstring(exoc.InvoiceTaxNumber);
                                Sp.KurumsalFirma = TeldaRia.Tools.getstring(exoc.InvoiceFullName);
                            }
                            else
                            {
                                Sp.gonderenvergino = TeldaRia.Tools.getstring(exoc.InvoiceTurkishIdentityNumber);

                                Sp.costermerid = TeldaRia.Tools.getstring(exoc.CustomerId);
                            }


                            Sp.gonderenUlkeKodu = TeldaRia.Tools.getstring(exoc.DeliveryAddressCountry);
                            Sp.gonderenMahalle = TeldaRia.Tools.getstring(exoc.DeliveryAddressDistrict);
                            Sp.gonderenPostaKodu = TeldaRia.Tools.getstring(exoc.DeliveryAddressPostalCode);

                            Sp.lineId = TeldaRia.Tools.getstring(eochh.ItemId);
                            // When OtomatikAktarim is set, every line is pre-selected; only
                            // selected lines that are not yet transferred are sent on below.
                            if (OtomatikAktarim)
                            {
                                Sp.sec = true;
                            }
                            else
                            {
                                Sp.sec = false;
                            }
                            // A single STOKLAR instance is cleared and refilled for each line, so
                            // no fields carry over from the previous SKU.
                            stk.Temizle();
                            dfReturn = stk.ReadData(cmd, eochh.SKU, session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.full);
                            // A line whose SKU has no stock record is left out of the list. Its
                            // message in dfReturn is replaced by the final result when the method
                            // reaches its end.
                            if (!dfReturn.Basarili)
                            {
                                dfReturn.Sonuc = eochh.SKU + " Kodlu Stok Bulunamadı!";
                            }
                            else
                            {
                                Sp.stokadi = stk.sto_isim;
                                Sp.stokkod = stk.sto_kod;
                                Sp.code = stk.sto_kod;
                                // Quantity goes through Tamsayi before the cast, so it is held as
                                // a whole number in a decimal field.
                                Sp.miktar = (decimal)TeldaRia.Tools.Tamsayi(eochh.Quantity);
                                Sp.productcode = TeldaRia.Tools.getstring(eochh.ProductCode);
                                Sp.barkod = TeldaRia.Tools.getstring(eochh.Barcode);
                                Sp.costermerid = TeldaRia.Tools.getstring(exoc.CustomerId);
                                Sp.iletimMailAdresi = TeldaRia.Tools.getstring(exoc.CustomerEmail);
                                Sp.kargonumarasi = TeldaRia.Tools.getstring(exoc.CargoTrackingNumber);


                                // SiparisSaati is the text form of CreatedDate, left-padded with
                                // '0' only when that text is shorter than two characters.
                                Sp.SiparisSaati = TeldaRia.Tools.getstring(exoc.CreatedDate).PadLeft(2, '0');
                                Sp.SiparisTarihi = TeldaRia.Tools.getdate(exoc.CreatedDate);


                                Sp.ToplamTutar = eochh.TotalPrice;

                                Sp.vergi = eochh.VatPrice;


                                siparisListesi.Add(Sp);

                            }
                        }
                    }




                    // Loads every transferred line recorded for marketplace 16. These rows are
                    // matched against the fresh list to flag lines that were already sent to the
                    // ERP.
                    cmd.CommandText = "select lineId,orderno,seri,sira from REEL_PAZARYERIAKTARILANSIPARISLER with (nolock) where pazaryeriNo=@pazaryeriNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pazaryeriNo", 16);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    foreach (DataRow item in dt.Rows)
                    {
                        // A row matches only when both the order number and the line id agree.
                        // Example: orderno "X1" with lineId "5" and seri "A", sira 15 sets
                        // aktarildi and MikroSiparisBilgisi "A-15" on that one line.
                        foreach (var item2 in siparisListesi.Where(x => x.siparisNo == TeldaRia.Tools.getstring(item["orderno"]) && x.lineId == TeldaRia.Tools.getstring(item["lineId"])).ToList())
                        {
                            item2.aktarildi = true;
                            item2.MikroSiparisBilgisi = TeldaRia.Tools.getstring(item["seri"]) + "-" + TeldaRia.Tools.getstring(item["sira"]);

                            item2.MikroSeri = TeldaRia.Tools.getstring(item["seri"]);
                            item2.MikroSira = TeldaRia.Tools.Tamsayi(item["sira"]);
                        }
                    }


                    // Automatic transfer sends only lines that are selected and not yet
                    // transferred; siparisaktar is called only when at least one such line exists.
                    if (OtomatikAktarim)
                    {
                        List<SiparisListesi> seilicSiparissler = siparisListesi;

                        List<string> siparisno = seilicSiparissler.Where(x => x.sec == true && x.aktarildi == false).Select(x => x.siparisNo).ToList();

                        if (siparisListesi.Where(x => x.sec == true && x.aktarildi == false).ToList().Count() > 0)
                        {
                            // The marketplace number 16 and the definition's id are passed along
                            // with the filtered lines.
                            siparisaktar(siparisListesi.Where(x => x.sec == true && x.aktarildi == false).ToList(), 16, pazaryeri_tanimlari.id);
                        }
                    }

                    // Reaching this point always reports success and replaces any earlier Sonuc,
                    // including stock-not-found messages, with the list JSON.
                    dfReturn.Basarili = true;
                    dfReturn.Sonuc = TeldaRia.Tools.tojson(siparisListesi);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including overflow or parse errors from the GUID steps, ends the
                // method with Basarili false and the full exception text in Sonuc.
                dfReturn.Basarili = false; dfReturn.Sonuc = ex.ToString();
            }

            return dfReturn;
        }

   

        /// <summary>
        /// With localdencalis set, the work runs locally; otherwise the remote endpoint is called
        /// and its DefaultReturn is passed back unchanged.
        /// </summary>
        public TeldaRia.DefaultReturn HepsiBuradaBozulanPaketlistesi(DateTime ilk, DateTime son, bool OtomatikAktarim = false)
        {
            TeldaRia.DefaultReturn df = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(session.localdencalis))
            {
                df = HepsiBuradaBozulanPaketlistesilokal(ilk, son, OtomatikAktarim);
                return df;
            }
            List<string> parameters = new List<string>();


            // The remote call is made with an empty parameter list.
            df = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/HepsiBuradaBozulanPaketlistesi", parameters, session, this.GetType().ToString());

            return df;
        }
        /// <summary>
        /// Fetches today's unpacked packages for marketplace definition 3 and flags those already
        /// in REEL_HEPSIBURADA_IPTALSIPARISLER. When OtomatikAktarim is true, it closes the
        /// matching ERP orders that have nothing delivered yet and records them as cancelled.
        /// </summary>
        public TeldaRia.DefaultReturn HepsiBuradaBozulanPaketlistesilokal(DateTime ilkt, DateTime sont, bool OtomatikAktarim = false)
        {
            TeldaRia.DefaultReturn dfReturn = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionstring))
                {
                    cn.Open();

                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI pazaryeri_tanimlari = new REEL_PAZARYERITANIMLARI(cmd);
                    REEL_PAZARYERIAKTARILANSIPARISLER ra = new REEL_PAZARYERIAKTARILANSIPARISLER(cmd);
                    REEL_PAZARYERIAKTIFSTOKLAR aktifstokdetay = new REEL_PAZARYERIAKTIFSTOKLAR(cmd);
                    REEL_HEPSIBURADA_IPTALSIPARISLER iptalsiparisler = new REEL_HEPSIBURADA_IPTALSIPARISLER(cmd);
                    STOKLAR stk = new STOKLAR();
                    BARKOD_TANIMLARI barkdtanim = new BARKOD_TANIMLARI();
                    SIPARISLER skp = new SIPARISLER();
                    cmd.CommandText = "select  * from REEL_PAZARYERITANIMLARI with (nolock) where Aktifmi=@Aktifmi and pazaryeriId=@pazaryeriId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Aktifmi", 1);
                    // Definition 3 must exist and be active, or the method returns "Pazaryeri
                    // Tanımı Gecersiz!" without calling the service.
                    cmd.Parameters.AddWithValue("@pazaryeriId", 3);


                    if (!pazaryeri_tanimlari.ReadData(cmd))
                    {
                        dfReturn.Basarili = false; dfReturn.Sonuc = "Pazaryeri Tanımı Gecersiz!";

                        return dfReturn;
                    }

                    var hbClient = new Reel.Infrastructure.MarketPlaces.HepsiBuradaService();

                    List<SiparisListesi> siparisListesi = new List<SiparisListesi>();
                    var parametre = new Reel.Entities.Dtos.MarketPlaces.GetCancelledOrderParameter();
                    parametre.User = new Reel.Entities.Dtos.MarketPlaces.UserDto();
                    // Start and end are both today's date at midnight, so the request covers a
                    // single day.
                    parametre.EndDate = DateTime.Now.Date;
                    parametre.StartDate = DateTime.Now.Date;
                    parametre.MarketPlaceType = Reel.Entities.Enums.MarketPlaceTypes.Hepsiburada;
                    // The service credentials come from the API user name, the API password and
                    // the branch/store code of the definition.
                    parametre.User.ApiKey = pazaryeri_tanimlari.apikullaniciadi;
                    parametre.User.ApiSecret = pazaryeri_tanimlari.apisifre;
                    parametre.User.MerchantId = pazaryeri_tanimlari.MagazaSubeIdKod;


                    var xrss = hbClient.GetUnpackList(parametre);
                    if (!xrss.Success)
                    {
                    }
                    foreach (var item in xrss.Data)
                    {
                        SiparisListesi Sp = new SiparisListesi()
                        {
                            aktarildi = false


                        };
                        // Each package becomes a row with sipid parsed from its package number and
                        // SiparisTarihi set to the unpack date. No order-line or stock data is
                        // filled in.
                        Sp.sipid = Convert.ToInt64(item.packageNumber);
                        Sp.SiparisTarihi = item.unpackedDate;
                        // sec is set to true only when OtomatikAktarim is on; otherwise it keeps
                        // its default.
                        if (OtomatikAktarim)
                        {
                            Sp.sec = true;
                        }
                        siparisListesi.Add(Sp);

                    }

                    // Package numbers already written to the cancellation table are read back.
                    // Rows whose number is among them get aktarildi = true.
                    cmd.CommandText = "select packednumber from REEL_HEPSIBURADA_IPTALSIPARISLER with (nolock) where packednumber<>''  ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pazaryeriNo", 3);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    foreach (DataRow item in dt.Rows)
                    {
                        // The match compares sipid and packednumber as strings. Example: sipid
                        // 123456 matches a stored "123456".
                        foreach (var item2 in siparisListesi.Where(x => TeldaRia.Tools.getstring(x.sipid) == TeldaRia.Tools.getstring(item["packednumber"])).ToList())
                        {
                            item2.aktarildi = true;
                        }
                    }


                    if (OtomatikAktarim)
                    {


                        // This check only decides whether the loop runs at all. Once entered, the
                        // loop visits every row in the list.
                        if (siparisListesi.Where(x => x.aktarildi == false).ToList().Count() > 0)
                        {

                            foreach (var item in siparisListesi)
                            {
                                // The package number is looked up as orderId among marketplace 3
                                // transfers to find the ERP order GUID. getguid converts the
                                // scalar result of that lookup.
                                cmd.CommandText = "select  top 1 sipguid from REEL_PAZARYERIAKTARILANSIPARISLER WHERE orderId=@PackedNumber AND pazaryeriNo=3 ";
                                cmd.Parameters.Clear();

                                cmd.Parameters.AddWithValue("@PackedNumber", item.sipid);
                                Guid sip_guid = TeldaRia.Tools.getguid(cmd.ExecuteScalar());
                                cmd.CommandText = "select top 1 * from SIPARISLER WITH (NOLOCK) WHERE sip_Guid=@sip_Guid";
                                cmd.Parameters.Clear();


                                cmd.Parameters.AddWithValue("@sip_Guid", sip_guid);
                                // The SIPARISLER row with that GUID is read into the shared skp
                                // object before the delivered quantity is checked.
                                if (skp.ReadData(cmd, session.erp.erpversiyon).Basarili)
                                {
                                }
                                // Only orders with a delivered quantity of exactly zero are
                                // closed, with reason code "K002" and the current time as last
                                // update. Partly or fully delivered orders are left open and get
                                // no cancellation record.
                                if (skp.sip_teslim_miktar == decimal.Zero)
                                {
                                    skp.sip_kapat_fl = true;
                                    skp.sip_lastup_date = DateTime.Now;
                                    skp.sip_kapatmanedenkod = "K002";
                                    skp.Update(cmd, this);
                                    // After the order is closed, a cancellation row is inserted
                                    // with the package number, the unpack date and the reason
                                    // "Unpack". Later runs then see this package in the query
                                    // above and mark it as aktarildi.
                                    iptalsiparisler.Temizle();
                                    iptalsiparisler.createdate = DateTime.Now;
                                    iptalsiparisler.packednumber = TeldaRia.Tools.getstring(item.sipid);
                                    iptalsiparisler.cancelDate = item.SiparisTarihi; ;
                                    iptalsiparisler.cancelReasonCode = "Unpack";
                                    dfReturn = iptalsiparisler.Insert(cmd);
                                    if (dfReturn.Basarili)
                                    {                                      
                                    }
                                }

                            }
                        }
                    }


                    // Success is reported here whatever the Insert results were, and Sonuc is set
                    // to the list JSON.
                    dfReturn.Basarili = true;
                    dfReturn.Sonuc = TeldaRia.Tools.tojson(siparisListesi);
                }
            }
            catch (Exception ex)
            {
                dfReturn.Basarili = false; dfReturn.Sonuc = ex.ToString();
            }
            return dfReturn;
        }



        /// <summary>
        /// Saves a marketplace definition, either locally or through the remote endpoint, depending
        /// on session.localdencalis.
        /// </summary>
        public TeldaRia.DefaultReturn pazaryeritanımkaydet(int pazaryeriId, string apikey, string canliapiyolu, string testapiyolu, string subemagazakodid, bool aktifmi, string evrakseri, string user, string sifre, int id, string CariKoduBaslangic, string ProjeKodu, string SorumlulukMerkezi, int CariUzunluk, int DepoNo, string MuhasebeHesapPlanı)
        {
            TeldaRia.DefaultReturn df = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(session.localdencalis))
            {
                df = pazaryeritanımkaydetlokal(pazaryeriId, apikey, canliapiyolu, testapiyolu, subemagazakodid, aktifmi, evrakseri, user, sifre, id, CariKoduBaslangic, ProjeKodu, SorumlulukMerkezi, CariUzunluk, DepoNo, MuhasebeHesapPlanı);
                return df;
            }



            List<string> parameters = new List<string>();


            // The remote call is made with an empty parameter list.
            df = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/pazaryeritanımkaydet", parameters, session, this.GetType().ToString());

            return df;
        }
        /// <summary>
        /// Copies the given values into a REEL_PAZARYERITANIMLARI record, then updates it when id
        /// is positive or inserts a new one otherwise.
        /// </summary>
        public TeldaRia.DefaultReturn pazaryeritanımkaydetlokal(int pazaryeriId, string apikey, string canliapiyolu, string testapiyolu, string subemagazakodid, bool aktifmi, string evrakseri, string user, string sifre, int id, string CariKoduBaslangic, string ProjeKodu, string SorumlulukMerkezi, int CariUzunluk, int DepoNo, string MuhasebeHesapPlanı)
        {
            TeldaRia.DefaultReturn dfReturn = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionstring))
                {
                    cn.Open();

                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    DalleDex.Entegrasyon.REEL_PAZARYERITANIMLARI pazaryeri_tanimlari = new REEL_PAZARYERITANIMLARI(cmd);
                    REEL_PAZARYERIAKTARILANSIPARISLER ra = new REEL_PAZARYERIAKTARILANSIPARISLER(cmd);

                    pazaryeri_tanimlari.pazaryeriId = pazaryeriId;
                    pazaryeri_tanimlari.Aktifmi = aktifmi;
                    pazaryeri_tanimlari.ApiKey = apikey;
                    pazaryeri_tanimlari.CanliApiYolu = canliapiyolu;
                    pazaryeri_tanimlari.MagazaSubeIdKod = subemagazakodid;
                    pazaryeri_tanimlari.TestApiYolu = testapiyolu;
                    pazaryeri_tanimlari.evrakseri = evrakseri;
                    pazaryeri_tanimlari.apikullaniciadi = user;
                    pazaryeri_tanimlari.apisifre = sifre;
                    pazaryeri_tanimlari.CarikoduBaslangic = CariKoduBaslangic;
                    // The numeric depot number is stored in its string form. Example: 2 becomes
                    // "2".
                    pazaryeri_tanimlari.DepoNo = Convert.ToString(DepoNo);
                    pazaryeri_tanimlari.CarikoduUzunluk = CariUzunluk;
                    pazaryeri_tanimlari.MuhasebeHesapPlanı=MuhasebeHesapPlanı;
                    pazaryeri_tanimlari.sorumlulukmerkezi = SorumlulukMerkezi;
                    pazaryeri_tanimlari.proje = ProjeKodu;
                    // An id of 0 or below inserts a new definition; a positive id updates the
                    // record with that id.
                    if (id > 0)
                    {
                        pazaryeri_tanimlari.id = id;

                        pazaryeri_tanimlari.Update(cmd);
                    }
                    else
                    {
                        pazaryeri_tanimlari.Insert(cmd);
                    }


                    // Basarili is set to true once Update or Insert returns without throwing;
                    // their return values are not read, and Sonuc stays empty on success.
                    dfReturn.Basarili = true;
                    cn.Close();
                    cmd.Dispose();
                    cn.Dispose();
                }
            }
            catch (Exception ex)
            {
                dfReturn.Basarili = false; dfReturn.Sonuc = ex.ToString();
            }
            return dfReturn;
        }


        /// <summary>
        /// Lists orders for this marketplace through ciceksepetilisteleLokal when localdencalis is
        /// set, otherwise through the remote endpoint with an empty parameter list.
        /// </summary>
        public TeldaRia.DefaultReturn ciceksepetilistele(DateTime ilk, DateTime son, bool OtomatikAktarim = false)
        {
            TeldaRia.DefaultReturn df = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(session.localdencalis))
            {
                df = ciceksepetilisteleLokal(ilk, son, OtomatikAktarim);
                return df;
            }
            List<string> parameters = new List<string>();


            df = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_163_PazaryeriEntegrasyon/ciceksepetilistele", parameters, session, this.GetType().ToString());

            return df;
        }
    }
}
