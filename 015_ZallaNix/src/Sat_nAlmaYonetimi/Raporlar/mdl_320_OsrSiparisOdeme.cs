/*
 * Builds a purchase-order payment report for a date range. Listele either queries the database
 * directly or forwards the range to a remote API, depending on a session flag. The local path runs
 * one stored procedure that returns four result sets: order headers, order lines, payment requests
 * and proforma/order/Sth figures. It maps each set to DTOs through JSON and flattens them into
 * OsrSiparis rows, with each header row followed by its line rows under a shared RowId. Line rows
 * get amounts and an estimated balance, and the header sums its lines and subtracts its payments;
 * the list comes back as JSON in DefaultReturn.Sonuc.
 */
using ReelClassLibrary;
using ZallaNix.OrtakTanimlar;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using DalleDex;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.SatınAlmaYonetimi.Raporlar
{
    /// <summary>
    /// Report model that reads its connection string, session flags and API path from the o and
    /// session members it gets through BaseModel.
    /// </summary>
    public class mdl_320_OsrSiparisOdeme : BaseModel
    {
        public mdl_320_OsrSiparisOdeme(Oturum o, SessionUser session) : base(o, session) { }
        public class RaporDetay
        {
            public DateTime IlkTarih { get; set; }
            public DateTime SonTarih { get; set; }
        }

        /// <summary>
        /// One row of the first result set. Columns map to properties by name through JSON
        /// deserialization, so a column with no matching property is ignored and a missing column
        /// leaves the default value.
        /// </summary>
        public class OsrSiparisDto
        {
            public Guid OsrGuid { get; set; }
            public DateTime CreatedDate { get; set; }
            public string KullaniciAdi { get; set; }
            public DateTime Tarih { get; set; }
            public string ProjeKodu { get; set; }
            public string SorumlulukMerkezi { get; set; }
            public int SiparisTipi { get; set; }
            public string CariKod { get; set; }
            public string CariUnvan { get; set; }
            public string Doviz { get; set; }
            public string BelgeNo { get; set; }
            public int Vade { get; set; }
            public DateTime TeslimTarihi { get; set; }
            public decimal OnOdemeYuzde { get; set; }
        }

        /// <summary>
        /// One row of the second result set: an order line that links to its header by OsrGuid and
        /// to proforma rows by OsrDtyGuid.
        /// </summary>
        public class OsrSiparisDetayDto
        {
            public Guid OsrGuid { get; set; }
            public Guid OsrDtyGuid { get; set; }
            public string StokKodu { get; set; }
            public string StokIsmi { get; set; }
            public decimal Miktar { get; set; }
            public decimal BirimFiyat { get; set; }
        }

        /// <summary>
        /// One row of the fourth result set. Several rows can share a ProformaGuid, so proforma
        /// values are read with Max per group while Siparis and Sth values are summed.
        /// </summary>
        public class OsrMikroProformaDto
        {
            public Guid OsrGuid { get; set; }
            public Guid OsrDtyGuid { get; set; }
            public decimal VergiYuzde { get; set; }
            public Guid ProformaGuid { get; set; }
            public decimal ProformaMiktar { get; set; }
            public decimal ProformaTutar { get; set; }
            public decimal ProformaKDV { get; set; }
            public Guid SiparisGuid { get; set; }
            public decimal SiparisMiktar { get; set; }
            public decimal SiparisTutar { get; set; }
            public decimal SiparisKDV { get; set; }
            public Guid SthGuid { get; set; }
            public decimal SthMiktar { get; set; }
            public decimal SthTutar { get; set; }
            public decimal SthKDV { get; set; }
        }

        /// <summary>
        /// One row of the third result set. It is attached to a header by OsrGuid, and OdemeTipi
        /// decides which payment total its Tutar counts toward.
        /// </summary>
        public class OsrOdemeTalepleri
        {
            public Guid OsrGuid { get; set; }
            public string EvrakNo { get; set; }
            public DateTime CreatedDate { get; set; }
            public string KullaniciAdi { get; set; }
            public DateTime Tarih { get; set; }
            public mdl_110_osrodeme.ODEMETIPLERI OdemeTipi { get; set; }
            public mdl_110_osrodeme.CINS OdemeCinsi { get; set; }
            public decimal Tutar { get; set; }
            public int BorclanmaVadesi { get; set; }
            public mdl_110_osrodeme.BORCLANMA BorclanmaDovizCinsi { get; set; }
            public DateTime Vade { get; set; }
            public bool FinansOnay { get; set; }
        }

        /// <summary>
        /// Flattened report row used both for an order header (StokDetay false) and for each of its
        /// lines (StokDetay true).
        /// </summary>
        public class OsrSiparis
        {
            /// <summary>
            /// Starts OdemeListesi as an empty list, so rows built here never expose a null payment
            /// list.
            /// </summary>
            public OsrSiparis()
            {
                OdemeListesi = new List<OsrOdemeTalepleri>();
            }
            [DisplayName("OSR ID")]
            [Editable(false)]
            public Guid OsrGuid { get; set; }
            /// <summary>
            /// Random key generated per header in Listelelokal, not read from the database, and
            /// shared by that header's line rows so they can be found again.
            /// </summary>
            public Guid RowId { get; set; }
            [DisplayName("Oluşturulma Zamanı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDate { get; set; }
            public string KullaniciAdi { get; set; }
            [DisplayName("Sipariş Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime Tarih { get; set; }
            public bool StokDetay { get; set; }
            public string ProjeKodu { get; set; }
            public string SorumlulukMerkezi { get; set; }
            public int SiparisTipi { get; set; }
            public string CariKod { get; set; }
            public string CariUnvan { get; set; }
            public string StokKodu { get; set; }
            public string StokIsmi { get; set; }
            [DisplayName("Miktar")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal Miktar { get; set; }
            [DisplayName("Birim Fiyat")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal BirimFiyat { get; set; }
            /// <summary>
            /// Computed from Miktar and BirimFiyat. Header rows set both to 0, so their Tutar is
            /// always 0.
            /// </summary>
            [DisplayName("Birim Fiyat")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N4")]
            public decimal Tutar { get { return Miktar * BirimFiyat; } }
            public string Doviz { get; set; }
            public string BelgeNo { get; set; }
            public int Vade { get; set; }
            [DisplayName("Teslim Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime TeslimTarihi { get; set; }
            public decimal OnOdemeYuzde { get; set; }
            public decimal VergiYuzde { get; set; }
            public decimal ProformaMiktar { get; set; }
            /// <summary>
            /// Average unit price. It returns 0 unless ProformaMiktar is positive, which avoids
            /// division by zero; for example, a tutar of 500 over 4 units gives 125.
            /// </summary>
            public decimal ProformaBirimFiyat { get { decimal ret = 0; if (ProformaMiktar > 0) { ret = ProformaTutar / ProformaMiktar; } return ret; } }
            public decimal ProformaTutar { get; set; }
            public decimal ProformaKDV { get; set; }
            public decimal ProformaKDVDahilTutar { get { return ProformaTutar + ProformaKDV; } }
            public decimal SiparisMiktar { get; set; }
            /// <summary>
            /// Same zero guard as the proforma price: 700 over 7 units gives 100, and 0 units gives
            /// 0.
            /// </summary>
            public decimal SiparisBirimFiyat { get { decimal ret = 0; if (SiparisMiktar > 0) { ret = SiparisTutar / SiparisMiktar; } return ret; } }
            public decimal SiparisTutar { get; set; }
            public decimal SiparisKDV { get; set; }
            public decimal SiparisKDVDahilTutar { get { return SiparisTutar + SiparisKDV; } }
            public decimal SthMiktar { get; set; }
            public decimal SthBirimFiyat { get { decimal ret = 0; if (SthMiktar > 0) { ret = SthTutar / SthMiktar; } return ret; } }
            public decimal SthTutar { get; set; }
            public decimal SthKDV { get; set; }
            public decimal SthKDVDahilTutar { get { return SthTutar + SthKDV; } }
            public int OdemeSayisi { get; set; }
            public decimal ToplamOnOdeme { get; set; }
            public decimal ToplamAraOdeme { get; set; }
            public decimal ToplamSonOdeme { get; set; }
            /// <summary>
            /// Only header rows carry non-zero payment totals, because line rows reset all three to
            /// 0.
            /// </summary>
            public decimal ToplamOdeme { get { return ToplamOnOdeme + ToplamAraOdeme + ToplamSonOdeme; } }
            /// <summary>
            /// On a line row this is the estimated value computed from delivered, ordered and
            /// proforma quantities. On the header it is the sum of its lines.
            /// </summary>
            public decimal BakiyeTutar { get; set; }
            /// <summary>
            /// Set only on header rows, as BakiyeTutar minus ToplamOdeme; it stays 0 on line rows.
            /// </summary>
            public decimal Bakiye { get; set; }
            public List<OsrOdemeTalepleri> OdemeListesi { get; set; }
        }

        /// <summary>
        /// Returns the DefaultReturn of either path unchanged. When localdencalis is true the
        /// report runs against the database here; otherwise the remote endpoint does the work.
        /// </summary>
        public DefaultReturn Listele(RaporDetay listele)
        {
            DefaultReturn ret = new DefaultReturn();

            if (Tools.getbool( o.session.localdencalis))
            {
                ret = Listelelokal(listele);
            }
            else
            {
                // Sends a one-element list holding the JSON of the date range, along with the
                // session and this class's name.
                ret = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_320_EvraksizMalKabultraporu/Listele", new List<string> { Tools.tojson(listele) }, session, this.GetType().Name);
            }
            return ret;
        }

        /// <summary>
        /// Runs the report in-process. Any exception is caught and returned as Basarili false with
        /// the exception text, so callers receive a result rather than an exception.
        /// </summary>
        public DefaultReturn Listelelokal(RaporDetay listele)
        {
            DefaultReturn ret = new DefaultReturn();

            try
            {

                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    // The stored procedure runs in the ERP database named in the session, not in
                    // the connection's initial database.
                    cnn.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand comm = cnn.CreateCommand();
                    // A CommandTimeout of 0 makes SqlCommand wait with no time limit for the
                    // procedure.
                    comm.CommandTimeout = 0;
                    comm.CommandText = "exec reelsp_320_getall @ilktarih,@sontarih";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@ilktarih", listele.IlkTarih);
                    comm.Parameters.AddWithValue("@sontarih", listele.SonTarih);


                    SqlDataAdapter adapter = new SqlDataAdapter(comm);
                    DataSet ds = new DataSet();
                    // Fill adds one DataTable per result set. The code below expects at least four
                    // in a fixed order; fewer raise an exception, which lands in the catch block.
                    adapter.Fill(ds);

                    // Each table goes through JSON and back to typed DTO lists, so the
                    // column-to-property mapping is by name.
                    List<OsrSiparisDto> sipDtoLst = Newtonsoft.Json.JsonConvert.DeserializeObject<List<OsrSiparisDto>>(TeldaRia.Tools.tojson(ds.Tables[0]));
                    List<OsrSiparisDetayDto> sipDetDtoLst = Newtonsoft.Json.JsonConvert.DeserializeObject<List<OsrSiparisDetayDto>>(TeldaRia.Tools.tojson(ds.Tables[1]));
                    List<OsrOdemeTalepleri> odTalepleriLst = Newtonsoft.Json.JsonConvert.DeserializeObject<List<OsrOdemeTalepleri>>(TeldaRia.Tools.tojson(ds.Tables[2]));
                    List<OsrMikroProformaDto> orMicroProformaLst = Newtonsoft.Json.JsonConvert.DeserializeObject<List<OsrMikroProformaDto>>(TeldaRia.Tools.tojson(ds.Tables[3]));

                    List<OsrSiparis> osrSiparisLst = new List<OsrSiparis>();

                    foreach (var item in sipDtoLst)
                    {
                        // Shared key that ties this header to the line rows created in the inner
                        // loop.
                        Guid rowId = Guid.NewGuid();
                        OsrSiparis osrSipBs = new OsrSiparis();
                        osrSipBs.RowId = rowId;
                        osrSipBs.CreatedDate = item.CreatedDate;
                        osrSipBs.KullaniciAdi = item.KullaniciAdi;
                        osrSipBs.BelgeNo = item.BelgeNo;
                        osrSipBs.CariKod = item.CariKod;
                        osrSipBs.CariUnvan = item.CariUnvan;
                        osrSipBs.Doviz = item.Doviz;
                        // The header row holds no stock or price of its own, and its amount fields
                        // are filled only after its lines are processed.
                        osrSipBs.Miktar = 0;
                        osrSipBs.OnOdemeYuzde = item.OnOdemeYuzde;
                        osrSipBs.OsrGuid = item.OsrGuid;
                        osrSipBs.ProjeKodu = item.ProjeKodu;
                        osrSipBs.SiparisTipi = item.SiparisTipi;
                        osrSipBs.SorumlulukMerkezi = item.SorumlulukMerkezi;
                        osrSipBs.StokIsmi = string.Empty;
                        osrSipBs.StokKodu = string.Empty;
                        osrSipBs.Tarih = item.Tarih;
                        osrSipBs.TeslimTarihi = item.TeslimTarihi;
                        osrSipBs.Vade = item.Vade;
                        osrSipBs.BirimFiyat = 0;
                        osrSipBs.StokDetay = false;
                        osrSipBs.OdemeListesi = new List<OsrOdemeTalepleri>();
                        // Collects the payment requests that belong to this header by matching
                        // OsrGuid.
                        osrSipBs.OdemeListesi = odTalepleriLst.Where(x => x.OsrGuid == item.OsrGuid).ToList();
                        osrSipBs.OdemeSayisi = osrSipBs.OdemeListesi.Count;
                        // Example: an OnOdeme of 100, another OnOdeme of 50 and a SonOdeme of 200
                        // give ToplamOnOdeme 150, ToplamAraOdeme 0 and ToplamSonOdeme 200.
                        osrSipBs.ToplamOnOdeme = osrSipBs.OdemeListesi.Where(x => x.OdemeTipi == mdl_110_osrodeme.ODEMETIPLERI.OnOdeme).Sum(x => x.Tutar);
                        osrSipBs.ToplamAraOdeme = osrSipBs.OdemeListesi.Where(x => x.OdemeTipi == mdl_110_osrodeme.ODEMETIPLERI.AraOdeme).Sum(x => x.Tutar);
                        osrSipBs.ToplamSonOdeme = osrSipBs.OdemeListesi.Where(x => x.OdemeTipi == mdl_110_osrodeme.ODEMETIPLERI.SonOdeme).Sum(x => x.Tutar);
                        // The header is added before its lines, so the output lists each header
                        // followed by its line rows.
                        osrSiparisLst.Add(osrSipBs);
                        foreach (var orderLine in sipDetDtoLst.Where(x=>x.OsrGuid==item.OsrGuid))
                        {
                            OsrSiparis osrSipDtl = new OsrSiparis();
                            osrSipDtl.RowId = rowId;
                            osrSipDtl.CreatedDate = item.CreatedDate;
                            osrSipDtl.KullaniciAdi = item.KullaniciAdi;
                            osrSipDtl.BelgeNo = item.BelgeNo;
                            osrSipDtl.CariKod = item.CariKod;
                            osrSipDtl.CariUnvan = item.CariUnvan;
                            osrSipDtl.Doviz = item.Doviz;
                            osrSipDtl.Miktar = orderLine.Miktar;
                            osrSipDtl.OnOdemeYuzde = item.OnOdemeYuzde;
                            osrSipDtl.OsrGuid = item.OsrGuid;
                            osrSipDtl.ProjeKodu = item.ProjeKodu;
                            osrSipDtl.SiparisTipi = item.SiparisTipi;
                            osrSipDtl.SorumlulukMerkezi = item.SorumlulukMerkezi;
                            osrSipDtl.StokIsmi = orderLine.StokIsmi;
                            osrSipDtl.StokKodu = orderLine.StokKodu;
                            osrSipDtl.Tarih = item.Tarih;
                            osrSipDtl.TeslimTarihi = item.TeslimTarihi;
                            osrSipDtl.Vade = item.Vade;
                            osrSipDtl.BirimFiyat = orderLine.BirimFiyat;
                            osrSipDtl.StokDetay = true;
                            // Within each ProformaGuid group, proforma values use Max and
                            // order/Sth values use Sum. Fields are assigned, not added, so with
                            // several groups the last group processed stands, and with no rows
                            // they stay 0.
                            foreach (var orMicroProforma in orMicroProformaLst.Where(x=>x.OsrDtyGuid==orderLine.OsrDtyGuid).GroupBy(x=>x.ProformaGuid))
                            {
                                osrSipDtl.VergiYuzde = orMicroProforma.Max(x => x.VergiYuzde);
                                osrSipDtl.ProformaMiktar = orMicroProforma.Max(x => x.ProformaMiktar);
                                osrSipDtl.ProformaTutar = orMicroProforma.Max(x => x.ProformaTutar);
                                osrSipDtl.ProformaKDV = orMicroProforma.Max(x => x.ProformaKDV);
                                osrSipDtl.SiparisMiktar = orMicroProforma.Sum(x => x.SiparisMiktar);
                                osrSipDtl.SiparisTutar = orMicroProforma.Sum(x => x.SiparisTutar);
                                osrSipDtl.SiparisKDV = orMicroProforma.Sum(x => x.SiparisKDV);
                                osrSipDtl.SthMiktar = orMicroProforma.Sum(x => x.SthMiktar);
                                osrSipDtl.SthTutar = orMicroProforma.Sum(x => x.SthTutar);
                                osrSipDtl.SthKDV = orMicroProforma.Sum(x => x.SthKDV);
                            }
                            // Line rows carry no payments, so their ToplamOdeme is 0.
                            osrSipDtl.OdemeListesi = new List<OsrOdemeTalepleri>();
                            osrSipDtl.OdemeSayisi = 0;
                            osrSipDtl.ToplamOnOdeme = 0;
                            osrSipDtl.ToplamAraOdeme = 0;
                            osrSipDtl.ToplamSonOdeme = 0;
                            osrSiparisLst.Add(osrSipDtl);
                        }
                        // Exactly one header row exists per rowId, so Find returns it; FindAll
                        // returns the lines just added for this header.
                        var lst = osrSiparisLst.Find(x => x.RowId == rowId && x.StokDetay == false);
                        var lstdtl = osrSiparisLst.FindAll(x => x.RowId == rowId && x.StokDetay);
                        foreach (var dtl in lstdtl)
                        {
                            decimal miktar = dtl.Miktar;
                            decimal sthmiktar = dtl.SthMiktar;
                            decimal siparismiktar = dtl.SiparisMiktar;
                            // When the delivered (Sth) quantity covers the line quantity, the
                            // balance is simply the delivered amount including KDV.
                            if (sthmiktar >= miktar)
                            {
                                dtl.BakiyeTutar = dtl.SthKDVDahilTutar;
                            }
                            else
                            {
                                // Otherwise the balance adds three parts: delivered units at their
                                // KDV-inclusive average, ordered-but-undelivered units at
                                // SiparisBirimFiyat, and the rest at ProformaBirimFiyat.
                                decimal toplam = 0;
                                decimal ortalaBirimFiyat = 0;
                                // Prevents division by zero; with nothing delivered, the first
                                // part of the balance is 0.
                                if (sthmiktar > 0)
                                {
                                    ortalaBirimFiyat = dtl.SthKDVDahilTutar / sthmiktar;
                                }
                                toplam = sthmiktar * ortalaBirimFiyat;
                                // Example: Miktar 10, Sth 4 units worth 480 including KDV, and an
                                // order of 7 units for 700. That gives 480, then 3 extra units at
                                // 100 for 780, then 3 remaining units at a proforma price of 100,
                                // for 1080.
                                decimal farkMiktar = siparismiktar - sthmiktar;
                                toplam += farkMiktar * dtl.SiparisBirimFiyat;
                                // Because sthmiktar cancels out, this equals miktar minus
                                // siparismiktar. When the order exceeds the line quantity it is
                                // not positive, and no proforma part is added.
                                decimal kalanMiktar = miktar - (sthmiktar + farkMiktar);
                                if (kalanMiktar > 0)
                                {
                                    toplam += kalanMiktar * dtl.ProformaBirimFiyat;
                                }
                                dtl.BakiyeTutar = toplam;
                            }
                        }
                        // Header totals are sums over its lines, so a header with no lines gets 0
                        // for every amount.
                        lst.ProformaTutar = lstdtl.Sum(x=>x.ProformaTutar);
                        lst.ProformaKDV = lstdtl.Sum(x => x.ProformaKDV);
                        lst.SiparisTutar = lstdtl.Sum(x => x.SiparisTutar);
                        lst.SiparisKDV = lstdtl.Sum(x => x.SiparisKDV);
                        lst.SthTutar = lstdtl.Sum(x => x.SthTutar);
                        lst.SthKDV = lstdtl.Sum(x => x.SthKDV);
                        lst.BakiyeTutar = lstdtl.Sum(x => x.BakiyeTutar);
                        // Example: a BakiyeTutar of 1080 with payments of 350 gives a Bakiye of
                        // 730.
                        lst.Bakiye = lst.BakiyeTutar - lst.ToplamOdeme;
                    }
                    ret.Basarili = true;
                    // The whole flattened list, headers and lines together, is returned as one
                    // JSON string.
                    ret.Sonuc = Tools.tojson(osrSiparisLst);
                }

            }
            catch (Exception ex)
            {
                // Sonuc then holds the full exception text instead of report JSON.
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }

            return ret;
        }
    }
}
