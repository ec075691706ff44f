/*
 * Serves a payment list of transport invoices and turns open purchase orders matched to those
 * invoices into ERP current-account movements and journal vouchers. Each public operation with a
 * local/remote switch reads the session's localdencalis flag. It either runs the matching ...Lokal
 * method against the ERP database or forwards the same arguments as strings to an api_277
 * endpoint. SiparisFaturalastirLokal reads the matched order rows and groups them into invoices.
 * Inside one transaction it writes, per invoice, movement rows, optional withholding rows, order
 * updates, checked voucher lines and one voucher detail row. The nested classes hold grid rows
 * (Invoice), query rows (SiparisFatura) and in-memory voucher lines (Fisler), and the Update...
 * methods upsert ERP code mappings.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO;
using ZallaNix.OrtakTanimlar;
using DalleDex.ADO;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ZallaNix.TMS.Operasyonlar
{
    /// <summary>
    /// Each ...Lokal and Update method opens its own SqlConnection from o.connectionstring and
    /// switches to the session's ERP database before its first query. The tables named in this
    /// class are therefore read in that database, not in the connection's default one.
    /// </summary>
    public class mdl_277_OdemeListesi : BaseModel
    {

        /// <summary>
        /// The o and session members used below are not declared in this class and come through
        /// BaseModel; this class keeps no fields of its own.
        /// </summary>
        public mdl_277_OdemeListesi(Oturum o, SessionUser session) : base(o, session)
        {

        }


        /// <summary>
        /// Returns invoice rows for a date range. When Tools.getbool(localdencalis) is true, the
        /// query runs in-process through ListeleLokal. Otherwise both dates go to
        /// apireel/api_277/Listele under session.apipath, and the DefaultReturn from that call is
        /// passed back unchanged.
        /// </summary>
        public DefaultReturn Listele(DateTime startDate, DateTime endDate)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = ListeleLokal(startDate, endDate);
            }
            else
            {
                // Arguments travel as strings from Tools.getstring, start date first, then end
                // date; the class name is passed as the last argument of the call.
                ret = StaticClasses.GetApiSonuc2(this.session.apipath + $"apireel/api_277/Listele", new List<string> { Tools.getstring(startDate), Tools.getstring(endDate) }, this.session, this.GetType().Name);
            }
            return ret;
        }

        /// <summary>
        /// Runs stored procedure reelsp_277_GetAll with the two dates as typed parameters and
        /// returns the resulting table serialized to JSON in Sonuc. On any exception Basarili is
        /// false and Sonuc holds the full exception text instead, so callers must check Basarili
        /// before parsing Sonuc as JSON.
        /// </summary>
        public DefaultReturn ListeleLokal(DateTime startDate, DateTime endDate)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                // The connection lives only for this call; the using block disposes it when an
                // exception is thrown, before the catch below builds the error result.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // Switches the open connection to the ERP database named in the session, so
                    // the procedure is resolved there and not in the connection string's default
                    // database.
                    conn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand command = conn.CreateCommand();
                    // A CommandTimeout of 0 means ADO.NET applies no client-side time limit, so a
                    // slow procedure blocks the caller until it returns.
                    command.CommandTimeout = 0;
                    command.CommandText = $"exec reelsp_277_GetAll @startDate, @endDate";
                    command.Parameters.Clear();
                    // Dates are bound as parameters, not formatted into the command text, so their
                    // DateTime type reaches SQL Server.
                    command.Parameters.AddWithValue("@startDate", startDate);
                    command.Parameters.AddWithValue("@endDate", endDate);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    // Fill leaves an already open connection open; the using block closes it
                    // afterwards.
                    adapter.Fill(dt);
                    ret.Basarili = true;
                    // Sonuc carries the rows as a JSON string produced by Tools.tojson, not the
                    // DataTable itself.
                    ret.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Row shape for the payment list. DisplayName gives each property its caption and
        /// Editable(false) marks read-only values, which leaves IsSelected and OdenecekTutar as the
        /// only properties not marked read-only. FullTitle, TevkifatOrani, TevkifatTutari and
        /// KalanBakiye are computed on every read from the stored properties.
        /// </summary>
        public class Invoice
        {
            [DisplayName("Seç")]
            public bool IsSelected { get; set; }

            /// <summary>
            /// Carries Display Order -1, as do Title and Title2, while the other properties set no
            /// order. ShowInvoice takes an id of this kind and matches it against
            /// Attachments.TableId.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Display(Order = -1), DisplayName("TMSDespatchInvoiceId"), Editable(false)]
            public int TMSDespatchInvoiceId { get; set; }

            


            [DisplayName("Fatura Tipi"), Editable(false)]
            public string InvoiceType { get; set; }

            /// <summary>
            /// DataFormatString only shapes how the date is shown; the stored DateTime keeps any
            /// time part.
            /// </summary>
            [DisplayName("Fatura Tarihi"), Editable(false), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime DocumentDate { get; set; }
            [DisplayName("Fatura No"), Editable(false)]
            public string DocumentNo { get; set; }
            [DisplayName("Vergi No"), Editable(false)]
            public string TaxNumber { get; set; }
            [DisplayName("T.C. No"), Editable(false)]
            public string CitizenNumber { get; set; }

            /// <summary>
            /// Title and Title2 hold the two raw parts of the name; FullTitle joins them for
            /// display.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Display(Order = -1), DisplayName("Title"), Editable(false)]
            public string Title { get; set; }

            [System.ComponentModel.DataAnnotations.Display(Order = -1), DisplayName("Title2"), Editable(false)]
            public string Title2 { get; set; }

            /// <summary>
            /// Joins the two name parts with one space, or returns Title alone when Title2 is null
            /// or empty, with a null Title becoming an empty string. Example: Title "ABC" and
            /// Title2 "Lojistik" give "ABC Lojistik". When Title2 is set but Title is null, C#
            /// concatenation treats the null as empty and the result begins with a space.
            /// </summary>
            [DisplayName("Unvan"), Editable(false)]
            public string FullTitle
            {
                get
                {
                    if (string.IsNullOrEmpty(Title2))
                    {
                        return Title ?? "";
                    }
                    else

                    {
                        return Title + " " + Title2;
                    }
                }
            }

            [DisplayName("IBAN"), Editable(false)]
            public string Iban { get; set; }

            /// <summary>
            /// Amount before VAT, shown with N2 (two decimals with group separators);
            /// TevkifatTutari is derived from it together with VatPrice and NetPrice.
            /// </summary>
            [DisplayName("Hizmet Toplamı"), Editable(false), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal TotalPrice { get; set; }
            /// <summary>
            /// P0 multiplies by 100 for display, so the value is a fraction: 0.2 shows as 20 %.
            /// </summary>
            [DisplayName("KDV %"), Editable(false), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "P0")]
            public decimal VatRate { get; set; }
            [DisplayName("KDV Tutarı"), Editable(false), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal VatPrice { get; set; }

            /// <summary>
            /// Withholding share of the VAT, computed as TevkifatTutari / VatPrice. Example:
            /// TotalPrice 1000, VatPrice 200 and NetPrice 1160 give TevkifatTutari 40 and a rate of
            /// 40 / 200 = 0.2. The VatPrice &gt; 0 guard avoids a DivideByZeroException and yields
            /// 0 when VAT is zero or negative.
            /// </summary>
            [DisplayName("Tevkifat %"), Editable(false), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "P0")]
            public decimal TevkifatOrani
            {
                get
                {
                    if (VatPrice > 0)
                    {
                        return TevkifatTutari / VatPrice;
                    }
                    return 0;
                }
            }

            /// <summary>
            /// Not stored: the gap between the gross amount and the invoice total, TotalPrice +
            /// VatPrice - NetPrice. Without withholding NetPrice equals TotalPrice + VatPrice and
            /// this gives 0; a NetPrice above the gross total makes it negative.
            /// </summary>
            [DisplayName("Tevkifat Tutarı"), Editable(false), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal TevkifatTutari
            {
                get
                {
                    return TotalPrice + VatPrice - NetPrice;
                }
            }

            /// <summary>
            /// Invoice total after withholding; it is the NetPrice value that both TevkifatTutari
            /// and KalanBakiye start from.
            /// </summary>
            [DisplayName("Fatura Toplamı"), Editable(false), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal NetPrice { get; set; }

            [DisplayName("Evrakları Tamamlandı"), Editable(false), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public bool DocumentCompleted { get; set; }



            /// <summary>
            /// Amount already paid against the invoice; KalanBakiye subtracts it from NetPrice.
            /// </summary>
            [DisplayName("Ödenen Tutar"), Editable(false), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal PaymentAmount { get; set; }

            /// <summary>
            /// Remaining balance, NetPrice - PaymentAmount: 1160 with 500 paid gives 660, and an
            /// overpayment gives a negative value.
            /// </summary>
            [DisplayName("Kalan Bakiye"), Editable(false), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal KalanBakiye { get { return NetPrice - PaymentAmount; } }

            /// <summary>
            /// Like IsSelected it is not marked Editable(false); no method in this class reads it.
            /// </summary>
            [DisplayName("Ödenecek Tutar"), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal OdenecekTutar { get; set; }

        }

        /// <summary>
        /// Same local/remote switch as Listele. Locally it resolves the attachment link for one TMS
        /// invoice; remotely it sends the id as a string to apireel/api_277/ShowInvoice.
        /// </summary>
        public DefaultReturn ShowInvoice(int tmsDespatchInvoiceId)
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = ShowInvoiceLokal(tmsDespatchInvoiceId);
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(this.session.apipath + $"apireel/api_277/ShowInvoice", new List<string> { Tools.getstring(tmsDespatchInvoiceId) }, this.session, this.GetType().Name);
            }
            return ret;
        }

        /// <summary>
        /// Looks up one file name in Attachments for rows tagged with table name
        /// TMSDespatchInvoices and the given id, and returns it appended to a fixed base address in
        /// Sonuc. TOP 1 has no ORDER BY, so when several attachments exist, which one is returned
        /// is left to SQL Server.
        /// </summary>
        public DefaultReturn ShowInvoiceLokal(int tmsDespatchInvoiceId)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand command = conn.CreateCommand();
                    command.CommandTimeout = 0;
                    // NOLOCK reads without shared locks, so a row being written at the same moment
                    // may be read before it is committed.
                    command.CommandText = $"select TOP 1 FileName from Attachments with(NOLOCK) where TableName='TMSDespatchInvoices' AND TableId=@tableID";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@tableID", tmsDespatchInvoiceId);
                    // Basarili is set before the query runs; if ExecuteScalar throws, the catch
                    // block sets it back to false.
                    ret.Basarili = true;
                    string link = "https://attachment.logistics.example/Documents/TMSDespatchInvoices/";
                    // ExecuteScalar returns null when no row matches; the link is then the base
                    // address plus Tools.getstring's result for null, still with Basarili true.
                    var fileName = Tools.getstring(command.ExecuteScalar());
                    link += fileName;
                    ret.Sonuc = link;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Entry point for posting. Locally it runs SiparisFaturalastirLokal; remotely it calls
        /// apireel/api_277/SiparisFaturalastir with an empty argument list, since the operation
        /// takes no input and works on every order the selection query finds.
        /// </summary>
        public DefaultReturn SiparisFaturalastir()
        {
            DefaultReturn ret = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                ret = SiparisFaturalastirLokal();
            }
            else
            {
                ret = StaticClasses.GetApiSonuc2(this.session.apipath + $"apireel/api_277/SiparisFaturalastir", new List<string> { }, this.session, this.GetType().Name);
            }
            return ret;
        }

        /// <summary>
        /// Posts matched open orders as purchased-service invoices. All candidate rows are read
        /// first; then one transaction covers every invoice, and each failure branch rolls it back,
        /// undoing invoices already written in this run too. Per invoice it inserts one movement
        /// per order line, marks each order delivered and adds withholding rows where needed. It
        /// then builds and checks voucher lines, inserts them, stamps the movements with the
        /// voucher number and replaces the voucher detail row. Commit happens only after the last
        /// invoice.
        /// </summary>
        public DefaultReturn SiparisFaturalastirLokal()
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    // No client time limit. This one command object runs every statement below, so
                    // each step replaces CommandText and clears Parameters before it executes.
                    cmd.CommandTimeout = 0;

                    // These model instances are created once and reused. chaHareket and
                    // chaEkHareket are cleared with Temizle at the start of each invoice, and a
                    // field set for one line carries over to the next unless it is reassigned.
                    var sip = new SIPARISLER();
                    var faturaHareketler = new List<CARI_HESAP_HAREKETLERI>();
                    var chaHareket = new CARI_HESAP_HAREKETLERI();
                    var chaEkHareket = new CARI_HESAP_HAREKETLERI_EK();

                    // Each row pairs one order line with the TMS invoice it belongs to. The
                    // account's tax id is cari_VergiKimlikNo, or cari_vdaire_no when that is
                    // empty, and must equal CurrentAccounts.TaxNumber. The invoice must then match
                    // on document number, that current account and document date. Only sip_tip 1
                    // orders that fn_SiparisAcikKapali reports as 'Açık' qualify. AraToplam, KDV
                    // and OdenecekTutar come from the invoice header, so they repeat on every line
                    // of the same invoice.
                    cmd.CommandText = $@"SELECT 
TMSDespatchInvoices.DocumentDate as ChaTarihi
,TMSDespatchInvoices.DocumentNo as ChaBelgeNo
,sip_projekodu as ChaProjeKodu
,sip_musteri_kod as ChaKod
,sip_miktar as ChaMiktar
,sip_vergi_pntr as ChaVergiPointer
,sip_Guid as SipGuid
,sip_tarih as SipTarih
,sip_Tevkifat_turu AS SipTevkifatTuru
,sip_HareketGrupKodu1 as ChaHareketGrupKodu1
,TMSDespatchInvoices.TotalPrice AS  AraToplam
,TMSDespatchInvoices.VatPrice  AS KDV
,TMSDespatchInvoices.NetPrice AS OdenecekTutar
FROM SIPARISLER with(NOLOCK)
INNER JOIN CARI_HESAPLAR with(NOLOCK) ON cari_kod = sip_musteri_kod
INNER JOIN CurrentAccounts with(NOLOCK) ON (case when cari_VergiKimlikNo = '' then cari_vdaire_no else cari_VergiKimlikNo end)=CurrentAccounts.TaxNumber
INNER JOIN TMSDespatchInvoices with(NOLOCK) ON TMSDespatchInvoices.DocumentNo = sip_belgeno  and TMSDespatchInvoices.CurrentAccountId = CurrentAccounts.Id and TMSDespatchInvoices.DocumentDate=sip_belge_tarih
where sip_tip = 1 and dbo.fn_SiparisAcikKapali(sip_kapat_fl, sip_miktar, sip_teslim_miktar) = 'Açık'";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adapter.Fill(dt);
                    // The DataTable reaches typed SiparisFatura rows through JSON, so the query's
                    // column aliases must match the property names for values to be filled. With
                    // no qualifying rows the loop below does nothing and the empty transaction is
                    // committed.
                    var siparisFaturaList = JsonConvert.DeserializeObject<List<SiparisFatura>>(Tools.tojson(dt));
                    // The transaction starts only after the read, so the selection runs outside
                    // it. It is assigned to cmd because SqlClient refuses to execute a command on
                    // a connection with a pending local transaction unless the command's
                    // Transaction is set.
                    SqlTransaction tran = cmd.Connection.BeginTransaction();
                    cmd.Transaction = tran;
                    // One pass per invoice. Rows are grouped by customer code and document number,
                    // so the same document number used by two customers is posted as two invoices.
                    foreach (var fat in siparisFaturaList.GroupBy(x => new { x.ChaKod, x.ChaBelgeNo }))
                    {
                        // Numbers this invoice's movement lines from 0; it also fixes their order
                        // in the voucher built below.
                        var satirSayac = 0;
                        chaHareket.Temizle();
                        chaEkHareket.Temizle();
                        // Fresh list per invoice that collects a snapshot copy of each inserted
                        // movement for the voucher step.
                        faturaHareketler = new List<CARI_HESAP_HAREKETLERI>();
                        // Header values (file id, users, timestamps, special fields, firm and
                        // branch) are set once per invoice and shared by all its lines; only line
                        // fields are reassigned inside the loop below.
                        chaHareket.cha_fileid = 51;
                        chaHareket.cha_create_user = o.session.erp.erpuserno;
                        chaHareket.cha_create_date = DateTime.Now;
                        chaHareket.cha_lastup_user = o.session.erp.erpuserno;
                        chaHareket.cha_lastup_date = DateTime.Now;
                        chaHareket.cha_special1 = "RCBT";
                        chaHareket.cha_special2 = string.Empty;
                        chaHareket.cha_special3 = string.Empty;
                        chaHareket.cha_firmano = o.session.erp.erpfirmano;
                        chaHareket.cha_subeno = o.session.erp.erpsubeno;
                        chaHareket.cha_evrak_tip = 0; //Normal - Sipariş işlenirken cari hareketlere Normal Evrak Tipiyle işlenmelidir.
                        // Series is the last two digits of the invoice date's year ("yy" format),
                        // taken from the first row of the group.
                        chaHareket.cha_evrakno_seri = siparisFaturaList.Find(x => x.ChaKod == fat.Key.ChaKod && fat.Key.ChaBelgeNo == x.ChaBelgeNo).ChaTarihi.ToString("yy");
                        // Next number in that series: the current maximum plus 1, or 1 when the
                        // series is empty. This runs inside the transaction, so it sees this run's
                        // own earlier inserts, and consecutive invoices in one run get consecutive
                        // numbers. All lines of the invoice share this series and number.
                        cmd.CommandText = $"select ISNULL(max(cha_evrakno_sira),0) + 1 from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=0 and cha_evrakno_seri=@evrakSeri";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@evrakSeri", chaHareket.cha_evrakno_seri);
                        chaHareket.cha_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());//Otomatik
                        chaHareket.cha_tip = 1; // Alış
                        chaHareket.cha_cinsi = 8; // Hizmet Faturası Alındı 
                        // Lines go in descending OdenecekTutar; where that header amount is equal,
                        // the earlier order date comes first.
                        foreach (var sut in siparisFaturaList.Where(x => x.ChaKod == fat.Key.ChaKod && fat.Key.ChaBelgeNo == x.ChaBelgeNo).OrderByDescending(x => x.OdenecekTutar).ThenBy(x => x.SipTarih))
                        {


                            // The full order row is read again by its Guid inside the transaction.
                            // sip then supplies most movement fields; if the read fails, the whole
                            // run is rolled back.
                            cmd.CommandText = $"select * from SIPARISLER with(NOLOCK) where sip_Guid=@sipGuid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@sipGuid", sut.SipGuid);
                            if (!sip.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                            {
                                tran.Rollback();
                                ret.Basarili = false;
                                ret.Sonuc = "Sipariş Kaydı  Okunamadı!";
                                return ret;
                            }

                            // Line number within the invoice: 0 for the first line, then 1, 2 and
                            // so on.
                            chaHareket.cha_satir_no = satirSayac;
                            chaHareket.cha_tarihi = sut.ChaTarihi; //Sipariş Kaydetmede Workflow da belirlenen tarih verilecek
                            // Document date is the same as the movement date.
                            chaHareket.cha_belge_tarih = chaHareket.cha_tarihi;
                            chaHareket.cha_belge_no = Tools.getstring(sut.ChaBelgeNo); //Sipariş Kaydetmede Workflow da Maildeki WorkflowTarihi de eşleşen kayıttaki belge no yer alır
                            chaHareket.cha_aciklama = Tools.getstring(sip.sip_aciklama);
                            chaHareket.cha_satici_kodu = string.Empty;
                            chaHareket.cha_EXIMkodu = string.Empty;
                            chaHareket.cha_projekodu = Tools.getstring(sip.sip_projekodu);
                            // cha_kod and cha_ciro_cari_kodu both take the order's customer code;
                            // the voucher step reads the supplier account through the first line's
                            // cha_ciro_cari_kodu.
                            chaHareket.cha_kod = sip.sip_musteri_kod;
                            chaHareket.cha_ciro_cari_kodu = chaHareket.cha_kod;
                            chaHareket.cha_d_cins = 0; // TL olarak kaydedilecek
                            chaHareket.cha_d_kur = 1M;
                            // Alternative-currency rate for the movement date, from the session's
                            // alternative currency and rate method. The voucher later divides
                            // amounts by this rate for FisMeblag1, so a zero rate raises
                            // DivideByZeroException there.
                            chaHareket.cha_altd_kur = Tools.KurBul(cmd, o.session.erp.alternatifdoviz, chaHareket.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));//Hesaplanacak
                            chaHareket.cha_kasa_hizmet = 5;
                            // Holds the order's stock code; the voucher step uses it to look up
                            // the expense account in MASRAF_HESAPLARI.
                            chaHareket.cha_kasa_hizkod = sip.sip_stok_kod;
                            chaHareket.cha_karsid_kur = 1M;
                            chaHareket.cha_miktari = sip.sip_miktar;//Siparişin miktarı yazılacak
                            chaHareket.cha_aratoplam = sip.sip_tutar; //Eşleşen Workflow tutarı yazılacak

                            chaHareket.cha_vade = sip.sip_opno;
                            chaHareket.cha_vergipntr = sip.sip_vergi_pntr;
                            #region Vergi Tutarları
                            // All ten tax slots and the withholding total are zeroed first because
                            // chaHareket is reused across lines; otherwise a slot set for an
                            // earlier line would carry into this one.
                            chaHareket.cha_vergi1 = 0M;
                            chaHareket.cha_vergi2 = 0M;
                            chaHareket.cha_vergi3 = 0M;
                            chaHareket.cha_vergi4 = 0M;
                            chaHareket.cha_vergi5 = 0M;
                            chaHareket.cha_vergi6 = 0M;
                            chaHareket.cha_vergi7 = 0M;
                            chaHareket.cha_vergi8 = 0M;
                            chaHareket.cha_vergi9 = 0M;
                            chaHareket.cha_vergi10 = 0M;
                            chaHareket.cha_tevkifat_toplam = 0;
                            // The order's tax pointer picks the slot that receives sip_vergi.
                            // Pointers 0 and 1 both go to cha_vergi1, and pointers 2 and 6 to 10
                            // go to the slot with the same number. Any other pointer, including 3,
                            // 4 and 5, rolls back the run with "KDV Oranı Bulunamadı!".
                            switch (chaHareket.cha_vergipntr)
                            {
                                case 0:
                                    chaHareket.cha_vergi1 = sip.sip_vergi;
                                    break;
                                case 1:
                                    chaHareket.cha_vergi1 = sip.sip_vergi;
                                    break;
                                case 2:
                                    chaHareket.cha_vergi2 = sip.sip_vergi;
                                    break;
                                case 6:
                                    chaHareket.cha_vergi6 = sip.sip_vergi;
                                    break;
                                case 7:
                                    chaHareket.cha_vergi7 = sip.sip_vergi;
                                    break;
                                case 8:
                                    chaHareket.cha_vergi8 = sip.sip_vergi;
                                    break;
                                case 9:
                                    chaHareket.cha_vergi9 = sip.sip_vergi;
                                    break;
                                case 10:
                                    chaHareket.cha_vergi10 = sip.sip_vergi;
                                    break;
                                default:
                                    tran.Rollback();
                                    ret.Basarili = false;
                                    ret.Sonuc = "KDV Oranı Bulunamadı!";
                                    return ret;
                            }
                            #endregion
                            // Links the movement back to its order by Guid.
                            chaHareket.cha_sip_uid = sip.sip_Guid;



                            // Withholding is the order's VAT times the rate for its withholding
                            // type: type 8 gives 0.2 and type 2 gives 0.9, so VAT 200 yields 40 or
                            // 180. Type 0 gives 0; any other positive type makes TevkifatOrani
                            // throw, which ends in the outer catch.
                            chaHareket.cha_tevkifat_toplam = sip.sip_vergi * sut.TevkifatOrani;
                            // Withholding type kept as text; the voucher step compares it with "2"
                            // and "8" to choose the withholding credit account.
                            chaHareket.cha_disyazilimid = sip.sip_Tevkifat_turu.ToString();

                            // Payable total: the net amount plus slots 2 and 4 to 10, minus
                            // withholding; slots 1 and 3 are not added. Example: aratoplam 1000,
                            // cha_vergi10 200 and withholding 40 give 1160.
                            chaHareket.cha_meblag = chaHareket.cha_aratoplam + chaHareket.cha_vergi4 + chaHareket.cha_vergi5 + chaHareket.cha_vergi2 + chaHareket.cha_vergi6 + chaHareket.cha_vergi7 + chaHareket.cha_vergi8 + chaHareket.cha_vergi9 + chaHareket.cha_vergi10 - chaHareket.cha_tevkifat_toplam;
                            chaHareket.cha_adres_no = 1;
                            chaHareket.cha_HareketGrupKodu1 = Tools.getstring(sip.sip_HareketGrupKodu1);
                            // Record id and Guid are generated anew for each line, because the
                            // same object is inserted again for every line.
                            chaHareket.cha_RECid_RECno = o.GetRandomRECidRECno();
                            chaHareket.cha_Guid = Guid.NewGuid();

                            // Insert's DefaultReturn replaces ret, so after a success Basarili
                            // stays true for the following steps.
                            ret = chaHareket.Insert(cmd, o);
                            if (!ret.Basarili)
                            {
                                tran.Rollback();
                                ret.Sonuc = "Cari Hareket Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + ret.Sonuc;
                                return ret;
                            }
                            // The JSON round trip stores an independent copy. Adding chaHareket
                            // itself would put the same object in the list each time, and later
                            // lines would overwrite the values of earlier ones.
                            var chaHareketForList = JsonConvert.DeserializeObject<CARI_HESAP_HAREKETLERI>(Tools.tojson(chaHareket));
                            faturaHareketler.Add(chaHareketForList);

                            // Records the full ordered quantity as delivered. sip_teslim_miktar is
                            // one of the inputs the selection query passes to
                            // fn_SiparisAcikKapali.
                            sip.sip_teslim_miktar = sip.sip_miktar;
                            ret = sip.Update(cmd, o);
                            if (!ret.Basarili)
                            {
                                tran.Rollback();
                                ret.Sonuc = "Sipariş  Güncellenemedi!" + Environment.NewLine + "Hata Mesajı: " + ret.Sonuc;
                                return ret;
                            }
                            // An extra withholding row is written only when this line has
                            // withholding; it points at its movement through chaek_related_uid.
                            if (chaHareket.cha_tevkifat_toplam > 0)
                            {
                                chaEkHareket.chaek_fileid = 575;
                                chaEkHareket.chaek_create_user = o.session.erp.erpuserno;
                                chaEkHareket.chaek_create_date = DateTime.Now;
                                chaEkHareket.chaek_lastup_user = o.session.erp.erpuserno;
                                chaEkHareket.chaek_lastup_date = DateTime.Now;
                                chaEkHareket.chaek_special1 = "RCBT";
                                chaEkHareket.chaek_special2 = string.Empty;
                                chaEkHareket.chaek_special3 = string.Empty;
                                chaEkHareket.chaek_related_uid = chaHareket.cha_Guid;
                                // Rate 0.2 is stored as withholding type 8, matching
                                // SiparisFatura.TevkifatOrani. The amount goes into one of two
                                // columns depending on whether the movement date is before a fixed
                                // cutoff date. Before the cutoff the order's tax pointer must be
                                // 4; from the cutoff on it must be 10; any other pointer rolls
                                // back the run.
                                if (sut.TevkifatOrani == 0.2M)
                                {
                                    chaEkHareket.cha_Tevkifat_turu = 8;
                                    if (chaHareket.cha_tarihi < new DateTime(2023, 7, 10))
                                    {
                                        if (sip.sip_vergi_pntr == 4)
                                        {
                                            chaEkHareket.cha_tevkifat4102 = sip.sip_vergi * sut.TevkifatOrani;
                                        }
                                        else
                                        {
                                            tran.Rollback();
                                            ret.Basarili = false;
                                            ret.Sonuc = "KDV Oranı Bulunamadı!";
                                            return ret;
                                        }
                                    }
                                    else
                                    {
                                        if (sip.sip_vergi_pntr == 10)
                                        {
                                            chaEkHareket.cha_tevkifat10102 = sip.sip_vergi * sut.TevkifatOrani;
                                        }
                                        else
                                        {
                                            tran.Rollback();
                                            ret.Basarili = false;
                                            ret.Sonuc = "KDV Oranı Bulunamadı!";
                                            return ret;
                                        }
                                    }
                                }
                                else if (sut.TevkifatOrani == 0.9M)
                                {
                                    chaEkHareket.cha_Tevkifat_turu = 2;
                                    if (chaHareket.cha_tarihi < new DateTime(2023, 7, 10))
                                    {
                                        if (sip.sip_vergi_pntr == 4)
                                        {
                                            chaEkHareket.cha_tevkifat491 = sip.sip_vergi * sut.TevkifatOrani;
                                        }
                                        else
                                        {
                                            tran.Rollback();
                                            ret.Basarili = false;
                                            ret.Sonuc = "KDV Oranı Bulunamadı!";
                                            return ret;
                                        }
                                    }
                                    else
                                    {
                                        if (sip.sip_vergi_pntr == 10)
                                        {
                                            chaEkHareket.cha_tevkifat1091 = sip.sip_vergi * sut.TevkifatOrani;
                                        }
                                        else
                                        {
                                            tran.Rollback();
                                            ret.Basarili = false;
                                            ret.Sonuc = "KDV Oranı Bulunamadı!";
                                            return ret;
                                        }
                                    }
                                }
                                else
                                {
                                    tran.Rollback();
                                    ret.Basarili = false;
                                    ret.Sonuc = "Tevkifat Oranı Bulunamadı!";
                                    return ret;
                                }
                                // New record id and Guid for each extra row, since chaEkHareket is
                                // reused for every line.
                                chaEkHareket.chaek_RECid_RECno = o.GetRandomRECidRECno();
                                chaEkHareket.chaek_Guid = Guid.NewGuid();

                                ret = chaEkHareket.Insert(cmd, o);
                                if (!ret.Basarili)
                                {
                                    tran.Rollback();
                                    ret.Sonuc = "Cari Ek Hareket Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + ret.Sonuc;
                                    return ret;
                                }
                            }

                            // Advances the line number only after the movement and its extras were
                            // written.
                            satirSayac++;
                        }



                        #region Fis Basıyor
                        // Builds the voucher lines for this invoice in memory before any of them
                        // is written, so the balance checks below can reject the invoice first.
                        var fisler = new List<Fisler>();
                        var cariKodlar = new VERGI_MUHASEBE_KODLARI();
                        var cariHesap = new CARI_HESAPLAR();
                        decimal CariMeblag;
                        // The supplier account is read through the first movement's customer code,
                        // which every line of the group shares. Its ledger code may contain the
                        // placeholder #CMA#, which is replaced with cari_muhartikeli.
                        cariHesap.ReadData(cmd, faturaHareketler[0].cha_ciro_cari_kodu, o.session.erp.erpversiyon, enumarations.okumaTipi.mustereferansli);
                        cariHesap.cari_muh_kod = cariHesap.cari_muh_kod.Replace("#CMA#", cariHesap.cari_muhartikeli);

                        // Starts at -1 and is incremented before each voucher line, so the first
                        // line gets number 0 and the numbering continues across all movement lines
                        // of the invoice.
                        int say = -1;
                        foreach (var chaLine in faturaHareketler.OrderBy(x => x.cha_satir_no))
                        {
                            // For cha_ticaret_turu 2 the supplier line carries the net amount
                            // instead of the payable total. cha_d_kur was set to 1 for every
                            // movement, so the multiplication leaves the amount as it is.
                            if (chaLine.cha_ticaret_turu == 2)
                            {
                                CariMeblag = chaLine.cha_aratoplam * chaLine.cha_d_kur;
                            }
                            else
                            {
                                CariMeblag = chaLine.cha_meblag * chaLine.cha_d_kur;
                            }

                            //Cari Hesap Alacak Hareketi
                            say++;
                            var fis = new Fisler();
                            fis.HesapKodu = cariHesap.cari_muh_kod;
                            fis.SatirNo = say;
                            fis.Aciklama = "Al.fat. : " + chaLine.cha_belge_no + "/" + chaLine.cha_belge_tarih.ToString("dd.MM.yyyy") + "/" + chaLine.cha_ciro_cari_kodu + "/" + chaLine.cha_aciklama;
                            // chaHareket.cha_tip was set to 1 for this invoice, so the supplier
                            // line is posted as a credit, which FisMeblag0 turns negative.
                            if (chaHareket.cha_tip == 1)
                            {
                                fis.Alacak = true;
                            }
                            else
                            {
                                fis.Alacak = false;
                            }
                            fis.Meblag = Tools.Yuvarla(CariMeblag, 2);
                            fis.AlternatifDovizKur = chaLine.cha_altd_kur;

                            fis.Meblag4 = 0;
                            #region EFatura Gider Pusulası Kaydı
                            // Copies the movement's document data onto the voucher line; the
                            // insert loop writes these fields to the fis_ticari and fis_tic
                            // columns, tying each voucher line to its movement.
                            fis.ChaGuid = chaLine.cha_Guid;
                            fis.ChaEvrakSeri = chaLine.cha_evrakno_seri;
                            fis.ChaEvrakSira = chaLine.cha_evrakno_sira;
                            fis.ChaBelgeno = chaLine.cha_belge_no;
                            fis.ChaBelgeTarihi = chaLine.cha_belge_tarih;
                            fis.ChaProjeKodu = chaLine.cha_projekodu;
                            fis.ChaSorumlulukMerkezi = chaLine.cha_srmrkkodu;
                            fis.ChaHareketGrubu1 = chaLine.cha_HareketGrupKodu1;
                            #endregion
                            fisler.Add(fis);




                            //Gider Hesabı Borç Hareketi
                            say++;
                            fis = new Fisler();
                            var masrafHesapModel = new MASRAF_HESAPLARI();
                            // Expense ledger code comes from MASRAF_HESAPLARI, looked up by the
                            // stock code saved in cha_kasa_hizkod.
                            masrafHesapModel.ReadData(cmd, chaLine.cha_kasa_hizkod, o.session.erp.erpversiyon, enumarations.okumaTipi.mustereferansli);
                            fis.HesapKodu = masrafHesapModel.his_muhkod;
                            fis.SatirNo = say;
                            fis.Aciklama = "Al.fat. : " + chaLine.cha_belge_no + "/" + chaLine.cha_belge_tarih.ToString("dd.MM.yyyy") + "/" + chaLine.cha_ciro_cari_kodu + "/" + chaLine.cha_aciklama;
                            fis.Alacak = false;
                            // Expense debit: the payable total with all ten tax slots removed and
                            // the withholding added back. Example: 1160 - 200 + 40 = 1000.
                            fis.Meblag = Math.Round((chaLine.cha_meblag
                                - chaLine.cha_vergi1 - chaLine.cha_vergi2
                                - chaLine.cha_vergi3 - chaLine.cha_vergi4 - chaLine.cha_vergi5
                                - chaLine.cha_vergi6 - chaLine.cha_vergi7 - chaLine.cha_vergi8
                                - chaLine.cha_vergi9 - chaLine.cha_vergi10 + chaLine.cha_tevkifat_toplam) * chaLine.cha_d_kur, 2);
                            fis.AlternatifDovizKur = chaLine.cha_altd_kur;
                            fis.Meblag4 = 0;
                            #region EFatura Gider Pusulası Kaydı
                            fis.ChaGuid = chaLine.cha_Guid;
                            fis.ChaEvrakSeri = chaLine.cha_evrakno_seri;
                            fis.ChaEvrakSira = chaLine.cha_evrakno_sira;
                            fis.ChaBelgeno = chaLine.cha_belge_no;
                            fis.ChaBelgeTarihi = chaLine.cha_belge_tarih;
                            fis.ChaProjeKodu = chaLine.cha_projekodu;
                            fis.ChaSorumlulukMerkezi = chaLine.cha_srmrkkodu;
                            fis.ChaHareketGrubu1 = chaLine.cha_HareketGrupKodu1;
                            #endregion
                            fisler.Add(fis);






                            //Hesap Kodu Bulma
                            cmd.CommandText = cmd.CommandText = "Select * from VERGI_MUHASEBE_KODLARI with (NOLOCK) where vmk_kayitID =@vergipointer and vmk_maliyil = @maliyil  and vmk_firmano = @firmano";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@vergipointer", chaLine.cha_vergipntr);
                            cmd.Parameters.AddWithValue("@maliyil", chaLine.cha_tarihi.Year);
                            cmd.Parameters.AddWithValue("@firmano", chaLine.cha_firmano);
                            cariKodlar.ReadData(cmd, o.session.erp.erpversiyon);


                            //İndirilecek KDV Borç Hareketi
                            say++;
                            fis = new Fisler();
                            // Debit to the deductible-VAT account from the tax codes just read.
                            fis.HesapKodu = cariKodlar.vmk_indirilenkdvmuhkodu;
                            fis.SatirNo = say;
                            fis.Aciklama = "Al.fat. : " + chaLine.cha_belge_no + "/" + chaLine.cha_belge_tarih.ToString("dd.MM.yyyy") + "/" + chaLine.cha_ciro_cari_kodu + "/" + chaLine.cha_aciklama;
                            fis.Alacak = false;
                            // With withholding, only pointers 4 and 10 set an amount: the slot
                            // minus the withholding, for example 200 - 40 = 160. Without
                            // withholding, the slot for pointer 2 or 4 to 10 is used. For any
                            // other pointer Meblag keeps the default 0 of the new Fisler.
                            if (chaLine.cha_tevkifat_toplam > 0)
                            {
                                if (chaLine.cha_vergipntr == 4)
                                {
                                    fis.Meblag = Tools.Yuvarla((chaLine.cha_vergi4 - chaLine.cha_tevkifat_toplam) * chaLine.cha_d_kur, 2);
                                }
                                else if (chaLine.cha_vergipntr == 10)
                                {
                                    fis.Meblag = Tools.Yuvarla((chaLine.cha_vergi10 - chaLine.cha_tevkifat_toplam) * chaLine.cha_d_kur, 2);
                                }
                            }
                            else
                            {
                                if (chaLine.cha_vergipntr == 2)
                                {
                                    fis.Meblag = Tools.Yuvarla((chaLine.cha_vergi2) * chaLine.cha_d_kur, 2);
                                }
                                if (chaLine.cha_vergipntr == 4)
                                {
                                    fis.Meblag = Tools.Yuvarla((chaLine.cha_vergi4) * chaLine.cha_d_kur, 2);
                                }
                                else if (chaLine.cha_vergipntr == 5)
                                {
                                    fis.Meblag = Tools.Yuvarla((chaLine.cha_vergi5) * chaLine.cha_d_kur, 2);
                                }
                                else if (chaLine.cha_vergipntr == 6)
                                {
                                    fis.Meblag = Tools.Yuvarla((chaLine.cha_vergi6) * chaLine.cha_d_kur, 2);
                                }
                                else if (chaLine.cha_vergipntr == 7)
                                {
                                    fis.Meblag = Tools.Yuvarla((chaLine.cha_vergi7) * chaLine.cha_d_kur, 2);
                                }
                                else if (chaLine.cha_vergipntr == 8)
                                {
                                    fis.Meblag = Tools.Yuvarla((chaLine.cha_vergi8) * chaLine.cha_d_kur, 2);
                                }
                                else if (chaLine.cha_vergipntr == 9)
                                {
                                    fis.Meblag = Tools.Yuvarla((chaLine.cha_vergi9) * chaLine.cha_d_kur, 2);
                                }
                                else if (chaLine.cha_vergipntr == 10)
                                {
                                    fis.Meblag = Tools.Yuvarla((chaLine.cha_vergi10) * chaLine.cha_d_kur, 2);
                                }
                            }
                            fis.AlternatifDovizKur = chaLine.cha_altd_kur;
                            // Meblag4 on the VAT line holds the net base the VAT applies to,
                            // computed like the expense debit (1000 in the example); FisMeblag4
                            // gives it its sign later.
                            fis.Meblag4 = (chaLine.cha_meblag
                                - chaLine.cha_vergi1 - chaLine.cha_vergi2
                                - chaLine.cha_vergi3 - chaLine.cha_vergi4 - chaLine.cha_vergi5
                                - chaLine.cha_vergi6 - chaLine.cha_vergi7 - chaLine.cha_vergi8
                                - chaLine.cha_vergi9 - chaLine.cha_vergi10 + chaLine.cha_tevkifat_toplam) * chaLine.cha_d_kur;
                            #region EFatura Gider Pusulası Kaydı
                            fis.ChaGuid = chaLine.cha_Guid;
                            fis.ChaEvrakSeri = chaLine.cha_evrakno_seri;
                            fis.ChaEvrakSira = chaLine.cha_evrakno_sira;
                            fis.ChaBelgeno = chaLine.cha_belge_no;
                            fis.ChaBelgeTarihi = chaLine.cha_belge_tarih;
                            fis.ChaProjeKodu = chaLine.cha_projekodu;
                            fis.ChaSorumlulukMerkezi = chaLine.cha_srmrkkodu;
                            fis.ChaHareketGrubu1 = chaLine.cha_HareketGrupKodu1;
                            #endregion
                            fisler.Add(fis);

                            // Withholding adds a debit to the withholding VAT account and a
                            // matching credit, both for cha_tevkifat_toplam.
                            if (chaLine.cha_tevkifat_toplam > 0)
                            {
                                //Tevkifat Borç Hareketi
                                say++;
                                fis = new Fisler();
                                // Withholding VAT account, taken from the same tax codes as the
                                // VAT line.
                                fis.HesapKodu = cariKodlar.vmk_indirilenkdvtevmuhkodu;
                                fis.SatirNo = say;
                                fis.Aciklama = "Al.fat. : " + chaLine.cha_belge_no + "/" + chaLine.cha_belge_tarih.ToString("dd.MM.yyyy") + "/" + chaLine.cha_ciro_cari_kodu + "/" + chaLine.cha_aciklama;
                                fis.Alacak = false;
                                // Amount is the withholding itself, e.g. 40.
                                fis.Meblag = Tools.Yuvarla(chaLine.cha_tevkifat_toplam, 2);
                                fis.AlternatifDovizKur = chaLine.cha_altd_kur;
                                fis.Meblag4 = 0;
                                #region EFatura Gider Pusulası Kaydı
                                fis.ChaGuid = chaLine.cha_Guid;
                                fis.ChaEvrakSeri = chaLine.cha_evrakno_seri;
                                fis.ChaEvrakSira = chaLine.cha_evrakno_sira;
                                fis.ChaBelgeno = chaLine.cha_belge_no;
                                fis.ChaBelgeTarihi = chaLine.cha_belge_tarih;
                                fis.ChaProjeKodu = chaLine.cha_projekodu;
                                fis.ChaSorumlulukMerkezi = chaLine.cha_srmrkkodu;
                                fis.ChaHareketGrubu1 = chaLine.cha_HareketGrupKodu1;
                                #endregion
                                fis.Tevkifat = true;
                                fisler.Add(fis);


                                //Tevkifat Alacak Hareketi
                                say++;
                                // The credit starts as a JSON copy of the debit just built, so it
                                // keeps the amount, description, document fields and Tevkifat
                                // flag. The withholding type text then picks the credit account;
                                // any text other than "2" or "8" keeps the debit's account.
                                var fisTmp = JsonConvert.DeserializeObject<Fisler>(Tools.tojson(fis));
                                if (chaLine.cha_disyazilimid == "2")
                                {
                                    //9/10
                                    fisTmp.HesapKodu = cariKodlar.vmk_alistevmuhkodut91;
                                }
                                else if (chaLine.cha_disyazilimid == "8")
                                {
                                    //2/10
                                    fisTmp.HesapKodu = cariKodlar.vmk_alistevmuhkodut102;
                                }

                                fisTmp.SatirNo = say;
                                // Credit side: FisMeblag0 turns the copied 40 into -40, which
                                // cancels the debit.
                                fisTmp.Alacak = true;

                                // Carries the same net base as the VAT line (1000 in the example).
                                fisTmp.Meblag4 = (chaLine.cha_meblag
                                    - chaLine.cha_vergi1 - chaLine.cha_vergi2
                                    - chaLine.cha_vergi3 - chaLine.cha_vergi4 - chaLine.cha_vergi5
                                    - chaLine.cha_vergi6 - chaLine.cha_vergi7 - chaLine.cha_vergi8
                                    - chaLine.cha_vergi9 - chaLine.cha_vergi10 + chaLine.cha_tevkifat_toplam) * chaLine.cha_d_kur;
                                fis.Tevkifat = true;
                                fisler.Add(fisTmp);
                            }


                            // Rounding check for each movement: the signed amounts of its voucher
                            // lines should sum to 0. If not, and exactly one credit line without
                            // the Tevkifat flag exists for it (the supplier line), the difference
                            // is added to that line's Meblag. That moves its signed value by -diff
                            // and brings the sum back to 0; for example, a sum of 0.01 raises the
                            // supplier credit by 0.01.
                            var diff = fisler.Where(x => x.ChaGuid == chaLine.cha_Guid).Sum(x => x.FisMeblag0);
                            if (diff != 0)
                            {
                                var cariHareketler = fisler.FindAll(x => !x.Tevkifat && x.Alacak && x.ChaGuid == chaLine.cha_Guid);
                                if (cariHareketler.Count == 1)
                                {
                                    cariHareketler[0].Meblag += diff;
                                }
                            }

                        }

                        #region Test Amaçlı Deneme Fişleri
                        var fisStr = new StringBuilder();
                        foreach (var list in fisler)
                        {
                            fisStr.AppendLine($"{list.FisMeblag0}\t{list.Meblag}\t{list.HesapKodu}");
                        }
                        #endregion
                        // The whole invoice must balance to exactly 0 after the per-movement
                        // correction. Otherwise the run rolls back with a message naming the
                        // document number, the customer code and the difference.
                        var diffSum = fisler.Sum(x => x.FisMeblag0);
                        if (diffSum != 0)
                        {
                            tran.Rollback();
                            ret.Basarili = false;
                            ret.Sonuc = fat.Key.ChaBelgeNo + " " + faturaHareketler[0].cha_kod + " " + diffSum.ToString("N2") + "Muhasebe Hareketi Bakiye Vermektedir!";
                            return ret;
                        }
                        // Second check compares the two sides: total debits, as absolute signed
                        // amounts, against the movements' payable totals plus withholding.
                        // Example: 1000 + 160 + 40 = 1200 against 1160 + 40 = 1200 gives 0. A gap
                        // above 2 after rounding to two decimals rolls back the run; smaller gaps
                        // pass.
                        var sumBorc = fisler.Where(x => !x.Alacak).Sum(x => Math.Abs(x.FisMeblag0));
                        var sumAlacak = faturaHareketler.Sum(x => x.cha_meblag) + faturaHareketler.Sum(x => x.cha_tevkifat_toplam);
                        var therror = sumAlacak - sumBorc;
                        if (Math.Round(Math.Abs(therror), 2) > 2)
                        {
                            tran.Rollback();
                            ret.Basarili = false;
                            ret.Sonuc = fat.Key.ChaBelgeNo + " " + faturaHareketler[0].cha_kod + " " + therror.ToString("n2") + " Ticari Muhasebe Bakiye Uyuşmamaktadır!";
                            return ret;
                        }
                        var mdl = new MUHASEBE_FISLERI_MDL();
                        var model = new MUHASEBE_FISLERI();
                        // Voucher sequence number: the highest fis_sira_no for the invoice date
                        // and its year, plus 1; inside the transaction it also sees vouchers
                        // written earlier in this run.
                        cmd.CommandText = $"SELECT ISNULL(MAX(fis_sira_no),0) + 1 from MUHASEBE_FISLERI with(nolock) where fis_tarih=@fis_tarih and fis_maliyil=@fis_maliyil";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@fis_tarih", faturaHareketler[0].cha_belge_tarih);
                        cmd.Parameters.AddWithValue("@fis_maliyil", faturaHareketler[0].cha_belge_tarih.Year);
                        var seriNo = Tools.Tamsayi(cmd.ExecuteScalar());
                        // Journal number comes from MUHASEBE_FISLERI_MDL.Yevmiyeno, using that
                        // sequence number, the date, the year and the firm.
                        var fisMustSira = mdl.Yevmiyeno(cmd, seriNo, faturaHareketler[0].cha_belge_tarih, faturaHareketler[0].cha_belge_tarih.Year, faturaHareketler[0].cha_firmano);
                        // One header model is filled once and reused for every line insert; only
                        // the line fields and the Guid change per line.
                        model.Temizle();

                        model.fis_fileid = 2;
                        model.fis_create_user = o.session.erp.erpuserno;
                        model.fis_create_date = DateTime.Now;
                        model.fis_lastup_user = o.session.erp.erpuserno;
                        model.fis_lastup_date = DateTime.Now;
                        model.fis_maliyil = faturaHareketler[0].cha_belge_tarih.Year;
                        // Voucher date and fiscal year come from the first movement's document
                        // date, shared by all lines of the invoice.
                        model.fis_tarih = faturaHareketler[0].cha_belge_tarih;
                        model.fis_sira_no = seriNo;
                        model.fis_yevmiye_no = fisMustSira;
                        model.fis_ticari_tip = 2; // Tip 2 Fatura İşleyen

                        // Lines with no account code are left out of the insert. The rest are
                        // written in SatirNo order, keeping the numbers as built, so gaps can
                        // appear where a line was left out.
                        foreach (var fis in fisler.Where(x => Tools.getstring(x.HesapKodu) != string.Empty).OrderBy(x => x.SatirNo))
                        {
                            model.fis_hesap_kod = fis.HesapKodu;
                            model.fis_satir_no = fis.SatirNo;
                            model.fis_aciklama1 = fis.Aciklama;
                            // fis_meblag0 and fis_meblag2 receive the same signed, rounded amount;
                            // fis_meblag1 is the amount divided by the alternative-currency rate.
                            model.fis_meblag0 = fis.FisMeblag0;
                            model.fis_meblag1 = fis.FisMeblag1;
                            model.fis_meblag2 = fis.FisMeblag2;
                            model.fis_meblag4 = fis.FisMeblag4;
                            /*EFATURA Gid.Pusulası Kayıt Alanları*/
                            model.fis_ticari_uid = fis.ChaGuid;
                            model.fis_ticari_evraktip = 0;
                            model.fis_tic_evrak_seri = fis.ChaEvrakSeri;
                            model.fis_tic_evrak_sira = fis.ChaEvrakSira;
                            model.fis_tic_belgeno = fis.ChaBelgeno;
                            model.fis_tic_belgetarihi = fis.ChaBelgeTarihi;
                            model.fis_sorumluluk_kodu = fis.ChaSorumlulukMerkezi;
                            model.fis_proje_kodu = fis.ChaProjeKodu;
                            model.fis_HareketGrupKodu1 = fis.ChaHareketGrubu1;
                            model.fis_Guid = Guid.NewGuid();

                            ret = model.Insert(cmd, o);
                            if (!ret.Basarili)
                            {
                                tran.Rollback();
                                ret.Sonuc = "Muhasebe Hareketi Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + ret.Sonuc;
                                return ret;
                            }
                        }


                        // Once the voucher lines exist, every movement of this invoice (same
                        // series and number, type 0) is stamped with the voucher date and sequence
                        // number. This statement has its own try block, so a failure here rolls
                        // back the run and returns the exception text.
                        cmd.CommandText = "Update CARI_HESAP_HAREKETLERI set cha_fis_tarih = @tarih, cha_fis_sirano = @fisno where cha_evrakno_seri=@seri and cha_evrakno_sira=@sira and cha_evrak_tip=@tip";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tarih", faturaHareketler[0].cha_belge_tarih);
                        cmd.Parameters.AddWithValue("@fisno", seriNo);
                        cmd.Parameters.AddWithValue("@seri", faturaHareketler[0].cha_evrakno_seri);
                        cmd.Parameters.AddWithValue("@sira", faturaHareketler[0].cha_evrakno_sira);
                        cmd.Parameters.AddWithValue("@tip", 0); //Hizmet bilgilerinden sabit bilgiler vardır. Onları kontrol ediyor. Enum
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            ret.Basarili = false;
                            ret.Sonuc = ex.ToString();
                            return ret;
                        }




                        var mudetayModel = new MUHASEBE_FIS_DETAYLARI();
                        // The existing voucher detail for this document is deleted before the new
                        // one is inserted, so one row per series and number remains.
                        cmd.CommandText = "DELETE FROM MUHASEBE_FIS_DETAYLARI where mfd_evraktip = @tip and mfd_ticari_tip = 2 and mfd_evrak_seri = @seri and mfd_evrak_sira = @sira ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tip", 0); //Hizmet bilgilerinden sabit bilgiler vardır. Onları kontrol ediyor. Enum
                        cmd.Parameters.AddWithValue("@seri", faturaHareketler[0].cha_evrakno_seri);
                        cmd.Parameters.AddWithValue("@sira", faturaHareketler[0].cha_evrakno_sira);
                        cmd.ExecuteNonQuery();


                        mudetayModel.Temizle();
                        mudetayModel.mfd_create_date = DateTime.Now;
                        mudetayModel.mfd_create_user = o.session.erp.erpuserno;
                        mudetayModel.mfd_lastup_date = DateTime.Now;
                        mudetayModel.mfd_lastup_user = o.session.erp.erpuserno;
                        mudetayModel.mfd_fileid = 243;
                        mudetayModel.mfd_ticari_tip = 2;
                        mudetayModel.mfd_evraktip = 0; //Hizmet bilgilerinden sabit bilgiler vardır. Onları kontrol ediyor. Enum
                        mudetayModel.mfd_evrak_seri = faturaHareketler[0].cha_evrakno_seri;
                        mudetayModel.mfd_evrak_sira = faturaHareketler[0].cha_evrakno_sira;
                        // Supplier name and tax office data come from the account read at the
                        // start of the voucher step.
                        mudetayModel.mfd_cariunvan = cariHesap.cari_unvan1;
                        mudetayModel.mfd_carivergidaireadi = cariHesap.cari_vdaire_adi;
                        mudetayModel.mfd_carivergidaireno = cariHesap.cari_vdaire_no;
                        // Sum of the net amounts of all lines of the invoice.
                        mudetayModel.mfd_bsbakonututar = faturaHareketler.Sum(x => x.cha_aratoplam);
                        mudetayModel.mfd_bsbatabii = 1;
                        mudetayModel.mfd_cariulkekodno = "052";
                        mudetayModel.mfd_belgetarihi = faturaHareketler[0].cha_belge_tarih;
                        mudetayModel.mfd_tutarnereden = 5;
                        mudetayModel.mfd_caritipi = 2;
                        mudetayModel.mfd_carikodu = cariHesap.cari_kod;
                        mudetayModel.mfd_carimuhkodu = cariHesap.cari_muh_kod;
                        mudetayModel.mfd_belgeno = faturaHareketler[0].cha_belge_no;
                        // The VAT total starts as the cha_vergi4 sum minus withholding and
                        // switches to slot 10, 5 or 6 according to the first line's pointer; other
                        // pointers keep the slot 4 sum. Example with pointer 10: 200 - 40 = 160,
                        // so mfd_caritutar = 1000 + 160 = 1160.
                        var kdvTutar = faturaHareketler.Sum(x => x.cha_vergi4) - faturaHareketler.Sum(x => x.cha_tevkifat_toplam);
                        if (faturaHareketler[0].cha_vergipntr == 10)
                        {
                            kdvTutar = faturaHareketler.Sum(x => x.cha_vergi10) - faturaHareketler.Sum(x => x.cha_tevkifat_toplam);
                        }
                        else if (faturaHareketler[0].cha_vergipntr == 5)
                        {
                            kdvTutar = faturaHareketler.Sum(x => x.cha_vergi5) - faturaHareketler.Sum(x => x.cha_tevkifat_toplam);
                        }
                        else if (faturaHareketler[0].cha_vergipntr == 6)
                        {
                            kdvTutar = faturaHareketler.Sum(x => x.cha_vergi6) - faturaHareketler.Sum(x => x.cha_tevkifat_toplam);
                        }
                        mudetayModel.mfd_kdvtutar = kdvTutar;
                        mudetayModel.mfd_aciklama = faturaHareketler[0].cha_aciklama;
                        mudetayModel.mfd_caritutar = mudetayModel.mfd_bsbakonututar + kdvTutar;
                        mudetayModel.mfd_digerevrakadi = "Alış faturası";
                        mudetayModel.mfd_kisaevraktipi = 2;
                        mudetayModel.mfd_e_belgemi = true;
                        mudetayModel.mfd_evrak_baglantisi = 1;
                        mudetayModel.mfd_RECid_RECno = o.GetRandomRECidRECno();
                        mudetayModel.mfd_Guid = Guid.NewGuid();

                        // If the detail insert fails, the run rolls back and Sonuc keeps the
                        // insert's own message.
                        ret = mudetayModel.Insert(cmd, o);
                        if (!ret.Basarili)
                        {
                            tran.Rollback();
                            ret.Basarili = false;
                            return ret;
                        }



                        #endregion

                    }

                    // Reached only when every invoice passed all checks; ret.Sonuc then holds
                    // whatever the last step left in it.
                    tran.Commit();
                    ret.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Typed form of one row of the selection query; the property names equal the query's
        /// column aliases so that JsonConvert can fill them.
        /// </summary>
        public class SiparisFatura
        {
            public DateTime ChaTarihi { get; set; }
            public string ChaBelgeNo { get; set; }
            public string ChaKod { get; set; }
            public string ChaProjeKodu { get; set; }
            public decimal ChaMiktar { get; set; }
            public int ChaVergiPointer { get; set; }
            
            public Guid SipGuid { get; set; }
            public DateTime SipTarih { get; set; }
            public int SipTevkifatTuru { get; set; }
            public string ChaHareketGrupKodu1 { get; set; }



            public decimal AraToplam { get; set; }
            public decimal OdenecekTutar { get; set; }
            public decimal KDV { get; set; }
            [DisplayName("Tevkifat %"), Editable(false), System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "P0")]
            public decimal TevkifatOrani
            {
                get
                {
                    if (SipTevkifatTuru > 0)
                    {
                        if (SipTevkifatTuru == 8)
                        {
                            return 0.2M;
                        }
                        else if (SipTevkifatTuru == 2)
                        {
                            return 0.9M;
                        }
                        else
                        {
                            throw new Exception("Tevkifat Türü Bulunamadı!");
                        }
                    }
                    return 0;
                }
            }
        }

        /// <summary>
        /// Stores an ERP project code on a Projects row. The row is read first through the Projects
        /// model; if ReadData reports no row, Sonuc is "Kayıt Bulunamadı!" and no update runs. The
        /// method has no remote branch and no transaction.
        /// </summary>
        public DefaultReturn UpdateERPProjectCode(int projectId, string erpProjectCode)
        {
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    Projects projectModel = new Projects(cmd, false);
                    cmd.CommandText = $"select * from Projects with(NOLOCK) where Id=@projectId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@projectId", projectId);
                    if (!projectModel.ReadData(cmd))
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = "Kayıt Bulunamadı!";
                        return dRet;
                    }
                    // The update matches by Id only; the earlier read serves only to confirm that
                    // the row exists.
                    cmd.CommandText = $"UPDATE Projects set ErpProjectId=@erpProjectCode where Id=@projectId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@projectId", projectId);
                    cmd.Parameters.AddWithValue("@erpProjectCode", erpProjectCode);
                    cmd.ExecuteNonQuery();
                    dRet.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
            }
            return dRet;
        }

        /// <summary>
        /// Upserts the income code for a service in ServiceErpIntegrations after confirming the
        /// service exists. With no mapping row, a new active row is inserted with an empty expense
        /// code. Otherwise only ErpGelirKodu and the modified fields change, so the expense code
        /// stays as it was.
        /// </summary>
        public DefaultReturn UpdateHizmetERPGelirKodu(int serviceId, string gelirKodu)
        {
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    Services serviceModel = new Services(cmd, false);
                    cmd.CommandText = $"select * from Services with(NOLOCK) where Id=@serviceId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@serviceId", serviceId);
                    if (!serviceModel.ReadData(cmd))
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = "Kayıt Bulunamadı!";
                        return dRet;
                    }
                    cmd.CommandText = $"select COUNT(*) from ServiceErpIntegrations with(NOLOCK) WHERE ServiceId=@serviceId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@serviceId", serviceId);
                    // A count of 0 chooses the insert; any other count chooses the update, which
                    // changes every row with this ServiceId.
                    var variable = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (variable == 0)
                    {
                        cmd.CommandText = @"INSERT INTO [dbo].[ServiceErpIntegrations]
           ([ServiceId]
           ,[ErpGelirKodu]
           ,[ErpGiderKodu]
           ,[CreatedBy]
           ,[CreatedDate]          
           ,[IsActive])
     VALUES
           (@ServiceId
           ,@ErpGelirKodu
           ,@ErpGiderKodu
           ,@CreatedBy
           ,@CreatedDate
           ,@IsActive
		   )";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ServiceId", serviceId);
                        cmd.Parameters.AddWithValue("@ErpGelirKodu", gelirKodu);
                        cmd.Parameters.AddWithValue("@ErpGiderKodu", string.Empty);
                        // Audit fields use the application user id from the session, not the ERP
                        // user number used when posting.
                        cmd.Parameters.AddWithValue("@CreatedBy", o.session.userid);
                        cmd.Parameters.AddWithValue("@CreatedDate", DateTime.Now);
                        cmd.Parameters.AddWithValue("@IsActive", true);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        cmd.CommandText = $"UPDATE ServiceErpIntegrations SET ErpGelirKodu=@gelirKodu,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate where ServiceId=@serviceId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@serviceId", serviceId);
                        cmd.Parameters.AddWithValue("@gelirKodu", gelirKodu);
                        cmd.Parameters.AddWithValue("@LastModifiedBy", o.session.userid);
                        cmd.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                        cmd.ExecuteNonQuery();
                    }
                    
                    dRet.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
            }
            return dRet;
        }

        /// <summary>
        /// Expense-code counterpart of UpdateHizmetERPGelirKodu. A newly inserted row gets an empty
        /// income code; an existing row keeps its income code and only ErpGiderKodu and the
        /// modified fields change.
        /// </summary>
        public DefaultReturn UpdateHizmetERPGiderKodu(int serviceId, string giderKodu)
        {
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    Services serviceModel = new Services(cmd, false);
                    cmd.CommandText = $"select * from Services with(NOLOCK) where Id=@serviceId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@serviceId", serviceId);
                    if (!serviceModel.ReadData(cmd))
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = "Kayıt Bulunamadı!";
                        return dRet;
                    }
                    cmd.CommandText = $"select COUNT(*) from ServiceErpIntegrations with(NOLOCK) WHERE ServiceId=@serviceId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@serviceId", serviceId);
                    var variable = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (variable == 0)
                    {
                        cmd.CommandText = @"INSERT INTO [dbo].[ServiceErpIntegrations]
           ([ServiceId]
           ,[ErpGelirKodu]
           ,[ErpGiderKodu]
           ,[CreatedBy]
           ,[CreatedDate]          
           ,[IsActive])
     VALUES
           (@ServiceId
           ,@ErpGelirKodu
           ,@ErpGiderKodu
           ,@CreatedBy
           ,@CreatedDate
           ,@IsActive
		   )";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ServiceId", serviceId);
                        cmd.Parameters.AddWithValue("@ErpGelirKodu", string.Empty);
                        cmd.Parameters.AddWithValue("@ErpGiderKodu", giderKodu);
                        cmd.Parameters.AddWithValue("@CreatedBy", o.session.userid);
                        cmd.Parameters.AddWithValue("@CreatedDate", DateTime.Now);
                        cmd.Parameters.AddWithValue("@IsActive", true);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        cmd.CommandText = $"UPDATE ServiceErpIntegrations SET ErpGiderKodu=@giderKodu,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate where ServiceId=@serviceId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@serviceId", serviceId);
                        cmd.Parameters.AddWithValue("@giderKodu", giderKodu);
                        cmd.Parameters.AddWithValue("@LastModifiedBy", o.session.userid);
                        cmd.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                        cmd.ExecuteNonQuery();
                    }

                    dRet.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
            }
            return dRet;
        }

        /// <summary>
        /// Same upsert as the service methods, applied to ExpenseAccountErpIntegrations keyed by
        /// ExpenseAccountId, for the income code; an inserted row gets an empty expense code.
        /// </summary>
        public DefaultReturn UpdateMasrafERPGelirKodu(int expenseAccountId, string gelirKodu)
        {
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    ExpenseAccounts expenseAccountsModel = new ExpenseAccounts(cmd, false);
                    cmd.CommandText = $"select * from ExpenseAccounts with(NOLOCK) where Id=@expenseAccountId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@expenseAccountId", expenseAccountId);
                    if (!expenseAccountsModel.ReadData(cmd))
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = "Kayıt Bulunamadı!";
                        return dRet;
                    }
                    cmd.CommandText = $"select COUNT(*) from ExpenseAccountErpIntegrations with(NOLOCK) WHERE ExpenseAccountId=@expenseAccountId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@expenseAccountId", expenseAccountId);
                    var variable = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (variable == 0)
                    {
                        cmd.CommandText = @"INSERT INTO [dbo].[ExpenseAccountErpIntegrations]
           ([ExpenseAccountId]
           ,[ErpGelirKodu]
           ,[ErpGiderKodu]
           ,[CreatedBy]
           ,[CreatedDate]          
           ,[IsActive])
     VALUES
           (@ExpenseAccountId
           ,@ErpGelirKodu
           ,@ErpGiderKodu
           ,@CreatedBy
           ,@CreatedDate
           ,@IsActive
		   )";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ExpenseAccountId", expenseAccountId);
                        cmd.Parameters.AddWithValue("@ErpGelirKodu", gelirKodu);
                        cmd.Parameters.AddWithValue("@ErpGiderKodu", string.Empty);
                        cmd.Parameters.AddWithValue("@CreatedBy", o.session.userid);
                        cmd.Parameters.AddWithValue("@CreatedDate", DateTime.Now);
                        cmd.Parameters.AddWithValue("@IsActive", true);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        cmd.CommandText = $"UPDATE ExpenseAccountErpIntegrations SET ErpGelirKodu=@gelirKodu,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate where ExpenseAccountId=@expenseAccountId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@expenseAccountId", expenseAccountId);
                        cmd.Parameters.AddWithValue("@gelirKodu", gelirKodu);
                        cmd.Parameters.AddWithValue("@LastModifiedBy", o.session.userid);
                        cmd.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                        cmd.ExecuteNonQuery();
                    }

                    dRet.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
            }
            return dRet;
        }

        /// <summary>
        /// Expense-code counterpart of UpdateMasrafERPGelirKodu. An inserted row gets an empty
        /// income code, and an update changes only ErpGiderKodu and the modified fields.
        /// </summary>
        public DefaultReturn UpdateMasrafERPGiderKodu(int expenseAccountId, string giderKodu)
        {
            DefaultReturn dRet = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    ExpenseAccounts expenseAccountsModel = new ExpenseAccounts(cmd, false);
                    cmd.CommandText = $"select * from ExpenseAccounts with(NOLOCK) where Id=@expenseAccountId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@expenseAccountId", expenseAccountId);
                    if (!expenseAccountsModel.ReadData(cmd))
                    {
                        dRet.Basarili = false;
                        dRet.Sonuc = "Kayıt Bulunamadı!";
                        return dRet;
                    }
                    cmd.CommandText = $"select COUNT(*) from ExpenseAccountErpIntegrations with(NOLOCK) WHERE ExpenseAccountId=@expenseAccountId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@expenseAccountId", expenseAccountId);
                    var variable = Tools.Tamsayi(cmd.ExecuteScalar());
                    if (variable == 0)
                    {
                        cmd.CommandText = @"INSERT INTO [dbo].[ExpenseAccountErpIntegrations]
           ([ExpenseAccountId]
           ,[ErpGelirKodu]
           ,[ErpGiderKodu]
           ,[CreatedBy]
           ,[CreatedDate]          
           ,[IsActive])
     VALUES
           (@ExpenseAccountId
           ,@ErpGelirKodu
           ,@ErpGiderKodu
           ,@CreatedBy
           ,@CreatedDate
           ,@IsActive
		   )";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ExpenseAccountId", expenseAccountId);
                        cmd.Parameters.AddWithValue("@ErpGelirKodu", string.Empty);
                        cmd.Parameters.AddWithValue("@ErpGiderKodu", giderKodu);
                        cmd.Parameters.AddWithValue("@CreatedBy", o.session.userid);
                        cmd.Parameters.AddWithValue("@CreatedDate", DateTime.Now);
                        cmd.Parameters.AddWithValue("@IsActive", true);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        cmd.CommandText = $"UPDATE ExpenseAccountErpIntegrations SET ErpGiderKodu=@giderKodu,LastModifiedBy=@LastModifiedBy,LastModifiedDate=@LastModifiedDate where ExpenseAccountId=@expenseAccountId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@expenseAccountId", expenseAccountId);
                        cmd.Parameters.AddWithValue("@giderKodu", giderKodu);
                        cmd.Parameters.AddWithValue("@LastModifiedBy", o.session.userid);
                        cmd.Parameters.AddWithValue("@LastModifiedDate", DateTime.Now);
                        cmd.ExecuteNonQuery();
                    }

                    dRet.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dRet.Basarili = false;
                dRet.Sonuc = ex.ToString();
            }
            return dRet;
        }

        /// <summary>
        /// In-memory voucher line. Meblag and Meblag4 hold amounts without sign, and Alacak tells
        /// the side. The FisMeblag properties return signed two-decimal values, negative for
        /// credits; the balance checks sum them and the insert loop writes them.
        /// </summary>
        public class Fisler
        {
            public string HesapKodu { get; set; }
            public int SatirNo { get; set; }
            public string Aciklama { get; set; }
            public bool Alacak { get; set; }
            /// <summary>
            /// Amount in the base currency; the direction comes from Alacak, not from the sign.
            /// </summary>
            public decimal Meblag { get; set; }
            public decimal AlternatifDovizKur { get; set; }
            public decimal Meblag4 { get; set; }
            public Guid ChaGuid { get; set; }
            public string ChaEvrakSeri { get; set; }
            public int ChaEvrakSira { get; set; }
            public string ChaBelgeno { get; set; }
            public DateTime ChaBelgeTarihi { get; set; }
            public string ChaProjeKodu { get; set; }
            public string ChaSorumlulukMerkezi { get; set; }
            public string ChaHareketGrubu1 { get; set; }
            public string ChaHareketGrubu2 { get; set; }
            /// <summary>
            /// Marks withholding lines so that the per-movement rounding correction in
            /// SiparisFaturalastirLokal leaves them unchanged.
            /// </summary>
            public bool Tevkifat { get; set; }

            /// <summary>
            /// Signed amount used by both balance checks. Example: a credit of 1160.004 gives
            /// -1160.00 and a debit of 1000 gives 1000.00. Math.Round without a mode rounds
            /// midpoints to even, so 0.125 becomes 0.12.
            /// </summary>
            public decimal FisMeblag0
            {
                get
                {
                    if (Alacak)
                    {
                        return -1M * Math.Round(Meblag, 2);
                    }
                    else
                    {
                        return Math.Round(Meblag, 2);
                    }
                }
            }

            /// <summary>
            /// Amount in the alternative currency: Meblag divided by AlternatifDovizKur, then
            /// rounded and signed. Example: 1160 at rate 29 gives 40.00. A zero rate throws
            /// DivideByZeroException.
            /// </summary>
            public decimal FisMeblag1
            {
                get
                {
                    if (Alacak)
                    {
                        return -1M * Math.Round(Meblag / AlternatifDovizKur, 2);
                    }
                    else
                    {
                        return Math.Round(Meblag / AlternatifDovizKur, 2);
                    }
                }

            }
            /// <summary>
            /// Same value as FisMeblag0; the insert loop writes it to fis_meblag2.
            /// </summary>
            public decimal FisMeblag2
            {
                get
                {
                    if (Alacak) { return -1M * Math.Round(Meblag, 2); } else { return Math.Round(Meblag, 2); }
                }
            }

            /// <summary>
            /// Signed, rounded Meblag4: the net base on VAT lines and on withholding credits, and 0
            /// on supplier, expense and withholding debit lines.
            /// </summary>
            public decimal FisMeblag4
            {
                get
                {
                    if (Alacak)
                    {
                        return -1M * Math.Round(Meblag4, 2);
                    }
                    else
                    {
                        return Math.Round(Meblag4, 2);
                    }
                }
            }
        }
    }
}
