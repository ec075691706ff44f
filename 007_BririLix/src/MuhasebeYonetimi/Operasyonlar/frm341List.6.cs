/*
 * Builds the 2B report by spreading amounts from the form's lists over the work orders in
 * _dataIsEmirleri, each share in proportion to a driver value chosen per distribution row. The
 * shares are collected as IsEmirleriDagitim entries, then pivoted into a DataTable that is bound
 * to gridControl2B. Report2B only reads form fields that are filled elsewhere:
 * _dataSiniflandirmaDagitim holds the distribution rows, _dataMizanDagitim and _dataReport2BDetail
 * hold the amounts, and _data2BKolonlar defines the dynamic columns. Those lists must be loaded
 * before the call. The local entry list is rebuilt on every call and is joined to table rows by
 * work order Id and by account-group description plus code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZallaNix.MuhasebeYonetimi.Operasyonlar;
using static ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public partial class frm341List : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Runs in four stages in a fixed order: allocation into a local list, the table schema,
        /// one row per work order filled from that list, then binding and formatting the grid. Each
        /// stage depends on the one before, because rows can only address columns the schema
        /// created and cell values come only from the list. The method returns nothing. Its visible
        /// effects are the new DataSource on gridControl2B and the format changes on the columns of
        /// gridView2B, and every call replaces the previous table.
        /// </summary>
        void Report2B()
        {
            // Commits any value still in an open cell editor of the distribution grid to its data
            // source. A mode, key or criterion the user is still editing is then read by the loops
            // below instead of its previous value.
            gridViewSiniflandirmaDagitim.PostEditor();

            // Holds one entry per share handed to one work order. A work order can receive several
            // entries for the same account-group description and code, from different rows or
            // passes. Entries are never merged here, because the row-filling stage sums every
            // entry that matches an order and a column.
            List<IsEmirleriDagitim> res = new List<IsEmirleriDagitim>();

            // First stage. It handles only rows whose distribution mode is KapsamAltHesaplar, and
            // their amount comes from the trial-balance list by account-code prefix. The second
            // outer loop takes the complementary condition, so every distribution row is picked up
            // by exactly one of the two outer loops.
            foreach (var kolon in _dataSiniflandirmaDagitim.Where(w => w.SiniflandirmaDagitimi == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimOptions.KapsamAltHesaplar).ToList())
            {
                // Prefix match on the account code. With criterion 770, codes 770, 77001 and 7709
                // all count. Example: matching balances of 500 and 700 give totalHesap 1200.
                // StartsWith throws when its argument is null, so every KapsamAltHesaplar row
                // needs a criterion.
                var totalHesap = _dataMizanDagitim.Where(w => w.HesapKodu.StartsWith(kolon.AltHesapKriteri)).Sum(r => r.Tutar);

                // A zero or negative balance is not spread at all. The work orders get no entry
                // from this row, and their cells in its column end up 0 because an empty sum is 0.
                if (totalHesap > 0)
                {
                    // Walks every distribution row that shares kolon's description and code,
                    // including kolon itself and rows whose own mode is not KapsamAltHesaplar.
                    // Each matched row runs one pass using its own key. The amount spread and the
                    // labels copied onto the entries always come from kolon, so all passes write
                    // into kolon's column.
                    foreach (var item in _dataSiniflandirmaDagitim.Where(w => w.AccountGroupDescription == kolon.AccountGroupDescription && w.AccountGroupCode == kolon.AccountGroupCode))
                    {
                        // Every branch in this chain has the same shape. It sums one driver field
                        // over the work orders, skips the pass when that sum is not positive, then
                        // gives each order the share driver × totalHesap / sum. A key that matches
                        // none of the branches adds no entries.
                        if (item.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriMiktari)
                        {
                            // Driver is UretimMiktari. Example: totalHesap 1200 and three orders
                            // with 10, 20 and 30 give total 60 and shares 200, 400 and 600, which
                            // add back up to 1200.
                            var total = _dataIsEmirleri.Sum(r => r.UretimMiktari);
                            // Keeps the division below from running with a zero total. A zero or
                            // negative total leaves this pass without entries.
                            if (total > 0)
                            {
                                // No order is filtered out in this branch. An order with
                                // UretimMiktari 0 still gets an entry with Tutar 0, which adds
                                // nothing to its sums later.
                                foreach (var row in _dataIsEmirleri)
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    // The entry is linked to the order's Id. The row-filling stage
                                    // matches on that Id, not on the IsEmri text shown in the
                                    // table.
                                    yeni.IsEmriId = row.Id;
                                    // The description and code are copied from kolon, not from the
                                    // row that chose the key. They decide which dynamic column the
                                    // share is summed into.
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    // The product is formed before the division, so each order's
                                    // share is its driver's fraction of the sum applied to the
                                    // whole amount.
                                    yeni.Tutar = (row.UretimMiktari * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (item.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriSuresi)
                        {
                            // Driver is DegiskenOperasyonSuresiTotalSeconds. Example: totalHesap
                            // 900 and orders with 100 and 200 give total 300, so the shares are
                            // 300 and 600.
                            var total = _dataIsEmirleri.Sum(r => r.DegiskenOperasyonSuresiTotalSeconds);
                            if (total > 0)
                            {
                                // Like the quantity key above, this branch visits every order
                                // without a positive filter, so orders whose driver is 0 receive
                                // entries of 0.
                                foreach (var row in _dataIsEmirleri)
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.DegiskenOperasyonSuresiTotalSeconds * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (item.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriBoyaKG)
                        {
                            // Driver is BoyaKG. Example: totalHesap 1000 and BoyaKG values of 4, 0
                            // and 6 give total 10 and shares of 400 and 600. The order with 0 gets
                            // no entry because of the filter below.
                            var total = _dataIsEmirleri.Sum(r => r.BoyaKG);
                            if (total > 0)
                            {
                                // From this branch on, the first stage skips orders whose driver
                                // is not positive. Those orders get no entry rather than a zero
                                // one, and their cells still come out 0 later.
                                foreach (var row in _dataIsEmirleri.Where(r => r.BoyaKG > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.BoyaKG * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (item.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriTinerKG)
                        {
                            // Driver is TinerKG. Example: totalHesap 300 and TinerKG values of 1
                            // and 2 give total 3 and shares of 100 and 200.
                            var total = _dataIsEmirleri.Sum(r => r.TinerKG);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.TinerKG > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.TinerKG * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (item.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriBoyaMaliyeti)
                        {
                            // Driver is BoyaMaliyet. Example: totalHesap 2000 and BoyaMaliyet
                            // values of 150 and 50 give total 200 and shares of 1500 and 500.
                            var total = _dataIsEmirleri.Sum(r => r.BoyaMaliyet);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.BoyaMaliyet > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.BoyaMaliyet * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (item.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriTinerMaliyeti)
                        {
                            // Driver is TinerMaliyet. Example: totalHesap 600 and TinerMaliyet
                            // values of 20, 20 and 80 give total 120 and shares of 100, 100 and
                            // 400.
                            var total = _dataIsEmirleri.Sum(r => r.TinerMaliyet);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.TinerMaliyet > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.TinerMaliyet * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (item.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriMalzemeMaliyeti)
                        {
                            // Driver is ToplamMalzemeMaliyet. Example: totalHesap 5000 and costs
                            // of 1000 and 4000 give total 5000, so each order's share equals its
                            // own cost.
                            var total = _dataIsEmirleri.Sum(r => r.ToplamMalzemeMaliyet);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.ToplamMalzemeMaliyet > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.ToplamMalzemeMaliyet * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (item.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriGenelToplam)
                        {
                            // Driver is GenelToplamMalzemeMaliyeti. The same field is also added
                            // directly into the K1 total of each table row further down,
                            // separately from any share computed here.
                            var total = _dataIsEmirleri.Sum(r => r.GenelToplamMalzemeMaliyeti);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.GenelToplamMalzemeMaliyeti > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.GenelToplamMalzemeMaliyeti * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (item.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriBlokSurePlanlanan)
                        {
                            // Driver is BlokSurePlanlananTotalSeconds. Example: totalHesap 720 and
                            // values of 3600 and 7200 give total 10800 and shares of 240 and 480.
                            var total = _dataIsEmirleri.Sum(r => r.BlokSurePlanlananTotalSeconds);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.BlokSurePlanlananTotalSeconds > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.BlokSurePlanlananTotalSeconds * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (item.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriBlokSureGerceklesen)
                        {
                            // Driver is BlokSureGerceklesenTotalSeconds, with the same
                            // proportional rule as the planned-duration branch above.
                            var total = _dataIsEmirleri.Sum(r => r.BlokSureGerceklesenTotalSeconds);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.BlokSureGerceklesenTotalSeconds > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.BlokSureGerceklesenTotalSeconds * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (item.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriMiktariMiktar)
                        {
                            // Driver is Miktar, a different field from the UretimMiktari used by
                            // the IsEmriMiktari key. Example: totalHesap 400 and Miktar values of
                            // 1 and 3 give shares of 100 and 300.
                            var total = _dataIsEmirleri.Sum(r => r.Miktar);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.Miktar > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.Miktar * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (item.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriYanSanayi)
                        {
                            // Driver is YanSanayi. Example: totalHesap 90 and values of 10, 20 and
                            // 60 give total 90 and shares of 10, 20 and 60.
                            var total = _dataIsEmirleri.Sum(r => r.YanSanayi);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.YanSanayi > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.YanSanayi * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (item.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriIscilikBlokSaatTotalSeconds)
                        {
                            // Driver is IscilikBlokSaatTotalSeconds. Example: totalHesap 500 and
                            // values of 1800 and 1800 split the amount evenly, 250 each.
                            var total = _dataIsEmirleri.Sum(r => r.IscilikBlokSaatTotalSeconds);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.IscilikBlokSaatTotalSeconds > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.IscilikBlokSaatTotalSeconds * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (item.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriBlokSureFiili)
                        {
                            // Driver is BlokSureFiiliTotalSeconds. It is the last key in this
                            // chain, and a key beyond it adds nothing for this pass.
                            var total = _dataIsEmirleri.Sum(r => r.BlokSureFiiliTotalSeconds);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.BlokSureFiiliTotalSeconds > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.BlokSureFiiliTotalSeconds * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                    }
                }
            }

            // Second stage. It covers every row whose mode is not KapsamAltHesaplar, but only
            // SorumlulukMerkeziToplam and GrupHesaplar have branches, so rows with any other mode
            // add nothing. Each row uses its own key here, with no walk over other rows of the
            // same group.
            foreach (var kolon in _dataSiniflandirmaDagitim.Where(w => w.SiniflandirmaDagitimi != ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimOptions.KapsamAltHesaplar).ToList())
            {
                if (kolon.SiniflandirmaDagitimi == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimOptions.SorumlulukMerkeziToplam)
                {
                    // The amount is the sum of detail rows whose ResponsibilityCenterCode starts
                    // with the row's SorumlulukMerkeziKriteri. Example: criterion M1 takes M1, M10
                    // and M1A, and Tutar values of 250 and 350 give 600. The whole amount is then
                    // spread over every work order, not only those in the matched centers.
                    var totalHesap = _dataReport2BDetail.Where(w => w.ResponsibilityCenterCode.StartsWith(kolon.SorumlulukMerkeziKriteri)).Sum(s => s.Tutar);

                    // A non-positive center total is not distributed, and the row's column stays 0
                    // for every order.
                    if (totalHesap > 0)
                    {
                        // Offers the same fourteen keys as the first stage with the same driver
                        // fields. The key is read from kolon itself, not from a sibling row.
                        if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriMiktari)
                        {
                            // Example: amount 600 and orders with UretimMiktari 1, 2 and 3 give
                            // total 6 and shares of 100, 200 and 300.
                            var total = _dataIsEmirleri.Sum(s => s.UretimMiktari);
                            if (total > 0)
                            {
                                // Unlike the first stage, this quantity key skips orders with
                                // UretimMiktari of 0 or less, so those orders get no entry at all.
                                foreach (var row in _dataIsEmirleri.Where(r => r.UretimMiktari > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.UretimMiktari * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriSuresi)
                        {
                            // Example: amount 1000 and DegiskenOperasyonSuresiTotalSeconds values
                            // of 250 and 750 give shares of 250 and 750.
                            var total = _dataIsEmirleri.Sum(s => s.DegiskenOperasyonSuresiTotalSeconds);
                            if (total > 0)
                            {
                                // This branch also filters to positive durations, unlike its
                                // first-stage counterpart.
                                foreach (var row in _dataIsEmirleri.Where(r => r.DegiskenOperasyonSuresiTotalSeconds > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.DegiskenOperasyonSuresiTotalSeconds * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriBoyaKG)
                        {
                            // Example: amount 120 and BoyaKG values of 2 and 4 give total 6 and
                            // shares of 40 and 80.
                            var total = _dataIsEmirleri.Sum(s => s.BoyaKG);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.BoyaKG > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.BoyaKG * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriTinerKG)
                        {
                            // Example: amount 50 and TinerKG values of 0.5 and 2 give total 2.5
                            // and shares of 10 and 40.
                            var total = _dataIsEmirleri.Sum(s => s.TinerKG);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.TinerKG > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.TinerKG * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriBoyaMaliyeti)
                        {
                            // Example: amount 800 and BoyaMaliyet values of 100 and 300 give total
                            // 400 and shares of 200 and 600.
                            var total = _dataIsEmirleri.Sum(s => s.BoyaMaliyet);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.BoyaMaliyet > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.BoyaMaliyet * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriTinerMaliyeti)
                        {
                            // Example: amount 60 and TinerMaliyet values of 5, 5 and 20 give total
                            // 30 and shares of 10, 10 and 40.
                            var total = _dataIsEmirleri.Sum(s => s.TinerMaliyet);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.TinerMaliyet > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.TinerMaliyet * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriMalzemeMaliyeti)
                        {
                            // Example: amount 3000 and ToplamMalzemeMaliyet values of 500 and 1000
                            // give total 1500 and shares of 1000 and 2000.
                            var total = _dataIsEmirleri.Sum(s => s.ToplamMalzemeMaliyet);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.ToplamMalzemeMaliyet > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.ToplamMalzemeMaliyet * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriGenelToplam)
                        {
                            // Driver is GenelToplamMalzemeMaliyeti. As in the first stage, K1
                            // totals later add this field again directly, apart from these shares.
                            var total = _dataIsEmirleri.Sum(s => s.GenelToplamMalzemeMaliyeti);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.GenelToplamMalzemeMaliyeti > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.GenelToplamMalzemeMaliyeti * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriBlokSurePlanlanan)
                        {
                            // Example: amount 240 and planned seconds of 600 and 1800 give total
                            // 2400 and shares of 60 and 180.
                            var total = _dataIsEmirleri.Sum(s => s.BlokSurePlanlananTotalSeconds);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.BlokSurePlanlananTotalSeconds > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.BlokSurePlanlananTotalSeconds * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriBlokSureGerceklesen)
                        {
                            // Example: amount 100 and realised seconds of 900, 900 and 1800 give
                            // total 3600 and shares of 25, 25 and 50.
                            var total = _dataIsEmirleri.Sum(s => s.BlokSureGerceklesenTotalSeconds);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.BlokSureGerceklesenTotalSeconds > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.BlokSureGerceklesenTotalSeconds * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriMiktariMiktar)
                        {
                            // Example: amount 700 and Miktar values of 3 and 4 give total 7 and
                            // shares of 300 and 400.
                            var total = _dataIsEmirleri.Sum(s => s.Miktar);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.Miktar > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.Miktar * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriYanSanayi)
                        {
                            // Example: amount 45 and YanSanayi values of 1 and 2 give total 3 and
                            // shares of 15 and 30.
                            var total = _dataIsEmirleri.Sum(s => s.YanSanayi);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.YanSanayi > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.YanSanayi * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriIscilikBlokSaatTotalSeconds)
                        {
                            // Example: amount 360 and labour seconds of 3600 and 10800 give total
                            // 14400 and shares of 90 and 270.
                            var total = _dataIsEmirleri.Sum(s => s.IscilikBlokSaatTotalSeconds);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.IscilikBlokSaatTotalSeconds > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.IscilikBlokSaatTotalSeconds * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                        else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriBlokSureFiili)
                        {
                            // Driver is BlokSureFiiliTotalSeconds, the last key in the chain. A
                            // key beyond it leaves this row without entries.
                            var total = _dataIsEmirleri.Sum(s => s.BlokSureFiiliTotalSeconds);
                            if (total > 0)
                            {
                                foreach (var row in _dataIsEmirleri.Where(r => r.BlokSureFiiliTotalSeconds > 0))
                                {
                                    IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                    yeni.IsEmriId = row.Id;
                                    yeni.AccountGroupCode = kolon.AccountGroupCode;
                                    yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                    yeni.AccountGroupName = kolon.AccountGroupName;
                                    yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                    yeni.Tutar = (row.BlokSureFiiliTotalSeconds * totalHesap) / total;
                                    res.Add(yeni);
                                }
                            }
                        }
                    }
                }
                else if (kolon.SiniflandirmaDagitimi == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimOptions.GrupHesaplar)
                {
                    // GrupHesaplar mode. The prefix-matched detail rows are grouped by IsEmriId,
                    // and each group only serves as the gate for the block inside. That block
                    // takes its amounts from center groups and its orders from _dataIsEmirleri.
                    foreach (var item in _dataReport2BDetail.Where(w => w.ResponsibilityCenterCode.StartsWith(kolon.SorumlulukMerkeziKriteri)).GroupBy(g => new { g.IsEmriId }))
                    {
                        // The gate amount covers every detail row of this work order, whatever its
                        // center, not only the prefix-matched ones. Example: an order with Tutar
                        // 120 under a matched center and 80 under another gives 200.
                        var totalHesap = _dataReport2BDetail.Where(w => w.IsEmriId == item.Key.IsEmriId).Sum(s => s.Tutar);

                        // An order group whose full detail total is zero or negative runs nothing
                        // inside.
                        if (totalHesap > 0)
                        {
                            // Regroups the prefix-matched detail rows by exact center code. Each
                            // center's amount is spread only over the work orders whose
                            // SorumlulukMerkeziKodu equals that code.
                            foreach (var sr in _dataReport2BDetail.Where(w => w.ResponsibilityCenterCode.StartsWith(kolon.SorumlulukMerkeziKriteri)).GroupBy(g => g.ResponsibilityCenterCode))
                            {
                                // This center's amount to spread. Example: two detail rows for
                                // center C with 300 and 150 give totalSr 450. The value is not
                                // checked for sign here, and only the driver total below is
                                // guarded.
                                var totalSr = sr.Sum(s => s.Tutar);

                                // The key comes from kolon, as in the SorumlulukMerkeziToplam
                                // case, but every driver total below is limited to the orders of
                                // the current center.
                                if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriMiktari)
                                {
                                    // Example: center C has orders with UretimMiktari 5 and 10, so
                                    // the total is 15, and with totalSr 450 the shares are 150 and
                                    // 300. Orders in other centers get nothing from C.
                                    var total = _dataIsEmirleri.Where(w => w.SorumlulukMerkeziKodu == sr.Key).Sum(s => s.UretimMiktari);
                                    if (total > 0)
                                    {
                                        // This section has no positive filter, so every order of
                                        // the center gets an entry and an order with driver 0 gets
                                        // Tutar 0. A center with no matching orders has a driver
                                        // total of 0 and is skipped.
                                        foreach (var row in _dataIsEmirleri.Where(i => i.SorumlulukMerkeziKodu == sr.Key))
                                        {
                                            IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                            yeni.IsEmriId = row.Id;
                                            yeni.AccountGroupCode = kolon.AccountGroupCode;
                                            yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                            yeni.AccountGroupName = kolon.AccountGroupName;
                                            yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                            // totalSr, not totalHesap, is what gets divided.
                                            // totalHesap only decides whether the block runs.
                                            yeni.Tutar = (row.UretimMiktari * totalSr) / total;
                                            res.Add(yeni);
                                        }
                                    }
                                }
                                else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriSuresi)
                                {
                                    // Example: center orders with
                                    // DegiskenOperasyonSuresiTotalSeconds of 60 and 240 and
                                    // totalSr 100 give shares of 20 and 80.
                                    var total = _dataIsEmirleri.Where(w => w.SorumlulukMerkeziKodu == sr.Key).Sum(s => s.DegiskenOperasyonSuresiTotalSeconds);
                                    if (total > 0)
                                    {
                                        foreach (var row in _dataIsEmirleri.Where(i => i.SorumlulukMerkeziKodu == sr.Key))
                                        {
                                            IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                            yeni.IsEmriId = row.Id;
                                            yeni.AccountGroupCode = kolon.AccountGroupCode;
                                            yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                            yeni.AccountGroupName = kolon.AccountGroupName;
                                            yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                            yeni.Tutar = (row.DegiskenOperasyonSuresiTotalSeconds * totalSr) / total;
                                            res.Add(yeni);
                                        }
                                    }
                                }
                                else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriBoyaKG)
                                {
                                    // Example: center orders with BoyaKG of 3 and 3 split totalSr
                                    // evenly.
                                    var total = _dataIsEmirleri.Where(w => w.SorumlulukMerkeziKodu == sr.Key).Sum(s => s.BoyaKG);
                                    if (total > 0)
                                    {
                                        foreach (var row in _dataIsEmirleri.Where(i => i.SorumlulukMerkeziKodu == sr.Key))
                                        {
                                            IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                            yeni.IsEmriId = row.Id;
                                            yeni.AccountGroupCode = kolon.AccountGroupCode;
                                            yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                            yeni.AccountGroupName = kolon.AccountGroupName;
                                            yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                            yeni.Tutar = (row.BoyaKG * totalSr) / total;
                                            res.Add(yeni);
                                        }
                                    }
                                }
                                else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriTinerKG)
                                {
                                    // Example: center orders with TinerKG of 1 and 4 and totalSr
                                    // 250 give shares of 50 and 200.
                                    var total = _dataIsEmirleri.Where(w => w.SorumlulukMerkeziKodu == sr.Key).Sum(s => s.TinerKG);
                                    if (total > 0)
                                    {
                                        foreach (var row in _dataIsEmirleri.Where(i => i.SorumlulukMerkeziKodu == sr.Key))
                                        {
                                            IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                            yeni.IsEmriId = row.Id;
                                            yeni.AccountGroupCode = kolon.AccountGroupCode;
                                            yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                            yeni.AccountGroupName = kolon.AccountGroupName;
                                            yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                            yeni.Tutar = (row.TinerKG * totalSr) / total;
                                            res.Add(yeni);
                                        }
                                    }
                                }
                                else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriBoyaMaliyeti)
                                {
                                    // Example: center orders with BoyaMaliyet of 40 and 60 and
                                    // totalSr 500 give shares of 200 and 300.
                                    var total = _dataIsEmirleri.Where(w => w.SorumlulukMerkeziKodu == sr.Key).Sum(s => s.BoyaMaliyet);
                                    if (total > 0)
                                    {
                                        foreach (var row in _dataIsEmirleri.Where(i => i.SorumlulukMerkeziKodu == sr.Key))
                                        {
                                            IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                            yeni.IsEmriId = row.Id;
                                            yeni.AccountGroupCode = kolon.AccountGroupCode;
                                            yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                            yeni.AccountGroupName = kolon.AccountGroupName;
                                            yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                            yeni.Tutar = (row.BoyaMaliyet * totalSr) / total;
                                            res.Add(yeni);
                                        }
                                    }
                                }
                                else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriTinerMaliyeti)
                                {
                                    // Example: a single center order with any positive
                                    // TinerMaliyet receives all of totalSr.
                                    var total = _dataIsEmirleri.Where(w => w.SorumlulukMerkeziKodu == sr.Key).Sum(s => s.TinerMaliyet);
                                    if (total > 0)
                                    {
                                        foreach (var row in _dataIsEmirleri.Where(i => i.SorumlulukMerkeziKodu == sr.Key))
                                        {
                                            IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                            yeni.IsEmriId = row.Id;
                                            yeni.AccountGroupCode = kolon.AccountGroupCode;
                                            yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                            yeni.AccountGroupName = kolon.AccountGroupName;
                                            yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                            yeni.Tutar = (row.TinerMaliyet * totalSr) / total;
                                            res.Add(yeni);
                                        }
                                    }
                                }
                                else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriMalzemeMaliyeti)
                                {
                                    // Example: center orders with ToplamMalzemeMaliyet of 200 and
                                    // 600 and totalSr 80 give shares of 20 and 60.
                                    var total = _dataIsEmirleri.Where(w => w.SorumlulukMerkeziKodu == sr.Key).Sum(s => s.ToplamMalzemeMaliyet);
                                    if (total > 0)
                                    {
                                        foreach (var row in _dataIsEmirleri.Where(i => i.SorumlulukMerkeziKodu == sr.Key))
                                        {
                                            IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                            yeni.IsEmriId = row.Id;
                                            yeni.AccountGroupCode = kolon.AccountGroupCode;
                                            yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                            yeni.AccountGroupName = kolon.AccountGroupName;
                                            yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                            yeni.Tutar = (row.ToplamMalzemeMaliyet * totalSr) / total;
                                            res.Add(yeni);
                                        }
                                    }
                                }
                                else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriGenelToplam)
                                {
                                    // Driver is GenelToplamMalzemeMaliyeti for the center's orders
                                    // only. K1 totals still add this field directly later.
                                    var total = _dataIsEmirleri.Where(w => w.SorumlulukMerkeziKodu == sr.Key).Sum(s => s.GenelToplamMalzemeMaliyeti);
                                    if (total > 0)
                                    {
                                        foreach (var row in _dataIsEmirleri.Where(i => i.SorumlulukMerkeziKodu == sr.Key))
                                        {
                                            IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                            yeni.IsEmriId = row.Id;
                                            yeni.AccountGroupCode = kolon.AccountGroupCode;
                                            yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                            yeni.AccountGroupName = kolon.AccountGroupName;
                                            yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                            yeni.Tutar = (row.GenelToplamMalzemeMaliyeti * totalSr) / total;
                                            res.Add(yeni);
                                        }
                                    }
                                }
                                else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriBlokSurePlanlanan)
                                {
                                    // Example: center orders with planned seconds of 1200 and 2400
                                    // and totalSr 30 give shares of 10 and 20.
                                    var total = _dataIsEmirleri.Where(w => w.SorumlulukMerkeziKodu == sr.Key).Sum(s => s.BlokSurePlanlananTotalSeconds);
                                    if (total > 0)
                                    {
                                        foreach (var row in _dataIsEmirleri.Where(i => i.SorumlulukMerkeziKodu == sr.Key))
                                        {
                                            IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                            yeni.IsEmriId = row.Id;
                                            yeni.AccountGroupCode = kolon.AccountGroupCode;
                                            yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                            yeni.AccountGroupName = kolon.AccountGroupName;
                                            yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                            yeni.Tutar = (row.BlokSurePlanlananTotalSeconds * totalSr) / total;
                                            res.Add(yeni);
                                        }
                                    }
                                }
                                else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriBlokSureGerceklesen)
                                {
                                    // Example: center orders with realised seconds of 500 and 1500
                                    // and totalSr 400 give shares of 100 and 300.
                                    var total = _dataIsEmirleri.Where(w => w.SorumlulukMerkeziKodu == sr.Key).Sum(s => s.BlokSureGerceklesenTotalSeconds);
                                    if (total > 0)
                                    {
                                        foreach (var row in _dataIsEmirleri.Where(i => i.SorumlulukMerkeziKodu == sr.Key))
                                        {
                                            IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                            yeni.IsEmriId = row.Id;
                                            yeni.AccountGroupCode = kolon.AccountGroupCode;
                                            yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                            yeni.AccountGroupName = kolon.AccountGroupName;
                                            yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                            yeni.Tutar = (row.BlokSureGerceklesenTotalSeconds * totalSr) / total;
                                            res.Add(yeni);
                                        }
                                    }
                                }
                                else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriMiktariMiktar)
                                {
                                    // Example: center orders with Miktar of 2, 2 and 4 and totalSr
                                    // 80 give shares of 20, 20 and 40.
                                    var total = _dataIsEmirleri.Where(w => w.SorumlulukMerkeziKodu == sr.Key).Sum(s => s.Miktar);
                                    if (total > 0)
                                    {
                                        foreach (var row in _dataIsEmirleri.Where(i => i.SorumlulukMerkeziKodu == sr.Key))
                                        {
                                            IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                            yeni.IsEmriId = row.Id;
                                            yeni.AccountGroupCode = kolon.AccountGroupCode;
                                            yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                            yeni.AccountGroupName = kolon.AccountGroupName;
                                            yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                            yeni.Tutar = (row.Miktar * totalSr) / total;
                                            res.Add(yeni);
                                        }
                                    }
                                }
                                else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriYanSanayi)
                                {
                                    // Example: center orders with YanSanayi of 7 and 3 and totalSr
                                    // 10 give shares of 7 and 3.
                                    var total = _dataIsEmirleri.Where(w => w.SorumlulukMerkeziKodu == sr.Key).Sum(s => s.YanSanayi);
                                    if (total > 0)
                                    {
                                        foreach (var row in _dataIsEmirleri.Where(i => i.SorumlulukMerkeziKodu == sr.Key))
                                        {
                                            IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                            yeni.IsEmriId = row.Id;
                                            yeni.AccountGroupCode = kolon.AccountGroupCode;
                                            yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                            yeni.AccountGroupName = kolon.AccountGroupName;
                                            yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                            yeni.Tutar = (row.YanSanayi * totalSr) / total;
                                            res.Add(yeni);
                                        }
                                    }
                                }
                                else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriIscilikBlokSaatTotalSeconds)
                                {
                                    // Example: center orders with labour seconds of 3600 and 3600
                                    // and totalSr 90 give 45 each.
                                    var total = _dataIsEmirleri.Where(w => w.SorumlulukMerkeziKodu == sr.Key).Sum(s => s.IscilikBlokSaatTotalSeconds);
                                    if (total > 0)
                                    {
                                        foreach (var row in _dataIsEmirleri.Where(i => i.SorumlulukMerkeziKodu == sr.Key))
                                        {
                                            IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                            yeni.IsEmriId = row.Id;
                                            yeni.AccountGroupCode = kolon.AccountGroupCode;
                                            yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                            yeni.AccountGroupName = kolon.AccountGroupName;
                                            yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                            yeni.Tutar = (row.IscilikBlokSaatTotalSeconds * totalSr) / total;
                                            res.Add(yeni);
                                        }
                                    }
                                }
                                else if (kolon.SiniflandirmaDagitimAnahtari == ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341.SiniflandirmaDagitimAnahtari.IsEmriBlokSureFiili)
                                {
                                    // Last key of the center chain. As everywhere above, an
                                    // unmatched key adds nothing for this center.
                                    var total = _dataIsEmirleri.Where(w => w.SorumlulukMerkeziKodu == sr.Key).Sum(s => s.BlokSureFiiliTotalSeconds);
                                    if (total > 0)
                                    {
                                        foreach (var row in _dataIsEmirleri.Where(i => i.SorumlulukMerkeziKodu == sr.Key))
                                        {
                                            IsEmirleriDagitim yeni = new IsEmirleriDagitim();
                                            yeni.IsEmriId = row.Id;
                                            yeni.AccountGroupCode = kolon.AccountGroupCode;
                                            yeni.AccountGroupDescription = kolon.AccountGroupDescription;
                                            yeni.AccountGroupName = kolon.AccountGroupName;
                                            yeni.IsSiniflandirma = kolon.IsSiniflandirma;
                                            yeni.Tutar = (row.BlokSureFiiliTotalSeconds * totalSr) / total;
                                            res.Add(yeni);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Schema stage. The fixed columns come first in display order, then the dynamic
            // account-group columns. Each ColumnName here is the key used by a dr[...] assignment
            // below, so a rename must change both places.
            DataTable table = new DataTable();
            DataColumn col = new DataColumn();
            // Type.GetType with a full framework type name resolves to the same Type as the typeof
            // form used further down.
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "UrunGrupKodu";
            // The shown header comes from Report2BColumnName, while the ColumnName stays fixed for
            // lookups.
            col.Caption = Report2BColumnName.UrunGrupKodu;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "StokKodu";
            col.Caption = Report2BColumnName.StokKodu;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "StokAdi";
            col.Caption = Report2BColumnName.StokAdi;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "IsEmri";
            col.Caption = Report2BColumnName.IsEmri;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "Miktar";
            col.Caption = Report2BColumnName.Miktar;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "TamamlananMiktar";
            col.Caption = Report2BColumnName.TamamlananMiktar;
            table.Columns.Add(col);

            col = new DataColumn();
            // A DateTime column for the opening date. The closing date below uses the same type.
            col.DataType = System.Type.GetType("System.DateTime");
            col.ColumnName = "AcilisTarihi";
            col.Caption = Report2BColumnName.AcilisTarihi;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.DateTime");
            col.ColumnName = "KapanisTarihi";
            col.Caption = Report2BColumnName.KapanisTarihi;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "OperasyonSiraNo";
            col.Caption = Report2BColumnName.OperasyonSiraNo;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "OperasyonKodu";
            col.Caption = Report2BColumnName.OperasyonKodu;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "OperasyonAdi";
            col.Caption = Report2BColumnName.OperasyonAdi;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "OperasyonTekrarSayisi";
            col.Caption = Report2BColumnName.OperasyonTekrarSayisi;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "IsMerkezi";
            col.Caption = Report2BColumnName.IsMerkezi;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "SorMerKodu";
            col.Caption = Report2BColumnName.SorMerKodu;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "SorMerAdi";
            col.Caption = Report2BColumnName.SorMerAdi;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "KurulumHazirlikSuresi";
            col.Caption = Report2BColumnName.KurulumHazirlikSuresi;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            // Duration fields such as this one are String columns holding the text form. The
            // distribution uses the separate TotalSeconds numbers instead.
            col.ColumnName = "DegiskenOperasyonSuresi";
            col.Caption = Report2BColumnName.DegiskenOperasyonSuresi;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "BlokSurePlanlanan";
            col.Caption = Report2BColumnName.BlokSurePlanlanan;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "BlokSureGerceklesen";
            col.Caption = Report2BColumnName.BlokSureGerceklesen;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "BlokSureFormat";
            col.Caption = Report2BColumnName.BlokSureFormat;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "BirimFiiliSure";
            col.Caption = Report2BColumnName.BirimFiiliSure;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "BlokSureFiili";
            col.Caption = Report2BColumnName.BlokSureFiili;
            table.Columns.Add(col);

            col = new DataColumn();
            // Decimal columns are the only ones that get the numeric format in the grid pass at
            // the end.
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "BoyaKG";
            col.Caption = Report2BColumnName.BoyaKG;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "TinerKG";
            col.Caption = Report2BColumnName.TinerKG;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "BoyaMaliyet";
            col.Caption = Report2BColumnName.BoyaMaliyet;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "TinerMaliyet";
            col.Caption = Report2BColumnName.TinerMaliyet;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "BirimMaliyet";
            col.Caption = Report2BColumnName.BirimMaliyet;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "UretimMiktari";
            col.Caption = Report2BColumnName.UretimMiktari;
            table.Columns.Add(col);
            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "YeniUretimMiktari";
            col.Caption = Report2BColumnName.YeniUretimMiktari;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "ToplamMalzemeMaliyet";
            col.Caption = Report2BColumnName.ToplamMalzemeMaliyet;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.Decimal");
            col.ColumnName = "GenelToplamMalzemeMaliyeti";
            col.Caption = Report2BColumnName.GenelToplamMalzemeMaliyeti;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "IscilikBlokSaat";
            col.Caption = Report2BColumnName.IscilikBlokSaat;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = typeof(string);
            col.ColumnName = "TuketimKodu";
            col.Caption = Report2BColumnName.TuketimKodu;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = typeof(decimal);
            col.ColumnName = "TuketimMiktari";
            col.Caption = Report2BColumnName.TuketimMiktari;
            table.Columns.Add(col);

            col = new DataColumn();
            col.DataType = typeof(string);
            col.ColumnName = "HareketliOrtalamaBirimi";
            col.Caption = Report2BColumnName.HareketliOrtalamaBirimi;
            table.Columns.Add(col);

            col = new DataColumn();
            // A bool column that stays in the table but is hidden in the grid after binding.
            col.DataType = typeof(bool);
            col.ColumnName = "FarkliBirim";
            col.Caption = Report2BColumnName.FarkliBirim;
            table.Columns.Add(col);

            // Dynamic columns: one group per distinct code, description and name in
            // _data2BKolonlar, ordered by code, which yields that group's column and, when its
            // description is K1, K2 or K3, a total column named with the bare description. A
            // second group with the same total description adds that name again, and Columns.Add
            // then throws a DuplicateNameException.
            foreach (var item in _data2BKolonlar.GroupBy(g => new { g.AccountGroupCode, g.AccountGroupDescription, g.AccountGroupName }).OrderBy(o => o.Key.AccountGroupCode))
            {
                // Columns inside a group follow RowNumber. Two rows with the same
                // description and code produce the same ColumnName, and DataTable rejects a
                // duplicate column name.
                foreach (var sub1 in _data2BKolonlar.Where(w => w.AccountGroupDescription == item.Key.AccountGroupDescription && w.AccountGroupCode == item.Key.AccountGroupCode).OrderBy(o => o.RowNumber))
                {

                    col = new DataColumn();
                    col.DataType = System.Type.GetType("System.Decimal");
                    // The name is the description followed by the code, so K2 with 05 gives K205.
                    // The row-filling stage builds the same string to find the cell.
                    col.ColumnName = sub1.AccountGroupDescription + sub1.AccountGroupCode;
                    // A null account-group name becomes an empty caption.
                    col.Caption = sub1.AccountGroupName ?? "";
                    table.Columns.Add(col);

                }

                // Descriptions other than K1, K2 and K3 get no total column.
                if (item.Key.AccountGroupDescription == "K1")
                {
                    col = new DataColumn();
                    col.DataType = System.Type.GetType("System.Decimal");
                    col.ColumnName = "K1";
                    col.Caption = Report2BColumnName.K1Toplam;
                    table.Columns.Add(col);
                }
                else if (item.Key.AccountGroupDescription == "K2")
                {
                    col = new DataColumn();
                    col.DataType = System.Type.GetType("System.Decimal");
                    col.ColumnName = "K2";
                    col.Caption = Report2BColumnName.K2Toplam;
                    table.Columns.Add(col);
                }
                else if (item.Key.AccountGroupDescription == "K3")
                {
                    col = new DataColumn();
                    col.DataType = System.Type.GetType("System.Decimal");
                    col.ColumnName = "K3";
                    col.Caption = Report2BColumnName.K3Toplam;
                    table.Columns.Add(col);
                }

            }

            // Row stage: one row per work order, ordered by the IsEmri text. Fixed cells are
            // copied from the order, then each dynamic cell gets the sum of the entries for that
            // order and column.
            foreach (var item in _dataIsEmirleri.OrderBy(o => o.IsEmri))
            {

                // NewRow takes the table's schema, but the row is not part of the table until
                // Rows.Add at the end of this iteration.
                DataRow dr = table.NewRow();

                dr["UrunGrupKodu"] = item.UrunGrupKodu;
                dr["StokKodu"] = item.StokKodu;
                // The StokAdi column is filled from StokIsmi, so the column name and the source
                // field differ.
                dr["StokAdi"] = item.StokIsmi;
                dr["IsEmri"] = item.IsEmri;
                dr["Miktar"] = item.Miktar;
                dr["TamamlananMiktar"] = item.TamamlananMiktar;
                dr["AcilisTarihi"] = item.IsEmriAcilisTarihi;
                dr["KapanisTarihi"] = item.IsEmriKapanisTarihi;
                dr["OperasyonSiraNo"] = item.OperasyonSiraNo;
                dr["OperasyonKodu"] = item.OperasyonKodu;
                dr["OperasyonAdi"] = item.OperasyonIsmi;
                dr["OperasyonTekrarSayisi"] = item.OperasyonTekrarSayisi;
                dr["IsMerkezi"] = item.IsMerkezi;
                dr["SorMerKodu"] = item.SorumlulukMerkeziKodu;
                dr["SorMerAdi"] = item.SorumlulukMerkeziAdi;
                dr["KurulumHazirlikSuresi"] = item.KurulumHazirlikSuresi;
                dr["DegiskenOperasyonSuresi"] = item.DegiskenOperasyonSuresi;
                dr["BlokSurePlanlanan"] = item.BlokSurePlanlanan;
                dr["BlokSureGerceklesen"] = item.BlokSureGerceklesen;
                dr["BlokSureFormat"] = item.BlokSureFormat;
                dr["BoyaKG"] = item.BoyaKG;
                dr["TinerKG"] = item.TinerKG;
                dr["BoyaMaliyet"] = item.BoyaMaliyet;
                dr["TinerMaliyet"] = item.TinerMaliyet;
                dr["BirimMaliyet"] = item.BirimMaliyet;
                dr["UretimMiktari"] = item.UretimMiktari;
                dr["YeniUretimMiktari"] = item.YeniUretimMiktari;
                dr["TuketimKodu"] = item.TuketimKodu;
                dr["TuketimMiktari"] = item.TuketimMiktari;
                dr["HareketliOrtalamaBirimi"] = item.HareketliOrtalamaBirimi;
                dr["FarkliBirim"] = item.FarkliBirim;
                dr["ToplamMalzemeMaliyet"] = item.ToplamMalzemeMaliyet;
                dr["GenelToplamMalzemeMaliyeti"] = item.GenelToplamMalzemeMaliyeti;
                dr["IscilikBlokSaat"] = item.IscilikBlokSaat;
                dr["BlokSureFiili"] = item.BlokSureFiili;
                dr["BirimFiiliSure"] = item.BirimFiiliSure;

                // Uses the same grouping and ordering as the schema loop, so exactly the columns
                // created there are addressed.
                foreach (var item2 in _data2BKolonlar.GroupBy(g => new { g.AccountGroupCode, g.AccountGroupDescription, g.AccountGroupName }).OrderBy(o => o.Key.AccountGroupCode))
                {

                    // Collects the group's cell values for its total column and resets for each
                    // group.
                    decimal k = 0;
                    foreach (var item3 in _data2BKolonlar.Where(w => w.AccountGroupDescription == item2.Key.AccountGroupDescription && w.AccountGroupCode == item2.Key.AccountGroupCode).OrderBy(o => o.RowNumber))
                    {
                        // Scans the whole entry list for every cell, matching on description, code
                        // and this order's Id. Example: entries of 200 and 50 for column K1A1 on
                        // this order give 250, and no matching entry gives 0.
                        var toplam = res.Where(w => w.AccountGroupDescription == item3.AccountGroupDescription
                                                            && w.AccountGroupCode == item3.AccountGroupCode
                                                            && w.IsEmriId == item.Id).Sum(s => s.Tutar);
                        dr[item3.AccountGroupDescription + item3.AccountGroupCode] = toplam;
                        k = k + toplam;
                    }

                    if (item2.Key.AccountGroupDescription == "K1")
                    {
                        // The K1 total also adds the order's GenelToplamMalzemeMaliyeti. Example:
                        // a group sum of 250 and a cost of 400 give K1 650.
                        dr["K1"] = k + item.GenelToplamMalzemeMaliyeti;
                    }
                    else if (item2.Key.AccountGroupDescription == "K2")
                    {
                        // The K2 total is only the sum of the group's cells.
                        dr["K2"] = k;
                    }
                    else if (item2.Key.AccountGroupDescription == "K3")
                    {
                        // The K3 total is likewise only the group's cell sum.
                        dr["K3"] = k;
                    }



                }

                table.Rows.Add(dr);
            }


            // Clearing the source first makes the grid drop the previous table before the new one
            // is attached.
            gridControl2B.DataSource = null;
            gridControl2B.DataSource = table;

            // Walks the grid columns created from the new table.
            for (int i = 0; i < gridView2B.Columns.Count; i++)
            {
                // Only numeric column types are formatted, so string, date and bool columns keep
                // the grid defaults.
                if (gridView2B.Columns[i].ColumnType == typeof(decimal) ||
                               gridView2B.Columns[i].ColumnType == typeof(float) || gridView2B.Columns[i].ColumnType == typeof(double))
                {
                    gridView2B.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // N2 shows two decimals with group separators, for example 1234.5 as 1,234.50.
                    gridView2B.Columns[i].DisplayFormat.FormatString = "N2";
                    // No footer summary is computed. The format set next only takes effect if a
                    // summary type is chosen.
                    gridView2B.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    gridView2B.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    gridView2B.Columns[i].Width = 90;
                }
            }

            // Sizes the columns to fit their content.
            gridView2B.BestFitColumns();
            // A VisibleIndex of -1 hides the column from the view while its data stays in the
            // table.
            gridView2B.Columns["FarkliBirim"].VisibleIndex = -1;

        }
    }
}
