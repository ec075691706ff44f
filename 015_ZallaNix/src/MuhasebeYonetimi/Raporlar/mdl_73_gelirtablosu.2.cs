/*
 * Builds a month-by-month report table from a template and a list of ledger entries, and returns
 * it as JSON inside a DefaultReturn. Hesapla fills one shared list in a fixed order. First, detail
 * rows of type 1 are summed straight from the entries by hesap, srmmerkezi or proje code. Next,
 * total rows of type 0 add up rows already in the list that point to them, and group rows of type
 * 3 combine earlier rows by id. A template with one particular name then has a named row set to a
 * yearly rate times a sum, and four named rows get percentage figures. Any exception becomes a
 * failed result.
 */
using Newtonsoft.Json;
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.MuhasebeYonetimi.Kartlar;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaNix.MuhasebeYonetimi.Raporlar
{
    public partial class mdl_73_gelirtablosu : BaseModel
    {
        /// <summary>
        /// Takes the template (its sablondetay rows, kumulatif, dovizno and sablonadi), the ledger
        /// entries to aggregate, and a date: its Month feeds the percentage step and its Year picks
        /// the rate in the VERGİ DAİRESİ step. The entries are not filtered by date here. Only
        /// their donem field, compared against 1 to 12, places an amount in a month, so the caller
        /// decides which period data covers. Returns a DefaultReturn whose Sonuc is the JSON of the
        /// finished list on success, or the exception text on failure.
        /// </summary>
        public DefaultReturn Hesapla(SABLONLAR sablon, List<MUHASEBE_FISLERI> data, DateTime tarih)
        {
            // Also reused to hold the KurumlarVergisi result in the VERGİ DAİRESİ step. On success
            // its Basarili and Sonuc are overwritten at the end, so that intermediate content
            // never reaches the caller.
            DefaultReturn cevap = new DefaultReturn();
            // Only the percentage step reads this month number; every aggregation below fills all
            // twelve months regardless of it.
            int Donem = tarih.Month;
            // Everything up to the final serialization runs inside this try. A null code on an
            // entry, a template missing one of the looked-up row names, or an unreadable rate
            // response ends the whole call with Basarili false instead of returning a partial
            // list.
            try
            {
                // The single accumulator for every output row, and insertion order matters. Type 1
                // rows go in first, then type 0 totals, then type 3 groups. Each later phase looks
                // up rows that earlier phases already added, so a row can only be used by a row
                // built after it.
                List<ARATABLO> liste = new List<ARATABLO>();
                // OLUŞTURDUĞUMUZ TABLODAKİ HESAPLARI DÖNDÜRÜYORUZ
                foreach (mdl_72_gelirtablosusablon.HesapBilgileri item in sablon.sablondetay.Where(x => x.tipno == 1).OrderBy(x => x.sirano))
                {
                    // Holds one converted row per template line of this item. It exists only to be
                    // summed into the item's header row and is never added to liste itself.
                    List<ARATABLO> alt_liste = new List<ARATABLO>();

                    // OLUŞTURDUĞUMUZ TABLONUN SATIRLARINDA YER ALAN HESAPLARI DÖNDÜRÜYORUZ
                    foreach (mdl_72_gelirtablosusablon.SatirBilgileri satirdty in item.dssatirbilgileri)
                    {
                        // A scratch row for one template line. It gets amounts only from the
                        // branch that matches this line's codes and filters. Any combination not
                        // handled below leaves its amounts as constructed, yet the row is still
                        // passed through Donustur and counted in the header.
                        ARATABLO dty = new ARATABLO();
                        // kumulatif and dovizno are copied from the template onto every row built
                        // in this method, so each serialized row carries them even though the sums
                        // here do not depend on them.
                        dty.kumulatif = sablon.kumulatif;
                        dty.dovizno = sablon.dovizno;

                        #region HESAP 
                        // Picks the matching mode from which codes the line fills: hesap alone,
                        // hesap with srmmerkezi, or hesap with proje. A line with an empty hesap,
                        // or with all three codes filled, matches none of the three branches.
                        // Because each branch demands non-empty codes, StartsWith below never
                        // receives an empty prefix, which would match every entry.
                        if (!string.IsNullOrEmpty(satirdty.hesap) && string.IsNullOrEmpty(satirdty.srmmerkezi) && string.IsNullOrEmpty(satirdty.proje))
                        {
                            // In this hesap-only branch only hesapfilter is read; srmfilter and
                            // projefilter have no effect on the sums.
                            switch (satirdty.hesapfilter)
                            {
                                // Exact match on the entry's account code. Example: with hesap
                                // "600", entries coded exactly "600" are counted, but one coded
                                // "600.01" is not. Comparing with == does not throw, so entries
                                // whose code is null are simply skipped.
                                case FILTER.HESAP_ESIT:
                                    {
                                        // Ocak Ayı 
                                        dty.ocakmeblag0 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 1).Sum(x => x.fis_meblag0);
                                        // Each month runs two full passes over data, one per
                                        // amount column, so a single template line costs 24 scans
                                        // of the entry list. Entries whose donem lies outside 1 to
                                        // 12 land in no month.
                                        dty.ocakmeblag1 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 1).Sum(x => x.fis_meblag1);

                                        // Şubat Ayı 
                                        dty.subatmeblag0 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 2).Sum(x => x.fis_meblag0);
                                        dty.subatmeblag1 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 2).Sum(x => x.fis_meblag1);

                                        // Mart Ayı 
                                        dty.martmeblag0 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 3).Sum(x => x.fis_meblag0);
                                        dty.martmeblag1 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 3).Sum(x => x.fis_meblag1);

                                        // Nisan Ayı 
                                        dty.nisanmeblag0 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 4).Sum(x => x.fis_meblag0);
                                        dty.nisanmeblag1 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 4).Sum(x => x.fis_meblag1);

                                        // Mayıs Ayı 
                                        dty.mayismeblag0 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 5).Sum(x => x.fis_meblag0);
                                        dty.mayismeblag1 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 5).Sum(x => x.fis_meblag1);

                                        // Haziran Ayı 
                                        dty.haziranmeblag0 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 6).Sum(x => x.fis_meblag0);
                                        dty.haziranmeblag1 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 6).Sum(x => x.fis_meblag1);

                                        // Temmuz Ayı 
                                        dty.temmuzmeblag0 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 7).Sum(x => x.fis_meblag0);
                                        dty.temmuzmeblag1 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 7).Sum(x => x.fis_meblag1);

                                        // Ağustos Ayı 
                                        dty.agustosmeblag0 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 8).Sum(x => x.fis_meblag0);
                                        dty.agustosmeblag1 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 8).Sum(x => x.fis_meblag1);

                                        // Eylül Ayı 
                                        dty.eylulmeblag0 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 9).Sum(x => x.fis_meblag0);
                                        dty.eylulmeblag1 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 9).Sum(x => x.fis_meblag1);

                                        // Ekim Ayı 
                                        dty.ekimmeblag0 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 10).Sum(x => x.fis_meblag0);
                                        dty.ekimmeblag1 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 10).Sum(x => x.fis_meblag1);

                                        // Kasım Ayı 
                                        dty.kasimmeblag0 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 11).Sum(x => x.fis_meblag0);
                                        dty.kasimmeblag1 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 11).Sum(x => x.fis_meblag1);

                                        // Aralık Ayı 
                                        dty.aralikmeblag0 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 12).Sum(x => x.fis_meblag0);
                                        dty.aralikmeblag1 = data.Where(x => x.fis_hesap_kod == satirdty.hesap && x.donem == 12).Sum(x => x.fis_meblag1);
                                    }
                                    break;

                                // HESAP_SIFIR sets no amounts in this branch; the line still
                                // reaches alt_liste through Donustur below.
                                case FILTER.HESAP_SIFIR:
                                    {

                                    }
                                    break;

                                // Prefix match on the account code, so a line for a parent code
                                // collects all codes beneath it. Example: hesap "600" counts "600"
                                // and "600.01.02", and also "6001", since StartsWith compares
                                // characters, not code segments. An entry whose fis_hesap_kod is
                                // null throws inside the lambda, and the outer catch turns the
                                // whole call into a failure.
                                case FILTER.HESAP_DAHIL:
                                    {
                                        // Ocak Ayı 
                                        dty.ocakmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 1).Sum(x => x.fis_meblag0);
                                        // As with the first amount column, this second pass
                                        // repeats the same filter and differs only in summing
                                        // fis_meblag1, so the two columns are always filtered
                                        // identically.
                                        dty.ocakmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 1).Sum(x => x.fis_meblag1);

                                        // Şubat Ayı 
                                        dty.subatmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 2).Sum(x => x.fis_meblag0);
                                        dty.subatmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 2).Sum(x => x.fis_meblag1);

                                        // Mart Ayı 
                                        dty.martmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 3).Sum(x => x.fis_meblag0);
                                        dty.martmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 3).Sum(x => x.fis_meblag1);

                                        // Nisan Ayı 
                                        dty.nisanmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 4).Sum(x => x.fis_meblag0);
                                        dty.nisanmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 4).Sum(x => x.fis_meblag1);

                                        // Mayıs Ayı 
                                        dty.mayismeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 5).Sum(x => x.fis_meblag0);
                                        dty.mayismeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 5).Sum(x => x.fis_meblag1);

                                        // Haziran Ayı 
                                        dty.haziranmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 6).Sum(x => x.fis_meblag0);
                                        dty.haziranmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 6).Sum(x => x.fis_meblag1);

                                        // Temmuz Ayı 
                                        dty.temmuzmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 7).Sum(x => x.fis_meblag0);
                                        dty.temmuzmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 7).Sum(x => x.fis_meblag1);

                                        // Ağustos Ayı 
                                        dty.agustosmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 8).Sum(x => x.fis_meblag0);
                                        dty.agustosmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 8).Sum(x => x.fis_meblag1);

                                        // Eylül Ayı 
                                        dty.eylulmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 9).Sum(x => x.fis_meblag0);
                                        dty.eylulmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 9).Sum(x => x.fis_meblag1);

                                        // Ekim Ayı 
                                        dty.ekimmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 10).Sum(x => x.fis_meblag0);
                                        dty.ekimmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 10).Sum(x => x.fis_meblag1);

                                        // Kasım Ayı 
                                        dty.kasimmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 11).Sum(x => x.fis_meblag0);
                                        dty.kasimmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 11).Sum(x => x.fis_meblag1);

                                        // Aralık Ayı 
                                        dty.aralikmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 12).Sum(x => x.fis_meblag0);
                                        dty.aralikmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.donem == 12).Sum(x => x.fis_meblag1);
                                    }
                                    break;

                                // HESAP_HARIC sets no amounts here either, so such a line adds
                                // nothing but whatever Donustur yields for an unfilled row.
                                case FILTER.HESAP_HARIC:
                                    {

                                    }
                                    break;

                                // Any other filter value also leaves dty unfilled.
                                default:
                                    break;
                            }
                        }
                        #endregion

                        #region HESAP-SRM.MERK
                        else if (!string.IsNullOrEmpty(satirdty.hesap) && !string.IsNullOrEmpty(satirdty.srmmerkezi) && string.IsNullOrEmpty(satirdty.proje))
                        {
                            // With both hesap and srmmerkezi filled, amounts are computed only for
                            // HESAP_DAHIL. HESAP_ESIT, HESAP_SIFIR and HESAP_HARIC set nothing in
                            // this branch.
                            switch (satirdty.hesapfilter)
                            {
                                case FILTER.HESAP_ESIT:
                                    {

                                    }
                                    break;

                                case FILTER.HESAP_SIFIR:
                                    {

                                    }
                                    break;

                                case FILTER.HESAP_DAHIL:
                                    {
                                        // Second-level choice on the srmmerkezi filter. SRM_ESIT
                                        // and SRM_SIFIR break without setting amounts, so only the
                                        // prefix-include and prefix-exclude cases produce sums.
                                        switch (satirdty.srmfilter)
                                        {
                                            case FILTER.SRM_ESIT:
                                                break;
                                            case FILTER.SRM_SIFIR:
                                                break;
                                            // An entry counts when its account code starts with
                                            // hesap and its fis_sorumluluk_kodu starts with
                                            // srmmerkezi. The && order means fis_sorumluluk_kodu
                                            // is read only for entries whose account already
                                            // matches, and a null value there throws and fails the
                                            // call. Example: hesap "760" with srmmerkezi "01"
                                            // counts an entry coded "760.10" / "01.3", but not one
                                            // coded "760.10" / "02".
                                            case FILTER.SRM_DAHIL:
                                                {
                                                    // Ocak Ayı 
                                                    dty.ocakmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 1).Sum(x => x.fis_meblag0);
                                                    dty.ocakmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 1).Sum(x => x.fis_meblag1);

                                                    // Şubat Ayı 
                                                    dty.subatmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 2).Sum(x => x.fis_meblag0);
                                                    dty.subatmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 2).Sum(x => x.fis_meblag1);

                                                    // Mart Ayı 
                                                    dty.martmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 3).Sum(x => x.fis_meblag0);
                                                    dty.martmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 3).Sum(x => x.fis_meblag1);

                                                    // Nisan Ayı 
                                                    dty.nisanmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 4).Sum(x => x.fis_meblag0);
                                                    dty.nisanmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 4).Sum(x => x.fis_meblag1);

                                                    // Mayıs Ayı 
                                                    dty.mayismeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 5).Sum(x => x.fis_meblag0);
                                                    dty.mayismeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 5).Sum(x => x.fis_meblag1);

                                                    // Haziran Ayı 
                                                    dty.haziranmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 6).Sum(x => x.fis_meblag0);
                                                    dty.haziranmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 6).Sum(x => x.fis_meblag1);

                                                    // Temmuz Ayı 
                                                    dty.temmuzmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 7).Sum(x => x.fis_meblag0);
                                                    dty.temmuzmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 7).Sum(x => x.fis_meblag1);

                                                    // Ağustos Ayı 
                                                    dty.agustosmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 8).Sum(x => x.fis_meblag0);
                                                    dty.agustosmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 8).Sum(x => x.fis_meblag1);

                                                    // Eylül Ayı 
                                                    dty.eylulmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 9).Sum(x => x.fis_meblag0);
                                                    dty.eylulmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 9).Sum(x => x.fis_meblag1);

                                                    // Ekim Ayı 
                                                    dty.ekimmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 10).Sum(x => x.fis_meblag0);
                                                    dty.ekimmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 10).Sum(x => x.fis_meblag1);

                                                    // Kasım Ayı 
                                                    dty.kasimmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 11).Sum(x => x.fis_meblag0);
                                                    dty.kasimmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 11).Sum(x => x.fis_meblag1);

                                                    // Aralık Ayı 
                                                    dty.aralikmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 12).Sum(x => x.fis_meblag0);
                                                    dty.aralikmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 12).Sum(x => x.fis_meblag1);
                                                }
                                                break;
                                            // Same account prefix, but the srmmerkezi test is
                                            // inverted, so entries whose fis_sorumluluk_kodu does
                                            // not start with srmmerkezi are counted. Example:
                                            // hesap "760" with srmmerkezi "01" counts "760.10" /
                                            // "02" and skips "760.10" / "01.3". An SRM_DAHIL line
                                            // and an SRM_HARIC line on the same prefixes have raw
                                            // sums that add up to the whole account-prefix total.
                                            case FILTER.SRM_HARIC:
                                                {
                                                    // Ocak Ayı 
                                                    dty.ocakmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 1).Sum(x => x.fis_meblag0);
                                                    dty.ocakmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 1).Sum(x => x.fis_meblag1);

                                                    // Şubat Ayı 
                                                    dty.subatmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 2).Sum(x => x.fis_meblag0);
                                                    dty.subatmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 2).Sum(x => x.fis_meblag1);

                                                    // Mart Ayı 
                                                    dty.martmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 3).Sum(x => x.fis_meblag0);
                                                    dty.martmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 3).Sum(x => x.fis_meblag1);

                                                    // Nisan Ayı 
                                                    dty.nisanmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 4).Sum(x => x.fis_meblag0);
                                                    dty.nisanmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 4).Sum(x => x.fis_meblag1);

                                                    // Mayıs Ayı 
                                                    dty.mayismeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 5).Sum(x => x.fis_meblag0);
                                                    dty.mayismeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 5).Sum(x => x.fis_meblag1);

                                                    // Haziran Ayı 
                                                    dty.haziranmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 6).Sum(x => x.fis_meblag0);
                                                    dty.haziranmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 6).Sum(x => x.fis_meblag1);

                                                    // Temmuz Ayı 
                                                    dty.temmuzmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 7).Sum(x => x.fis_meblag0);
                                                    dty.temmuzmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 7).Sum(x => x.fis_meblag1);

                                                    // Ağustos Ayı 
                                                    dty.agustosmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 8).Sum(x => x.fis_meblag0);
                                                    dty.agustosmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 8).Sum(x => x.fis_meblag1);

                                                    // Eylül Ayı 
                                                    dty.eylulmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 9).Sum(x => x.fis_meblag0);
                                                    dty.eylulmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 9).Sum(x => x.fis_meblag1);

                                                    // Ekim Ayı 
                                                    dty.ekimmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 10).Sum(x => x.fis_meblag0);
                                                    dty.ekimmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 10).Sum(x => x.fis_meblag1);

                                                    // Kasım Ayı 
                                                    dty.kasimmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 11).Sum(x => x.fis_meblag0);
                                                    dty.kasimmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 11).Sum(x => x.fis_meblag1);

                                                    // Aralık Ayı 
                                                    dty.aralikmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 12).Sum(x => x.fis_meblag0);
                                                    dty.aralikmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_sorumluluk_kodu.StartsWith(satirdty.srmmerkezi) && x.donem == 12).Sum(x => x.fis_meblag1);
                                                }
                                                break;
                                            // Any other srmfilter value leaves dty unfilled.
                                            default:
                                                break;
                                        }
                                    }
                                    break;

                                case FILTER.HESAP_HARIC:
                                    {

                                    }
                                    break;

                                default:
                                    break;
                            }
                        }
                        #endregion

                        #region HESAP-PROJE
                        else if (!string.IsNullOrEmpty(satirdty.hesap) && string.IsNullOrEmpty(satirdty.srmmerkezi) && !string.IsNullOrEmpty(satirdty.proje))
                        {
                            // With hesap and proje filled and srmmerkezi empty, again only
                            // HESAP_DAHIL computes amounts. This mirrors the srmmerkezi branch but
                            // tests fis_proje_kodu.
                            switch (satirdty.hesapfilter)
                            {
                                case FILTER.HESAP_ESIT:
                                    {

                                    }
                                    break;

                                case FILTER.HESAP_SIFIR:
                                    {

                                    }
                                    break;

                                case FILTER.HESAP_DAHIL:
                                    {
                                        // PROJE_ESIT and PROJE_SIFIR break without setting
                                        // amounts, so only PROJE_DAHIL and PROJE_HARIC produce
                                        // sums.
                                        switch (satirdty.projefilter)
                                        {
                                            case FILTER.PROJE_ESIT:
                                                break;
                                            case FILTER.PROJE_SIFIR:
                                                break;
                                            // Counts entries whose account code starts with hesap
                                            // and whose fis_proje_kodu starts with proje. As in
                                            // the srmmerkezi branch, a null project code on an
                                            // entry with a matching account throws and fails the
                                            // call.
                                            case FILTER.PROJE_DAHIL:
                                                {
                                                    // Ocak Ayı 
                                                    dty.ocakmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 1).Sum(x => x.fis_meblag0);
                                                    dty.ocakmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 1).Sum(x => x.fis_meblag1);

                                                    // Şubat Ayı 
                                                    dty.subatmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 2).Sum(x => x.fis_meblag0);
                                                    dty.subatmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 2).Sum(x => x.fis_meblag1);

                                                    // Mart Ayı 
                                                    dty.martmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 3).Sum(x => x.fis_meblag0);
                                                    dty.martmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 3).Sum(x => x.fis_meblag1);

                                                    // Nisan Ayı 
                                                    dty.nisanmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 4).Sum(x => x.fis_meblag0);
                                                    dty.nisanmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 4).Sum(x => x.fis_meblag1);

                                                    // Mayıs Ayı 
                                                    dty.mayismeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 5).Sum(x => x.fis_meblag0);
                                                    dty.mayismeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 5).Sum(x => x.fis_meblag1);

                                                    // Haziran Ayı 
                                                    dty.haziranmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 6).Sum(x => x.fis_meblag0);
                                                    dty.haziranmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 6).Sum(x => x.fis_meblag1);

                                                    // Temmuz Ayı 
                                                    dty.temmuzmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 7).Sum(x => x.fis_meblag0);
                                                    dty.temmuzmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 7).Sum(x => x.fis_meblag1);

                                                    // Ağustos Ayı 
                                                    dty.agustosmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 8).Sum(x => x.fis_meblag0);
                                                    dty.agustosmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 8).Sum(x => x.fis_meblag1);

                                                    // Eylül Ayı 
                                                    dty.eylulmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 9).Sum(x => x.fis_meblag0);
                                                    dty.eylulmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 9).Sum(x => x.fis_meblag1);

                                                    // Ekim Ayı 
                                                    dty.ekimmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 10).Sum(x => x.fis_meblag0);
                                                    dty.ekimmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 10).Sum(x => x.fis_meblag1);

                                                    // Kasım Ayı 
                                                    dty.kasimmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 11).Sum(x => x.fis_meblag0);
                                                    dty.kasimmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 11).Sum(x => x.fis_meblag1);

                                                    // Aralık Ayı 
                                                    dty.aralikmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 12).Sum(x => x.fis_meblag0);
                                                    dty.aralikmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 12).Sum(x => x.fis_meblag1);
                                                }
                                                break;
                                            // Counts entries under the account prefix whose
                                            // fis_proje_kodu does not start with proje. Within the
                                            // same account prefix, this is the complement of
                                            // PROJE_DAHIL.
                                            case FILTER.PROJE_HARIC:
                                                {
                                                    // Ocak Ayı 
                                                    dty.ocakmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 1).Sum(x => x.fis_meblag0);
                                                    dty.ocakmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 1).Sum(x => x.fis_meblag1);

                                                    // Şubat Ayı 
                                                    dty.subatmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 2).Sum(x => x.fis_meblag0);
                                                    dty.subatmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 2).Sum(x => x.fis_meblag1);

                                                    // Mart Ayı 
                                                    dty.martmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 3).Sum(x => x.fis_meblag0);
                                                    dty.martmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 3).Sum(x => x.fis_meblag1);

                                                    // Nisan Ayı 
                                                    dty.nisanmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 4).Sum(x => x.fis_meblag0);
                                                    dty.nisanmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 4).Sum(x => x.fis_meblag1);

                                                    // Mayıs Ayı 
                                                    dty.mayismeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 5).Sum(x => x.fis_meblag0);
                                                    dty.mayismeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 5).Sum(x => x.fis_meblag1);

                                                    // Haziran Ayı 
                                                    dty.haziranmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 6).Sum(x => x.fis_meblag0);
                                                    dty.haziranmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 6).Sum(x => x.fis_meblag1);

                                                    // Temmuz Ayı 
                                                    dty.temmuzmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 7).Sum(x => x.fis_meblag0);
                                                    dty.temmuzmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 7).Sum(x => x.fis_meblag1);

                                                    // Ağustos Ayı 
                                                    dty.agustosmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 8).Sum(x => x.fis_meblag0);
                                                    dty.agustosmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 8).Sum(x => x.fis_meblag1);

                                                    // Eylül Ayı 
                                                    dty.eylulmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 9).Sum(x => x.fis_meblag0);
                                                    dty.eylulmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 9).Sum(x => x.fis_meblag1);

                                                    // Ekim Ayı 
                                                    dty.ekimmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 10).Sum(x => x.fis_meblag0);
                                                    dty.ekimmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 10).Sum(x => x.fis_meblag1);

                                                    // Kasım Ayı 
                                                    dty.kasimmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 11).Sum(x => x.fis_meblag0);
                                                    dty.kasimmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 11).Sum(x => x.fis_meblag1);

                                                    // Aralık Ayı 
                                                    dty.aralikmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 12).Sum(x => x.fis_meblag0);
                                                    dty.aralikmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(satirdty.hesap) && !x.fis_proje_kodu.StartsWith(satirdty.proje) && x.donem == 12).Sum(x => x.fis_meblag1);
                                                }
                                                break;
                                            // Any other projefilter value leaves dty unfilled.
                                            default:
                                                break;
                                        }
                                    }
                                    break;

                                case FILTER.HESAP_HARIC:
                                    {

                                    }
                                    break;

                                default:
                                    break;
                            }
                        }
                        #endregion

                        // Donustur receives the filled row together with its template line. The
                        // row it returns, not dty, is what gets summed into the item's header, so
                        // whatever it does with the line's settings shows up in the totals.
                        alt_liste.Add(Donustur(dty, satirdty));
                    }

                    // The item's header row. Identity, colour, link and ordering fields are copied
                    // from the template item, and each month's two amounts are the sums of the
                    // converted lines. An item with no lines gets zeros, since LINQ Sum over an
                    // empty list returns 0.
                    ARATABLO satirdty1 = new ARATABLO();
                    satirdty1.kumulatif = sablon.kumulatif;
                    satirdty1.dovizno = sablon.dovizno;
                    satirdty1.satirid = item.satirid;
                    satirdty1.renkkodu = item.renkkodu;
                    // baglihesapID is what the type 0 totals later match against their own
                    // satirid, so it decides which total this row rolls into.
                    satirdty1.baglihesapID = item.baglihesapID;
                    satirdty1.baglihesap = item.baglihesap;
                    satirdty1.tipno = item.tipno;
                    satirdty1.sirano = item.sirano;
                    satirdty1.hesapkodu = item.hesapkodu;
                    satirdty1.hesapismi = item.hesapismi;
                    // Example: converted lines with January amounts 150 and -40 give this header
                    // 110 in ocakmeblag0. The meblag1 column is summed the same way,
                    // independently.
                    satirdty1.ocakmeblag0 = alt_liste.Sum(x => x.ocakmeblag0);
                    satirdty1.ocakmeblag1 = alt_liste.Sum(x => x.ocakmeblag1);
                    satirdty1.subatmeblag0 = alt_liste.Sum(x => x.subatmeblag0);
                    satirdty1.subatmeblag1 = alt_liste.Sum(x => x.subatmeblag1);
                    satirdty1.martmeblag0 = alt_liste.Sum(x => x.martmeblag0);
                    satirdty1.martmeblag1 = alt_liste.Sum(x => x.martmeblag1);
                    satirdty1.nisanmeblag0 = alt_liste.Sum(x => x.nisanmeblag0);
                    satirdty1.nisanmeblag1 = alt_liste.Sum(x => x.nisanmeblag1);
                    satirdty1.mayismeblag0 = alt_liste.Sum(x => x.mayismeblag0);
                    satirdty1.mayismeblag1 = alt_liste.Sum(x => x.mayismeblag1);
                    satirdty1.haziranmeblag0 = alt_liste.Sum(x => x.haziranmeblag0);
                    satirdty1.haziranmeblag1 = alt_liste.Sum(x => x.haziranmeblag1);
                    satirdty1.temmuzmeblag0 = alt_liste.Sum(x => x.temmuzmeblag0);
                    satirdty1.temmuzmeblag1 = alt_liste.Sum(x => x.temmuzmeblag1);
                    satirdty1.agustosmeblag0 = alt_liste.Sum(x => x.agustosmeblag0);
                    satirdty1.agustosmeblag1 = alt_liste.Sum(x => x.agustosmeblag1);
                    satirdty1.eylulmeblag0 = alt_liste.Sum(x => x.eylulmeblag0);
                    satirdty1.eylulmeblag1 = alt_liste.Sum(x => x.eylulmeblag1);
                    satirdty1.ekimmeblag0 = alt_liste.Sum(x => x.ekimmeblag0);
                    satirdty1.ekimmeblag1 = alt_liste.Sum(x => x.ekimmeblag1);
                    satirdty1.kasimmeblag0 = alt_liste.Sum(x => x.kasimmeblag0);
                    satirdty1.kasimmeblag1 = alt_liste.Sum(x => x.kasimmeblag1);
                    satirdty1.aralikmeblag0 = alt_liste.Sum(x => x.aralikmeblag0);
                    satirdty1.aralikmeblag1 = alt_liste.Sum(x => x.aralikmeblag1);

                    // Added only after all its lines are summed, so totals and groups built later
                    // see the finished figure.
                    liste.Add(satirdty1);
                }

                // OLUŞTURDUĞUMUZ TABLODAKİ TOPLAM HESAPLARI DÖNDÜRÜYORUZ
                foreach (mdl_72_gelirtablosusablon.HesapBilgileri item in sablon.sablondetay.Where(x => x.tipno == 0).OrderBy(x => x.sirano))
                {
                    // Total rows (tipno 0) take no template lines. Each one adds up the rows
                    // already in liste that point to it through baglihesapID.
                    ARATABLO dty = new ARATABLO();
                    dty.kumulatif = sablon.kumulatif;
                    dty.dovizno = sablon.dovizno;
                    dty.satirid = item.satirid;
                    dty.renkkodu = item.renkkodu;
                    dty.baglihesapID = item.baglihesapID;
                    dty.baglihesap = item.baglihesap;
                    dty.tipno = item.tipno;
                    dty.sirano = item.sirano;
                    dty.hesapkodu = item.hesapkodu;
                    dty.hesapismi = item.hesapismi;
                    // Matches baglihesapID against this total's satirid across everything in liste
                    // so far: all type 1 rows plus the totals already processed. Because totals
                    // run in sirano order, a total can include another total only if that one has
                    // a lower sirano. Example: rows of 300 and 200 linked to total T, plus a total
                    // of 50 also linked to T with a lower sirano, give T 550 for January. No
                    // Donustur step is applied here.
                    dty.ocakmeblag0 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.ocakmeblag0);
                    dty.ocakmeblag1 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.ocakmeblag1);
                    dty.subatmeblag0 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.subatmeblag0);
                    dty.subatmeblag1 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.subatmeblag1);
                    dty.martmeblag0 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.martmeblag0);
                    dty.martmeblag1 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.martmeblag1);
                    dty.nisanmeblag0 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.nisanmeblag0);
                    dty.nisanmeblag1 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.nisanmeblag1);
                    dty.mayismeblag0 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.mayismeblag0);
                    dty.mayismeblag1 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.mayismeblag1);
                    dty.haziranmeblag0 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.haziranmeblag0);
                    dty.haziranmeblag1 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.haziranmeblag1);
                    dty.temmuzmeblag0 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.temmuzmeblag0);
                    dty.temmuzmeblag1 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.temmuzmeblag1);
                    dty.agustosmeblag0 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.agustosmeblag0);
                    dty.agustosmeblag1 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.agustosmeblag1);
                    dty.eylulmeblag0 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.eylulmeblag0);
                    dty.eylulmeblag1 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.eylulmeblag1);
                    dty.ekimmeblag0 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.ekimmeblag0);
                    dty.ekimmeblag1 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.ekimmeblag1);
                    dty.kasimmeblag0 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.kasimmeblag0);
                    dty.kasimmeblag1 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.kasimmeblag1);
                    dty.aralikmeblag0 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.aralikmeblag0);
                    dty.aralikmeblag1 = liste.Where(x => x.baglihesapID == item.satirid).Sum(x => x.aralikmeblag1);
                    // Adding it now makes this total visible both to later totals and to the group
                    // phase.
                    liste.Add(dty);
                }


                // OLUŞTURDUĞUMUZ TABLODAKİ ANA GRUPLARI DÖNDÜRÜYORUZ
                foreach (mdl_72_gelirtablosusablon.HesapBilgileri item in sablon.sablondetay.Where(x => x.tipno == 3).OrderBy(x => x.sirano))
                {
                    // Group rows (tipno 3) are built last, from whole rows of liste rather than
                    // from ledger entries.
                    List<ARATABLO> alt_liste = new List<ARATABLO>();

                    // OLUŞTURDUĞUMUZ TABLONUN SATIRLARINDA YER ALAN HESAPLARI DÖNDÜRÜYORUZ
                    foreach (mdl_72_gelirtablosusablon.SatirBilgileri satirdty in item.dssatirbilgileri)
                    {
                        ARATABLO dty = new ARATABLO();
                        dty.kumulatif = sablon.kumulatif;
                        dty.dovizno = sablon.dovizno;
                        // Each line points at one earlier row by comparing anahesapguid with
                        // satirid. No match gives 0 for every month, and if several rows share
                        // that satirid their amounts are added together. Groups with a lower
                        // sirano are already in liste, so a group can reference another group
                        // built before it, but not one built after.
                        dty.ocakmeblag0 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.ocakmeblag0);
                        dty.ocakmeblag1 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.ocakmeblag1);
                        dty.subatmeblag0 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.subatmeblag0);
                        dty.subatmeblag1 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.subatmeblag1);
                        dty.martmeblag0 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.martmeblag0);
                        dty.martmeblag1 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.martmeblag1);
                        dty.nisanmeblag0 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.nisanmeblag0);
                        dty.nisanmeblag1 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.nisanmeblag1);
                        dty.mayismeblag0 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.mayismeblag0);
                        dty.mayismeblag1 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.mayismeblag1);
                        dty.haziranmeblag0 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.haziranmeblag0);
                        dty.haziranmeblag1 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.haziranmeblag1);
                        dty.temmuzmeblag0 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.temmuzmeblag0);
                        dty.temmuzmeblag1 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.temmuzmeblag1);
                        dty.agustosmeblag0 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.agustosmeblag0);
                        dty.agustosmeblag1 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.agustosmeblag1);
                        dty.eylulmeblag0 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.eylulmeblag0);
                        dty.eylulmeblag1 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.eylulmeblag1);
                        dty.ekimmeblag0 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.ekimmeblag0);
                        dty.ekimmeblag1 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.ekimmeblag1);
                        dty.kasimmeblag0 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.kasimmeblag0);
                        dty.kasimmeblag1 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.kasimmeblag1);
                        dty.aralikmeblag0 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.aralikmeblag0);
                        dty.aralikmeblag1 = liste.Where(x => x.satirid == satirdty.anahesapguid).Sum(x => x.aralikmeblag1);

                        // SATIRDA YER ALAN İŞLEM TİPİNE GÖRE TOPLAMA YAPIYORUZ
                        alt_liste.Add(Donustur(dty, satirdty));
                    }

                    // Header of the group, built exactly like a type 1 header: metadata from the
                    // template item and month sums of the converted lines.
                    ARATABLO satirdty1 = new ARATABLO();
                    satirdty1.kumulatif = sablon.kumulatif;
                    satirdty1.dovizno = sablon.dovizno;
                    satirdty1.satirid = item.satirid;
                    satirdty1.renkkodu = item.renkkodu;
                    satirdty1.baglihesapID = item.baglihesapID;
                    satirdty1.baglihesap = item.baglihesap;
                    satirdty1.tipno = item.tipno;
                    satirdty1.sirano = item.sirano;
                    satirdty1.hesapkodu = item.hesapkodu;
                    satirdty1.hesapismi = item.hesapismi;
                    satirdty1.ocakmeblag0 = alt_liste.Sum(x => x.ocakmeblag0);
                    satirdty1.ocakmeblag1 = alt_liste.Sum(x => x.ocakmeblag1);
                    satirdty1.subatmeblag0 = alt_liste.Sum(x => x.subatmeblag0);
                    satirdty1.subatmeblag1 = alt_liste.Sum(x => x.subatmeblag1);
                    satirdty1.martmeblag0 = alt_liste.Sum(x => x.martmeblag0);
                    satirdty1.martmeblag1 = alt_liste.Sum(x => x.martmeblag1);
                    satirdty1.nisanmeblag0 = alt_liste.Sum(x => x.nisanmeblag0);
                    satirdty1.nisanmeblag1 = alt_liste.Sum(x => x.nisanmeblag1);
                    satirdty1.mayismeblag0 = alt_liste.Sum(x => x.mayismeblag0);
                    satirdty1.mayismeblag1 = alt_liste.Sum(x => x.mayismeblag1);
                    satirdty1.haziranmeblag0 = alt_liste.Sum(x => x.haziranmeblag0);
                    satirdty1.haziranmeblag1 = alt_liste.Sum(x => x.haziranmeblag1);
                    satirdty1.temmuzmeblag0 = alt_liste.Sum(x => x.temmuzmeblag0);
                    satirdty1.temmuzmeblag1 = alt_liste.Sum(x => x.temmuzmeblag1);
                    satirdty1.agustosmeblag0 = alt_liste.Sum(x => x.agustosmeblag0);
                    satirdty1.agustosmeblag1 = alt_liste.Sum(x => x.agustosmeblag1);
                    satirdty1.eylulmeblag0 = alt_liste.Sum(x => x.eylulmeblag0);
                    satirdty1.eylulmeblag1 = alt_liste.Sum(x => x.eylulmeblag1);
                    satirdty1.ekimmeblag0 = alt_liste.Sum(x => x.ekimmeblag0);
                    satirdty1.ekimmeblag1 = alt_liste.Sum(x => x.ekimmeblag1);
                    satirdty1.kasimmeblag0 = alt_liste.Sum(x => x.kasimmeblag0);
                    satirdty1.kasimmeblag1 = alt_liste.Sum(x => x.kasimmeblag1);
                    satirdty1.aralikmeblag0 = alt_liste.Sum(x => x.aralikmeblag0);
                    satirdty1.aralikmeblag1 = alt_liste.Sum(x => x.aralikmeblag1);

                    // The group joins liste, where the VERGİ DAİRESİ step and the percentage step
                    // can find rows by hesapismi.
                    liste.Add(satirdty1);
                }

                // The adjustment below runs only when the template name equals this exact string
                // and kumulatif is true. Any difference in spelling or case skips it entirely.
                if (sablon.sablonadi == "VERGİ DAİRESİ" && sablon.kumulatif == true)
                {
                    // Scratch lists used only to sum a fixed set of rows month by month.
                    List<ARATABLO> hesap_arama = new List<ARATABLO>();
                    List<ARATABLO> satir_arama = new List<ARATABLO>();
                    // Fallback rate, kept when the loaded list has no entry for the requested
                    // year.
                    decimal kurumvergi = (decimal)0.22;

                    // cevap now holds the KurumlarVergisi result. If it is not successful, that
                    // result is returned as is and the report list built so far is discarded.
                    cevap = KurumlarVergisi();
                    if (!cevap.Basarili)
                        return cevap;

                    // Sonuc is read as a JSON array of KurumVergi. A null or malformed value
                    // throws, either from Json.NET or from Find on a null list, and the catch
                    // below reports it.
                    List<KurumVergi> kcvergi = JsonConvert.DeserializeObject<List<KurumVergi>>(cevap.Sonuc);
                    // The first entry whose MaliYil equals tarih.Year supplies VergiYuzde; the
                    // list is searched twice with the same predicate. Example: with entries for
                    // two years where only one matches tarih.Year, that entry's percentage is
                    // used. If none matches, 0.22 stays.
                    if (kcvergi.Find(x => x.MaliYil == tarih.Year) != null) { kurumvergi = kcvergi.Find(x => x.MaliYil == tarih.Year).VergiYuzde; }

                    // HesapDagilim yields one row for the given account code. This one is passed
                    // through Donustur with a new line whose islemtipi is Cikarma before it joins
                    // the base sum, while the three rows below enter the sum as returned.
                    ARATABLO hess_dgr = Donustur(HesapDagilim(data, "950", sablon.kumulatif), new mdl_72_gelirtablosusablon.SatirBilgileri() { islemtipi = mdl_72_gelirtablosusablon.ISLEM.Cikarma });
                    // Three more rows for fixed account codes, each built by HesapDagilim with the
                    // template's kumulatif flag.
                    ARATABLO hess_630 = HesapDagilim(data, "770.01.09.01.01", sablon.kumulatif);
                    ARATABLO hess_632 = HesapDagilim(data, "770.01.09.01.02", sablon.kumulatif);
                    ARATABLO hess_644 = HesapDagilim(data, "770.01.09.01.04", sablon.kumulatif);
                    ARATABLO hess_591 = HesapDagilim(data, "591", sablon.kumulatif);
                    // These rows are found by exact hesapismi text in the template. List.Find
                    // returns the first match or null, and if any of these names is absent, using
                    // the null row below throws and the call fails.
                    ARATABLO satr_net = liste.Find(x => x.hesapismi == "DÖNEM NET KARI/ZARARI");
                    ARATABLO satr_ndvgi = liste.Find(x => x.hesapismi == "Dönem Net Karı Veya Zararı");
                    ARATABLO satr_hsconceki = liste.Find(x => x.hesapismi == "Hesaplanan Geçici Vergi (-)");
                    // The base for the rate is the sum of five rows: the row found by name plus
                    // the four account rows added next.
                    hesap_arama.Add(satr_net);
                    hesap_arama.Add(hess_dgr);
                    hesap_arama.Add(hess_630);
                    hesap_arama.Add(hess_632);
                    hesap_arama.Add(hess_644);
                    // Each month and column becomes the base sum times the rate. Example: base
                    // rows summing to 1,000 in January with a rate of 0.22 give 220 in
                    // ocakmeblag0. The values are written onto the same object that liste holds
                    // for this name.
                    satr_hsconceki.ocakmeblag0 = hesap_arama.Sum(x => x.ocakmeblag0) * kurumvergi;
                    satr_hsconceki.ocakmeblag1 = hesap_arama.Sum(x => x.ocakmeblag1) * kurumvergi;
                    satr_hsconceki.subatmeblag0 = hesap_arama.Sum(x => x.subatmeblag0) * kurumvergi;
                    satr_hsconceki.subatmeblag1 = hesap_arama.Sum(x => x.subatmeblag1) * kurumvergi;
                    satr_hsconceki.martmeblag0 = hesap_arama.Sum(x => x.martmeblag0) * kurumvergi;
                    satr_hsconceki.martmeblag1 = hesap_arama.Sum(x => x.martmeblag1) * kurumvergi;
                    satr_hsconceki.nisanmeblag0 = hesap_arama.Sum(x => x.nisanmeblag0) * kurumvergi;
                    satr_hsconceki.nisanmeblag1 = hesap_arama.Sum(x => x.nisanmeblag1) * kurumvergi;
                    satr_hsconceki.mayismeblag0 = hesap_arama.Sum(x => x.mayismeblag0) * kurumvergi;
                    satr_hsconceki.mayismeblag1 = hesap_arama.Sum(x => x.mayismeblag1) * kurumvergi;
                    satr_hsconceki.haziranmeblag0 = hesap_arama.Sum(x => x.haziranmeblag0) * kurumvergi;
                    satr_hsconceki.haziranmeblag1 = hesap_arama.Sum(x => x.haziranmeblag1) * kurumvergi;
                    satr_hsconceki.temmuzmeblag0 = hesap_arama.Sum(x => x.temmuzmeblag0) * kurumvergi;
                    satr_hsconceki.temmuzmeblag1 = hesap_arama.Sum(x => x.temmuzmeblag1) * kurumvergi;
                    satr_hsconceki.agustosmeblag0 = hesap_arama.Sum(x => x.agustosmeblag0) * kurumvergi;
                    satr_hsconceki.agustosmeblag1 = hesap_arama.Sum(x => x.agustosmeblag1) * kurumvergi;
                    satr_hsconceki.eylulmeblag0 = hesap_arama.Sum(x => x.eylulmeblag0) * kurumvergi;
                    satr_hsconceki.eylulmeblag1 = hesap_arama.Sum(x => x.eylulmeblag1) * kurumvergi;
                    satr_hsconceki.ekimmeblag0 = hesap_arama.Sum(x => x.ekimmeblag0) * kurumvergi;
                    satr_hsconceki.ekimmeblag1 = hesap_arama.Sum(x => x.ekimmeblag1) * kurumvergi;
                    satr_hsconceki.kasimmeblag0 = hesap_arama.Sum(x => x.kasimmeblag0) * kurumvergi;
                    satr_hsconceki.kasimmeblag1 = hesap_arama.Sum(x => x.kasimmeblag1) * kurumvergi;
                    satr_hsconceki.aralikmeblag0 = hesap_arama.Sum(x => x.aralikmeblag0) * kurumvergi;
                    satr_hsconceki.aralikmeblag1 = hesap_arama.Sum(x => x.aralikmeblag1) * kurumvergi;
                    // The converted row replaces only the local variable. liste still holds the
                    // object found earlier, which keeps the multiplied amounts unless Donustur
                    // changes that same object.
                    satr_hsconceki = Donustur(satr_hsconceki, new mdl_72_gelirtablosusablon.SatirBilgileri() { islemtipi = mdl_72_gelirtablosusablon.ISLEM.Cikarma });
                    // The named row is summed with the converted rate row, so each month becomes
                    // its own value plus the rate row's value.
                    satir_arama.Add(satr_ndvgi);
                    satir_arama.Add(satr_hsconceki);
                    // Each field is overwritten right after summing its own current value, which
                    // works because every field sums only itself. Example: 1,000 plus a rate row
                    // of -220 gives 780. Totals and groups built earlier from this row keep their
                    // old figures.
                    satr_ndvgi.ocakmeblag0 = satir_arama.Sum(x => x.ocakmeblag0);
                    satr_ndvgi.ocakmeblag1 = satir_arama.Sum(x => x.ocakmeblag1);
                    satr_ndvgi.subatmeblag0 = satir_arama.Sum(x => x.subatmeblag0);
                    satr_ndvgi.subatmeblag1 = satir_arama.Sum(x => x.subatmeblag1);
                    satr_ndvgi.martmeblag0 = satir_arama.Sum(x => x.martmeblag0);
                    satr_ndvgi.martmeblag1 = satir_arama.Sum(x => x.martmeblag1);
                    satr_ndvgi.nisanmeblag0 = satir_arama.Sum(x => x.nisanmeblag0);
                    satr_ndvgi.nisanmeblag1 = satir_arama.Sum(x => x.nisanmeblag1);
                    satr_ndvgi.mayismeblag0 = satir_arama.Sum(x => x.mayismeblag0);
                    satr_ndvgi.mayismeblag1 = satir_arama.Sum(x => x.mayismeblag1);
                    satr_ndvgi.haziranmeblag0 = satir_arama.Sum(x => x.haziranmeblag0);
                    satr_ndvgi.haziranmeblag1 = satir_arama.Sum(x => x.haziranmeblag1);
                    satr_ndvgi.temmuzmeblag0 = satir_arama.Sum(x => x.temmuzmeblag0);
                    satr_ndvgi.temmuzmeblag1 = satir_arama.Sum(x => x.temmuzmeblag1);
                    satr_ndvgi.agustosmeblag0 = satir_arama.Sum(x => x.agustosmeblag0);
                    satr_ndvgi.agustosmeblag1 = satir_arama.Sum(x => x.agustosmeblag1);
                    satr_ndvgi.eylulmeblag0 = satir_arama.Sum(x => x.eylulmeblag0);
                    satr_ndvgi.eylulmeblag1 = satir_arama.Sum(x => x.eylulmeblag1);
                    satr_ndvgi.ekimmeblag0 = satir_arama.Sum(x => x.ekimmeblag0);
                    satr_ndvgi.ekimmeblag1 = satir_arama.Sum(x => x.ekimmeblag1);
                    satr_ndvgi.kasimmeblag0 = satir_arama.Sum(x => x.kasimmeblag0);
                    satr_ndvgi.kasimmeblag1 = satir_arama.Sum(x => x.kasimmeblag1);
                    satr_ndvgi.aralikmeblag0 = satir_arama.Sum(x => x.aralikmeblag0);
                    satr_ndvgi.aralikmeblag1 = satir_arama.Sum(x => x.aralikmeblag1);
                }

                // OLUŞTURDUĞUMUZ TABLODAKİ YÜZDESEL HESAPLARI DÖNDÜRÜYORUZ
                foreach (ARATABLO item in liste)
                {
                    // Only rows with one of these four exact names are passed to
                    // ValtavoPrivivikOranHesapla, together with the whole list and the month from
                    // tarih. This runs after the VERGİ DAİRESİ adjustment, so it sees the adjusted
                    // named rows.
                    if (item.hesapismi == "BRÜT SATIŞ KARI VEYA ZARARI") { ValtavoPrivivikOranHesapla(liste, item, Donem); }
                    else if (item.hesapismi == "FAALİYET KARI VEYA ZARARI") { ValtavoPrivivikOranHesapla(liste, item, Donem); }
                    else if (item.hesapismi == "DÖNEM NET KARI/ZARARI") { ValtavoPrivivikOranHesapla(liste, item, Donem); }
                    else if (item.hesapismi == "Dönem Net Karı Veya Zararı") { ValtavoPrivivikOranHesapla(liste, item, Donem); }
                }

                // Serializes liste in build order: type 1 headers, then type 0 totals, then type 3
                // groups, each phase sorted by sirano.
                cevap.Basarili = true;
                cevap.Sonuc = Tools.tojson(liste);
            }
            catch (Exception ex)
            {
                // Failure carries the full exception text, stack trace included, in Sonuc instead
                // of JSON.
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            // The same object is returned on both paths; the early return inside the VERGİ DAİRESİ
            // step is the only other exit.
            return cevap;
        }
    }
}
