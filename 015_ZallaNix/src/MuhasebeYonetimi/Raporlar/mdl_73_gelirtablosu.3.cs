/*
 * Builds monthly comparison rows for the income-statement report out of ledger entries and other
 * ARATABLO rows. HesapDagilim groups a list of MUHASEBE_FISLERI by period and sums two amount
 * columns for one account-code prefix. AraTabloMaksimumKisitlama caps the January–June cumulative
 * amounts of one row against a comparison row scaled by a ratio. ValtavoPrivivikOranHesapla finds
 * fixed summary rows by their exact display name and writes percentage ratios into a given row. No
 * state is shared between the methods, so they can be called in any order, but the ratio method
 * needs the named summary rows to be present in its list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using ZallaNix.OrtakTanimlar;
using TeldaRia;

namespace ZallaNix.MuhasebeYonetimi.Raporlar
{
    public partial class mdl_73_gelirtablosu : BaseModel
    {
        #region Methods

        /// <summary>
        /// Returns a new row, never a changed copy of anasatir: only satirid and, for kumulatif
        /// rows, the January–June meblag0 fields are set; July–December and every other field keep
        /// whatever a freshly constructed ARATABLO holds. Each month's test compares that month's
        /// value of anasatir with the comparison's value times maksimumoran, using absolute values
        /// so the sign of either side does not matter.
        /// </summary>
        public ARATABLO AraTabloMaksimumKisitlama(ARATABLO anasatir, ARATABLO karsilastirma, decimal maksimumoran)
        {
            // Building a fresh object leaves both inputs untouched, so callers can reuse anasatir
            // and karsilastirma afterwards.
            ARATABLO duzenlenmissatir = new ARATABLO();
            duzenlenmissatir.satirid = anasatir.satirid;

            // January has no earlier months, so its cap is just the comparison's January meblag0
            // times the ratio; later months add up the comparison from January onward.
            if (Math.Abs(anasatir.ocak) > Math.Abs(karsilastirma.ocak * maksimumoran))
            {
                // When anasatir is not kumulatif, neither branch writes anything, so the month
                // keeps its default value rather than anasatir's amount.
                if (anasatir.kumulatif)
                    duzenlenmissatir.ocakmeblag0 = karsilastirma.ocakmeblag0 * maksimumoran;
            }
            else
            {
                // Within the limit the row's own January amount passes through unchanged.
                if (anasatir.kumulatif)
                    duzenlenmissatir.ocakmeblag0 = anasatir.ocakmeblag0;
            }

            // Example: anasatir.subat 150, karsilastirma.subat 100, ratio 1.2 gives 150 > 120, so
            // subatmeblag0 becomes (comparison ocakmeblag0 + subatmeblag0) × 1.2, such as (40 +
            // 60) × 1.2 = 120.
            if (Math.Abs(anasatir.subat) > Math.Abs(karsilastirma.subat * maksimumoran))
            {
                if (anasatir.kumulatif)
                    duzenlenmissatir.subatmeblag0 = (karsilastirma.ocakmeblag0 + karsilastirma.subatmeblag0) * maksimumoran;
            }
            else
            {
                if (anasatir.kumulatif)
                    duzenlenmissatir.subatmeblag0 = anasatir.subatmeblag0;
            }

            // March widens the cap to the comparison's January–March meblag0 total; each later
            // month adds one more month to that running sum in the same way.
            if (Math.Abs(anasatir.mart) > Math.Abs(karsilastirma.mart * maksimumoran))
            {
                if (anasatir.kumulatif)
                    duzenlenmissatir.martmeblag0 = (karsilastirma.ocakmeblag0 + karsilastirma.subatmeblag0 + karsilastirma.martmeblag0) * maksimumoran;
            }
            else
            {
                if (anasatir.kumulatif)
                    duzenlenmissatir.martmeblag0 = anasatir.martmeblag0;
            }

            if (Math.Abs(anasatir.nisan) > Math.Abs(karsilastirma.nisan * maksimumoran))
            {
                if (anasatir.kumulatif)
                    duzenlenmissatir.nisanmeblag0 = (karsilastirma.ocakmeblag0 + karsilastirma.subatmeblag0 + karsilastirma.martmeblag0 + karsilastirma.nisanmeblag0) * maksimumoran;
            }
            else
            {
                if (anasatir.kumulatif)
                    duzenlenmissatir.nisanmeblag0 = anasatir.nisanmeblag0;
            }

            if (Math.Abs(anasatir.mayis) > Math.Abs(karsilastirma.mayis * maksimumoran))
            {
                if (anasatir.kumulatif)
                    duzenlenmissatir.mayismeblag0 = (karsilastirma.ocakmeblag0 + karsilastirma.subatmeblag0 + karsilastirma.martmeblag0 + karsilastirma.nisanmeblag0 + karsilastirma.mayismeblag0) * maksimumoran;
            }
            else
            {
                if (anasatir.kumulatif)
                    duzenlenmissatir.mayismeblag0 = anasatir.mayismeblag0;
            }

            // June is the last month handled here; no month after it is compared or copied.
            if (Math.Abs(anasatir.haziran) > Math.Abs(karsilastirma.haziran * maksimumoran))
            {
                if (anasatir.kumulatif)
                    duzenlenmissatir.haziranmeblag0 = (karsilastirma.ocakmeblag0 + karsilastirma.subatmeblag0 + karsilastirma.martmeblag0 + karsilastirma.nisanmeblag0 + karsilastirma.mayismeblag0 + karsilastirma.haziranmeblag0) * maksimumoran;
            }
            else
            {
                if (anasatir.kumulatif)
                    duzenlenmissatir.haziranmeblag0 = anasatir.haziranmeblag0;
            }

            // The returned row's kumulatif flag is not copied from anasatir.
            return duzenlenmissatir;
        }

        /// <summary>
        /// Sums ledger entries into one row per account-code prefix, one pair of totals for each
        /// period 1–12. The match uses StartsWith, so a prefix such as "60" also takes in "600" and
        /// "601.01". An empty list, or a prefix nothing matches, leaves every total at zero because
        /// Sum over no elements is zero. An entry whose fis_hesap_kod is null makes StartsWith
        /// throw.
        /// </summary>
        public ARATABLO HesapDagilim(List<MUHASEBE_FISLERI> data, string hesapkodu, bool kumulatif)
        {
            ARATABLO hesap = new ARATABLO();
            // kumulatif is stored for later readers such as AraTabloMaksimumKisitlama, which only
            // rewrites amounts when it is true.
            hesap.kumulatif = kumulatif;
            // Each of the 24 assignments filters the whole list again; the meblag0 and meblag1
            // totals of a month come from the same filter and differ only in the column summed.
            // Entries with a donem outside 1–12 are never counted.
            hesap.ocakmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 1).Sum(x => x.fis_meblag0);
            hesap.ocakmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 1).Sum(x => x.fis_meblag1);
            hesap.subatmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 2).Sum(x => x.fis_meblag0);
            hesap.subatmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 2).Sum(x => x.fis_meblag1);
            hesap.martmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 3).Sum(x => x.fis_meblag0);
            hesap.martmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 3).Sum(x => x.fis_meblag1);
            hesap.nisanmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 4).Sum(x => x.fis_meblag0);
            hesap.nisanmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 4).Sum(x => x.fis_meblag1);
            hesap.mayismeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 5).Sum(x => x.fis_meblag0);
            hesap.mayismeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 5).Sum(x => x.fis_meblag1);
            hesap.haziranmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 6).Sum(x => x.fis_meblag0);
            hesap.haziranmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 6).Sum(x => x.fis_meblag1);
            hesap.temmuzmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 7).Sum(x => x.fis_meblag0);
            hesap.temmuzmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 7).Sum(x => x.fis_meblag1);
            hesap.agustosmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 8).Sum(x => x.fis_meblag0);
            hesap.agustosmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 8).Sum(x => x.fis_meblag1);
            hesap.eylulmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 9).Sum(x => x.fis_meblag0);
            hesap.eylulmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 9).Sum(x => x.fis_meblag1);
            hesap.ekimmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 10).Sum(x => x.fis_meblag0);
            hesap.ekimmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 10).Sum(x => x.fis_meblag1);
            hesap.kasimmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 11).Sum(x => x.fis_meblag0);
            hesap.kasimmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 11).Sum(x => x.fis_meblag1);
            hesap.aralikmeblag0 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 12).Sum(x => x.fis_meblag0);
            hesap.aralikmeblag1 = data.Where(x => x.fis_hesap_kod.StartsWith(hesapkodu) && x.donem == 12).Sum(x => x.fis_meblag1);
            // The returned row has no satirid or hesapismi set here.
            return hesap;
        }

        /// <summary>
        /// Writes four percentages into satir, the same object that is returned. Current-month
        /// values are chosen by ay; the cari variants use each row's caritutar instead.
        /// </summary>
        public ARATABLO ValtavoPrivivikOranHesapla(List<ARATABLO> data, ARATABLO satir, int ay)
        {
            // Every failure is swallowed here. If any of the six named rows is missing, Find
            // returns null and the switch throws when it reads that row's month, for every ay from
            // 1 to 12. The method then returns satir unchanged, or partly updated if a later call
            // threw.
            try
            {
                // The names must match exactly, including case and Turkish letters; the two
                // net-profit spellings are looked up as separate rows.
                ARATABLO cirosatiri = data.Find(x => x.hesapismi == "NET SATIŞLAR");
                ARATABLO malsatiri = data.Find(x => x.hesapismi == "SATIŞLARIN MALİYETİ (-)");
                ARATABLO brutkarsatiri = data.Find(x => x.hesapismi == "BRÜT SATIŞ KARI VEYA ZARARI");
                ARATABLO faaliyetsatiri = data.Find(x => x.hesapismi == "FAALİYET KARI VEYA ZARARI");
                ARATABLO donemnetkarsatiri = data.Find(x => x.hesapismi == "DÖNEM NET KARI/ZARARI");
                ARATABLO donemnetkarsatiri2 = data.Find(x => x.hesapismi == "Dönem Net Karı Veya Zararı");

                // If ay is outside 1–12, no case matches, all six values stay zero, and the ratios
                // are computed from zeros.
                decimal ciro = 0;
                decimal mal = 0;
                decimal brutkar = 0;
                decimal faaliyet = 0;
                decimal donemnetkar = 0;
                decimal donemnetkar2 = 0;

                // Every case reads all six rows, so all of them must exist even when satir needs
                // only one.
                switch (ay)
                {
                    case 1:
                        ciro = cirosatiri.ocak;
                        mal = malsatiri.ocak;
                        brutkar = brutkarsatiri.ocak;
                        faaliyet = faaliyetsatiri.ocak;
                        donemnetkar = donemnetkarsatiri.ocak;
                        donemnetkar2 = donemnetkarsatiri2.ocak;
                        break;
                    case 2:
                        ciro = cirosatiri.subat;
                        mal = malsatiri.subat;
                        brutkar = brutkarsatiri.subat;
                        faaliyet = faaliyetsatiri.subat;
                        donemnetkar = donemnetkarsatiri.subat;
                        donemnetkar2 = donemnetkarsatiri2.subat;
                        break;
                    case 3:
                        ciro = cirosatiri.mart;
                        mal = malsatiri.mart;
                        brutkar = brutkarsatiri.mart;
                        faaliyet = faaliyetsatiri.mart;
                        donemnetkar = donemnetkarsatiri.mart;
                        donemnetkar2 = donemnetkarsatiri2.mart;
                        break;
                    case 4:
                        ciro = cirosatiri.nisan;
                        mal = malsatiri.nisan;
                        brutkar = brutkarsatiri.nisan;
                        faaliyet = faaliyetsatiri.nisan;
                        donemnetkar = donemnetkarsatiri.nisan;
                        donemnetkar2 = donemnetkarsatiri2.nisan;
                        break;
                    case 5:
                        ciro = cirosatiri.mayis;
                        mal = malsatiri.mayis;
                        brutkar = brutkarsatiri.mayis;
                        faaliyet = faaliyetsatiri.mayis;
                        donemnetkar = donemnetkarsatiri.mayis;
                        donemnetkar2 = donemnetkarsatiri2.mayis;
                        break;
                    case 6:
                        ciro = cirosatiri.haziran;
                        mal = malsatiri.haziran;
                        brutkar = brutkarsatiri.haziran;
                        faaliyet = faaliyetsatiri.haziran;
                        donemnetkar = donemnetkarsatiri.haziran;
                        donemnetkar2 = donemnetkarsatiri2.haziran;
                        break;
                    case 7:
                        ciro = cirosatiri.temmuz;
                        mal = malsatiri.temmuz;
                        brutkar = brutkarsatiri.temmuz;
                        faaliyet = faaliyetsatiri.temmuz;
                        donemnetkar = donemnetkarsatiri.temmuz;
                        donemnetkar2 = donemnetkarsatiri2.temmuz;
                        break;
                    case 8:
                        ciro = cirosatiri.agustos;
                        mal = malsatiri.agustos;
                        brutkar = brutkarsatiri.agustos;
                        faaliyet = faaliyetsatiri.agustos;
                        donemnetkar = donemnetkarsatiri.agustos;
                        donemnetkar2 = donemnetkarsatiri2.agustos;
                        break;
                    case 9:
                        ciro = cirosatiri.eylul;
                        mal = malsatiri.eylul;
                        brutkar = brutkarsatiri.eylul;
                        faaliyet = faaliyetsatiri.eylul;
                        donemnetkar = donemnetkarsatiri.eylul;
                        donemnetkar2 = donemnetkarsatiri2.eylul;
                        break;
                    case 10:
                        ciro = cirosatiri.ekim;
                        mal = malsatiri.ekim;
                        brutkar = brutkarsatiri.ekim;
                        faaliyet = faaliyetsatiri.ekim;
                        donemnetkar = donemnetkarsatiri.ekim;
                        donemnetkar2 = donemnetkarsatiri2.ekim;
                        break;
                    case 11:
                        ciro = cirosatiri.kasim;
                        mal = malsatiri.kasim;
                        brutkar = brutkarsatiri.kasim;
                        faaliyet = faaliyetsatiri.kasim;
                        donemnetkar = donemnetkarsatiri.kasim;
                        donemnetkar2 = donemnetkarsatiri2.kasim;
                        break;
                    case 12:
                        ciro = cirosatiri.aralik;
                        mal = malsatiri.aralik;
                        brutkar = brutkarsatiri.aralik;
                        faaliyet = faaliyetsatiri.aralik;
                        donemnetkar = donemnetkarsatiri.aralik;
                        donemnetkar2 = donemnetkarsatiri2.aralik;
                        break;
                }

                // A satir whose name matches none of the four branches comes back without any
                // ratio written.
                if (satir.hesapismi == "BRÜT SATIŞ KARI VEYA ZARARI")
                {
                    // The cost value is negated before dividing. With brutkar 300, mal -700 and
                    // ciro 1000, the calls are Bolme(300, 700) and Bolme(300, 1000), and each
                    // result is multiplied by 100.
                    satir.hedeforan = Tools.Bolme(brutkar, -1 * mal) * 100;
                    satir.bimoran = Tools.Bolme(brutkar, ciro) * 100;
                    // The cari ratios ignore ay and divide by the caritutar of the cost and
                    // net-sales rows, with the cost again negated.
                    satir.carihedeforan = Tools.Bolme(brutkarsatiri.caritutar, -1 * malsatiri.caritutar) * 100;
                    satir.caribimoran = Tools.Bolme(brutkarsatiri.caritutar, cirosatiri.caritutar) * 100;
                }
                else if (satir.hesapismi == "FAALİYET KARI VEYA ZARARI")
                {
                    // Operating profit is divided by the same cost and net-sales values as the
                    // gross-profit branch above.
                    satir.hedeforan = Tools.Bolme(faaliyet, -1 * mal) * 100;
                    satir.bimoran = Tools.Bolme(faaliyet, ciro) * 100;
                    satir.carihedeforan = Tools.Bolme(faaliyetsatiri.caritutar, -1 * malsatiri.caritutar) * 100;
                    satir.caribimoran = Tools.Bolme(faaliyetsatiri.caritutar, cirosatiri.caritutar) * 100;
                }
                else if (satir.hesapismi == "DÖNEM NET KARI/ZARARI")
                {
                    // This branch uses the net-profit row spelled "DÖNEM NET KARI/ZARARI"; the
                    // next branch handles the other spelling with its own row.
                    satir.hedeforan = Tools.Bolme(donemnetkar, -1 * mal) * 100;
                    satir.bimoran = Tools.Bolme(donemnetkar, ciro) * 100;
                    satir.carihedeforan = Tools.Bolme(donemnetkarsatiri.caritutar, -1 * malsatiri.caritutar) * 100;
                    satir.caribimoran = Tools.Bolme(donemnetkarsatiri.caritutar, cirosatiri.caritutar) * 100;
                }
                else if (satir.hesapismi == "Dönem Net Karı Veya Zararı")
                {
                    // This branch reads only donemnetkarsatiri2, so it works even when the other
                    // net-profit row holds different values.
                    satir.hedeforan = Tools.Bolme(donemnetkar2, -1 * mal) * 100;
                    satir.bimoran = Tools.Bolme(donemnetkar2, ciro) * 100;
                    satir.carihedeforan = Tools.Bolme(donemnetkarsatiri2.caritutar, -1 * malsatiri.caritutar) * 100;
                    satir.caribimoran = Tools.Bolme(donemnetkarsatiri2.caritutar, cirosatiri.caritutar) * 100;
                }
            }
            catch (Exception)
            { }

            // The same instance that was passed in is returned, so callers holding satir already
            // see the new ratios.
            return satir;
        }
        #endregion Methods
    }
}
