/*
 * Matches a list of payment rows to current-account movements by document number, plans how each
 * amount closes open balances, and then saves, cancels, lists or reports those closings.
 * ListeleLokal finds each row's account and movement lines. It marks in dsborcalacak which
 * existing matches to delete and lists in dsesleme which new ones to create, then pairs negative
 * rows with the positive rows of the same account. The enriched rows are returned as JSON, and
 * KaydetLokal takes them back inside an Evrak and writes what was planned without recomputing it:
 * optional transfer movements and journal lines, the matches, and the REEL_TOPLUFATURAKAPAMA log
 * tables, all in one transaction. OdemeIptalEtLokal deletes what a save wrote, found by payment
 * date and number. Most public methods run their Lokal variant on a direct SQL connection when the
 * session flag localdencalis is set, and otherwise forward their arguments to an API path.
 */
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using static TeldaRia.enumarations;
using static JalmeRia.Params;
using Newtonsoft.Json;
using ZallaNix.FinansYonetimi.Evraklar;
using ZallaNix.MIKRO.MDL;
using WelmeVia.MIKRO.Ortak;
using System.Data.SqlClient;
using System.Data;
using System.Linq.Expressions;
using DalleDex.Finans.Operasyonlar;
using ZallaNix.OrtakTanimlar;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using RestSharp;

namespace ZallaNix.FinansYonetimi.Evraklar
{
    /// <summary>
    /// Model for bulk closing. Listele, Kaydet, OdemeIptalEt, OdemeListele and Rapor each check
    /// localdencalis and then either call their Lokal counterpart or call
    /// StaticClasses.GetApiSonuc2 with string arguments. GetDocumentNumber has no such switch and
    /// always queries the database directly.
    /// </summary>
    public class mdl_67_toplufaturakapama : BaseModel
    {
        /// <summary>
        /// Input to Kaydet: header values that KaydetLokal validates and writes, plus the rows as
        /// ListeleLokal returned them. KaydetLokal reads the planned dsesleme and dsborcalacak
        /// lists from those rows as they are, so the rows must come from a ListeleLokal run.
        /// </summary>
        public class Evrak
        {
            /// <summary>
            /// Used as the transfer movement date, the journal date, the log header date, the
            /// alacak due date of type 34 matches, and the chk_lastup_date marker that
            /// OdemeIptalEtLokal later deletes by.
            /// </summary>
            public DateTime evraktarihi { get; set; }
            /// <summary>
            /// Together with evraktarihi, this is the key that KaydetLokal checks for an existing
            /// closing. It is also stored as text in chk_special2 on every inserted match, so that
            /// the cancel step can find those matches.
            /// </summary>
            public int odemeno { get; set; }
            /// <summary>
            /// Must resolve to a bank whose accounting code is in the account plan, or KaydetLokal
            /// stops before opening the transaction.
            /// </summary>
            public string bankakodu { get; set; }
            /// <summary>
            /// Series for the transfer movements. The sequence number is taken as the highest
            /// existing number in this series plus one.
            /// </summary>
            public string evrakseri { get; set; }
            public string sorumlulukmerkezi { get; set; }
            public string projekodu { get; set; }
            /// <summary>
            /// When false, KaydetLokal writes no transfer movements and no journal lines. It still
            /// writes the matches and the log tables.
            /// </summary>
            public bool havaleolustur { get; set; }
            public List<FaturaSatir> dsevrak { get; set; }
            public Evrak()
            {

            }
        }
        /// <summary>
        /// One grid row. The caller supplies cari_bolge, faturabelgeno, bimmailodeme, satirno,
        /// bimfattarihi and virman, and ListeleLokal fills in the rest. DisplayName, DisplayFormat
        /// and Display(Order = -1) control how the row is shown, and Editable(false) marks every
        /// column read-only.
        /// </summary>
        public class FaturaSatir
        {
            /// <summary>
            /// Overwritten with the resolved account's code when the account is found. Rows are
            /// grouped by this value for the negative-row pass, for carisatirno, and for the
            /// per-account totals in KaydetLokal.
            /// </summary>
            [DisplayName("Cari Kod")]
            [Editable(false)]
            public string cari_kod { get; set; }
            [DisplayName("Cari Unvan")]
            [Editable(false)]
            public string cari_unvan { get; set; }
            /// <summary>
            /// Region name as given in the input. It is compared with cari_bolge_gercek, and any
            /// difference drops the movement match with "Fatura No Bölge Tutarsız!".
            /// </summary>
            [DisplayName("Cari Bölge")]
            [Editable(false)]
            public string cari_bolge { get; set; }
            /// <summary>
            /// Looked up in cha_belge_no. An empty value makes ListeleLokal skip the movement
            /// lookup and report the row as unmatched.
            /// </summary>
            [DisplayName("Fatura Belge No")]
            [Editable(false)]
            public string faturabelgeno { get; set; }
            /// <summary>
            /// Date of the first movement line when a match is found. Otherwise it is copied from
            /// bimfattarihi.
            /// </summary>
            [DisplayName("Fatura Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime faturatarihi { get; set; }
            [DisplayName("Vade Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime vadetarihi { get; set; }
            /// <summary>
            /// Signed amount whose sign picks the path in ListeleLokal. A value above zero is
            /// matched against type 63 lines on the Borc side. Zero or below is matched against
            /// type 0 lines, and negative rows are then offset against the same account's positive
            /// rows.
            /// </summary>
            [DisplayName("Privivik Mail Ödeme")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal bimmailodeme { get; set; }
            /// <summary>
            /// Rounded sum of the matched lines' cha_meblag, or 0 when nothing matched or the
            /// region disagreed.
            /// </summary>
            [DisplayName("Orj. Ft. Tutarı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal orjfaturatutari { get; set; }
            /// <summary>
            /// Rounded sum of the chk_Tutar values of matches that already exist on the matched
            /// lines.
            /// </summary>
            [DisplayName("Eski Valtavo Tahsil")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal eskihedeftahsil { get; set; }
            [DisplayName("Devreden Fat. Tutarı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal kalanfattutari { get {
                    return orjfaturatutari - eskihedeftahsil;
                } }
            [DisplayName("Privivik Ödeme (-)")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal bimodeme
            {
                // Negative part of bimmailodeme. Example: -75 gives -75, while 120 or 0 gives 0.
                // KaydetLokal sums it into tfk_mahsup.
                get
                {
                    decimal res = 0;
                    if (Tools.getdeci(bimmailodeme) < 0)
                    {
                        res = bimmailodeme;
                    }
                    return res;
                }
            }
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            [DisplayName("Valtavo Tahsil")]
            public decimal hedeftahsil
            {
                // Positive part of bimmailodeme, so bimodeme + hedeftahsil always equals
                // bimmailodeme. Example: 120 gives 120, while -75 gives 0. KaydetLokal sums it
                // into tfk_tahsil.
                get
                {
                    decimal res = 0;
                    if (Tools.getdeci(bimmailodeme) > 0)
                    {
                        res = bimmailodeme;
                    }
                    return res;
                }
            }
            /// <summary>
            /// KaydetLokal refuses the whole list while any row has this false.
            /// </summary>
            [DisplayName("Cari")]
            [Editable(false)]
            public bool caribulundu { get; set; }
            /// <summary>
            /// True only when movement lines were found and the given region equals the account's
            /// actual region.
            /// </summary>
            [DisplayName("Fatura")]
            [Editable(false)]
            public bool faturabulundu { get; set; }
            /// <summary>
            /// Message shown on the row: account not found, no match, or region mismatch.
            /// </summary>
            [DisplayName("Bilgilendirme")]
            [Editable(false)]
            public string hatamesaji { get; set; }
            /// <summary>
            /// Processing order. A row may not allocate against a movement line that a
            /// lower-numbered row with the same faturabelgeno already used.
            /// </summary>
            [DisplayName("Satır No")]
            [Editable(false)]
            [Display(Order = -1)]
            public int satirno { get; set; }
            /// <summary>
            /// Fallback date copied into faturatarihi whenever no movement match is made.
            /// </summary>
            [DisplayName("Privivik Fatura Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            [Editable(false)]
            [Display(Order = -1)]
            public DateTime bimfattarihi { get; set; }
            /// <summary>
            /// Rows with this set to true are left out of the pass that offsets negative rows
            /// against positive ones.
            /// </summary>
            [DisplayName("Virman")]
            [Editable(false)]
            [Display(Order = -1)]
            public bool virman { get; set; }
            /// <summary>
            /// Movement lines matched for this row. The list is emptied when no match is made or
            /// the region disagrees.
            /// </summary>
            [DisplayName("Fatura Satır Detayları")]
            [Editable(false)]
            public List<CHA> dscha { get; set; }
            /// <summary>
            /// Matches that already exist on the row's lines. Their sil flag tells KaydetLokal
            /// which ones to delete.
            /// </summary>
            public List<BORCALACAK> dsborcalacak { get; set; }
            /// <summary>
            /// New matches planned for this row. KaydetLokal writes them, and their cha_evrak_tip
            /// decides how each is written.
            /// </summary>
            public List<ESLEME> dsesleme { get; set; }
            /// <summary>
            /// Zero-based index of the row's account, in order of first appearance by satirno,
            /// assigned at the end of ListeleLokal.
            /// </summary>
            [DisplayName("Cari Satır No")]
            [Editable(false)]
            [Display(Order = -1)]
            public int carisatirno { get; set; }
            /// <summary>
            /// Name of the region the resolved account really belongs to, read through its region
            /// code.
            /// </summary>
            [DisplayName("Gerçek Cari Bölge")]
            [Editable(false)]
            [Display(Order = -1)]
            public string cari_bolge_gercek { get; set; }
        }
        /// <summary>
        /// One movement line of a matched document. ListeleLokal fills it by converting the query's
        /// DataTable to JSON and back, so property names must match the selected column aliases.
        /// </summary>
        public class CHA
        {
            [DisplayName("Kayıt ID")]
            public Guid cha_Guid { get; set; }
            [DisplayName("Fatura Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime cha_tarihi { get; set; }
            [DisplayName("Fatura Seri")]
            public string cha_evrakno_seri { get; set; }
            [DisplayName("Fatura Sıra")]
            public int cha_evrakno_sira { get; set; }
            [DisplayName("Fatura Vade")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime cha_vade { get; set; }
            [DisplayName("Satır No")]
            public int cha_satir_no { get; set; }
            [DisplayName("Fatura Tutarı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal cha_meblag { get; set; }
            /// <summary>
            /// For type 63 lines, the query sums existing matches where this line is the Borc side.
            /// The value is zeroed when those matches are marked for deletion, and it grows in the
            /// negative-row pass as the line gets covered.
            /// </summary>
            [DisplayName("Kapanan Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal cha_kapanantutar { get; set; }
            [DisplayName("Kalan Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal cha_kalantutar { get {
                    return cha_meblag - cha_kapanantutar;
                } }
        }
        /// <summary>
        /// An existing row of CARI_HAREKET_BORC_ALACAK_ESLEME loaded for a matched line.
        /// KaydetLokal logs every one to REEL_TOPLUFATURAKAPAMA_SILINENESLEMELER and deletes it
        /// first when sil is true.
        /// </summary>
        public class BORCALACAK
        {
            public Guid chk_Guid { get; set; }
            public DateTime chk_create_date { get; set; }
            public Guid chk_Borc_uid { get; set; }
            public DateTime chk_BorcVade { get; set; }
            public Guid chk_Alc_uid { get; set; }
            public DateTime chk_Alacakvade { get; set; }
            public decimal chk_Tutar { get; set; }
            /// <summary>
            /// Set by ListeleLokal when the row's payment reopens the line in full, so the old
            /// matches must go before new ones are written.
            /// </summary>
            public bool sil { get; set; }
            public bool guncelle { get; set; }
            public decimal guncellenecektutar { get; set; }
        }
        /// <summary>
        /// A match planned by ListeleLokal. cha_evrak_tip decides how KaydetLokal writes it. Type 0
        /// is inserted with chk_Alc_uid as stored. Type 34 takes the account's new transfer
        /// movement as its Alc side. Any other value, such as the -1 set for negative rows without
        /// lines, gets only the REEL_TOPLUFATURAKAPAMA_ESLEME record.
        /// </summary>
        public class ESLEME
        {
            public int cha_evrak_tip { get; set; }
            public string chk_ChKodu { get; set; }
            public Guid chk_Borc_uid { get; set; }
            public Guid chk_Alc_uid { get; set; }
            public DateTime chk_Borc_Vade { get; set; }
            public DateTime chk_Alacakvade { get; set; }
            /// <summary>
            /// Amount of the match. The negative-row pass reduces type 34 amounts by what it moves
            /// to negative rows, and entries left below 0.01 are removed before ListeleLokal
            /// returns.
            /// </summary>
            public decimal chk_Tutar { get; set; }
            public decimal chk_OrjBorcTutar { get; set; }
            public decimal chk_OrjAlacakTutar { get; set; }
            public string cha_evrakno_seri { get; set; }
            public int cha_evrakno_sira { get; set; }
            public string cha_belge_no { get; set; }
            /// <summary>
            /// Line number of the movement line used. It is checked against earlier rows with the
            /// same document number so that a line is not allocated twice.
            /// </summary>
            public int cha_satirno { get; set; }
        }
        /// <summary>
        /// Per-account net of bimmailodeme built in KaydetLokal. cha_Guid is filled when that
        /// account's transfer movement is inserted, and type 34 matches later use it as their Alc
        /// side.
        /// </summary>
        public class TAHSILAT
        {
            public string cha_kod { get; set; }
            public decimal cha_meblag { get; set; }
            public Guid cha_Guid { get; set; }
        }
        public mdl_67_toplufaturakapama(Oturum o, SessionUser session) : base(o, session)
        {
            
        }

        /// <summary>
        /// Plans the closing for a list of rows, either locally or through the API. Only the row
        /// list, serialized to JSON, is sent on the API path.
        /// </summary>
        public DefaultReturn Listele(DateTime evraktarihi, List<FaturaSatir> dsevrak)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = ListeleLokal(evraktarihi, dsevrak);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_63/Listele", new List<string> { Tools.tojson(dsevrak) }, session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Enriches rows in two passes over one connection. The first pass, in satirno order,
        /// resolves the account and movement lines of each row, loads existing matches, decides
        /// which to delete, and allocates positive amounts to open lines as type 34 matches. The
        /// second pass offsets each negative row against positive allocations of the same account.
        /// Afterwards zero matches are dropped, carisatirno is numbered, and all rows are returned
        /// as JSON in Sonuc.
        /// </summary>
        public DefaultReturn ListeleLokal(DateTime evraktarihi, List<FaturaSatir> dsevrak)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                // CommandTimeout 0 lets each query run without a time limit. All lookups reuse the
                // single command, so Parameters.Clear must precede every new CommandText.
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // The order matters because the reuse check further down reads dsesleme of
                    // lower-numbered rows, and those must already be filled when a later row runs.
                    foreach (var satir in dsevrak.OrderBy(x => x.satirno))
                    {
                        // Cleared first, so that the reuse check never sees matches left from an
                        // earlier call on the same objects.
                        satir.dsesleme = new List<ESLEME>();
                        var carikod = "";
                        // The account comes from the first type 0 or type 63 movement carrying the
                        // document number. If there is none, or no document number at all, it
                        // comes from the first account whose region name equals cari_bolge.
                        if (!string.IsNullOrEmpty(satir.faturabelgeno))
                        {
                            cmd.CommandText = "select top 1 cha_kod from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip in (0,63) and cha_belge_no=@belgeno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@belgeno", satir.faturabelgeno);
                            carikod = Tools.getstring(cmd.ExecuteScalar());
                            if (string.IsNullOrEmpty(carikod))
                            {
                                cmd.CommandText = "select top 1 cari_kod from CARI_HESAPLAR with(nolock) where dbo.fn_BolgeIsmi(cari_bolge_kodu)=@bolge";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@bolge", Tools.getstring(satir.cari_bolge));
                                carikod = Tools.getstring(cmd.ExecuteScalar());
                            }
                        }
                        else
                        {
                            cmd.CommandText = "select top 1 cari_kod from CARI_HESAPLAR with(nolock) where dbo.fn_BolgeIsmi(cari_bolge_kodu)=@bolge";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@bolge", Tools.getstring(satir.cari_bolge));
                            carikod = Tools.getstring(cmd.ExecuteScalar());
                        }
                        CARI_HESAPLAR_MDL _cari = new CARI_HESAPLAR_MDL();
                        // The result is reused here, but it is overwritten with the final answer
                        // at the end of the method.
                        result = _cari.ReadData(o, carikod);
                        // When the account cannot be read, the row keeps the cari_kod it came
                        // with, and the movement queries below still run with that code.
                        if (!result.Basarili)
                        {
                            satir.hatamesaji = "Cari Bulunamadı!";
                            satir.caribulundu = false;
                            satir.faturabulundu = false;
                        }
                        else
                        {
                            var cr = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.CARI_HESAPLAR>(result.Sonuc);
                            satir.cari_kod = cr.cari_kod;
                            satir.cari_unvan = cr.cari_unvan1;
                            satir.caribulundu = true;
                            satir.faturabulundu = false;

                            // Region name is read from the account's own region code, so a row
                            // whose document number points to an account in a different region can
                            // be caught below.
                            cmd.CommandText = "select top 1 bol_ismi from CARI_HESAP_BOLGELERI with(nolock) where bol_kod=@bolge";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@bolge", cr.cari_bolge_kodu);
                            satir.cari_bolge_gercek = Tools.getstring(cmd.ExecuteScalar());
                        }
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dttmp = new DataTable();
                        // Positive amounts are matched against type 63 lines and become incoming
                        // allocations on the Borc side.
                        if (satir.bimmailodeme > 0)
                        {
                            // With no document number there is nothing to match, so the row is
                            // marked and the loop moves to the next row.
                            if (string.IsNullOrEmpty(satir.faturabelgeno))
                            {
                                satir.orjfaturatutari = 0;
                                satir.faturatarihi = satir.bimfattarihi;
                                satir.hatamesaji = "Eşleşme Bulunamadı!";
                                satir.faturabulundu = false;
                                satir.dsborcalacak = new List<BORCALACAK>();
                                satir.dscha = new List<CHA>();
                                satir.dsesleme = new List<ESLEME>();
                                continue;
                            }
                            // Selects the document's type 63 lines for this account in line order.
                            // cha_vade comes from fn_OpVadeTarih, and cha_kapanantutar sums
                            // existing matches where the line is the Borc side, with isnull
                            // turning none into 0.
                            cmd.CommandText = "select cha_Guid,cha_tarihi,cha_evrakno_seri,cha_evrakno_sira,cha_satir_no, cha_meblag,dbo.fn_OpVadeTarih(cha_vade,cha_tarihi) as cha_vade,isnull((select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with(nolock) where chk_Borc_uid=cha_Guid),0) as cha_kapanantutar  from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=63 and cha_belge_no=@belgeno and cha_kod=@carikod order by cha_satir_no";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@belgeno", Tools.getstring(satir.faturabelgeno));
                            cmd.Parameters.AddWithValue("@carikod", Tools.getstring(satir.cari_kod));
                            da = new SqlDataAdapter(cmd);
                            da.Fill(dttmp);
                            satir.dscha = new List<CHA>();
                            satir.dscha = JsonConvert.DeserializeObject<List<CHA>>(Tools.tojson(dttmp));
                            if (satir.dscha.Count == 0)
                            {
                                satir.dsborcalacak = new List<BORCALACAK>();
                                satir.dscha = new List<CHA>();
                                satir.dsesleme = new List<ESLEME>();
                                satir.orjfaturatutari = 0;
                                satir.faturatarihi = satir.bimfattarihi;
                                satir.faturabulundu = false;
                                satir.hatamesaji = "Eşleşme Bulunamadı!";
                            }
                            else
                            {
                                // A region mismatch clears dscha even though lines were found, so
                                // no existing matches are loaded and no allocation is made for the
                                // row.
                                if (satir.cari_bolge != satir.cari_bolge_gercek)
                                {
                                    satir.dsborcalacak = new List<BORCALACAK>();
                                    satir.dscha = new List<CHA>();
                                    satir.dsesleme = new List<ESLEME>();
                                    satir.orjfaturatutari = 0;
                                    satir.faturatarihi = satir.bimfattarihi;
                                    satir.faturabulundu = false;
                                    satir.hatamesaji = "Fatura No Bölge Tutarsız!";
                                }
                                else
                                {
                                    satir.orjfaturatutari = Tools.Yuvarla(satir.dscha.Sum(x => x.cha_meblag), 2);
                                    satir.faturabulundu = true;
                                }
                            }

                            // Existing matches are loaded per line. With an emptied dscha the list
                            // stays empty and eskihedeftahsil comes out 0.
                            satir.dsborcalacak = new List<BORCALACAK>();
                            foreach (var item in satir.dscha)
                            {
                                cmd.CommandText = "select * from CARI_HAREKET_BORC_ALACAK_ESLEME with(nolock) where chk_Borc_uid=@chaguid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@chaguid", item.cha_Guid);
                                da = new SqlDataAdapter(cmd);
                                dttmp = new DataTable();
                                da.Fill(dttmp);
                                for (int a = 0; a < dttmp.Rows.Count; a++)
                                {
                                    BORCALACAK chk = new BORCALACAK();
                                    chk.chk_Guid = Tools.getguid(dttmp.Rows[a]["chk_Guid"]);
                                    chk.chk_create_date = Tools.getdate(dttmp.Rows[a]["chk_create_date"]);
                                    chk.chk_Tutar = Tools.getdeci(dttmp.Rows[a]["chk_Tutar"]);
                                    chk.chk_Alacakvade = Tools.getdate(dttmp.Rows[a]["chk_Alacakvade"]);
                                    chk.chk_Alc_uid = Tools.getguid(dttmp.Rows[a]["chk_Alc_uid"]);
                                    chk.chk_BorcVade = Tools.getdate(dttmp.Rows[a]["chk_BorcVade"]);
                                    chk.chk_Borc_uid = Tools.getguid(dttmp.Rows[a]["chk_Borc_uid"]);
                                    satir.dsborcalacak.Add(chk);
                                }
                            }
                            satir.eskihedeftahsil = Tools.Yuvarla(satir.dsborcalacak.Sum(x => x.chk_Tutar), 2);
                            // Dates come from the first line in line-number order.
                            if (satir.faturabulundu)
                            {
                                satir.faturatarihi = satir.dscha.Select(x => x.cha_tarihi).FirstOrDefault();
                                satir.vadetarihi = satir.dscha.Select(x => x.cha_vade).FirstOrDefault();
                            }
                            decimal kalan = 0;
                            // For a positive row bimodeme is 0, so the last clause holds whenever
                            // any balance remains. The other clauses cover a zero balance, no
                            // earlier matches, earlier matches exceeding the original, and a
                            // payment equal to the original.
                            if ((Tools.getdeci(satir.kalanfattutari) == 0 || Tools.getdeci(satir.eskihedeftahsil) == 0 || satir.eskihedeftahsil > satir.orjfaturatutari || satir.orjfaturatutari == satir.bimmailodeme) 
                                || satir.kalanfattutari > satir.bimodeme
                                )
                            {
                                kalan = Tools.getdeci(satir.bimmailodeme);
                                satir.dsesleme = new List<ESLEME>();
                                // When the open balance exceeds the payment, existing matches stay
                                // and the payment fills what is still open. Otherwise every
                                // existing match is marked for deletion and its line's closed
                                // amount is reset, so the payment is allocated from the full
                                // amounts. Example: balance 600 and payment 1000 reopen the whole
                                // 1000.
                                if (satir.kalanfattutari > satir.bimmailodeme)
                                {
                                    foreach (var item in satir.dsborcalacak)
                                    {
                                        item.sil = false;
                                        item.guncelle = false;
                                        item.guncellenecektutar = 0;
                                    }
                                }
                                else
                                {
                                    foreach (var chk in satir.dsborcalacak)
                                    {
                                        chk.sil = true;
                                        chk.guncelle = false;
                                        chk.guncellenecektutar = 0;
                                        var cha = satir.dscha.Find(x => x.cha_Guid == chk.chk_Borc_uid);
                                        if(cha != null)
                                        {
                                            cha.cha_kapanantutar = 0;
                                        }
                                    }
                                }
                                
                                // Lines are taken in line order, skipping any whose open amount
                                // after rounding is 0.01 or less.
                                foreach (var _cha in satir.dscha.Where(x => Tools.Yuvarla(x.cha_kalantutar, 2) > 0.01m).OrderBy(x => x.cha_satir_no))
                                {
                                    // Lower-numbered rows with the same document number that
                                    // already used this line number block it for this row.
                                    var li = dsevrak.FindAll(x => x.faturabelgeno == satir.faturabelgeno && x.satirno < satir.satirno);
                                    var durdur = false;

                                    if (li.Count > 0)
                                    {
                                        foreach (var item in li)
                                        {
                                            foreach (var it in item.dsesleme.Where(x=>x.cha_satirno == _cha.cha_satir_no))
                                            {
                                                durdur = true;
                                            }
                                        }
                                    }
                                    
                                    if (durdur)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        ESLEME es = new ESLEME();
                                        if ((Tools.Yuvarla(_cha.cha_kalantutar,2) >= Tools.Yuvarla(kalan,2)))
                                        {
                                            es.chk_ChKodu = satir.cari_kod;
                                            es.chk_Borc_uid = _cha.cha_Guid;
                                            es.chk_Borc_Vade = Tools.getdate(_cha.cha_vade).Date;
                                            es.chk_OrjBorcTutar = _cha.cha_meblag;
                                            es.chk_Alc_uid = Guid.Empty;
                                            es.chk_Alacakvade = Tools.getdate(evraktarihi).Date;
                                            // Marked as type 34, so KaydetLokal uses the account's
                                            // transfer movement as the Alc side. Here chk_Alc_uid
                                            // is left empty.
                                            es.cha_evrak_tip = 34;
                                            es.cha_belge_no = satir.faturabelgeno;
                                            es.cha_evrakno_seri = _cha.cha_evrakno_seri;
                                            es.cha_evrakno_sira = _cha.cha_evrakno_sira;
                                            es.chk_Tutar = Tools.Yuvarla(kalan, 2);
                                            es.cha_satirno = _cha.cha_satir_no;
                                            kalan = 0;
                                        }
                                        else
                                        {
                                            es.chk_ChKodu = satir.cari_kod;
                                            es.chk_Borc_uid = _cha.cha_Guid;
                                            es.chk_Borc_Vade = Tools.getdate(_cha.cha_vade).Date;
                                            es.chk_OrjBorcTutar = _cha.cha_meblag;
                                            es.chk_Alc_uid = Guid.Empty;
                                            es.chk_Alacakvade = Tools.getdate(evraktarihi).Date;
                                            es.cha_evrak_tip = 34;
                                            es.cha_belge_no = satir.faturabelgeno;
                                            es.cha_evrakno_seri = _cha.cha_evrakno_seri;
                                            es.cha_evrakno_sira = _cha.cha_evrakno_sira;
                                            es.chk_Tutar = Tools.Yuvarla(_cha.cha_kalantutar, 2);
                                            es.cha_satirno = _cha.cha_satir_no;
                                            kalan -= es.chk_Tutar;
                                        }
                                        satir.dsesleme.Add(es);
                                        if (kalan < 0.01m)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                            else if (satir.kalanfattutari > 0 && satir.kalanfattutari < satir.bimmailodeme)
                            {
                                result.Basarili = false;
                                result.Sonuc = satir.faturabelgeno + "Nolu Faturaya Ait Hareketin İncelenmesi Gerekmektedir!";
                                return result;
                            }
                        }
                        else
                        {
                            // Zero and negative amounts are matched against type 0 lines on the
                            // Alc side. No new matches are created here, because negative rows are
                            // paired in the second pass.
                            if (string.IsNullOrEmpty(satir.faturabelgeno))
                            {
                                satir.dsborcalacak = new List<BORCALACAK>();
                                satir.dscha = new List<CHA>();
                                satir.dsesleme = new List<ESLEME>();
                                satir.orjfaturatutari = 0;
                                // The message is set only when the account was found, so "Cari
                                // Bulunamadı!" is not replaced.
                                if (satir.caribulundu)
                                {
                                    satir.hatamesaji = "Eşleşme Bulunamadı!";
                                }
                                satir.faturatarihi = satir.bimfattarihi;
                                satir.faturabulundu = false;
                                continue;
                            }
                            // Selects the document's type 0 lines for this account in line order.
                            // The query computes each line's open amount as meblag minus existing
                            // matches where the line is the Alc side.
                            cmd.CommandText = "select cha_Guid,cha_tarihi,cha_evrakno_seri,cha_evrakno_sira,cha_satir_no, cha_meblag,dbo.fn_OpVadeTarih(cha_vade,cha_tarihi) as cha_vade,cha_meblag- isnull((select sum(chk_Tutar) from CARI_HAREKET_BORC_ALACAK_ESLEME with(nolock) where chk_Alc_uid=cha_Guid),0) as cha_kalantutar  from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=0 and cha_belge_no=@belgeno and cha_kod=@carikod order by cha_satir_no";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@belgeno", Tools.getstring(satir.faturabelgeno));
                            cmd.Parameters.AddWithValue("@carikod", Tools.getstring(satir.cari_kod));
                            da = new SqlDataAdapter(cmd);
                            da.Fill(dttmp);
                            satir.dscha = new List<CHA>();
                            satir.dscha = JsonConvert.DeserializeObject<List<CHA>>(Tools.tojson(dttmp));
                            if (satir.dscha.Count == 0)
                            {
                                satir.dsborcalacak = new List<BORCALACAK>();
                                satir.dscha = new List<CHA>();
                                satir.dsesleme = new List<ESLEME>();
                                satir.orjfaturatutari = 0;
                                satir.hatamesaji = "Eşleşme Bulunamadı!";
                                satir.faturatarihi = satir.bimfattarihi;
                                satir.faturabulundu = false;
                                satir.hatamesaji = "Eşleşme Bulunamadı!";
                            }
                            else
                            {
                                if (satir.cari_bolge != satir.cari_bolge_gercek)
                                {
                                    satir.dsborcalacak = new List<BORCALACAK>();
                                    satir.dscha = new List<CHA>();
                                    satir.dsesleme = new List<ESLEME>();
                                    satir.orjfaturatutari = 0;
                                    satir.faturatarihi = satir.bimfattarihi;
                                    satir.faturabulundu = false;
                                    satir.hatamesaji = "Fatura No Bölge Tutarsız!";
                                }
                                else
                                {
                                    satir.orjfaturatutari = Tools.Yuvarla(satir.dscha.Sum(x => x.cha_meblag), 2);
                                    satir.faturabulundu = true;
                                }
                            }

                            // Loads existing matches where each line is the Alc side.
                            satir.dsborcalacak = new List<BORCALACAK>();
                            foreach (var item in satir.dscha)
                            {
                                cmd.CommandText = "select * from CARI_HAREKET_BORC_ALACAK_ESLEME with(nolock) where chk_Alc_uid=@chaguid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@chaguid", item.cha_Guid);
                                da = new SqlDataAdapter(cmd);
                                dttmp = new DataTable();
                                da.Fill(dttmp);
                                for (int a = 0; a < dttmp.Rows.Count; a++)
                                {
                                    BORCALACAK chk = new BORCALACAK();
                                    chk.chk_Guid = Tools.getguid(dttmp.Rows[a]["chk_Guid"]);
                                    chk.chk_create_date = Tools.getdate(dttmp.Rows[a]["chk_create_date"]);
                                    chk.chk_Tutar = Tools.getdeci(dttmp.Rows[a]["chk_Tutar"]);
                                    chk.chk_Alacakvade = Tools.getdate(dttmp.Rows[a]["chk_Alacakvade"]);
                                    chk.chk_Alc_uid = Tools.getguid(dttmp.Rows[a]["chk_Alc_uid"]);
                                    chk.chk_BorcVade = Tools.getdate(dttmp.Rows[a]["chk_BorcVade"]);
                                    chk.chk_Borc_uid = Tools.getguid(dttmp.Rows[a]["chk_Borc_uid"]);
                                    satir.dsborcalacak.Add(chk);
                                }
                            }
                            satir.eskihedeftahsil = Tools.Yuvarla(satir.dsborcalacak.Sum(x => x.chk_Tutar), 2);
                            if (satir.faturabulundu)
                            {
                                satir.faturatarihi = satir.dscha.Select(x => x.cha_tarihi).FirstOrDefault();
                                satir.vadetarihi = satir.dscha.Select(x => x.cha_vade).FirstOrDefault();
                            }



                            // Existing matches are marked for deletion and their lines reset when
                            // the balance is zero, when they exceed the original, or when the
                            // original equals the absolute payment. Example: original 250 and
                            // payment -250 reopen the lines in full.
                            if (Tools.getdeci(satir.kalanfattutari) == 0 ||  (satir.eskihedeftahsil > satir.orjfaturatutari) || satir.orjfaturatutari == Math.Abs(satir.bimmailodeme))
                            {
                                satir.dsesleme = new List<ESLEME>();
                                foreach (var chk in satir.dsborcalacak)
                                {
                                    chk.sil = true;
                                    chk.guncelle = false;
                                    chk.guncellenecektutar = 0;
                                    var cha = satir.dscha.Find(x => x.cha_Guid == chk.chk_Alc_uid);
                                    if (cha != null)
                                    {
                                        cha.cha_kapanantutar = 0;
                                    }
                                }
                            }
                        }
                    }
                    // Second pass, grouped by account: each negative, non-virman row is offset
                    // against the type 34 allocations of that account's positive rows.
                    foreach (var item in dsevrak.Where(x=>x.bimmailodeme<0 && x.virman==false).GroupBy(x=>x.cari_kod))
                    {
                        // Negative rows of the account are handled in satirno order, each with its
                        // absolute amount as kalan.
                        foreach (var inf in dsevrak.Where(x=>x.bimmailodeme<0 && x.cari_kod==item.Key && x.virman==false).OrderBy(x=>x.satirno))
                        {
                            decimal kalan = 0;
                            kalan = Math.Abs(inf.bimmailodeme);
                            List<ESLEME> esleme = new List<ESLEME>();
                            // A negative row without lines takes its amount out of the positive
                            // rows' allocations, starting with the highest satirno and, within a
                            // row, the highest line number.
                            if (inf.dscha.Count ==0)
                            {
                                foreach (var inm in dsevrak.Where(x => x.cari_kod == item.Key && x.bimmailodeme>0).OrderByDescending(x=>x.satirno))
                                {
                                    // Cleared for each positive row, because the previous row's
                                    // entries were already appended to that row's dsesleme.
                                    esleme.Clear();
                                    decimal kalanpoz = inm.dsesleme.Where(x=>x.cha_evrak_tip==34).Sum(x => x.chk_Tutar);
                                    // Positive rows that have nothing left allocated are skipped.
                                    if (kalanpoz <= 0)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        foreach (var tr in inm.dsesleme.Where(x=>x.cha_evrak_tip==34).OrderByDescending(x => x.cha_satirno))
                                        {
                                            ESLEME es = new ESLEME();
                                            // The carved amount is the smaller of the allocation
                                            // and kalan, and the allocation shrinks by it.
                                            // Example: allocation 100 and kalan 30 leave 70 and
                                            // record 30.
                                            if (Tools.Yuvarla(tr.chk_Tutar,2) >= Tools.Yuvarla(kalan, 2))
                                            {
                                                tr.chk_Tutar = tr.chk_Tutar - Tools.Yuvarla(kalan,2);
                                                es.chk_Tutar = Tools.Yuvarla(kalan, 2);
                                                kalan = 0;
                                            }
                                            else
                                            {
                                                es.chk_Tutar = Tools.Yuvarla(tr.chk_Tutar, 2);
                                                kalan = kalan - Tools.Yuvarla(tr.chk_Tutar, 2);
                                                tr.chk_Tutar = 0;
                                            }
                                            es.cha_satirno = tr.cha_satirno;
                                            es.chk_Alc_uid = Guid.Empty;
                                            es.cha_belge_no = inf.faturabelgeno;
                                            es.cha_evrakno_seri = "";
                                            es.cha_evrakno_sira = 0;
                                            es.chk_Borc_uid = tr.chk_Borc_uid;
                                            es.chk_ChKodu = tr.chk_ChKodu;
                                            // Type -1 means KaydetLokal does not insert this entry
                                            // into the matching table. It only logs it against the
                                            // positive row.
                                            es.cha_evrak_tip = -1;
                                            esleme.Add(es);
                                           
                                            if (kalan < 0.01m)
                                            {
                                                break;
                                            }
                                        }
                                        // Entries are appended only after the loop, because the
                                        // loop enumerates this same dsesleme through Where, and
                                        // adding during enumeration would throw
                                        // InvalidOperationException.
                                        foreach (var item1 in esleme)
                                        {
                                            inm.dsesleme.Add(item1);
                                        }
                                        if (kalan < 0.01m)
                                        {
                                            break;
                                        }
                                    }
                                }                                
                            }
                            else
                            {
                                // A negative row with lines covers each line's open amount from
                                // the positive rows' allocations. It raises cha_kapanantutar so
                                // that cha_kalantutar shrinks as coverage grows.
                                foreach (var cha in inf.dscha)
                                {
                                    foreach (var inm in dsevrak.Where(x => x.cari_kod == item.Key && x.bimmailodeme > 0).OrderByDescending(x => x.satirno))
                                    {
                                        esleme.Clear();
                                        decimal kalanpoz = inm.dsesleme.Where(x=>x.cha_evrak_tip==34).Sum(x => x.chk_Tutar);
                                        if (kalanpoz <= 0)
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            foreach (var tr in inm.dsesleme.Where(x=>x.cha_evrak_tip==34).OrderByDescending(x => x.cha_satirno))
                                            {
                                                ESLEME es = new ESLEME();
                                                // The amount is capped by the line's open amount.
                                                // Example: allocation 100 against a line open 60
                                                // records 60, leaves 40, and the line is then fully
                                                // covered.
                                                if (Tools.Yuvarla(tr.chk_Tutar, 2) >= Tools.Yuvarla(cha.cha_kalantutar, 2))
                                                {
                                                    tr.chk_Tutar = tr.chk_Tutar - Tools.Yuvarla(cha.cha_kalantutar,2);
                                                    es.chk_Tutar = Tools.Yuvarla(cha.cha_kalantutar,2);
                                                    kalan = kalan - Tools.Yuvarla(es.chk_Tutar, 2);
                                                    cha.cha_kapanantutar = cha.cha_kapanantutar + es.chk_Tutar;
                                                }
                                                else
                                                {
                                                    es.chk_Tutar = tr.chk_Tutar;
                                                    kalan = kalan - Tools.Yuvarla(es.chk_Tutar, 2);
                                                    cha.cha_kapanantutar = cha.cha_kapanantutar + es.chk_Tutar;
                                                    tr.chk_Tutar = 0;
                                                }
                                                es.cha_satirno = tr.cha_satirno;
                                                // Becomes a type 0 match: the negative row's line is
                                                // the Alc side and the positive row's allocated line
                                                // is the Borc side. The match is appended to the
                                                // positive row.
                                                es.chk_Alc_uid = cha.cha_Guid;
                                                es.chk_Alacakvade = cha.cha_vade;
                                                es.chk_OrjAlacakTutar = cha.cha_meblag;
                                                es.cha_belge_no = inf.faturabelgeno;
                                                es.cha_evrakno_seri = cha.cha_evrakno_seri;
                                                es.cha_evrakno_sira = cha.cha_evrakno_sira;
                                                es.chk_Borc_uid = tr.chk_Borc_uid;
                                                es.chk_Borc_Vade = tr.chk_Borc_Vade;
                                                es.chk_OrjBorcTutar = tr.chk_OrjBorcTutar;
                                                es.chk_ChKodu = tr.chk_ChKodu;
                                                es.cha_evrak_tip = 0;
                                                esleme.Add(es);
                                                // Stops once the negative amount is used up or the
                                                // line is fully covered. The same checks below end
                                                // the walk over positive rows.
                                                if (kalan < 0.01m)
                                                {
                                                    break;
                                                }

                                                if (cha.cha_kalantutar < 0.01m)
                                                {
                                                    break;
                                                }
                                            }
                                            foreach (var item1 in esleme)
                                            {
                                                inm.dsesleme.Add(item1);
                                            }
                                            if (kalan < 0.01m)
                                            {
                                                break;
                                            }
                                            if (cha.cha_kalantutar < 0.01m)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Drops matches carved down to nothing. Example: an allocation of 100 fully moved
                // to a negative row ends at 0 and is removed.
                foreach (var item in dsevrak)
                {
                    item.dsesleme.RemoveAll(x => x.chk_Tutar < 0.01m);
                }

                // GroupBy keeps the order of first appearance in the satirno-sorted sequence.
                // Example: accounts A at row 1, B at row 2 and A at row 3 give A index 0 and B
                // index 1.
                int cntr = 0;
                foreach (var item in dsevrak.OrderBy(x => x.satirno).GroupBy(x => x.cari_kod))
                {
                    foreach (var dr in dsevrak.Where(x => x.cari_kod == item.Key))
                    {
                        dr.carisatirno = cntr;
                    }
                    cntr++;
                }

                // On success Sonuc holds every row with its lookups, flags and planned matches.
                result.Basarili = true;
                result.Sonuc = Tools.tojson(dsevrak);
            }
            catch (Exception ex)
            {
                // Any exception ends the whole run and returns its text as Sonuc.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Saves a planned closing, either locally or by sending the Evrak as JSON to the API.
        /// </summary>
        public DefaultReturn Kaydet(mdl_67_toplufaturakapama.Evrak evrak)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = KaydetLokal(evrak);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/67/Kaydet", new List<string> { Tools.tojson(evrak) }, session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Checks the header and rows. Inside one transaction it then writes optional per-account
        /// transfer movements with two journal lines each, the log header and detail rows, the
        /// deletions and insertions of matches planned by ListeleLokal, and log records for each.
        /// Every failed insert rolls back and returns that insert's result.
        /// </summary>
        public DefaultReturn KaydetLokal(mdl_67_toplufaturakapama.Evrak evrak)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.CommandTimeout = 0;
                    
                    
                    CARI_HESAPLAR_MDL _cari = new CARI_HESAPLAR_MDL();
                    WelmeVia.MIKRO.Ortak.CARI_HESAP_HAREKETLERI _cha = new WelmeVia.MIKRO.Ortak.CARI_HESAP_HAREKETLERI();
                    WelmeVia.MIKRO.Ortak.MUHASEBE_FISLERI _fis = new WelmeVia.MIKRO.Ortak.MUHASEBE_FISLERI();
                    WelmeVia.MIKRO.Ortak.MUHASEBE_HESAP_PLANI _plan = new WelmeVia.MIKRO.Ortak.MUHASEBE_HESAP_PLANI();
                    WelmeVia.MIKRO.Ortak.BANKALAR _banka = new WelmeVia.MIKRO.Ortak.BANKALAR();
                    WelmeVia.MIKRO.Ortak.PROJELER _proje = new WelmeVia.MIKRO.Ortak.PROJELER();
                    WelmeVia.MIKRO.Ortak.SORUMLULUK_MERKEZLERI _srm = new WelmeVia.MIKRO.Ortak.SORUMLULUK_MERKEZLERI();
                    WelmeVia.MIKRO.Ortak.CARI_HAREKET_BORC_ALACAK_ESLEME _esleme = new WelmeVia.MIKRO.Ortak.CARI_HAREKET_BORC_ALACAK_ESLEME();
                    // The REEL_ log objects are built on the shared command, so their inserts run
                    // on the same connection and, once it is set, in the same transaction.
                    REEL_TOPLUFATURAKAPAMA _od = new REEL_TOPLUFATURAKAPAMA(cmd);
                    REEL_TOPLUFATURAKAPAMA_DETAY _dt = new REEL_TOPLUFATURAKAPAMA_DETAY(cmd);
                    REEL_TOPLUFATURAKAPAMA_ESLEME _ode = new REEL_TOPLUFATURAKAPAMA_ESLEME(cmd);
                    REEL_TOPLUFATURAKAPAMA_SILINENESLEMELER _slines = new REEL_TOPLUFATURAKAPAMA_SILINENESLEMELER(cmd);
                    // Checks before the transaction: at least one row, every account resolved, and
                    // valid bank, bank accounting code, project and responsibility center. Each
                    // check returns its own message.
                    if (evrak.dsevrak.Count==0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Kayıt Edilecek Satır Bulunamadı!";
                        return result;
                    }
                    var t1 = evrak.dsevrak.FindAll(x => x.caribulundu == false);
                    if (t1.Count > 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Geçersiz Cari Bulunmaktadır!" + Environment.NewLine + "Bölgeye Ait Cari Bulunamadı Satırlarını Kontrol Ediniz!";
                        return result;
                    }
                    if (!_banka.ReadData(cmd, Tools.getstring(evrak.bankakodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Geçersiz Banka Kodu!";
                        return result;
                    }
                    if (!_plan.ReadData(cmd, Tools.getstring(_banka.ban_muh_kod), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        result.Basarili = false;
                        result.Sonuc = _banka.ban_kod + " Kodlu Bankanın Muhasebe Hesap Planı Bulunamadı!";
                        return result;
                    }
                    if (!_proje.ReadData(cmd, Tools.getstring(evrak.projekodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Geçersiz Proje Kodu!" + Environment.NewLine + "Proje Kodu Seçiniz!";
                        return result;
                    }
                    if (!_srm.ReadData(cmd, Tools.getstring(evrak.sorumlulukmerkezi), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Geçersiz Sorumluluk Merkezi!" + Environment.NewLine + "Sorumluluk Merkezi Seçiniz!";
                        return result;
                    }
                    
                    
                    // Refuses a second closing for the same date and payment number. An earlier
                    // one must first be removed with OdemeIptalEt.
                    cmd.CommandText = "select COUNT(*) from REEL_TOPLUFATURAKAPAMA with(nolock) where tfk_tarih=@tarih and tfk_no=@odemeno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tarih", evrak.evraktarihi);
                    cmd.Parameters.AddWithValue("@odemeno", evrak.odemeno);
                    if (Tools.Tamsayi(cmd.ExecuteScalar()) > 0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Kapama İşlemi Daha Önceden Yapıldığı İçin İşlem Yapamazsınız! İşlem Yapabilmek İçin Kapama İşlemini Silip Deneyebilirsiniz!";
                        return result;
                    }
                    // Every write after this point uses this transaction through cmd. The checks
                    // above ran outside it.
                    SqlTransaction transaction = cmd.Connection.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = transaction;

                    // Net of each account's signed amounts. Example: rows of +300 and -50 for one
                    // account give 250. Only positive nets get a transfer movement.
                    var carituste =
                        evrak.dsevrak
                        .GroupBy(xy => xy.cari_kod)
                        .Select(xy => new TAHSILAT
                        {
                            cha_kod = xy.Key,
                            cha_meblag = xy.Sum(c => c.bimmailodeme)
                        }).ToList();

                    if (evrak.havaleolustur)
                    {
                        // Header fields are set once and shared by every account's movement. Only
                        // satir no, account, amount and Guid change per account, so all movements
                        // share one series and sequence number.
                        _cha.Temizle();
                        _cha.cha_fileid = 51;
                        _cha.cha_create_user = o.session.erp.erpuserno;
                        _cha.cha_create_date = DateTime.Now;
                        _cha.cha_lastup_user = o.session.erp.erpuserno;
                        _cha.cha_lastup_date = DateTime.Now;
                        _cha.cha_firmano = Tools.Tamsayi(o.session.erp.erpfirmano);
                        _cha.cha_subeno = Tools.Tamsayi(o.session.erp.erpsubeno);
                        _cha.cha_evrak_tip = 34;
                        _cha.cha_evrakno_seri = Tools.getstring(evrak.evrakseri);
                        // Next number in the series, read inside the transaction. With no earlier
                        // movement the isnull gives 1.
                        cmd.CommandText = "select isnull(max(cha_evrakno_sira),0) + 1 from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=34 and cha_evrakno_seri=@seri";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", Tools.getstring(evrak.evrakseri));
                        _cha.cha_evrakno_sira = Tools.Tamsayi(cmd.ExecuteScalar());
                        _cha.cha_tarihi = Tools.getdate(evrak.evraktarihi).Date;
                        _cha.cha_tip = 1;
                        _cha.cha_cinsi = 0;
                        _cha.cha_normal_Iade = 0;
                        _cha.cha_tpoz = 0;
                        _cha.cha_ticaret_turu = 0;
                        _cha.cha_belge_no = "";
                        _cha.cha_belge_tarih = Tools.getdate(evrak.evraktarihi).Date;
                        _cha.cha_aciklama = "ALRERIO TAHSİLAT";
                        _cha.cha_projekodu = Tools.getstring(evrak.projekodu);
                        _cha.cha_cari_cins = 0;
                        _cha.cha_d_cins = 0;
                        _cha.cha_d_kur = 1;
                        // fn_KurBul's result divides the amounts in meblag1 of the journal lines.
                        // A result of zero makes the division throw, and the catch returns failure
                        // without reaching Commit.
                        cmd.CommandText = "select dbo.fn_KurBul(@tarih,1,1)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@tarih", Tools.getdate(evrak.evraktarihi).Date);
                        decimal kurdegeri = 0;
                        kurdegeri = Tools.getdeci(cmd.ExecuteScalar());
                        _cha.cha_altd_kur = kurdegeri;
                        _cha.cha_grupno = 0;
                        _cha.cha_srmrkkodu = Tools.getstring(evrak.sorumlulukmerkezi);
                        _cha.cha_kasa_hizmet = 2;
                        _cha.cha_kasa_hizkod = Tools.getstring(evrak.bankakodu);
                        _cha.cha_karsidcinsi = 0;
                        _cha.cha_karsid_kur = 1;
                        _cha.cha_karsidgrupno = 1;
                        _cha.cha_karsisrmrkkodu = Tools.getstring(evrak.sorumlulukmerkezi);
                        _cha.cha_miktari = 0;
                        _cha.cha_vade = Tools.Setvade(Tools.getdate(evrak.evraktarihi).Date);
                        // sira numbers the movement lines, and fissatirsira numbers the journal
                        // lines, which advance by two per account.
                        int sira = 0;
                        int fissatirsira = 0;
                        _fis.Temizle();
                        _fis.fis_fileid = 2;
                        _fis.fis_create_user = o.session.erp.erpuserno;
                        _fis.fis_create_date = DateTime.Now;
                        _fis.fis_lastup_user = o.session.erp.erpuserno;
                        _fis.fis_lastup_date = DateTime.Now;
                        _fis.fis_firmano = o.session.erp.erpfirmano;
                        _fis.fis_subeno = o.session.erp.erpsubeno;
                        _fis.fis_maliyil = evrak.evraktarihi.Year;
                        _fis.fis_tarih = evrak.evraktarihi.Date;
                        // One journal number for the whole closing: the highest number for that
                        // date and fiscal year plus one, with fis_yevmiye_no derived from it.
                        cmd.CommandText = "select isnull(max(fis_sira_no),0) + 1 from MUHASEBE_FISLERI with(nolock) where fis_tarih=@fis_tarih and fis_maliyil=@fis_maliyil";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@fis_tarih", _fis.fis_tarih);
                        cmd.Parameters.AddWithValue("@fis_maliyil", _fis.fis_maliyil);
                        _fis.fis_sira_no = Tools.Tamsayi(cmd.ExecuteScalar());
                        _fis.fis_yevmiye_no = OrtakTanimlar.OrtakMethodlar.FisYevmiyeno(cmd, _fis.fis_sira_no, _fis.fis_tarih, _fis.fis_maliyil, o.session.erp.erpfirmano);
                        _fis.fis_tur = 0;

                        // Accounts whose net is zero or negative get no movement and no journal
                        // lines.
                        foreach (var item in carituste.Where(x => x.cha_meblag > 0))
                        {
                            result = _cari.ReadData(o, item.cha_kod);
                            if (!result.Basarili)
                            {
                                transaction.Rollback();
                                result.Basarili = false;
                                result.Sonuc = item.cha_kod + " Kodlu Cari Hesap Bulunamadı!";
                                return result;
                            }
                            var cr = JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.CARI_HESAPLAR>(result.Sonuc);
                            _cha.cha_satir_no = sira;
                            _cha.cha_kod = cr.cari_kod;
                            _cha.cha_meblag = item.cha_meblag;
                            _cha.cha_aratoplam = item.cha_meblag;
                            _cha.cha_Guid = Guid.NewGuid();
                            // The new movement's Guid is kept on the account total, because type
                            // 34 matches use it as their Alc side further down.
                            item.cha_Guid = _cha.cha_Guid;
                            result = _cha.Insert(cmd, o);
                            if (!result.Basarili)
                            {
                                transaction.Rollback();
                                return result;
                            }
                            sira++;
                            _fis.fis_satir_no = fissatirsira;
                            // First journal line posts the negated amount to the account's
                            // accounting code, which must exist in the account plan.
                            _fis.fis_hesap_kod = cr.cari_muh_kod;
                            if (!_plan.ReadData(cmd, _fis.fis_hesap_kod, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                            {
                                transaction.Rollback();
                                result.Basarili = false;
                                result.Sonuc = item.cha_kod + " Kodlu Carinin Muhasebe Hesap Planı Bulunamadı!";
                                return result;
                            }
                            // Description is cut to 125 characters.
                            _fis.fis_aciklama1 = "Gl.Hav. : /" + evrak.evraktarihi.ToString("dd.MM.yyyy") + "/ALRERIO TAHSİLAT/" + cr.cari_unvan1.ToUpper();
                            if (_fis.fis_aciklama1.Length > 125)
                            {
                                _fis.fis_aciklama1 = _fis.fis_aciklama1.Substring(0, 125);
                            }
                            _fis.fis_meblag0 = -1 * _cha.cha_meblag;
                            // Example: amount 1000 and rate 25 give meblag1 -40.00. meblag0 and
                            // meblag2 carry the amount as is.
                            _fis.fis_meblag1 = Tools.Yuvarla(-1 * _cha.cha_meblag / kurdegeri, 2);
                            _fis.fis_meblag2 = -1 * _cha.cha_meblag;
                            _fis.fis_meblag3 = 0;
                            _fis.fis_meblag4 = 0;
                            _fis.fis_meblag5 = 0;
                            _fis.fis_meblag6 = 0;
                            _fis.fis_ticari_tip = 2;
                            _fis.fis_ticari_uid = _cha.cha_Guid;
                            _fis.fis_kurfarkifl = false;
                            _fis.fis_ticari_evraktip = 34;
                            _fis.fis_tic_evrak_seri = _cha.cha_evrakno_seri;
                            _fis.fis_tic_evrak_sira = _cha.cha_evrakno_sira;
                            _fis.fis_tic_belgeno = "";
                            _fis.fis_tic_belgetarihi = evrak.evraktarihi.Date;
                            _fis.fis_sorumluluk_kodu = Tools.getstring(evrak.sorumlulukmerkezi);
                            _fis.fis_proje_kodu = Tools.getstring(evrak.projekodu);
                            _fis.fis_Guid = Guid.NewGuid();
                            result = _fis.Insert(cmd, o);
                            if (!result.Basarili)
                            {
                                transaction.Rollback();
                                return result;
                            }
                            fissatirsira++;
                            _fis.fis_satir_no = fissatirsira;
                            // Second journal line posts the positive amount to the bank's
                            // accounting code, so the two lines offset each other.
                            _fis.fis_hesap_kod = _banka.ban_muh_kod;
                            _fis.fis_aciklama1 = "Gl.Hav. : /" + evrak.evraktarihi.ToString("dd.MM.yyyy") + "/ALRERIO TAHSİLAT/" + _banka.ban_ismi.ToUpper();
                            if (_fis.fis_aciklama1.Length > 125)
                            {
                                _fis.fis_aciklama1 = _fis.fis_aciklama1.Substring(0, 125);
                            }
                            _fis.fis_meblag0 = _cha.cha_meblag;
                            _fis.fis_meblag1 = _cha.cha_meblag / Tools.Yuvarla(kurdegeri, 2);
                            _fis.fis_meblag2 = _cha.cha_meblag;
                            _fis.fis_meblag3 = 0;
                            _fis.fis_meblag4 = 0;
                            _fis.fis_meblag5 = 0;
                            _fis.fis_meblag6 = 0;
                            _fis.fis_ticari_tip = 2;
                            _fis.fis_ticari_uid = _cha.cha_Guid;
                            _fis.fis_kurfarkifl = false;
                            _fis.fis_ticari_evraktip = 34;
                            _fis.fis_tic_evrak_seri = _cha.cha_evrakno_seri;
                            _fis.fis_tic_evrak_sira = _cha.cha_evrakno_sira;
                            _fis.fis_tic_belgeno = "";
                            _fis.fis_tic_belgetarihi = evrak.evraktarihi.Date;
                            _fis.fis_sorumluluk_kodu = Tools.getstring(evrak.sorumlulukmerkezi);
                            _fis.fis_proje_kodu = Tools.getstring(evrak.projekodu);
                            _fis.fis_Guid = Guid.NewGuid();
                            result = _fis.Insert(cmd, o);
                            if (!result.Basarili)
                            {
                                transaction.Rollback();
                                return result;
                            }
                            fissatirsira++;
                            // Links the movement to the journal number and date. OdemeIptalEtLokal
                            // reads this link to find the journal lines it deletes.
                            cmd.CommandText = "UPDATE CARI_HESAP_HAREKETLERI set cha_fis_tarih=@cha_fis_tarih, cha_fis_sirano=@cha_fis_sirano where cha_Guid=@cha_Guid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cha_fis_tarih", _fis.fis_tarih);
                            cmd.Parameters.AddWithValue("@cha_fis_sirano", _fis.fis_sira_no);
                            cmd.Parameters.AddWithValue("@cha_Guid", _cha.cha_Guid);
                            cmd.ExecuteNonQuery();
                        }
                        
                    }
                    // Header keyed by date and payment number. Its series and sequence come from
                    // the transfer movement, and the cancel step uses them to find that movement.
                    _od.Temizle();
                    _od.tfk_createdate = DateTime.Now;
                    _od.tfk_createuser = o.session.userid;
                    _od.tfk_lastupdate = DateTime.Now;
                    _od.tfk_lastupuser = o.session.userid;
                    _od.tfk_tarih = Tools.getdate(evrak.evraktarihi).Date;
                    _od.tfk_no = Tools.Tamsayi(evrak.odemeno);
                    _od.tfk_bankakodu = Tools.getstring(evrak.bankakodu);
                    _od.tfk_evrakseri = Tools.getstring(_cha.cha_evrakno_seri);
                    _od.tfk_evraksira = Tools.Tamsayi(_cha.cha_evrakno_sira);
                    _od.tfk_srmmerkezi = Tools.getstring(evrak.sorumlulukmerkezi);
                    _od.tfk_projekodu = Tools.getstring(evrak.projekodu);
                    // Example: rows +300 and -50 give tfk_odeme 250, tfk_tahsil 300 and tfk_mahsup
                    // -50.
                    _od.tfk_odeme = Tools.getdeci(evrak.dsevrak.Sum(x => x.bimmailodeme));
                    _od.tfk_tahsil = Tools.getdeci(evrak.dsevrak.Sum(x => x.hedeftahsil));
                    _od.tfk_mahsup = Tools.getdeci(evrak.dsevrak.Sum(x => x.bimodeme));
                    _od.tfk_guid = Guid.NewGuid();
                    result = _od.Insert(cmd);
                    if (!result.Basarili)
                    {
                        transaction.Rollback();
                        return result;
                    }
                    // One detail row per input row in satirno order. The match records below point
                    // to it.
                    foreach (var item in evrak.dsevrak.OrderBy(x => x.satirno))
                    {
                        _dt.Temizle();
                        _dt.tfkdty_guid = Guid.NewGuid();
                        _dt.tfkdty_tfkguid = _od.tfk_guid;
                        _dt.tfkdty_satirno = item.satirno;
                        _dt.tfkdty_carikod = item.cari_kod;
                        _dt.tfkdty_belgeno = item.faturabelgeno;
                        _dt.tfkdty_tarih = item.faturatarihi;
                        _dt.tfkdty_tutar = item.bimmailodeme;
                        _dt.tfkdty_bulundu = item.faturabulundu;
                        _dt.tfkdty_islemtipi = 0;
                        result = _dt.Insert(cmd);
                        if (!result.Basarili)
                        {
                            transaction.Rollback();
                            return result;
                        }
                        // Every existing match is logged against the detail row, but only those
                        // flagged sil are deleted first, with tfksil_tip 0 and their amount.
                        foreach (var chk in item.dsborcalacak)
                        {
                            _slines.Temizle();
                            _slines.tfksil_tfkdtyguid = _dt.tfkdty_guid;
                            _slines.tfksil_chkguid = chk.chk_Guid;
                            if (chk.sil)
                            {
                                cmd.CommandText = "delete from CARI_HAREKET_BORC_ALACAK_ESLEME where chk_Guid=@chkGuid";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@chkGuid", chk.chk_Guid);
                                cmd.ExecuteNonQuery();
                                _slines.tfksil_tip = 0;
                                _slines.tfksil_tutar = chk.chk_Tutar;
                            }
                            _slines.tfksil_carikod = item.cari_kod;
                            result = _slines.Insert(cmd);
                            if (!result.Basarili)
                            {
                                transaction.Rollback();
                                return result;
                            }
                        }
                        // New matches follow, and each one gets a REEL_TOPLUFATURAKAPAMA_ESLEME
                        // record whatever its type.
                        foreach (var pt in item.dsesleme)
                        {
                            _esleme.Temizle();
                            if (pt.cha_evrak_tip == 0)
                            {
                                // chk_lastup_date, chk_special2 and chk_Aciklama2 together mark
                                // the match as written by this closing. OdemeIptalEtLokal deletes
                                // by exactly these three values.
                                _esleme.chk_fileid = 74;
                                _esleme.chk_create_date = DateTime.Now;
                                _esleme.chk_create_user = o.session.erp.erpuserno;
                                _esleme.chk_lastup_date = Tools.getdate(evrak.evraktarihi).Date;
                                _esleme.chk_special2 = evrak.odemeno.ToString();
                                _esleme.chk_Borc_uid = pt.chk_Borc_uid;
                                _esleme.chk_BorcVade = Tools.getdate(pt.chk_Borc_Vade).Date;
                                _esleme.chk_OrjBorcTutar = Tools.getdeci(pt.chk_OrjBorcTutar);
                                _esleme.chk_Tutar = Tools.getdeci(pt.chk_Tutar);
                                _esleme.chk_Alc_uid = pt.chk_Alc_uid;
                                _esleme.chk_Alacakvade = Tools.getdate(pt.chk_Alacakvade).Date;
                                _esleme.chk_OrjAlacakTutar = Tools.getdeci(pt.chk_OrjAlacakTutar);
                                _esleme.chk_ChKodu = Tools.getstring(item.cari_kod);
                                _esleme.chk_Aciklama2 = "OTOMATİK KAPAMA";
                                _esleme.chk_Guid = Guid.NewGuid();
                                result = _esleme.Insert(cmd, o);
                                if (!result.Basarili)
                                {
                                    transaction.Rollback();
                                    return result;
                                }
                            }
                            else if(pt.cha_evrak_tip==34)
                            {
                                // Type 34 entries take the account's new transfer movement as
                                // their Alc side. When the account has no total, the match is not
                                // inserted.
                                var cek = carituste.Find(x => x.cha_kod == item.cari_kod);
                                if (cek != null)
                                {
                                    _esleme.chk_fileid = 74;
                                    _esleme.chk_create_date = DateTime.Now;
                                    _esleme.chk_create_user = o.session.erp.erpuserno;
                                    _esleme.chk_lastup_date = Tools.getdate(evrak.evraktarihi).Date;
                                    _esleme.chk_special2 = evrak.odemeno.ToString();
                                    _esleme.chk_Borc_uid = pt.chk_Borc_uid;
                                    _esleme.chk_BorcVade = Tools.getdate(pt.chk_Borc_Vade).Date;
                                    _esleme.chk_OrjBorcTutar = Tools.getdeci(pt.chk_OrjBorcTutar);
                                    _esleme.chk_Tutar = Tools.getdeci(pt.chk_Tutar);
                                    _esleme.chk_Alc_uid = cek.cha_Guid;
                                    _esleme.chk_ChKodu = Tools.getstring(item.cari_kod);
                                    _esleme.chk_Alacakvade = Tools.getdate(evrak.evraktarihi).Date;
                                    _esleme.chk_OrjAlacakTutar = Tools.getdeci(cek.cha_meblag);
                                    _esleme.chk_Aciklama2 = "OTOMATİK KAPAMA";
                                    _esleme.chk_Guid = Guid.NewGuid();
                                    result = _esleme.Insert(cmd, o);
                                    if (!result.Basarili)
                                    {
                                        transaction.Rollback();
                                        return result;
                                    }
                                }
                            }
                            _ode.Temizle();
                            _ode.tfkes_guid = Guid.NewGuid();
                            _ode.tfkes_tfkdtyguid = _dt.tfkdty_guid;
                            // The record links the detail row to the Guid held by the matching
                            // object after the branch above.
                            _ode.tfkes_chkguid = _esleme.chk_Guid;
                            _ode.tfkes_tutar = pt.chk_Tutar;
                            result = _ode.Insert(cmd);
                            if (!result.Basarili)
                            {
                                transaction.Rollback();
                                return result;
                            }
                        }
                    }
                    // Nothing is permanent until this commit.
                    transaction.Commit();
                    result.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Cancels a saved closing by date and payment number, either locally or through the API.
        /// </summary>
        public DefaultReturn OdemeIptalEt(DateTime odemetarihi, int odemeno)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = OdemeIptalEtLokal(odemetarihi, odemeno);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/67/Kaydet", new List<string> { odemetarihi.ToString(), odemeno.ToString() }, session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Removes what KaydetLokal wrote for one closing: the matches carrying its markers, its
        /// journal lines, its transfer movements and the log header. Each delete runs as its own
        /// statement on the connection.
        /// </summary>
        public DefaultReturn OdemeIptalEtLokal(DateTime odemetarihi, int odemeno)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.CommandTimeout = 0;
                    
                    
                    
                    REEL_TOPLUFATURAKAPAMA _od = new REEL_TOPLUFATURAKAPAMA(cmd);
                    REEL_TOPLUFATURAKAPAMA_DETAY _dt = new REEL_TOPLUFATURAKAPAMA_DETAY(cmd);
                    REEL_TOPLUFATURAKAPAMA_ESLEME _esl = new REEL_TOPLUFATURAKAPAMA_ESLEME(cmd);
                    REEL_TOPLUFATURAKAPAMA_SILINENESLEMELER _silunlenesleme = new REEL_TOPLUFATURAKAPAMA_SILINENESLEMELER(cmd);
                    // _od.ReadData runs the query already set on the command and fills the header
                    // fields, including the series, sequence and Guid used below.
                    cmd.CommandText = "select * from REEL_TOPLUFATURAKAPAMA with(nolock) where tfk_tarih=@odemetarihi and tfk_no=@odemeno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@odemetarihi", odemetarihi);
                    cmd.Parameters.AddWithValue("@odemeno", odemeno);
                    if (!_od.ReadData(cmd))
                    {
                        result.Basarili = false;
                        result.Sonuc = "Ödemeye Ait Kapama Bulunamadı!";
                        return result;
                    }
                    // All movements of one closing share the same journal number and date, so the
                    // first row is enough.
                    cmd.CommandText = "select top 1 cha_fis_sirano, cha_fis_tarih from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrakno_seri = @seri and cha_evrakno_sira=@sira and cha_evrak_tip=34";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", _od.tfk_evrakseri);
                    cmd.Parameters.AddWithValue("@sira", _od.tfk_evraksira);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dtevrak = new DataTable();
                    da.Fill(dtevrak);
                    if (dtevrak.Rows.Count==0)
                    {
                        result.Basarili = false;
                        result.Sonuc = "Gelen Havale Evrak Kaydı Okunamadı!";
                        return result;
                    }
                    // Deletes type 0 and type 34 matches alike, since KaydetLokal stamps both with
                    // the date, number and text used here.
                    cmd.CommandText = "delete CARI_HAREKET_BORC_ALACAK_ESLEME where chk_lastup_date=@odemetarihi and chk_special2=@odemeno and chk_Aciklama2='OTOMATİK KAPAMA'";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@odemetarihi", odemetarihi);
                    cmd.Parameters.AddWithValue("@odemeno", odemeno.ToString());
                    cmd.ExecuteNonQuery();
                    // Journal lines are found by the transfer series and sequence together with
                    // the journal number and date read above.
                    cmd.CommandText = "delete MUHASEBE_FISLERI where fis_ticari_evraktip=34 and fis_tic_evrak_seri=@seri and fis_tic_evrak_sira=@sira and fis_sira_no=@fissirano and fis_tarih=@fistarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", _od.tfk_evrakseri);
                    cmd.Parameters.AddWithValue("@sira", _od.tfk_evraksira);
                    cmd.Parameters.AddWithValue("@fissirano", Tools.Tamsayi(dtevrak.Rows[0]["cha_fis_sirano"]));
                    cmd.Parameters.AddWithValue("@fistarih", Tools.getdate(dtevrak.Rows[0]["cha_fis_tarih"]).Date);
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "delete CARI_HESAP_HAREKETLERI where cha_evrak_tip=34 and cha_evrakno_seri=@seri and cha_evrakno_sira=@sira";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@seri", _od.tfk_evrakseri);
                    cmd.Parameters.AddWithValue("@sira", _od.tfk_evraksira);
                    cmd.ExecuteNonQuery();
                    // Only the header row is deleted here, by its Guid.
                    cmd.CommandText = "delete REEL_TOPLUFATURAKAPAMA where tfk_guid=@tfkguid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@tfkguid", _od.tfk_guid);
                    cmd.ExecuteNonQuery();                    
                    result.Basarili = true;

                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Lists the rows of one saved closing, either locally or through the API.
        /// </summary>
        public DefaultReturn OdemeListele(DateTime odemetarihi, int odemeno)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = OdemeListeleLokal(odemetarihi, odemeno);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/67/Kaydet", new List<string> { odemetarihi.ToString(), odemeno.ToString() }, session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Returns the detail rows of one closing as JSON, with the amount split into negative and
        /// positive columns in the same way as bimodeme and hedeftahsil. The inner join on
        /// CARI_HESAPLAR leaves out rows whose account code has no account.
        /// </summary>
        public DefaultReturn OdemeListeleLokal(DateTime odemetarihi, int odemeno)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.CommandTimeout = 0;



                    REEL_TOPLUFATURAKAPAMA _od = new REEL_TOPLUFATURAKAPAMA(cmd);
                    REEL_TOPLUFATURAKAPAMA_DETAY _dt = new REEL_TOPLUFATURAKAPAMA_DETAY(cmd);
                    cmd.CommandText = @"select 
tfkdty_carikod as [Cari Kod]
,dbo.fn_CarininIsminiBul(0, tfkdty_carikod) as [Cari Unvan]
,dbo.fn_BolgeIsmi(cari_bolge_kodu) as [Bölge]
,tfkdty_belgeno as [Belge No]
,tfkdty_tarih as [Tarih]
,tfkdty_tutar as [Privivik Mail Ödeme]
,case when tfkdty_tutar<0 then tfkdty_tutar else 0 end as [Privivik Ödeme(-)]
,case when tfkdty_tutar> 0 then tfkdty_tutar else 0 end as [Valtavo Tahsil]
from REEL_TOPLUFATURAKAPAMA with(nolock)
INNER JOIN REEL_TOPLUFATURAKAPAMA_DETAY with(nolock) on tfkdty_tfkguid = tfk_guid
INNER JOIN CARI_HESAPLAR with(nolock) on cari_kod = tfkdty_carikod
where tfk_tarih = @odemetarihi and tfk_no = @odemeno
order by tfkdty_satirno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@odemetarihi", odemetarihi);
                    cmd.Parameters.AddWithValue("@odemeno", odemeno);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Runs the closing report for a date range, account and document number, either locally or
        /// through the API.
        /// </summary>
        public DefaultReturn Rapor(DateTime ilktarih, DateTime sontarih, string carikod, string belgeno)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = RaporLokal(ilktarih,sontarih,carikod,belgeno);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/67/Kaydet", new List<string> {}, session, GetType().Name);
            }
            return result;
        }
        /// <summary>
        /// Shape of the rows that GetDocumentNumber selects.
        /// </summary>
        public class DocumentNumber
        {
            public string BolgeIsmi { get; set; }
            public string BelgeNo { get; set; }
        }

        public DefaultReturn GetDocumentNumber()
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.CommandTimeout = 0;
                    REEL_TOPLUFATURAKAPAMA _od = new REEL_TOPLUFATURAKAPAMA(cmd);
                    REEL_TOPLUFATURAKAPAMA_DETAY _dt = new REEL_TOPLUFATURAKAPAMA_DETAY(cmd);

                    cmd.CommandText = @"select dbo.fn_BolgeIsmi(cari_bolge_kodu) as BolgeIsmi,cha_belge_no as BelgeNo from CARI_HESAP_HAREKETLERI with(nolock)
INNER JOIN CARI_HESAPLAR with(NOLOCK) on cari_kod= cha_kod
where cha_evrak_tip in (0,63) and cha_satir_no=0 and LEN(cha_belge_no)=16 and cha_kod like '120.01.01%'";
                    cmd.Parameters.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Passes the user id, the two dates truncated to the day, the account code and the
        /// document number to reelsp_67_Rapor, and returns the procedure's result set as JSON.
        /// </summary>
        public DefaultReturn RaporLokal(DateTime ilktarih, DateTime sontarih, string carikod, string belgeno)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.CommandTimeout = 0;



                    REEL_TOPLUFATURAKAPAMA _od = new REEL_TOPLUFATURAKAPAMA(cmd);
                    REEL_TOPLUFATURAKAPAMA_DETAY _dt = new REEL_TOPLUFATURAKAPAMA_DETAY(cmd);
                    cmd.CommandText = "exec reelsp_67_Rapor @userid,@ilktarih,@sontarih,@carikod,@belgeno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@ilktarih", Tools.getdate(ilktarih).Date);
                    cmd.Parameters.AddWithValue("@sontarih", Tools.getdate(sontarih).Date);
                    cmd.Parameters.AddWithValue("@carikod", Tools.getstring(carikod));
                    cmd.Parameters.AddWithValue("@belgeno", Tools.getstring(belgeno));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    result.Basarili = true;
                    result.Sonuc =Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
    }
}
