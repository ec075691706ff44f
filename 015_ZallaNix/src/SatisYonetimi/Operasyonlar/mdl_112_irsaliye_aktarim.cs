/*
 * Delivery-note lines are read from STOK_HAREKETLERI for a date range and grouped into notes,
 * notes are marked as exported or transferred, and a customer's e-invoice flag is refreshed. Each
 * public method checks session.localdencalis: when true it works on the ERP database directly,
 * otherwise it sends its arguments as strings to the matching apireel/api_112 endpoint.
 * ListeleLokal is the shared local reader: Listele returns its grouped notes as JSON, and GetAll
 * turns each note into one Irsaliye summary. Degistir and Onayla both go through Isaretle, and the
 * mark that Onayla writes to sth_special3 comes back as aktarildi in later listings.
 */
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Dtos.EDocumentConnectors.NES;
using Reel.Entities.Enums;
using Reel.Infrastructure.EDocumentConnectors;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace ZallaNix.SatisYonetimi.Operasyonlar
{
    /// <summary>
    /// Delivery notes (STOK_HAREKETLERI, sth_evraktip 1 outgoing / 13 incoming) listed for transfer:
    /// export to file, approval and customer card refresh. Each call runs against the ERP database
    /// or through the remote API, depending on the session.
    /// </summary>
    public class mdl_112_irsaliye_aktarim : BaseModel
    {
        /// <summary>
        /// Hands the session object and the user to BaseModel; the methods read o for the
        /// connection string and ERP database name, and session for the API path and the
        /// local-or-remote switch.
        /// </summary>
        public mdl_112_irsaliye_aktarim(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// ListeleLokal passes only the date part of both bounds to a BETWEEN test on sth_tarih.
        /// </summary>
        public class FILTER
        {
            public DateTime IlkTarih { get; set; }
            public DateTime SonTarih { get; set; }
            // Direction radio index: 0 outgoing (sth_tip 1), 1 incoming (sth_tip 0).
            public int Evraktip { get; set; }
            // Radio index: 0 normal, 1 return (sth_normal_iade).
            public int NormalIade { get; set; }
        }

        public class Satir
        {
            public string StokKodu { get; set; }
            public string StokAdi { get; set; }
            public string Barkod { get; set; }
            public decimal Miktar { get; set; }
        }

        /// <summary>
        /// One delivery note as ListeleLokal builds it: the header fields come from the note's
        /// first line row, and data collects every line row of that note in query order.
        /// </summary>
        public class DataSource
        {
            /// <summary>
            /// data starts as an empty list, so ListeleLokal can add lines right after creating a
            /// note, and GetAll's Sum gives 0 for a note with no lines.
            /// </summary>
            public DataSource()
            {
                data = new List<Satir>();
            }
            public bool sec { get; set; }
            public bool aktarildi { get; set; }
            public string sth_evrakno_seri { get; set; }
            public int sth_evrakno_sira { get; set; }
            public int sth_tip { get; set; }
            public int sth_normal_iade { get; set; }
            public DateTime sth_tarih { get; set; }
            public DateTime sth_create_date { get; set; }
            public string sth_belgeno { get; set; }
            public DateTime sevktarih { get; set; }
            public string sevksaat { get; set; }
            public string sth_cari_kodu { get; set; }
            public string cari_unvan1 { get; set; }
            public string sth_plasiyer_kodu { get; set; }
            public string Plasiyer { get; set; }
            public int DepoNo { get; set; }
            public string Depo { get; set; }
            public int Sube { get; set; }
            public List<Satir> data { get; set; }
        }

        public class DataSourceSatirli
        {
            public bool aktarildi { get; set; }
            public string sth_evrakno_seri { get; set; }
            public int sth_evrakno_sira { get; set; }
            public int sth_tip { get; set; }
            public int sth_normal_iade { get; set; }
            public DateTime sth_tarih { get; set; }
            public DateTime sth_create_date { get; set; }
            public string sth_belgeno { get; set; }
            public DateTime sevktarih { get; set; }
            public string sevksaat { get; set; }
            public string sth_cari_kodu { get; set; }
            public string cari_unvan1 { get; set; }
            public string sth_plasiyer_kodu { get; set; }
            public string Plasiyer { get; set; }
            public int DepoNo { get; set; }
            public string Depo { get; set; }
            public int Sube { get; set; }
            public string StokKodu { get; set; }
            public string StokAdi { get; set; }
            public string Barkod { get; set; }
            public decimal Miktar { get; set; }
        }

        /// <summary>
        /// Summary row that GetAll builds from each DataSource; Miktar is the sum of the note's
        /// line quantities, so lines of 2 and 3.5 give 5.5.
        /// </summary>
        public class Irsaliye
        {
            public string EvrakSeri { get; set; }
            public int EvrakSira { get; set; }
            public DateTime Tarih { get; set; }
            public string BelgeNo { get; set; }
            public string CariKod { get; set; }
            public string CariUnvan { get; set; }
            public decimal Miktar { get; set; }
            public bool Aktarildi { get; set; }
        }

        /// <summary>
        /// Locally, Sonuc holds the JSON list of DataSource notes with their lines.
        /// </summary>
        public DefaultReturn Listele(FILTER filter)
        {
            if (Tools.getbool(o.session.localdencalis))
            {
                return ListeleLokal(filter);
            }
            return StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_112/Listele", new List<string> { Tools.tojson(filter) }, session, GetType().Name);
        }

        public DefaultReturn GetAll(FILTER filter)
        {
            // The local result is post-processed here, while the remote branch leaves the
            // summarising to the GetAll endpoint.
            if (Tools.getbool(o.session.localdencalis))
            {
                DefaultReturn c = ListeleLokal(filter);
                // A failed read is returned unchanged, so its error text reaches the caller
                // instead of a failed deserialization.
                if (!c.Basarili)
                {
                    return c;
                }
                // Reads back the JSON that ListeleLokal has just produced, to reshape it into
                // summaries.
                var notlar = JsonConvert.DeserializeObject<List<DataSource>>(c.Sonuc);
                c.Sonuc = Tools.tojson(notlar.Select(x => new Irsaliye
                {
                    EvrakSeri = x.sth_evrakno_seri,
                    EvrakSira = x.sth_evrakno_sira,
                    Tarih = x.sth_tarih,
                    BelgeNo = x.sth_belgeno,
                    CariKod = x.sth_cari_kodu,
                    CariUnvan = x.cari_unvan1,
                    Miktar = x.data.Sum(s => s.Miktar),
                    Aktarildi = x.aktarildi
                }).ToList());
                return c;
            }
            return StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_112/GetAll", new List<string> { Tools.tojson(filter) }, session, GetType().Name);
        }

        private DefaultReturn ListeleLokal(FILTER filter)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                // Maps the direction radio index to sth_tip: 0 gives 1, and any other value gives
                // 0, so an index of 2 is also treated as incoming.
                int tip = filter.Evraktip == 0 ? 1 : 0;
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    // A CommandTimeout of 0 lets this query run with no time limit.
                    cmd.CommandTimeout = 0;
                    // The depot column and the DEPOLAR join follow the direction: the entry depot
                    // for sth_tip 0, the exit depot otherwise. The barcode is the first row found
                    // for the stock with no ordering, so with several barcodes the one shown is
                    // not fixed. Ordering by series, number and line keeps each note's rows
                    // together, which the grouping loop relies on.
                    cmd.CommandText = @"select sth_evrakno_seri,sth_evrakno_sira,sth_tip,sth_normal_iade,sth_tarih,sth_create_date,sth_belge_no as sth_belgeno,sth_belge_tarih,
convert(varchar(5),sth_create_date,108) sevksaat,sth_cari_kodu,isnull(cari_unvan1,'') cari_unvan1,sth_plasiyer_kodu,isnull(cari_per_adi,'') Plasiyer,
case when sth_tip=0 then sth_giris_depo_no else sth_cikis_depo_no end DepoNo,isnull(dep_adi,'') Depo,sth_subeno,sth_special3,
sth_stok_kod,isnull(sto_isim,'') sto_isim,isnull((select top 1 bar_kodu from BARKOD_TANIMLARI with(nolock) where bar_stokkodu=sth_stok_kod),'') Barkod,sth_miktar
from STOK_HAREKETLERI with(nolock)
left join CARI_HESAPLAR with(nolock) on cari_kod=sth_cari_kodu
left join CARI_PERSONEL_TANIMLARI with(nolock) on cari_per_kod=sth_plasiyer_kodu
left join DEPOLAR with(nolock) on dep_no=case when sth_tip=0 then sth_giris_depo_no else sth_cikis_depo_no end
left join STOKLAR with(nolock) on sto_kod=sth_stok_kod
where sth_evraktip=@evraktip and sth_tip=@tip and sth_normal_iade=@iade and sth_tarih between @ilk and @son
order by sth_evrakno_seri,sth_evrakno_sira,sth_satirno";
                    // The document type follows the direction: 1 for outgoing (tip 1) and 13 for
                    // incoming (tip 0).
                    cmd.Parameters.AddWithValue("@evraktip", tip == 1 ? 1 : 13);
                    cmd.Parameters.AddWithValue("@tip", tip);
                    cmd.Parameters.AddWithValue("@iade", filter.NormalIade);
                    cmd.Parameters.AddWithValue("@ilk", filter.IlkTarih.Date);
                    cmd.Parameters.AddWithValue("@son", filter.SonTarih.Date);
                    DataTable dt = new DataTable();
                    new SqlDataAdapter(cmd).Fill(dt);
                    List<DataSource> liste = new List<DataSource>();
                    DataSource not = null;
                    foreach (DataRow r in dt.Rows)
                    {
                        // A new note starts whenever series or number differs from the previous
                        // row; rows A-1, A-1, A-2 give two notes, the first with two lines. If the
                        // same note's rows were not adjacent, it would be split into several
                        // notes.
                        if (not == null || not.sth_evrakno_seri != Tools.getstring(r["sth_evrakno_seri"]) || not.sth_evrakno_sira != Tools.Tamsayi(r["sth_evrakno_sira"]))
                        {
                            // All header fields, aktarildi included, come from the note's first
                            // row; aktarildi is true only when that row's sth_special3 equals
                            // AktarildiIsareti.
                            not = new DataSource
                            {
                                sth_evrakno_seri = Tools.getstring(r["sth_evrakno_seri"]),
                                sth_evrakno_sira = Tools.Tamsayi(r["sth_evrakno_sira"]),
                                sth_tip = Tools.Tamsayi(r["sth_tip"]),
                                sth_normal_iade = Tools.Tamsayi(r["sth_normal_iade"]),
                                sth_tarih = Tools.getdate(r["sth_tarih"]),
                                sth_create_date = Tools.getdate(r["sth_create_date"]),
                                sth_belgeno = Tools.getstring(r["sth_belgeno"]),
                                sevktarih = Tools.getdate(r["sth_belge_tarih"]),
                                sevksaat = Tools.getstring(r["sevksaat"]),
                                sth_cari_kodu = Tools.getstring(r["sth_cari_kodu"]),
                                cari_unvan1 = Tools.getstring(r["cari_unvan1"]),
                                sth_plasiyer_kodu = Tools.getstring(r["sth_plasiyer_kodu"]),
                                Plasiyer = Tools.getstring(r["Plasiyer"]),
                                DepoNo = Tools.Tamsayi(r["DepoNo"]),
                                Depo = Tools.getstring(r["Depo"]),
                                Sube = Tools.Tamsayi(r["sth_subeno"]),
                                aktarildi = Tools.getstring(r["sth_special3"]) == AktarildiIsareti
                            };
                            liste.Add(not);
                        }
                        // Every row, the first one included, adds one line to the current note.
                        not.data.Add(new Satir
                        {
                            StokKodu = Tools.getstring(r["sth_stok_kod"]),
                            StokAdi = Tools.getstring(r["sto_isim"]),
                            Barkod = Tools.getstring(r["Barkod"]),
                            Miktar = Tools.getdeci(r["sth_miktar"])
                        });
                    }
                    c.Basarili = true;
                    c.Sonuc = Tools.tojson(liste);
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        // Marks written on the note's lines: sth_special2 once the note is exported to a file,
        // sth_special3 once it is approved as transferred (read back as aktarildi).
        const string DisariAktarildiIsareti = "CSV";
        /// <summary>
        /// Isaretle compares nothing against these values; the list only checks AktarildiIsareti,
        /// so the export mark does not show in aktarildi.
        /// </summary>
        const string AktarildiIsareti = "AKT";

        /// <summary>Marks the note as exported to the transfer file.</summary>
        public DefaultReturn Degistir(int sira, string seri)
        {
            if (Tools.getbool(o.session.localdencalis))
            {
                // No direction or kind is passed, so every outgoing or incoming line with this
                // series and number gets the export mark.
                return Isaretle(seri, sira, "sth_special2", DisariAktarildiIsareti, null, null);
            }
            return StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_112/Degistir", new List<string> { sira.ToString(), seri }, session, GetType().Name);
        }

        /// <summary>Marks the note of the given direction and normal/return kind as transferred.</summary>
        public DefaultReturn Onayla(int sira, string seri, int tip, int normaliade)
        {
            if (Tools.getbool(o.session.localdencalis))
            {
                // Direction and normal/return kind narrow the update, so a note with the same
                // series and number in the other direction or kind is left unmarked.
                return Isaretle(seri, sira, "sth_special3", AktarildiIsareti, tip, normaliade);
            }
            return StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_112/Onayla", new List<string> { sira.ToString(), seri, tip.ToString(), normaliade.ToString() }, session, GetType().Name);
        }

        private DefaultReturn Isaretle(string seri, int sira, string alan, string deger, int? tip, int? normaliade)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    // The column name is joined into the text while the values go in as
                    // parameters; the callers here pass only sth_special2 or sth_special3. Each
                    // matching line also gets sth_lastup_date set, and only document types 1 and
                    // 13 are touched.
                    cmd.CommandText = "update STOK_HAREKETLERI set " + alan + "=@deger,sth_lastup_date=getdate() where sth_evrakno_seri=@seri and sth_evrakno_sira=@sira and sth_evraktip in (1,13)"
                        + (tip.HasValue ? " and sth_tip=@tip and sth_normal_iade=@iade" : "");
                    cmd.Parameters.AddWithValue("@deger", deger);
                    cmd.Parameters.AddWithValue("@seri", seri ?? "");
                    cmd.Parameters.AddWithValue("@sira", sira);
                    // Onayla always passes both values and Degistir neither, so @tip and @iade are
                    // added together only when the text refers to them.
                    if (tip.HasValue)
                    {
                        cmd.Parameters.AddWithValue("@tip", tip.Value);
                        cmd.Parameters.AddWithValue("@iade", normaliade.Value);
                    }
                    // Zero affected rows means no matching note, reported as a failure naming it
                    // as series-number, for example A-15.
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        c.Basarili = false;
                        c.Sonuc = string.Format("{0}-{1} irsaliyesi bulunamadı.", seri, sira);
                        return c;
                    }
                    c.Basarili = true;
                    c.Sonuc = "OK";
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        /// <summary>
        /// Refreshes the customer's e-invoice flag from the NES taxpayer query. Without a NES token
        /// there is no service to ask, and an error result says so.
        /// </summary>
        public DefaultReturn CariGüncelle(string CariKod, string JwtToken)
        {
            // Remote sessions send the code and token on without the local checks below.
            if (!Tools.getbool(o.session.localdencalis))
            {
                return StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_112/CariGuncelle", new List<string> { CariKod, JwtToken }, session, GetType().Name);
            }
            DefaultReturn c = new DefaultReturn();
            // The token is checked before any database work, so a missing token never opens a
            // connection.
            if (string.IsNullOrEmpty(JwtToken))
            {
                c.Basarili = false;
                c.Sonuc = "E-Fatura entegratör servisi tanımlı değil.";
                return c;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandText = "select cari_vdaire_no from CARI_HESAPLAR with(nolock) where cari_kod=@kod";
                    cmd.Parameters.AddWithValue("@kod", CariKod ?? "");
                    string vkn = Tools.getstring(cmd.ExecuteScalar());
                    // A customer with an empty tax number stops here, before the service is asked.
                    if (vkn == "")
                    {
                        c.Basarili = false;
                        c.Sonuc = CariKod + " carisinin vergi numarası yok.";
                        return c;
                    }
                    // The taxpayer query is keyed on the tax number read from the customer card,
                    // with the caller's token as its authorisation.
                    var istek = new EInvoiceUserRequest
                    {
                        EDocumentConnectorType = EDocumentConnectorTypes.NES,
                        NesAuth = new NesAuth { JwtToken = JwtToken },
                        TaxNumber = vkn
                    };
                    var cevap = new EDocumentNesConnectorService().IsEinvoiceUser(istek);
                    // A failed service call returns its own message and leaves the customer's flag
                    // as it was.
                    if (!cevap.Success)
                    {
                        c.Basarili = false;
                        c.Sonuc = cevap.Message;
                        return c;
                    }
                    // The same command is reused, so its @kod parameter still holds the customer
                    // code; only @fl is added.
                    cmd.CommandText = "update CARI_HESAPLAR set cari_efatura_fl=@fl,cari_lastup_date=getdate() where cari_kod=@kod";
                    // A successful answer with no data sets the flag to false.
                    cmd.Parameters.AddWithValue("@fl", cevap.Data != null && cevap.Data.IsEInvoice);
                    cmd.ExecuteNonQuery();
                    c.Basarili = true;
                    c.Sonuc = "OK";
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        /// <summary>
        /// Creates the delivery note in the outside ERP (Nebim). No client for that service exists
        /// in this program, so the call answers that the service is not configured.
        /// </summary>
        public Task<IResult> NebimIrsaliyeOlustur(string seri, int sira)
        {
            // Returns an already completed task holding an error result; nothing is sent anywhere,
            // and the text names the note as series-number.
            return Task.FromResult<IResult>(new ErrorResult(string.Format("{0}-{1}: Nebim servisi tanımlı değil.", seri, sira)));
        }
    }
}
