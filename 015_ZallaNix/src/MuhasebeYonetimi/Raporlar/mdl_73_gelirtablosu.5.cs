/*
 * Builds the row and settings types of an income-statement report and loads the list of report
 * templates. Each ARATABLO row holds twelve monthly amounts in two columns, meblag0 and meblag1.
 * Its read-only properties pick a column by dovizno, return either one month or a running total by
 * kumulatif, and derive month-over-month percentages, a chosen month and a yearly total from those
 * amounts. Donustur negates every amount of a row whose template line is a subtraction.
 * MUHASEBE_FISLERI turns one ledger row that carries a period number into twelve month amounts, of
 * which only that period's is non-zero. GelirTablosuSablonlari either reads template types and
 * descriptions from the master database or calls the API at session.apipath, and both paths return
 * a DefaultReturn whose Sonuc holds JSON or an error text.
 */
using Newtonsoft.Json;
using ZallaNix.MuhasebeYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.MuhasebeYonetimi.Raporlar
{
    public partial class mdl_73_gelirtablosu : ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Pairs a code, som_kod, with its display name, som_isim, and has no logic of its own.
        /// </summary>
        public class SRMMERKEZI
        {
            public string som_kod { get; set; }
            public string som_isim { get; set; }
        }
        /// <summary>
        /// One report line with its identity and position (satirid, sirano, and baglihesapID
        /// linking it to another line) and twelve months of stored amounts. Only the stored
        /// amounts, dovizno and kumulatif feed the computed properties below. The month,
        /// percentage, caritutar and toplam getters recompute on every read and cache nothing, so
        /// changing dovizno or kumulatif changes all of them at once.
        /// </summary>
        public class ARATABLO
        {
            public Guid satirid { get; set; }
            public string hesapkodu { get; set; }
            public string hesapismi { get; set; }
            public int renkkodu { get; set; }
            public string hesaptipi { get; set; }
            public Guid baglihesapID { get; set; }
            public string baglihesap { get; set; }
            public int tipno { get; set; }
            public int sirano { get; set; }
            /// <summary>
            /// Raw amounts per month. The ...0 field is read when dovizno is 0, and the ...1 field
            /// is read for any other dovizno value.
            /// </summary>
            public Decimal ocakmeblag0 { get; set; }
            public Decimal ocakmeblag1 { get; set; }
            public Decimal subatmeblag0 { get; set; }
            public Decimal subatmeblag1 { get; set; }
            public Decimal martmeblag0 { get; set; }
            public Decimal martmeblag1 { get; set; }
            public Decimal nisanmeblag0 { get; set; }
            public Decimal nisanmeblag1 { get; set; }
            public Decimal mayismeblag0 { get; set; }
            public Decimal mayismeblag1 { get; set; }
            public Decimal haziranmeblag0 { get; set; }
            public Decimal haziranmeblag1 { get; set; }
            public Decimal temmuzmeblag0 { get; set; }
            public Decimal temmuzmeblag1 { get; set; }
            public Decimal agustosmeblag0 { get; set; }
            public Decimal agustosmeblag1 { get; set; }
            public Decimal eylulmeblag0 { get; set; }
            public Decimal eylulmeblag1 { get; set; }
            public Decimal ekimmeblag0 { get; set; }
            public Decimal ekimmeblag1 { get; set; }
            public Decimal kasimmeblag0 { get; set; }
            public Decimal kasimmeblag1 { get; set; }
            public Decimal aralikmeblag0 { get; set; }
            public Decimal aralikmeblag1 { get; set; }

            /// <summary>
            /// When true, each month getter returns the sum from January through that month instead
            /// of that month alone. toplam and caritutar ignore this flag.
            /// </summary>
            public bool kumulatif { get; set; }
            /// <summary>
            /// Selects the amount column. A value of 0 reads the meblag0 fields, and every other
            /// value, negative ones included, reads the meblag1 fields.
            /// </summary>
            public int dovizno { get; set; }
            /// <summary>
            /// January is the first month, so its running total and its single amount are the same
            /// value, and both branches of each inner if return the same field.
            /// </summary>
            public Decimal ocak
            {
                get
                {
                    Decimal tutar = 0;
                    if (dovizno == 0)
                    {
                        if (kumulatif)
                            tutar = ocakmeblag0;
                        else
                            tutar = ocakmeblag0;
                    }
                    else
                    {
                        if (kumulatif)
                            tutar = ocakmeblag1;
                        else
                            tutar = ocakmeblag1;

                    }
                    return tutar;
                }
            }
            /// <summary>
            /// February and every later month follow one pattern: with kumulatif the selected
            /// column is summed from January up to this month, otherwise only this month's field is
            /// returned. Example with dovizno 0: ocakmeblag0 = 100 and subatmeblag0 = 40 give 140
            /// cumulatively and 40 otherwise.
            /// </summary>
            public Decimal subat
            {
                get
                {
                    Decimal tutar = 0;
                    if (dovizno == 0)
                    {
                        if (kumulatif)
                            tutar = ocakmeblag0 + subatmeblag0;
                        else
                            tutar = subatmeblag0;
                    }
                    else
                    {
                        if (kumulatif)
                            tutar = ocakmeblag1 + subatmeblag1;
                        else
                            tutar = subatmeblag1;
                    }
                    return tutar;
                }
            }
            /// <summary>
            /// Change against the previous month as a percentage. The difference subat - ocak and
            /// the base ocak are passed to TeldaRia.Tools.Bolme, and its result is multiplied by
            /// 100. Both operands come from the getters, so in cumulative mode running totals are
            /// compared, not single months. January has no such property, and how a zero base is
            /// handled depends on Bolme alone.
            /// </summary>
            public Decimal subatyuzde
            {
                get
                {
                    Decimal tutar = 0;
                    // Example: ocak = 200 and subat = 250 hand Bolme the values 50 and 200; if
                    // Bolme divides them the result is 0.25, returned as 25.
                    tutar =(TeldaRia.Tools.Bolme(subat - ocak, ocak)*100);
                    return tutar;
                }
            }
            public Decimal mart
            {
                get
                {
                    Decimal tutar = 0;
                    if (dovizno == 0)
                    {
                        // Example: 100, 40 and 60 in the first three months give 200 here, while
                        // the non-cumulative branch gives 60.
                        if (kumulatif)
                            tutar = ocakmeblag0 + subatmeblag0 + martmeblag0;
                        else
                            tutar = martmeblag0;
                    }
                    else
                    {
                        // Same sums as above, taken over the meblag1 fields.
                        if (kumulatif)
                            tutar = ocakmeblag1 + subatmeblag1 + martmeblag1;
                        else
                            tutar = martmeblag1;
                    }
                    return tutar;
                }
            }
            /// <summary>
            /// Same calculation one month later. Every ...yuzde getter compares its month with the
            /// month directly before it, never with January.
            /// </summary>
            public Decimal martyuzde
            {
                get
                {
                    Decimal tutar = 0;
                    // Continuing the example: in cumulative mode Bolme receives 200 - 140 = 60 and
                    // 140; in single-month mode it receives 60 - 40 = 20 and 40.
                    tutar = (TeldaRia.Tools.Bolme(mart - subat, subat) * 100);
                    return tutar;
                }
            }
            public Decimal nisan
            {
                get
                {
                    Decimal tutar = 0;
                    if (dovizno == 0)
                    {
                        if (kumulatif)
                            tutar = ocakmeblag0 + subatmeblag0 + martmeblag0 + nisanmeblag0;
                        else
                            tutar = nisanmeblag0;
                    }
                    else
                    {
                        if (kumulatif)
                            tutar = ocakmeblag1 + subatmeblag1 + martmeblag1 + nisanmeblag1;
                        else
                            tutar = nisanmeblag1;
                    }
                    return tutar;
                }
            }
            public Decimal nisanyuzde
            {
                get
                {
                    Decimal tutar = 0;
                    tutar = TeldaRia.Tools.Bolme(nisan - mart, mart) * 100;
                    return tutar;
                }
            }
            public Decimal mayis
            {
                get
                {
                    Decimal tutar = 0;
                    if (dovizno == 0)
                    {
                        if (kumulatif)
                            tutar = ocakmeblag0 + subatmeblag0 + martmeblag0 + nisanmeblag0 + mayismeblag0;
                        else
                            tutar = mayismeblag0;
                    }
                    else
                    {
                        if (kumulatif)
                            tutar = ocakmeblag1 + subatmeblag1 + martmeblag1 + nisanmeblag1 + mayismeblag1;
                        else
                            tutar = mayismeblag1;
                    }
                    return tutar;
                }
            }
            public Decimal mayisyuzde
            {
                get
                {
                    Decimal tutar = 0;
                    tutar = TeldaRia.Tools.Bolme(mayis - nisan, nisan) * 100;
                    return tutar;
                }
            }
            public Decimal haziran
            {
                get
                {
                    Decimal tutar = 0;
                    if (dovizno == 0)
                    {
                        if (kumulatif)
                            tutar = ocakmeblag0 + subatmeblag0 + martmeblag0 + nisanmeblag0 + mayismeblag0 + haziranmeblag0;
                        else
                            tutar = haziranmeblag0;
                    }
                    else
                    {
                        if (kumulatif)
                            tutar = ocakmeblag1 + subatmeblag1 + martmeblag1 + nisanmeblag1 + mayismeblag1 + haziranmeblag1;
                        else
                            tutar = haziranmeblag1;
                    }
                    return tutar;
                }
            }
            public Decimal haziranyuzde
            {
                get
                {
                    Decimal tutar = 0;
                    tutar = TeldaRia.Tools.Bolme(haziran - mayis, mayis) * 100;
                    return tutar;
                }
            }
            public Decimal temmuz
            {
                get
                {
                    Decimal tutar = 0;
                    if (dovizno == 0)
                    {
                        if (kumulatif)
                            tutar = ocakmeblag0 + subatmeblag0 + martmeblag0 + nisanmeblag0 + mayismeblag0 + haziranmeblag0 + temmuzmeblag0;
                        else
                            tutar = temmuzmeblag0;
                    }
                    else
                    {
                        if (kumulatif)
                            tutar = ocakmeblag1 + subatmeblag1 + martmeblag1 + nisanmeblag1 + mayismeblag1 + haziranmeblag1 + temmuzmeblag1;
                        else
                            tutar = temmuzmeblag1;
                    }
                    return tutar;
                }
            }
            public Decimal temmuzyuzde
            {
                get
                {
                    Decimal tutar = 0;
                    tutar = TeldaRia.Tools.Bolme(temmuz - haziran, haziran) * 100;
                    return tutar;
                }
            }
            public Decimal agustos
            {
                get
                {
                    Decimal tutar = 0;
                    if (dovizno == 0)
                    {
                        if (kumulatif)
                            tutar = ocakmeblag0 + subatmeblag0 + martmeblag0 + nisanmeblag0 + mayismeblag0 + haziranmeblag0 + temmuzmeblag0 + agustosmeblag0;
                        else
                            tutar = agustosmeblag0;
                    }
                    else
                    {
                        if (kumulatif)
                            tutar = ocakmeblag1 + subatmeblag1 + martmeblag1 + nisanmeblag1 + mayismeblag1 + haziranmeblag1 + temmuzmeblag1 + agustosmeblag1;
                        else
                            tutar = agustosmeblag1;
                    }
                    return tutar;
                }
            }
            public Decimal agustosyuzde
            {
                get
                {
                    Decimal tutar = 0;
                    tutar = TeldaRia.Tools.Bolme(agustos - temmuz, temmuz) * 100;
                    return tutar;
                }
            }
            public Decimal eylul
            {
                get
                {
                    Decimal tutar = 0;
                    if (dovizno == 0)
                    {
                        if (kumulatif)
                            tutar = ocakmeblag0 + subatmeblag0 + martmeblag0 + nisanmeblag0 + mayismeblag0 + haziranmeblag0 + temmuzmeblag0 + agustosmeblag0 + eylulmeblag0;
                        else
                            tutar = eylulmeblag0;
                    }
                    else
                    {
                        if (kumulatif)
                            tutar = ocakmeblag1 + subatmeblag1 + martmeblag1 + nisanmeblag1 + mayismeblag1 + haziranmeblag1 + temmuzmeblag1 + agustosmeblag1 + eylulmeblag1;
                        else
                            tutar = eylulmeblag1;
                    }
                    return tutar;
                }
            }
            public Decimal eylulyuzde
            {
                get
                {
                    Decimal tutar = 0;
                    tutar = TeldaRia.Tools.Bolme(eylul - agustos, agustos) * 100;
                    return tutar;
                }
            }
            public Decimal ekim
            {
                get
                {
                    Decimal tutar = 0;
                    if (dovizno == 0)
                    {
                        if (kumulatif)
                            tutar = ocakmeblag0 + subatmeblag0 + martmeblag0 + nisanmeblag0 + mayismeblag0 + haziranmeblag0 + temmuzmeblag0 + agustosmeblag0 + eylulmeblag0 + ekimmeblag0;
                        else
                            tutar = ekimmeblag0;
                    }
                    else
                    {
                        if (kumulatif)
                            tutar = ocakmeblag1 + subatmeblag1 + martmeblag1 + nisanmeblag1 + mayismeblag1 + haziranmeblag1 + temmuzmeblag1 + agustosmeblag1 + eylulmeblag1 + ekimmeblag1;
                        else
                            tutar = ekimmeblag1;
                    }
                    return tutar;
                }
            }
            public Decimal ekimyuzde
            {
                get
                {
                    Decimal tutar = 0;
                    tutar = TeldaRia.Tools.Bolme(ekim - eylul, eylul) * 100;
                    return tutar;
                }
            }
            public Decimal kasim
            {
                get
                {
                    Decimal tutar = 0;
                    if (dovizno == 0)
                    {
                        if (kumulatif)
                            tutar = ocakmeblag0 + subatmeblag0 + martmeblag0 + nisanmeblag0 + mayismeblag0 + haziranmeblag0 + temmuzmeblag0 + agustosmeblag0 + eylulmeblag0 + ekimmeblag0 + kasimmeblag0;
                        else
                            tutar = kasimmeblag0;
                    }
                    else
                    {
                        if (kumulatif)
                            tutar = ocakmeblag1 + subatmeblag1 + martmeblag1 + nisanmeblag1 + mayismeblag1 + haziranmeblag1 + temmuzmeblag1 + agustosmeblag1 + eylulmeblag1 + ekimmeblag1 + kasimmeblag1;
                        else
                            tutar = kasimmeblag1;
                    }
                    return tutar;
                }
            }
            public Decimal kasimyuzde
            {
                get
                {
                    Decimal tutar = 0;
                    tutar = TeldaRia.Tools.Bolme(kasim - ekim, ekim) * 100;
                    return tutar;
                }
            }
            /// <summary>
            /// December's cumulative total equals toplam for the same column, since both add all
            /// twelve fields.
            /// </summary>
            public Decimal aralik
            {
                get
                {
                    Decimal tutar = 0;
                    if (dovizno == 0)
                    {
                        if (kumulatif)
                            tutar = ocakmeblag0 + subatmeblag0 + martmeblag0 + nisanmeblag0 + mayismeblag0 + haziranmeblag0 + temmuzmeblag0 + agustosmeblag0 + eylulmeblag0 + ekimmeblag0 + kasimmeblag0 + aralikmeblag0; 
                        else
                            tutar = aralikmeblag0;
                    }
                    else
                    {
                        if (kumulatif)
                            tutar = ocakmeblag1 + subatmeblag1 + martmeblag1 + nisanmeblag1 + mayismeblag1 + haziranmeblag1 + temmuzmeblag1 + agustosmeblag1 + eylulmeblag1 + ekimmeblag1 + kasimmeblag1 + aralikmeblag1; 
                        else
                            tutar = aralikmeblag1;
                    }
                    return tutar;
                }
            }
            /// <summary>
            /// December is compared with November, the last of the eleven month-over-month
            /// percentages this row offers.
            /// </summary>
            public Decimal aralikyuzde
            {
                get
                {
                    Decimal tutar = 0;
                    tutar = TeldaRia.Tools.Bolme(aralik - kasim, kasim) * 100;
                    return tutar;
                }
            }
            /// <summary>
            /// hedeforan and bimoran are plain stored values with no logic here, like carihedeforan
            /// and caribimoran below.
            /// </summary>
            public Decimal hedeforan { get; set; }
            public Decimal bimoran { get; set; }
            /// <summary>
            /// Amount of a single month, picked by cariay (1 for January up to 12 for December),
            /// from the column chosen by dovizno. kumulatif has no effect here, so this never
            /// returns a running total. A cariay outside 1 to 12 matches no case and the result
            /// stays 0.
            /// </summary>
            public Decimal caritutar
            {
                get
                {


                    Decimal tutar = 0;
                    if (dovizno == 0)
                    {
                        // Example: cariay 3 with dovizno 0 returns martmeblag0 only, even when
                        // mart itself would return a three-month sum.
                        switch (cariay)
                        {
                            case 1:
                                tutar = ocakmeblag0;
                                break;
                            case 2:
                                tutar = subatmeblag0;
                                break;
                            case 3:
                                tutar = martmeblag0;
                                break;
                            case 4:
                                tutar = nisanmeblag0;
                                break;
                            case 5:
                                tutar = mayismeblag0;
                                break;
                            case 6:
                                tutar = haziranmeblag0;
                                break;
                            case 7:
                                tutar = temmuzmeblag0;
                                break;
                            case 8:
                                tutar = agustosmeblag0;
                                break;
                            case 9:
                                tutar = eylulmeblag0;
                                break;
                            case 10:
                                tutar = ekimmeblag0;
                                break;
                            case 11:
                                tutar = kasimmeblag0;
                                break;
                            case 12:
                                tutar = aralikmeblag0;
                                break;
                        }
                    }
                    else
                    {
                        // Mirrors the switch above for the meblag1 column.
                        switch (cariay)
                        {
                            case 1:
                                tutar = ocakmeblag1;
                                break;
                            case 2:
                                tutar = subatmeblag1;
                                break;
                            case 3:
                                tutar = martmeblag1;
                                break;
                            case 4:
                                tutar = nisanmeblag1;
                                break;
                            case 5:
                                tutar = mayismeblag1;
                                break;
                            case 6:
                                tutar = haziranmeblag1;
                                break;
                            case 7:
                                tutar = temmuzmeblag1;
                                break;
                            case 8:
                                tutar = agustosmeblag1;
                                break;
                            case 9:
                                tutar = eylulmeblag1;
                                break;
                            case 10:
                                tutar = ekimmeblag1;
                                break;
                            case 11:
                                tutar = kasimmeblag1;
                                break;
                            case 12:
                                tutar = aralikmeblag1;
                                break;

                        }
                    }
                    return tutar;
                }
            }
            public Decimal carihedeforan { get; set; }
            public Decimal caribimoran { get; set; }
            /// <summary>
            /// Sum of all twelve months in the selected column, independent of kumulatif and
            /// cariay. Example: twelve months of 10 each give 120.
            /// </summary>
            public Decimal toplam
            {
                get
                {
                    Decimal tutar = 0;
                    if (dovizno == 0)
                        tutar =   ocakmeblag0 + subatmeblag0 + martmeblag0 + nisanmeblag0 + mayismeblag0 + haziranmeblag0 + temmuzmeblag0 + agustosmeblag0 + eylulmeblag0 + ekimmeblag0 + kasimmeblag0 + aralikmeblag0;
                    else
                        tutar = ocakmeblag1 + subatmeblag1 + martmeblag1 + nisanmeblag1 + mayismeblag1 + haziranmeblag1 + temmuzmeblag1 + agustosmeblag1 + eylulmeblag1 + ekimmeblag1 + kasimmeblag1 + aralikmeblag1;
                    return tutar;
                }
            }
            /// <summary>
            /// oran and anahesapbakiye are stored without any logic in this class.
            /// </summary>
            public decimal oran { get; set; }
            public int anahesapbakiye { get; set; }
        }


        /// <summary>
        /// Settings of one report template. They cover the title and sheet placement (sheetname,
        /// baslangickolonu, baslangicsatiri), dovizno and kumulatif settings named like the row
        /// flags, and flags for which extra tables and columns to print.
        /// </summary>
        public class SABLON
        {
            public string sablonadi { get; set; }
            public string baslik { get; set; }
            public string sheetname { get; set; }
            public int dovizno { get; set; }
            public bool kumulatif { get; set; }
            public int baslangickolonu { get; set; }
            public int baslangicsatiri { get; set; }
            public HesapTipi hesapTipi { get; set; }
            /// <summary>
            /// Starts as a new instance, so a freshly built template never has a null
            /// karzarartablosu; it can still be set to null afterwards.
            /// </summary>
            public KarZararTablosu karzarartablosu { get; set; } = new KarZararTablosu();
            public bool beyannameyazdir { get; set; }
            public bool favokyazdir { get; set; }
            public bool referanskdvtablosuyazdir { get; set; }
            public bool kurfarktablosuyazdir { get; set; }
            public bool yuzdelerigoster { get; set; }
            public bool bakiyeolanigoster { get; set; }
            public bool ayliktoplamgoster { get; set; }
        }
        /// <summary>
        /// Switches for the profit and loss table: whether to print it, and whether to show the bim
        /// and hedef values vertically and horizontally.
        /// </summary>
        public class KarZararTablosu
        {
            public bool yazdir { get; set; }
            public bool bimdikeygoster { get; set; }
            public bool hedefdikeygoster { get; set; }
            public bool bimyataygoster { get; set; }
            public bool hedefyataygoster { get; set; }
        }

        /// <summary>
        /// A template with its computed rows attached in data. data has no initializer and stays
        /// null until assigned.
        /// </summary>
        public class GELIRTABLOSU : SABLON
        {
            public List<ARATABLO> data { get; set; }
        }

        /// <summary>
        /// A template with its line definitions from mdl_72_gelirtablosusablon in sablondetay,
        /// which is also null until assigned.
        /// </summary>
        public class SABLONLAR : SABLON
        {
            public List<mdl_72_gelirtablosusablon.HesapBilgileri> sablondetay { get; set; }
        }
        /// <summary>
        /// One ledger row: account, responsibility and project codes, its period number in donem,
        /// and three amount columns.
        /// </summary>
        public class MUHASEBE_FISLERI
        {
            public string fis_hesap_kod { get; set; }
            public string fis_sorumluluk_kodu { get; set; }
            public string fis_proje_kodu { get; set; }
            public int donem { get; set; }
            public decimal fis_meblag0 { get; set; }
            public decimal fis_meblag1 { get; set; }
            /// <summary>
            /// fis_meblag2 is kept on the row, but no month property below exposes it.
            /// </summary>
            public decimal fis_meblag2 { get; set; }
            // AnaHesap reads the same rows by these names: the account, the cost centre, and each
            // month's amount (meblag0 as mebedel, meblag1 as mebedel1) of the row's period.
            public string hesapkodu { get { return fis_hesap_kod; } }
            public string srmmerkezi { get { return fis_sorumluluk_kodu; } }
            /// <summary>
            /// Returns the amount when the row's period equals the requested month and 0 otherwise,
            /// so each row fills exactly one month pair. Example: donem 3 and fis_meblag0 = 500
            /// give martmebedel 500 and 0 for every other ...mebedel. A donem outside 1 to 12
            /// leaves all twenty-four properties at 0.
            /// </summary>
            private decimal Ay(int ay, decimal meblag) { return donem == ay ? meblag : 0; }
            public decimal ocakmebedel { get { return Ay(1, fis_meblag0); } }
            public decimal ocakmebedel1 { get { return Ay(1, fis_meblag1); } }
            public decimal subatmebedel { get { return Ay(2, fis_meblag0); } }
            public decimal subatmebedel1 { get { return Ay(2, fis_meblag1); } }
            public decimal martmebedel { get { return Ay(3, fis_meblag0); } }
            public decimal martmebedel1 { get { return Ay(3, fis_meblag1); } }
            public decimal nisanmebedel { get { return Ay(4, fis_meblag0); } }
            public decimal nisanmebedel1 { get { return Ay(4, fis_meblag1); } }
            public decimal mayismebedel { get { return Ay(5, fis_meblag0); } }
            public decimal mayismebedel1 { get { return Ay(5, fis_meblag1); } }
            public decimal haziranmebedel { get { return Ay(6, fis_meblag0); } }
            public decimal haziranmebedel1 { get { return Ay(6, fis_meblag1); } }
            public decimal temmuzmebedel { get { return Ay(7, fis_meblag0); } }
            public decimal temmuzmebedel1 { get { return Ay(7, fis_meblag1); } }
            public decimal agustosmebedel { get { return Ay(8, fis_meblag0); } }
            public decimal agustosmebedel1 { get { return Ay(8, fis_meblag1); } }
            public decimal eylulmebedel { get { return Ay(9, fis_meblag0); } }
            public decimal eylulmebedel1 { get { return Ay(9, fis_meblag1); } }
            public decimal ekimmebedel { get { return Ay(10, fis_meblag0); } }
            public decimal ekimmebedel1 { get { return Ay(10, fis_meblag1); } }
            public decimal kasimmebedel { get { return Ay(11, fis_meblag0); } }
            public decimal kasimmebedel1 { get { return Ay(11, fis_meblag1); } }
            public decimal aralikmebedel { get { return Ay(12, fis_meblag0); } }
            public decimal aralikmebedel1 { get { return Ay(12, fis_meblag1); } }
        }

        /// <summary>
        /// Per-period sales figures (toplamsatis, toplamiskonto, otv, netsatis) held as plain
        /// values; no totals are derived here.
        /// </summary>
        public class TicariSatislar
        {
            public int donem { get; set; }
            public decimal toplamsatis { get; set; }
            public decimal toplamiskonto { get; set; }
            public decimal otv { get; set; }
            public decimal netsatis { get; set; }

        }
        /// <summary>
        /// Account code and first name of an account plan entry, as named by its columns.
        /// </summary>
        public class HESAP_PLANI
        {
            public string muh_hesap_kod { get; set; }
            public string muh_hesap_isim1 { get; set; }
        }
        /// <summary>
        /// Applies a template line's operation to a row. For a Cikarma line all twenty-four amounts
        /// are multiplied by -1 in place, and any other operation leaves the row untouched. The
        /// same object is returned, so the caller's row changes too, and calling this twice on one
        /// row restores the original signs. Because the getters read these fields, the month
        /// values, caritutar and toplam all change sign with them.
        /// </summary>
        public ARATABLO Donustur(ARATABLO aratablo, mdl_72_gelirtablosusablon.SatirBilgileri satirdty)
        {
            if (satirdty.islemtipi == mdl_72_gelirtablosusablon.ISLEM.Cikarma)
            {
                aratablo.ocakmeblag0 = -1 * aratablo.ocakmeblag0;
                aratablo.ocakmeblag1 = -1 * aratablo.ocakmeblag1;
                aratablo.subatmeblag0 = -1 * aratablo.subatmeblag0;
                aratablo.subatmeblag1 = -1 * aratablo.subatmeblag1;
                aratablo.martmeblag0 = -1 * aratablo.martmeblag0;
                aratablo.martmeblag1 = -1 * aratablo.martmeblag1;
                aratablo.nisanmeblag0 = -1 * aratablo.nisanmeblag0;
                aratablo.nisanmeblag1 = -1 * aratablo.nisanmeblag1;
                aratablo.mayismeblag0 = -1 * aratablo.mayismeblag0;
                aratablo.mayismeblag1 = -1 * aratablo.mayismeblag1;
                aratablo.haziranmeblag0 = -1 * aratablo.haziranmeblag0;
                aratablo.haziranmeblag1 = -1 * aratablo.haziranmeblag1;
                aratablo.temmuzmeblag0 = -1 * aratablo.temmuzmeblag0;
                aratablo.temmuzmeblag1 = -1 * aratablo.temmuzmeblag1;
                aratablo.agustosmeblag0 = -1 * aratablo.agustosmeblag0;
                aratablo.agustosmeblag1 = -1 * aratablo.agustosmeblag1;
                aratablo.eylulmeblag0 = -1 * aratablo.eylulmeblag0;
                aratablo.eylulmeblag1 = -1 * aratablo.eylulmeblag1;
                aratablo.ekimmeblag0 = -1 * aratablo.ekimmeblag0;
                aratablo.ekimmeblag1 = -1 * aratablo.ekimmeblag1;
                aratablo.kasimmeblag0 = -1 * aratablo.kasimmeblag0;
                aratablo.kasimmeblag1 = -1 * aratablo.kasimmeblag1;
                aratablo.aralikmeblag0 = -1 * aratablo.aralikmeblag0;
                aratablo.aralikmeblag1 = -1 * aratablo.aralikmeblag1;
            }
            return aratablo;
        }
        /// <summary>
        /// Returns the template list. The session flag localdencalis chooses the path: when getbool
        /// reads it as true, the database is queried directly through GelirTablosuSablonlariLokal;
        /// otherwise the request goes to an API path built on session.apipath.
        /// </summary>
        public TeldaRia.DefaultReturn GelirTablosuSablonlari()
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                sonuc = GelirTablosuSablonlariLokal();
            }
            else
            {
                // The API call passes an empty parameter list together with the session and this
                // class's type name, and its DefaultReturn is returned as received.
                sonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_72/ZararSatirSil", new List<string>(), session, GetType().Name);
            }
            return sonuc;
        }
        public class KurumVergi
        {
            public int MaliYil { get; set; }
            public decimal VergiOrani { get; set; }
            /// <summary>
            /// Divides the stored VergiOrani by 100, so a stored 25 is returned as 0.25.
            /// </summary>
            public decimal VergiYuzde { get { return VergiOrani / 100; } }
        }        
        /// <summary>
        /// Reads the distinct pairs of template type and description from the master database and
        /// returns them as JSON in Sonuc, with Basarili set to true. Any exception, from opening
        /// the connection through serialising, is caught and returned as Basarili false with the
        /// exception text in Sonuc. Callers therefore need to check Basarili before treating Sonuc
        /// as JSON.
        /// </summary>
        public DefaultReturn GelirTablosuSablonlariLokal()
        {
            DefaultReturn response = new DefaultReturn();
            try
            {
                // The using block closes the connection whether the query succeeds or throws.
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // The table is read from the database named by session.masterdb, not from the
                    // one named in the connection string.
                    conn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = conn.CreateCommand();
                    // A timeout of 0 removes the limit, so a slow query waits as long as the
                    // server takes.
                    cmd.CommandTimeout = 0;
                    // Grouping by both columns yields each type and description pair once, and
                    // ordering by type then description gives a fixed order. with(nolock) reads
                    // without taking shared locks, so rows being written at that moment can
                    // appear.
                    cmd.CommandText = "select sablon_tip,sablon_aciklama from REEL_GELIRTABLOSU_SABLON  with(nolock) group by sablon_aciklama,sablon_tip order by sablon_tip,sablon_aciklama";
                    cmd.Parameters.Clear();
                    // Fill runs the query on the already opened connection and copies every result
                    // row into dtSonuc; a query with no rows leaves the table empty.
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataTable dtSonuc = new DataTable();
                    sda.Fill(dtSonuc); 
                    response.Sonuc = TeldaRia.Tools.tojson(dtSonuc);
                    response.Basarili = true; 
                }
            }
            catch (Exception ex)
            {
                // On failure Sonuc carries the full exception text, stack trace included, instead
                // of JSON.
                response.Basarili = false;
                response.Sonuc = ex.ToString();
            }
            return response;
        }
    }
}
