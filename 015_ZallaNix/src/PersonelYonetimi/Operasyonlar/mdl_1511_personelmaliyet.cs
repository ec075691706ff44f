/*
 * Loads staff pay records for one academic year from SQL Server and, for a list sent back by the
 * caller, works out next-season pay figures and a recommended assignment for each person. Listele
 * and Hesapla each check the session's localdencalis flag and either run the local method or
 * forward to a remote API through StaticClasses.GetApiSonuc2. The local methods return a
 * DefaultReturn whose Sonuc holds JSON of Personel objects on success or the exception text on
 * failure. HesaplaLokal hands each person's derived new-season values to
 * mdl_1510_personelonmaliyet for entitlement and cost breakdowns, then searches for the base SGK
 * wage that reaches the entitled total.
 */
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System;
using ZallaNix.OrtakTanimlar;
using System.Linq;
using TeldaRia;
using DalleDex.PersonelYonetimi.Kartlar;
using Newtonsoft.Json;
using ReelClassLibrary;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace ZallaNix.PersonelYonetimi.Operasyonlar
{
    /// <summary>
    /// Screen model built on BaseModel; the Personel type below is both the row shape returned by
    /// listing and the input and output of the calculation, so the two steps must agree on its
    /// properties.
    /// </summary>
    public class mdl_1511_personelmaliyet : BaseModel
    {
        public mdl_1511_personelmaliyet(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session) { }
        /// <summary>
        /// Entry point for listing; the result of either branch is returned as is, so callers see
        /// the same DefaultReturn shape whichever path ran.
        /// </summary>
        public DefaultReturn Listele()
        {
            var result = new DefaultReturn();
            // When the flag is not true, no local query runs at all and the remote call is made
            // with an empty parameter list.
            if (Tools.getbool(o.session.localdencalis))
            {
                result = ListeleLokal();
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Reads all pay rows joined with personnel definitions and maps them into Personel
        /// objects; with no matching rows it still succeeds and returns an empty JSON list.
        /// </summary>
        public DefaultReturn ListeleLokal()
        {
            var result = new DefaultReturn();
            try
            {
                var liste = new List<Personel>();
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    // Switches the open connection to the session's master database so the
                    // unqualified table names and dbo functions in the query resolve there.
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    // Zero means the command never times out, so a slow query blocks this call
                    // rather than failing.
                    cmd.CommandTimeout = 0;
                    var pt = new PersonelTanimlari(cmd);
                    var pu = new PersonelUcretleri(cmd);
                    // Selects only rows whose AkademikYil equals the fixed literal, sorted by
                    // first then last name; marital status, spouse work status and the two child
                    // counts come from database functions evaluated at the current server time.
                    cmd.CommandText = @"select 
P.TCNo
,P.Adi
,P.Soyadi
,U.MebUnvani
,U.AnlasilanMaas
,U.SGKMaas
,U.AGIDahilMi
,U.EOHDahilMi
,U.Maliyet
,U.KumulatifGV
,U.DersSaati
,U.SozlesmeBaslangic
,U.SozlesmeBitis
,P.MedeniDurumu
,P.SigortaGrubu
,P.SakatlikDerecesi
,dbo.reelfn_PersonelEsIsDurumu(P.PersonelID) as EsIsDurumu
,dbo.reelfn_PersonelCocukSayisi(P.PersonelID,0,GETDATE()) AS CocukSayisi6Kucuk
,dbo.reelfn_PersonelCocukSayisi(P.PersonelID,1,GETDATE()) AS CocukSayisi6Buyuk
from PersonelUcretleri U with(nolock)
INNER JOIN PersonelTanimlari P with(nolock) on P.PersonelID = U.PersonelID
WHERE AkademikYil='2020-2021' order by P.Adi,P.Soyadi";
                    cmd.Parameters.Clear();
                    var adap = new SqlDataAdapter(cmd);
                    var veriler = new DataTable();
                    // The whole result set is buffered into a DataTable before mapping, so the
                    // connection work finishes before any Personel is built.
                    adap.Fill(veriler);
                    for (int i = 0; i < veriler.Rows.Count; i++)
                    {
                        var psnlbilgi = new Personel();
                        psnlbilgi.TCNo = Tools.getstring(veriler.Rows[i]["TCNo"]);
                        psnlbilgi.Adi = Tools.getstring(veriler.Rows[i]["Adi"]);
                        psnlbilgi.Soyadi = Tools.getstring(veriler.Rows[i]["Soyadi"]);
                        // Integer columns are cast straight to enums with no range check, so a
                        // value outside the enum's members still produces an unnamed enum value
                        // instead of an error.
                        psnlbilgi.mebUnvani = (ReelClassLibrary.ORTAK.ENUM.MebUnvani)Tools.Tamsayi(veriler.Rows[i]["MebUnvani"]);
                        psnlbilgi.AnlasilanMaas = Tools.getdeci(veriler.Rows[i]["AnlasilanMaas"]);
                        psnlbilgi.SGKMaas = Tools.getdeci(veriler.Rows[i]["SGKMaas"]);
                        psnlbilgi.AgiDahilMi = (ReelClassLibrary.ORTAK.ENUM.EvetHayir)Tools.Tamsayi(veriler.Rows[i]["AGIDahilMi"]);
                        psnlbilgi.EOHDahilMi = (ReelClassLibrary.ORTAK.ENUM.EvetHayir)Tools.Tamsayi(veriler.Rows[i]["EOHDahilMi"]);
                        psnlbilgi.Maliyet = Tools.getdeci(veriler.Rows[i]["Maliyet"]);
                        psnlbilgi.KumulatifGV = Tools.getdeci(veriler.Rows[i]["KumulatifGV"]);
                        psnlbilgi.DersSaati = Tools.Tamsayi(veriler.Rows[i]["DersSaati"]);
                        // .Date drops any time part, which keeps the derived new-season dates (end
                        // plus one day, end plus one year) at midnight.
                        psnlbilgi.SozlesmeBaslangic = Tools.getdate(veriler.Rows[i]["SozlesmeBaslangic"]).Date;
                        psnlbilgi.SozlesmeBitis = Tools.getdate(veriler.Rows[i]["SozlesmeBitis"]).Date;
                        psnlbilgi.medeniDurum = (ReelClassLibrary.ORTAK.ENUM.MedeniDurum)Tools.Tamsayi(veriler.Rows[i]["MedeniDurumu"]);
                        psnlbilgi.sigortaGrubu = (ReelClassLibrary.ORTAK.ENUM.SigortaGrubu)Tools.Tamsayi(veriler.Rows[i]["SigortaGrubu"]);
                        psnlbilgi.sakatlikDerecesi = (ReelClassLibrary.ORTAK.ENUM.SakatlikDerecesi)Tools.Tamsayi(veriler.Rows[i]["SakatlikDerecesi"]);
                        psnlbilgi.EsIsDurumu = (ReelClassLibrary.ORTAK.ENUM.IsDurumu)Tools.Tamsayi(veriler.Rows[i]["EsIsDurumu"]);
                        psnlbilgi.CocukSayisi6Kucuk = Tools.Tamsayi(veriler.Rows[i]["CocukSayisi6Kucuk"]);
                        psnlbilgi.CocukSayisi6Buyuk = Tools.Tamsayi(veriler.Rows[i]["CocukSayisi6Buyuk"]);
                        // New-season AGI and EOH flags start as copies of the current ones, so a
                        // person the caller leaves untouched keeps the current settings in
                        // HesaplaLokal.
                        psnlbilgi.YeniSezonAgiDahilMi = psnlbilgi.AgiDahilMi;
                        psnlbilgi.YeniSezonEOHDahilMi = psnlbilgi.EOHDahilMi;
                        liste.Add(psnlbilgi);
                    }
                }
                // Success is only set after every row maps; any exception jumps to the catch and
                // the partly built list is discarded.
                result.Basarili = true;
                result.Sonuc = Tools.tojson(liste);
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is returned in Sonuc rather than
                // thrown.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Row model carrying current pay, personal tax-related data, derived next-season values
        /// and the calculation outputs; DisplayName, DisplayFormat and Editable attributes describe
        /// how each property is shown, and ZamOrani plus the two YeniSezon flags are the only
        /// settable properties without Editable(false).
        /// </summary>
        public class Personel
        {
            [DisplayName("T.C. NO")]
            [Editable(false)]
            public string TCNo { get; set; }
            [DisplayName("Adı")]
            [Editable(false)]
            public string Adi { get; set; }
            [DisplayName("Soyadı")]
            [Editable(false)]
            public string Soyadi { get; set; }
            [DisplayName("Adı Soyadı")]
            [Editable(false)]
            public string AdSoyad
            {
                get
                {
                    // C# string concatenation treats a null part as empty, so a missing surname
                    // gives the first name followed by a trailing space.
                    return Adi + " " + Soyadi;
                }
            }
            [DisplayName("Sözleşme Başlangıç")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            [Editable(false)]
            public DateTime SozlesmeBaslangic { get; set; }
            [DisplayName("Sözleşme Bitiş")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            [Editable(false)]
            public DateTime SozlesmeBitis { get; set; }
            [DisplayName("Anlaşılan SGK")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal SGKMaas { get; set; }
            [DisplayName("Anlaşılan Maaş")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal AnlasilanMaas { get; set; }
            [DisplayName("Ders Saati")]
            [DisplayFormat(DataFormatString = "N0")]
            [Editable(false)]
            [Display(Order = -1)]
            public int DersSaati { get; set; }
            [DisplayName("Medeni Durum")]
            [Editable(false)]
            [Display(Order = -1)]
            public ReelClassLibrary.ORTAK.ENUM.MedeniDurum medeniDurum { get; set; }
            [DisplayName("Eş İş Durumu")]
            [Editable(false)]
            [Display(Order = -1)]
            public ReelClassLibrary.ORTAK.ENUM.IsDurumu EsIsDurumu { get; set; }
            [DisplayName("6 Yaşından Küçük Çocuk Sayısı")]
            [Editable(false)]
            [Display(Order = -1)]
            public int CocukSayisi6Kucuk { get; set; }
            [DisplayName("6 Yaşından Büyük Çocuk Sayısı")]
            [Editable(false)]
            [Display(Order = -1)]
            public int CocukSayisi6Buyuk { get; set; }
            /// <summary>
            /// Computed from the two stored counts and never stored itself; for example 1 child
            /// under six and 2 over gives 3.
            /// </summary>
            [DisplayName("Toplam Çocuk Sayısı")]
            [Editable(false)]
            [Display(Order = -1)]
            public int ToplamCocuk { get { return CocukSayisi6Kucuk + CocukSayisi6Buyuk; } }
            [DisplayName("AGİ Dahil Mi?")]
            [Editable(false)]
            [Display(Order = -1)]
            public ReelClassLibrary.ORTAK.ENUM.EvetHayir AgiDahilMi { get; set; }
            [DisplayName("EOH Dahil Mi?")]
            [Editable(false)]
            [Display(Order = -1)]
            public ReelClassLibrary.ORTAK.ENUM.EvetHayir EOHDahilMi { get; set; }
            [DisplayName("Meb Ünvanı")]
            [Editable(false)]
            [Display(Order = -1)]
            public ReelClassLibrary.ORTAK.ENUM.MebUnvani mebUnvani { get; set; }
            [DisplayName("Sigorta Grubu")]
            [Editable(false)]
            [Display(Order = -1)]
            public ReelClassLibrary.ORTAK.ENUM.SigortaGrubu sigortaGrubu { get; set; }
            [DisplayName("Sakatlık Derecesi")]
            [Editable(false)]
            [Display(Order = -1)]
            public ReelClassLibrary.ORTAK.ENUM.SakatlikDerecesi sakatlikDerecesi { get; set; }
            [DisplayName("Maliyet")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal Maliyet { get; set; }
            [DisplayName("Kümülatif GV")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            [Display(Order = -1)]
            public decimal KumulatifGV { get; set; }
            /// <summary>
            /// Percentage raise applied to both current wages; left at zero the new-season wages
            /// equal the current ones.
            /// </summary>
            [DisplayName("Zam Oranı")]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal ZamOrani { get; set; }
            [DisplayName("Yeni Sezon Anlaşılan SGK")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal YeniSezonSGKMaas
            {
                get
                {
                    // Adds ZamOrani percent of the current SGK wage; for example 5000 with
                    // ZamOrani 10 gives 5000 + 500 = 5500.
                    return SGKMaas + (SGKMaas * ZamOrani / 100);
                }
            }
            [DisplayName("Yeni Sezon Anlaşılan Maaş")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal YeniSezonAnlasilanMaas
            {
                get
                {
                    // Same percentage rule as the SGK wage, applied to the agreed wage.
                    return AnlasilanMaas + (AnlasilanMaas * ZamOrani / 100);
                }
            }
            [DisplayName("Yeni Sezon Sözleşme Başlangıç")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            [Editable(false)]
            public DateTime YeniSezonSozlesmeBaslangic
            {
                get
                {
                    // The new contract starts the day after the current one ends, so it depends
                    // entirely on SozlesmeBitis being filled.
                    return SozlesmeBitis.AddDays(1);
                }
            }
            [DisplayName("Yeni Sezon Sözleşme Bitiş")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            [Editable(false)]
            public DateTime YeniSezonSozlesmeBitis
            {
                get
                {
                    // Adds one year to the current end date, not to the new start, so the new
                    // period runs from end plus one day to the same calendar day a year later.
                    return SozlesmeBitis.AddYears(1);
                }
            }
            /// <summary>
            /// Settable by the caller and read by HesaplaLokal for the entitlement calculation; the
            /// cost search later overrides both flags to false in its own input.
            /// </summary>
            [DisplayName("Yeni Sezon AGİ Dahil Mi?")]
            public ReelClassLibrary.ORTAK.ENUM.EvetHayir YeniSezonAgiDahilMi { get; set; }
            [DisplayName("Yeni Sezon EOH Dahil Mi?")]
            public ReelClassLibrary.ORTAK.ENUM.EvetHayir YeniSezonEOHDahilMi { get; set; }
            [DisplayName("Yeni Sezon Meb Ataması")]
            [Editable(false)]
            public string YeniSezonMebAtamasi { get; set; }
            /// <summary>
            /// Filled by HesaplaLokal from mdl_1510_personelonmaliyet results; the four Maliyet
            /// lists below hold the breakdowns for each assignment scenario tried.
            /// </summary>
            [DisplayName("Yıllık Hakediş")]
            [Editable(false)]
            public List<mdl_1510_personelonmaliyet.YillikHakedis> yillikHakedis { get; set; }
            [DisplayName("Minimum Tazminatlı Kadrolu")]
            [Editable(false)]
            public List<mdl_1510_personelonmaliyet.Maliyet> MinimumTazminatliKadrolu { get; set; }
            [DisplayName("Minimum Kadrolu")]
            [Editable(false)]
            public List<mdl_1510_personelonmaliyet.Maliyet> MinimumKadrolu { get; set; }
            [DisplayName("Tazminatlı Kadrolu")]
            [Editable(false)]
            public List<mdl_1510_personelonmaliyet.Maliyet> TazminatliKadrolu { get; set; }
            [DisplayName("Kadrolu")]
            [Editable(false)]
            public List<mdl_1510_personelonmaliyet.Maliyet> Kadrolu { get; set; }
            /// <summary>
            /// These new-season totals and the recommended ones below are sums over the chosen
            /// scenario's breakdown list, set only when an assignment is found.
            /// </summary>
            [DisplayName("Yeni Sezon Net Maaş")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal YeniSezonNetMaas { get; set; }
            [DisplayName("Yeni Sezon Yararlandığı AGİ")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal YeniSezonYararlandigiAgi { get; set; }
            [DisplayName("Yeni Sezon Net Maaş ve AGİ")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal YeniSezonNetMaasveAgi { get; set; }
            [DisplayName("Yeni Sezon Toplam Maliyet")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal YeniSezonMaliyet { get; set; }
            [DisplayName("Tavsiye Meb Ataması")]
            [Editable(false)]
            public string TavsiyeMebAtamasi { get; set; }
            [DisplayName("Öneri Net Maaş")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal TavsiyeNetMaas { get; set; }
            [DisplayName("Öneri Yararlandığı AGİ")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal TavsiyeYararlandigiAgi { get; set; }
            [DisplayName("Öneri Net Maaş ve AGİ")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal TavsiyeNetMaasveAgi { get; set; }
            [DisplayName("Öneri Toplam Maliyet")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal TavsiyeMaliyet { get; set; }
            /// <summary>
            /// Recommended minus new-season net pay plus AGI; it is zero in the Tazminatlı Kadrolu
            /// case because both sides are copied from the same totals.
            /// </summary>
            [DisplayName("Fark Net Maaş ve Agi")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal Fark { get { return TavsiyeNetMaasveAgi - YeniSezonNetMaasveAgi; } }
            /// <summary>
            /// Same subtraction for total cost, following the same branch rules as Fark.
            /// </summary>
            [DisplayName("Fark Toplam Maliyet")]
            [DisplayFormat(DataFormatString = "N2")]
            [Editable(false)]
            public decimal FarkMaliyet { get { return TavsiyeMaliyet - YeniSezonMaliyet; } }
        }
        /// <summary>
        /// Calculation entry point using the same local or remote switch as Listele; the remote
        /// branch does not send the data list.
        /// </summary>
        public DefaultReturn Hesapla(List<Personel> data)
        {
            var result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                result = HesaplaLokal(data);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string>(), session, GetType().ToString());
            }
            return result;
        }
        /// <summary>
        /// Processes the list in order and mutates each Personel in place, then returns the whole
        /// list as JSON; a failing calculation for any person returns that failure immediately,
        /// leaving earlier people already updated.
        /// </summary>
        public DefaultReturn HesaplaLokal(List<Personel> data)
        {
            var result = new DefaultReturn();
            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    var cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.masterdb);
                    cmd.CommandTimeout = 0;
                    foreach (var psnlbilgi in data)
                    {
                        // A fresh calculator is built per person, and the single ltf input object
                        // is reused and changed between the several calls below, so the order of
                        // assignments matters.
                        var cl = new mdl_1510_personelonmaliyet(o, o.session);
                        var ltf = new mdl_1510_personelonmaliyet.UcretBilgileri();
                        // Inputs come from the derived new-season properties, so ZamOrani and the
                        // current contract dates must be set before this call.
                        ltf.Baslangic = psnlbilgi.YeniSezonSozlesmeBaslangic.Date;
                        ltf.Bitis = psnlbilgi.YeniSezonSozlesmeBitis.Date;
                        ltf.SGKMaas = Tools.getdeci(psnlbilgi.YeniSezonSGKMaas);
                        ltf.AnlasilanMaas = Tools.getdeci(psnlbilgi.YeniSezonAnlasilanMaas);
                        ltf.DersSaati = Tools.Tamsayi(psnlbilgi.DersSaati);
                        ltf.medeniDurum = Tools.Tamsayi(psnlbilgi.medeniDurum);
                        ltf.EsIsDurumu = Tools.Tamsayi(psnlbilgi.EsIsDurumu);
                        ltf.CocukSayisi6Kucuk = Tools.Tamsayi(psnlbilgi.CocukSayisi6Kucuk);
                        ltf.CocukSayisi6Buyuk = Tools.Tamsayi(psnlbilgi.CocukSayisi6Buyuk);
                        // The flag is taken as the enum's integer value minus one and passed to
                        // Tools.getbool, so the resulting bool depends on the EvetHayir numbering
                        // and on how getbool treats that integer.
                        ltf.AgiDahilMi = Tools.getbool(Tools.Tamsayi(psnlbilgi.YeniSezonAgiDahilMi) - 1);
                        ltf.EOHDahilMi = Tools.getbool(Tools.Tamsayi(psnlbilgi.YeniSezonEOHDahilMi) - 1);
                        ltf.MebUnvani = Tools.Tamsayi(psnlbilgi.mebUnvani);
                        ltf.SigortaGrubu = Tools.Tamsayi(psnlbilgi.sigortaGrubu);
                        ltf.SakatlikDerecesi = Tools.Tamsayi(psnlbilgi.sakatlikDerecesi);
                        // The first call yields the yearly entitlement, whose Toplam values summed
                        // become the target figure for the search below.
                        result = cl.YillikHakedisHesapla(ltf);
                        if (!result.Basarili)
                        {
                            return result;
                        }
                        psnlbilgi.yillikHakedis = new List<mdl_1510_personelonmaliyet.YillikHakedis>();
                        psnlbilgi.yillikHakedis = JsonConvert.DeserializeObject<List<mdl_1510_personelonmaliyet.YillikHakedis>>(result.Sonuc);
                        // Minimum wage for the new start date; its result is reused as the base
                        // SGK wage for both minimum scenarios and as the starting point of the
                        // search.
                        result = cl.AsgariUcret(ltf.Baslangic);
                        var AsgariUcret = Tools.getdeci(result.Sonuc);
                        // Scenario 1 at minimum wage gives the Minimum Tazminatlı Kadrolu
                        // breakdown; the same ltf then gets MebAtama 2 for the Minimum Kadrolu
                        // breakdown.
                        ltf.MebAtama = 1;
                        ltf.SGKMaas = AsgariUcret;
                        result = cl.MaliyetHesapla(ltf);
                        if (!result.Basarili)
                        {
                            return result;
                        }
                        psnlbilgi.MinimumTazminatliKadrolu = new List<mdl_1510_personelonmaliyet.Maliyet>();
                        psnlbilgi.MinimumTazminatliKadrolu = JsonConvert.DeserializeObject<List<mdl_1510_personelonmaliyet.Maliyet>>(result.Sonuc);
                        ltf.MebAtama = 2;
                        ltf.SGKMaas = AsgariUcret;
                        result = cl.MaliyetHesapla(ltf);
                        if (!result.Basarili)
                        {
                            return result;
                        }
                        psnlbilgi.MinimumKadrolu = new List<mdl_1510_personelonmaliyet.Maliyet>();
                        psnlbilgi.MinimumKadrolu = JsonConvert.DeserializeObject<List<mdl_1510_personelonmaliyet.Maliyet>>(result.Sonuc);
                        // Three totals drive the choice: the target from the entitlement, and the
                        // net pay plus AGI each minimum scenario yields.
                        var IstenilenAgiToplam = psnlbilgi.yillikHakedis.Sum(x => x.Toplam);
                        var MinimumTazminatliKadroluAgi = psnlbilgi.MinimumTazminatliKadrolu.Sum(x => x.NetUcretveAgi);
                        var MinimumKadroluAgi = psnlbilgi.MinimumKadrolu.Sum(x => x.NetUcretveAgi);
                        // The first scenario whose minimum total the target reaches is chosen; if
                        // the target is below both minimums no search runs.
                        if (IstenilenAgiToplam >= MinimumTazminatliKadroluAgi)
                        {
                            // Initial guess adds a sixth of the gap, rounded to two decimals, to
                            // minimum wage; for example a target of 60000 against a minimum total
                            // of 54000 gives Fark 1000, so with minimum wage 4000 the first SGK
                            // wage tried is 5000.
                            var Fark = (IstenilenAgiToplam - MinimumTazminatliKadroluAgi) / 6;
                            ltf.MebAtama = 1;
                            ltf.EOHDahilMi = false;
                            ltf.AgiDahilMi = false;
                            // Starting the shortfall at 2 makes the loop run at least once, since
                            // its absolute value is not below one.
                            var Eksik = new decimal(2);
                            var Sonuc = AsgariUcret + Tools.Yuvarla(Fark, 2);
                            // Repeats until the absolute shortfall falls below one; each pass
                            // recomputes costs at the current SGK wage, measures the gap to the
                            // target, and adds a twelfth of it, so a total of 59400 against 60000
                            // moves 5000 to 5050.
                            while (Decimal.One <= Math.Abs(Eksik))
                            {
                                ltf.SGKMaas = Sonuc;
                                result = cl.MaliyetHesapla(ltf);
                                if (!result.Basarili)
                                {
                                    return result;
                                }
                                psnlbilgi.TazminatliKadrolu = new List<mdl_1510_personelonmaliyet.Maliyet>();
                                psnlbilgi.TazminatliKadrolu = new List<mdl_1510_personelonmaliyet.Maliyet>();
                                psnlbilgi.TazminatliKadrolu = JsonConvert.DeserializeObject<List<mdl_1510_personelonmaliyet.Maliyet>>(result.Sonuc);
                                Eksik = IstenilenAgiToplam - psnlbilgi.TazminatliKadrolu.Sum(x => x.NetUcretveAgi);
                                Sonuc += Eksik / 12;
                            }
                            // The Tazminatlı Kadrolu result is both the new-season and the
                            // recommended option, which makes both Fark properties zero.
                            psnlbilgi.YeniSezonMebAtamasi = "Tazminatlı Kadrolu";
                            psnlbilgi.YeniSezonNetMaas = psnlbilgi.TazminatliKadrolu.Sum(x => x.NetUcret);
                            psnlbilgi.YeniSezonYararlandigiAgi = psnlbilgi.TazminatliKadrolu.Sum(x => x.YararlandigiAgi);
                            psnlbilgi.YeniSezonNetMaasveAgi = psnlbilgi.TazminatliKadrolu.Sum(x => x.NetUcretveAgi);
                            psnlbilgi.YeniSezonMaliyet = psnlbilgi.TazminatliKadrolu.Sum(x => x.ToplamMaliyet);
                            psnlbilgi.TavsiyeMebAtamasi = psnlbilgi.YeniSezonMebAtamasi;
                            psnlbilgi.TavsiyeNetMaas = psnlbilgi.YeniSezonNetMaas;
                            psnlbilgi.TavsiyeYararlandigiAgi = psnlbilgi.YeniSezonYararlandigiAgi;
                            psnlbilgi.TavsiyeNetMaasveAgi = psnlbilgi.YeniSezonNetMaasveAgi;
                            psnlbilgi.TavsiyeMaliyet = psnlbilgi.YeniSezonMaliyet;
                        }
                        else if (IstenilenAgiToplam >= MinimumKadroluAgi)
                        {
                            // Same search as above but under scenario 2, starting from the Minimum
                            // Kadrolu total.
                            var Fark = (IstenilenAgiToplam - MinimumKadroluAgi) / 6;
                            ltf.MebAtama = 2;
                            ltf.EOHDahilMi = false;
                            ltf.AgiDahilMi = false;
                            var Eksik = new decimal(2);
                            var Sonuc = AsgariUcret + Tools.Yuvarla(Fark, 2);
                            while (Decimal.One <= Math.Abs(Eksik))
                            {
                                ltf.SGKMaas = Sonuc;
                                result = cl.MaliyetHesapla(ltf);
                                if (!result.Basarili)
                                {
                                    return result;
                                }
                                psnlbilgi.Kadrolu = new List<mdl_1510_personelonmaliyet.Maliyet>();
                                psnlbilgi.Kadrolu = JsonConvert.DeserializeObject<List<mdl_1510_personelonmaliyet.Maliyet>>(result.Sonuc);
                                Eksik = IstenilenAgiToplam - psnlbilgi.Kadrolu.Sum(x => x.NetUcretveAgi);
                                Sonuc += Eksik / 12;
                            }
                            psnlbilgi.YeniSezonMebAtamasi = "Kadrolu";
                            psnlbilgi.YeniSezonNetMaas = psnlbilgi.Kadrolu.Sum(x => x.NetUcret);
                            psnlbilgi.YeniSezonYararlandigiAgi = psnlbilgi.Kadrolu.Sum(x => x.YararlandigiAgi);
                            psnlbilgi.YeniSezonNetMaasveAgi = psnlbilgi.Kadrolu.Sum(x => x.NetUcretveAgi);
                            psnlbilgi.YeniSezonMaliyet = psnlbilgi.Kadrolu.Sum(x => x.ToplamMaliyet);
                            // Here the recommendation is the Minimum Tazminatlı Kadrolu breakdown,
                            // so Fark and FarkMaliyet show how that compares with the searched
                            // Kadrolu figures.
                            psnlbilgi.TavsiyeMebAtamasi = "Minimum Tazminatlı Kadrolu";
                            psnlbilgi.TavsiyeNetMaas = psnlbilgi.MinimumTazminatliKadrolu.Sum(x => x.NetUcret);
                            psnlbilgi.TavsiyeYararlandigiAgi = psnlbilgi.MinimumTazminatliKadrolu.Sum(x => x.YararlandigiAgi);
                            psnlbilgi.TavsiyeNetMaasveAgi = psnlbilgi.MinimumTazminatliKadrolu.Sum(x => x.NetUcretveAgi);
                            psnlbilgi.TavsiyeMaliyet = psnlbilgi.MinimumTazminatliKadrolu.Sum(x => x.ToplamMaliyet);
                        }
                        else
                        {
                            // Only the label is set; the new-season and recommended totals keep
                            // whatever values the incoming object carried.
                            psnlbilgi.YeniSezonMebAtamasi = "Atama Yapılamadı!";
                        }
                    }
                }
                // Reached only when every person finished without a failed calculation; Sonuc then
                // carries the whole mutated list, not the last calculator result.
                result.Basarili = true;
                result.Sonuc = Tools.tojson(data);
            }
            catch (Exception ex)
            {
                // As in listing, any exception becomes a failed result with its full text instead
                // of being thrown.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
    }
}
