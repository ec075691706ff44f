/*
 * Turns the planned order rows in dssiparis into picking-preparation entries when the ribbon
 * button is clicked. Each row's remaining quantity is split into whole cartons, whole boxes and a
 * loose remainder. Rows with Sevk 0 go into dshazirlikDüzenli and rows with Sevk 1 into
 * dshazirlikSpot. Both lists are fields shared with the rest of the partial form and are bound to
 * the regular and spot grids. Entries are headers keyed by customer, region, district, address,
 * plan and unit tier (Pointer 3, 2 or 1), each holding a Detay list of ToplamaDetay lines. A
 * duplicate or blocked row ends the whole operation with a message, after the wait overlay has
 * been closed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BririLix.SharedForms;
using static ZallaNix.WMS.Operasyon.mdl_388;
using TeldaRia;

namespace BririLix.WMS.Operasyon
{
    public partial class frm_388_PlanlanmisSiparislerWms : RibbonForm
    {
        #region Buton Metotları


        /// <summary>
        /// Works on the shared lists in place and never clears them first, so entries from earlier
        /// clicks stay and are what the duplicate checks compare against. The steps run in a fixed
        /// order: commit pending grid edits, build the regular list, build the spot list, then
        /// rebind both grids and call btnHicBiri_ItemClick. Any early return skips every later
        /// step, including the spot pass, the final rebind and that call.
        /// </summary>
        private void btnToplamaHazırlıkEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows the wait overlay. Every return path below calls Loading.Close before it shows
            // a message, so the overlay is never left open over the message box or after the
            // handler ends.
            Loading.Show(TeldaRia.Utilities.Oturum.o, this);
            // PostEditor writes the value of a cell still open for editing into the bound data. A
            // value the user has typed but not yet committed is therefore seen by the queries
            // below. All four views are posted, not only the order grid.
            gridViewSiparis.PostEditor();
            gridViewHazirlikSpot.PostEditor();
            gridViewHazirlikDüzenli.PostEditor();
            gridViewSpotBolge.PostEditor();
            // Regular pass, for rows with Sevk 0 only. Grouping by customer code, address code and
            // plan sets the order in which customers are handled: the order in which they first
            // appear in dssiparis. The inner query walks that group's rows again in source order.
            // Because the groups partition the Sevk 0 rows, each row is visited at most once.
            foreach (var cari in dssiparis.Where(x => x.Sevk == 0).GroupBy(x => new
                {x.CariKod, x.AdresKodu, x.PlanId}))
            {
                // Re-filters dssiparis with the group key instead of iterating the group itself;
                // both give the same rows, so changing one must keep the Sevk and key conditions
                // in step with the GroupBy above.
                foreach (var item in dssiparis.Where(x =>
                             x.Sevk == 0 && x.CariKod == cari.Key.CariKod && x.AdresKodu == cari.Key.AdresKodu &&
                             x.PlanId == cari.Key.PlanId))

                {
                    // Duplicate test against the regular list. It matches customer, region,
                    // district and address code, but not PlanId or unit tier. Any header already
                    // present for that address therefore counts, whatever plan or tier it belongs
                    // to.
                    var varmi = dshazirlikDüzenli.Where(x =>
                        x.CariKod == item.CariKod && x.BolgeKodu == item.BolgeKodu && x.IlIlce == item.IlIlce &&
                        x.AdresKodu == item.AdresKodu);
                    // On a match the whole click ends here. The grid is rebound so it shows what
                    // the list holds at this point, including any headers added earlier in this
                    // same click.
                    if (varmi.Count() > 0)
                    {
                        Loading.Close();
                        _tl.ShowInformationMessage(this, Text, "Daha Önce Eklenmiştir..");
                        gridControlHazirlikDüzenli.DataSource = dshazirlikDüzenli;
                        gridControlHazirlikDüzenli.RefreshDataSource();
                        return;
                    }

                    // A blocked row (Blokaj true) also ends the whole click instead of being
                    // skipped, so no later row of any customer in either pass is processed.
                    if (item.Blokaj == true)
                    {
                        Loading.Close();
                        _tl.ShowInformationMessage(this, Text, "Ürün Sevkiyatı Durdurulmuş..");
                        gridControlHazirlikDüzenli.DataSource = dshazirlikDüzenli;
                        gridControlHazirlikDüzenli.RefreshDataSource();
                        return;
                    }

                    // miktar is the quantity still to be split; each tier below takes whole units
                    // of its factor and subtracts them, so the tiers must run in the order carton,
                    // box, loose. Example: KalanMiktar 250, KartonKatsayi 100, KoliKatsayi 12
                    // gives 2 cartons (200), leaving 50; then 4 boxes (48), leaving 2; then a
                    // loose line of 2.
                    decimal miktar = item.KalanMiktar;
                    // The carton tier runs only when at least one full carton fits and the carton
                    // factor is above 1. A factor of 1 or 0 skips it, which also keeps the
                    // division below away from a zero divisor.
                    if (miktar >= item.KartonKatsayi && item.KartonKatsayi > 1)
                    {
                        // toplanacakMiktar is the number of whole cartons, from Math.Floor on the
                        // decimal quotient. The detail's Miktar is that count times the factor, so
                        // the recorded quantity is always a whole multiple of KartonKatsayi, and
                        // the subtraction leaves less than one carton.
                        var toplanacakMiktar = Math.Floor(miktar / item.KartonKatsayi);
                        miktar -= (toplanacakMiktar * item.KartonKatsayi);
                        // Finds the carton-tier header (Pointer 3) for this customer, region,
                        // district, address and plan. FirstOrDefault takes the first if several
                        // match, and returns null when none exists, which creates a new header
                        // below.
                        var mevcutKayit = dshazirlikDüzenli.Where(x =>
                            x.CariKod == item.CariKod && x.BolgeKodu == item.BolgeKodu && x.IlIlce == item.IlIlce &&
                            x.AdresKodu == item.AdresKodu && x.PlanId == item.PlanId && x.Pointer == 3).FirstOrDefault();
                        if (mevcutKayit == null)
                        {
                            // The new header copies customer, region and address fields from the
                            // order row through getstring and Tamsayi. It then starts its Detay
                            // list with this row's line.
                            var rc = new HazırlikToplamaDüzenli();
                            rc.CariKod = item.CariKod.getstring();
                            rc.CariUnvan = item.CariUnvan.getstring();
                            rc.BolgeKodu = item.BolgeKodu.getstring();
                            rc.BolgeIsmi = item.BolgeIsmi.getstring();
                            rc.CariAd = item.CariAd.getstring();
                            rc.AdresKodu = item.AdresKodu.getstring();
                            rc.Adresililce = item.IlIlce.getstring();
                            rc.BolgeUnvan = item.BolgeUnvan.getstring();
                            rc.PlanId = item.PlanId.Tamsayi();
                            rc.Detay = new();
                            // Carton detail line. Miktar is the whole-carton quantity in base
                            // units. MiktarKoli and MiktarPalet are that same quantity passed
                            // through Bolme with the box and pallet factors. BirimPointer 3 is the
                            // tier value the header lookup matched on.
                            rc.Detay.Add(new ToplamaDetay
                            {
                                Stokkodu = item.StokKodu,
                                SiparisID = item.SiparisID,
                                Birim = item.Birim1,
                                BolgeKodu = item.BolgeKodu,
                                CariKod = item.CariKod,
                                CariUnvan = item.CariUnvan,
                                Miktar = (item.KartonKatsayi * toplanacakMiktar),
                                StokAdi = item.StokIsmi,
                                MiktarKoli = (item.KartonKatsayi * toplanacakMiktar).Bolme(item.KoliKatsayi),
                                MiktarPalet = (item.KartonKatsayi * toplanacakMiktar).Bolme(item.PaletKatsayi),
                                BirimPointer = 3,
                                MikroVehiclePlanningDetailId = item.MikroVehiclePlanningDetailId,
                                PaketKodu = item.PaketKodu,
                                PaketIsmi = item.PaketIsmi
                            });
                            // The header is appended to the shared list, so later rows with the
                            // same key and tier find it through the lookup above instead of
                            // creating a second header.
                            dshazirlikDüzenli.Add(rc);
                        }
                        else
                        {
                            // An existing header for this key and tier gets the line appended to
                            // its Detay. One header therefore gathers lines from every order row
                            // of the same customer, address, plan and tier.
                            mevcutKayit.Detay.Add(new ToplamaDetay
                            {
                                Stokkodu = item.StokKodu,
                                SiparisID = item.SiparisID,
                                Birim = item.Birim1,
                                BolgeKodu = item.BolgeKodu,
                                CariKod = item.CariKod,
                                CariUnvan = item.CariUnvan,
                                Miktar = (item.KartonKatsayi * toplanacakMiktar),
                                StokAdi = item.StokIsmi,
                                MiktarKoli = (item.KartonKatsayi * toplanacakMiktar).Bolme(item.KoliKatsayi),
                                MiktarPalet = (item.KartonKatsayi * toplanacakMiktar).Bolme(item.PaletKatsayi),
                                BirimPointer = 3,
                                MikroVehiclePlanningDetailId = item.MikroVehiclePlanningDetailId,
                                PaketKodu = item.PaketKodu,
                                PaketIsmi = item.PaketIsmi
                            });
                        }
                    }

                    // The box tier works on what the carton tier left. Its guard accepts a factor
                    // of exactly 1 (>= 1, unlike the carton tier's > 1). With factor 1 every whole
                    // unit lands here and only a fractional part reaches the loose tier: for
                    // example, 7.5 left gives 7 here and 0.5 below.
                    if (miktar >= item.KoliKatsayi && item.KoliKatsayi >= 1)
                    {
                        // Same whole-count step as the carton tier. With 50 left and KoliKatsayi
                        // 12, this gives floor(50/12) = 4 boxes, and the remainder becomes 50 - 48
                        // = 2.
                        var toplanacakMiktar = Math.Floor(miktar / item.KoliKatsayi);
                        miktar -= (toplanacakMiktar * item.KoliKatsayi);
                        // Box-tier header lookup (Pointer 2), using the same five key fields as
                        // the carton tier.
                        var mevcutKayit = dshazirlikDüzenli.Where(x =>
                            x.CariKod == item.CariKod && x.BolgeKodu == item.BolgeKodu && x.IlIlce == item.IlIlce &&
                            x.AdresKodu == item.AdresKodu && x.PlanId == item.PlanId && x.Pointer == 2).FirstOrDefault();
                        if (mevcutKayit == null)
                        {
                            var rc = new HazırlikToplamaDüzenli();
                            rc.CariKod = item.CariKod.getstring();
                            rc.CariUnvan = item.CariUnvan.getstring();
                            rc.BolgeKodu = item.BolgeKodu.getstring();
                            rc.BolgeIsmi = item.BolgeIsmi.getstring();
                            rc.CariAd = item.CariAd.getstring();
                            rc.AdresKodu = item.AdresKodu.getstring();
                            rc.Adresililce = item.IlIlce.getstring();
                            rc.BolgeUnvan = item.BolgeUnvan.getstring();
                            rc.PlanId = item.PlanId.Tamsayi();
                            rc.Detay = new();
                            // Box detail line. Miktar is the box count times KoliKatsayi, and
                            // MiktarKoli is that quantity passed through Bolme with the same
                            // factor. BirimPointer 2 ties the line to the box tier.
                            rc.Detay.Add(new ToplamaDetay
                            {
                                Stokkodu = item.StokKodu,
                                SiparisID = item.SiparisID,
                                Birim = item.Birim1,
                                BolgeKodu = item.BolgeKodu,
                                CariKod = item.CariKod,
                                CariUnvan = item.CariUnvan,
                                Miktar = (item.KoliKatsayi * toplanacakMiktar),
                                StokAdi = item.StokIsmi,
                                MiktarKoli = (item.KoliKatsayi * toplanacakMiktar).Bolme(item.KoliKatsayi),
                                MiktarPalet = (item.KoliKatsayi * toplanacakMiktar).Bolme(item.PaletKatsayi),
                                BirimPointer = 2,
                                MikroVehiclePlanningDetailId = item.MikroVehiclePlanningDetailId,
                                PaketKodu = item.PaketKodu,
                                PaketIsmi = item.PaketIsmi
                            });
                            // Appends the new box-tier header to the shared regular list.
                            dshazirlikDüzenli.Add(rc);
                        }
                        else
                        {
                            // Appends to the box-tier header already present for this key.
                            mevcutKayit.Detay.Add(new ToplamaDetay
                            {
                                Stokkodu = item.StokKodu,
                                SiparisID = item.SiparisID,
                                Birim = item.Birim1,
                                BolgeKodu = item.BolgeKodu,
                                CariKod = item.CariKod,
                                CariUnvan = item.CariUnvan,
                                Miktar = (item.KoliKatsayi * toplanacakMiktar),
                                StokAdi = item.StokIsmi,
                                MiktarKoli = (item.KoliKatsayi * toplanacakMiktar).Bolme(item.KoliKatsayi),
                                MiktarPalet = (item.KoliKatsayi * toplanacakMiktar).Bolme(item.PaletKatsayi),
                                BirimPointer = 2,
                                MikroVehiclePlanningDetailId = item.MikroVehiclePlanningDetailId,
                                PaketKodu = item.PaketKodu,
                                PaketIsmi = item.PaketIsmi
                            });
                        }
                    }

                    // Loose tier: whatever remains after the carton and box tiers, if positive. A
                    // KalanMiktar of zero or below adds no line in any tier, so such a row leaves
                    // nothing in the list.
                    if (miktar > 0)
                    {
                        // Loose-tier header lookup (Pointer 1), using the same key fields as the
                        // other tiers.
                        var mevcutKayit = dshazirlikDüzenli.Where(x =>
                            x.CariKod == item.CariKod && x.BolgeKodu == item.BolgeKodu && x.IlIlce == item.IlIlce &&
                            x.AdresKodu == item.AdresKodu && x.PlanId == item.PlanId && x.Pointer == 1).FirstOrDefault();
                        if (mevcutKayit == null)
                        {
                            var rc = new HazırlikToplamaDüzenli();
                            rc.CariKod = item.CariKod.getstring();
                            rc.CariUnvan = item.CariUnvan.getstring();
                            rc.BolgeKodu = item.BolgeKodu.getstring();
                            rc.BolgeIsmi = item.BolgeIsmi.getstring();
                            rc.CariAd = item.CariAd.getstring();
                            rc.AdresKodu = item.AdresKodu.getstring();
                            rc.Adresililce = item.IlIlce.getstring();
                            rc.BolgeUnvan = item.BolgeUnvan.getstring();
                            rc.PlanId = item.PlanId.Tamsayi();
                            rc.Detay = new();
                            // Loose detail line. Miktar is the raw remainder as left by the tiers
                            // above, not rounded, and MiktarKoli and MiktarPalet are that
                            // remainder passed through Bolme with the box and pallet factors.
                            rc.Detay.Add(new ToplamaDetay
                            {
                                Stokkodu = item.StokKodu,
                                SiparisID = item.SiparisID,
                                Birim = item.Birim1,
                                BolgeKodu = item.BolgeKodu,
                                CariKod = item.CariKod,
                                CariUnvan = item.CariUnvan,
                                Miktar = miktar,
                                StokAdi = item.StokIsmi,
                                MiktarKoli = miktar.Bolme(item.KoliKatsayi),
                                MiktarPalet = miktar.Bolme(item.PaletKatsayi),
                                BirimPointer = 1,
                                MikroVehiclePlanningDetailId = item.MikroVehiclePlanningDetailId,
                                PaketKodu = item.PaketKodu,
                                PaketIsmi = item.PaketIsmi
                            });
                            // Appends the new loose-tier header to the shared regular list.
                            dshazirlikDüzenli.Add(rc);
                        }
                        else
                        {
                            // Adds this row's remainder as another line under the existing
                            // loose-tier header.
                            mevcutKayit.Detay.Add(new ToplamaDetay
                            {
                                Stokkodu = item.StokKodu,
                                SiparisID = item.SiparisID,
                                Birim = item.Birim1,
                                BolgeKodu = item.BolgeKodu,
                                CariKod = item.CariKod,
                                CariUnvan = item.CariUnvan,
                                Miktar = miktar,
                                StokAdi = item.StokIsmi,
                                MiktarKoli = miktar.Bolme(item.KoliKatsayi),
                                MiktarPalet = miktar.Bolme(item.PaletKatsayi),
                                BirimPointer = 1,
                                MikroVehiclePlanningDetailId = item.MikroVehiclePlanningDetailId,
                            });
                        }
                    }
                }
            }

            // Spot pass: the same walk for rows with Sevk 1, writing HazırlikToplamaSpot headers
            // into dshazirlikSpot. It is reached only if the regular pass finished without an
            // early return.
            foreach (var cari in dssiparis.Where(x => x.Sevk == 1).GroupBy(x => new
                {x.CariKod, x.AdresKodu, x.PlanId}))
            {
                foreach (var item in dssiparis.Where(x =>
                             x.Sevk == 1 && x.CariKod == cari.Key.CariKod && x.AdresKodu == cari.Key.AdresKodu &&
                             x.PlanId == cari.Key.PlanId))

                {
                    // Duplicate test against the spot list, on the same four fields as the regular
                    // pass and likewise without PlanId or tier.
                    var varmi = dshazirlikSpot.Where(x =>
                        x.CariKod == item.CariKod && x.BolgeKodu == item.BolgeKodu && x.IlIlce == item.IlIlce &&
                        x.AdresKodu == item.AdresKodu);
                    // This return closes the overlay and shows the message without rebinding any
                    // grid. Headers added in either pass during this click stay in the lists until
                    // the grids are next refreshed.
                    if (varmi.Count() > 0)
                    {
                        Loading.Close();
                        _tl.ShowInformationMessage(this, Text, "Daha Önce Eklenmiştir..");
                        return;
                    }

                    decimal miktar = item.KalanMiktar;
                    // A blocked spot row ends the click after rebinding the regular grid (not the
                    // spot grid). Rows the regular pass added become visible; spot headers added
                    // so far do not.
                    if (item.Blokaj)
                    {
                        Loading.Close();
                        _tl.ShowInformationMessage(this, Text, "Ürün Sevkiyatı Durdurulmuş..");
                        gridControlHazirlikDüzenli.DataSource = dshazirlikDüzenli;
                        gridControlHazirlikDüzenli.RefreshDataSource();
                        return;
                    }

                    // A non-empty package code selects the package branch, whose box tier uses
                    // PaketKoliKatsayi. Rows without a package code use the same KartonKatsayi and
                    // KoliKatsayi steps as the regular pass.
                    if (item.PaketKodu.getstring() != "")
                    {
                        // The package carton tier runs only when at least one full package carton
                        // fits and PaketKartonKatsayi is above 1.
                        if (miktar >= item.PaketKartonKatsayi && item.PaketKartonKatsayi > 1)
                        {
                            var toplanacakMiktar = Math.Floor(miktar / item.KartonKatsayi);
                            miktar -= (toplanacakMiktar * item.KartonKatsayi);
                            // Spot carton-tier header lookup (Pointer 3), using the same key
                            // fields as in the regular pass.
                            var mevcutKayit = dshazirlikSpot.Where(x =>
                                x.CariKod == item.CariKod && x.BolgeKodu == item.BolgeKodu && x.IlIlce == item.IlIlce &&
                                x.AdresKodu == item.AdresKodu && x.PlanId == item.PlanId && x.Pointer == 3).FirstOrDefault();
                            if (mevcutKayit == null)
                            {
                                var rc = new HazırlikToplamaSpot();
                                rc.CariKod = item.CariKod.getstring();
                                rc.CariUnvan = item.CariUnvan.getstring();
                                rc.BolgeKodu = item.BolgeKodu.getstring();
                                rc.BolgeIsmi = item.BolgeIsmi.getstring();
                                rc.CariAd = item.CariAd.getstring();
                                rc.AdresKodu = item.AdresKodu.getstring();
                                rc.Adresililce = item.IlIlce.getstring();
                                rc.BolgeUnvan = item.BolgeUnvan.getstring();
                                rc.PlanId = item.PlanId.Tamsayi();
                                rc.Detay = new();
                                // Carton detail line for a package row. MiktarKoli and MiktarPalet
                                // are taken with the row's KoliKatsayi and PaletKatsayi, and
                                // BirimPointer is 3.
                                rc.Detay.Add(new ToplamaDetay
                                {
                                    Stokkodu = item.StokKodu,
                                    SiparisID = item.SiparisID,
                                    Birim = item.Birim1,
                                    BolgeKodu = item.BolgeKodu,
                                    CariKod = item.CariKod,
                                    CariUnvan = item.CariUnvan,
                                    Miktar = (item.KartonKatsayi * toplanacakMiktar),
                                    StokAdi = item.StokIsmi,
                                    MiktarKoli = (item.KartonKatsayi * toplanacakMiktar).Bolme( item.KoliKatsayi),
                                    MiktarPalet = (item.KartonKatsayi * toplanacakMiktar).Bolme( item.PaletKatsayi),
                                    BirimPointer = 3,
                                    MikroVehiclePlanningDetailId = item.MikroVehiclePlanningDetailId,
                                    PaketKodu = item.PaketKodu,
                                    PaketIsmi = item.PaketIsmi
                                });
                                // Appends the new spot header so later rows of the same key and
                                // tier append to it.
                                dshazirlikSpot.Add(rc);
                            }
                            else
                            {
                                mevcutKayit.Detay.Add(new ToplamaDetay
                                {
                                    Stokkodu = item.StokKodu,
                                    SiparisID = item.SiparisID,
                                    Birim = item.Birim1,
                                    BolgeKodu = item.BolgeKodu,
                                    CariKod = item.CariKod,
                                    CariUnvan = item.CariUnvan,
                                    Miktar = (item.KartonKatsayi * toplanacakMiktar),
                                    StokAdi = item.StokIsmi,
                                    MiktarKoli = (item.KartonKatsayi * toplanacakMiktar).Bolme( item.KoliKatsayi),
                                    MiktarPalet = (item.KartonKatsayi * toplanacakMiktar).Bolme( item.PaletKatsayi),
                                    BirimPointer = 3,
                                    MikroVehiclePlanningDetailId = item.MikroVehiclePlanningDetailId,
                                    PaketKodu = item.PaketKodu,
                                    PaketIsmi = item.PaketIsmi
                                });
                            }
                        }

                        // The package box tier uses PaketKoliKatsayi for the guard, the count, the
                        // subtraction and Miktar. Example: 20 left with PaketKoliKatsayi 6 gives 3
                        // packages (18 units), and 2 go to the loose tier. A factor below 1 skips
                        // this tier entirely.
                        if (miktar >= item.PaketKoliKatsayi && item.PaketKoliKatsayi >= 1)
                        {
                            var toplanacakMiktar = Math.Floor(miktar / item.PaketKoliKatsayi);
                            miktar -= (toplanacakMiktar * item.PaketKoliKatsayi);
                            var mevcutKayit = dshazirlikSpot.Where(x =>
                                x.CariKod == item.CariKod && x.BolgeKodu == item.BolgeKodu && x.IlIlce == item.IlIlce &&
                                x.AdresKodu == item.AdresKodu && x.PlanId == item.PlanId && x.Pointer == 2).FirstOrDefault();
                            if (mevcutKayit == null)
                            {
                                var rc = new HazırlikToplamaSpot();
                                rc.CariKod = item.CariKod.getstring();
                                rc.CariUnvan = item.CariUnvan.getstring();
                                rc.BolgeKodu = item.BolgeKodu.getstring();
                                rc.BolgeIsmi = item.BolgeIsmi.getstring();
                                rc.CariAd = item.CariAd.getstring();
                                rc.AdresKodu = item.AdresKodu.getstring();
                                rc.BolgeUnvan = item.BolgeUnvan.getstring();
                                rc.Adresililce = item.IlIlce.getstring();
                                rc.PlanId = item.PlanId.Tamsayi();
                                rc.Detay = new();
                                // The package box detail divides with PaketKoliKatsayi for
                                // MiktarKoli, while MiktarPalet still uses the row's PaletKatsayi.
                                rc.Detay.Add(new ToplamaDetay
                                {
                                    Stokkodu = item.StokKodu,
                                    SiparisID = item.SiparisID,
                                    Birim = item.Birim1,
                                    BolgeKodu = item.BolgeKodu,
                                    CariKod = item.CariKod,
                                    CariUnvan = item.CariUnvan,
                                    Miktar = (item.PaketKoliKatsayi * toplanacakMiktar),
                                    StokAdi = item.StokIsmi,
                                    MiktarKoli = (item.PaketKoliKatsayi * toplanacakMiktar).Bolme( item.PaketKoliKatsayi),
                                    MiktarPalet = (item.PaketKoliKatsayi * toplanacakMiktar).Bolme( item.PaletKatsayi),
                                    BirimPointer = 2,
                                    MikroVehiclePlanningDetailId = item.MikroVehiclePlanningDetailId,
                                    PaketKodu = item.PaketKodu,
                                    PaketIsmi = item.PaketIsmi
                                });
                                dshazirlikSpot.Add(rc);
                            }
                            else
                            {
                                mevcutKayit.Detay.Add(new ToplamaDetay
                                {
                                    Stokkodu = item.StokKodu,
                                    SiparisID = item.SiparisID,
                                    Birim = item.Birim1,
                                    BolgeKodu = item.BolgeKodu,
                                    CariKod = item.CariKod,
                                    CariUnvan = item.CariUnvan,
                                    Miktar = (item.PaketKoliKatsayi * toplanacakMiktar),
                                    StokAdi = item.StokIsmi,
                                    MiktarKoli = (item.PaketKoliKatsayi * toplanacakMiktar).Bolme( item.PaketKoliKatsayi),
                                    MiktarPalet = (item.PaketKoliKatsayi * toplanacakMiktar).Bolme( item.PaletKatsayi),
                                    BirimPointer = 2,
                                    MikroVehiclePlanningDetailId = item.MikroVehiclePlanningDetailId,
                                    PaketKodu = item.PaketKodu,
                                    PaketIsmi = item.PaketIsmi
                                });
                            }
                        }

                        // Loose tier of the package branch: the positive remainder, with
                        // MiktarKoli and MiktarPalet taken with KoliKatsayi and PaletKatsayi.
                        if (miktar > 0)
                        {
                            var mevcutKayit = dshazirlikSpot.Where(x =>
                                x.CariKod == item.CariKod && x.BolgeKodu == item.BolgeKodu && x.IlIlce == item.IlIlce &&
                                x.AdresKodu == item.AdresKodu && x.PlanId == item.PlanId && x.Pointer == 1).FirstOrDefault();
                            if (mevcutKayit == null)
                            {
                                var rc = new HazırlikToplamaSpot();
                                rc.CariKod = item.CariKod.getstring();
                                rc.CariUnvan = item.CariUnvan.getstring();
                                rc.BolgeKodu = item.BolgeKodu.getstring();
                                rc.BolgeIsmi = item.BolgeIsmi.getstring();
                                rc.CariAd = item.CariAd.getstring();
                                rc.AdresKodu = item.AdresKodu.getstring();
                                rc.Adresililce = item.IlIlce.getstring();
                                rc.BolgeUnvan = item.BolgeUnvan.getstring();
                                rc.PlanId = item.PlanId.Tamsayi();
                                rc.Detay = new();
                                rc.Detay.Add(new ToplamaDetay
                                {
                                    Stokkodu = item.StokKodu,
                                    SiparisID = item.SiparisID,
                                    Birim = item.Birim1,
                                    BolgeKodu = item.BolgeKodu,
                                    CariKod = item.CariKod,
                                    CariUnvan = item.CariUnvan,
                                    Miktar = miktar,
                                    StokAdi = item.StokIsmi,
                                    MiktarKoli = miktar.Bolme(item.KoliKatsayi),
                                    MiktarPalet = miktar.Bolme(item.PaletKatsayi),
                                    BirimPointer = 1,
                                    MikroVehiclePlanningDetailId = item.MikroVehiclePlanningDetailId,
                                    PaketKodu = item.PaketKodu,
                                    PaketIsmi = item.PaketIsmi
                                });
                                dshazirlikSpot.Add(rc);
                            }
                            else
                            {
                                mevcutKayit.Detay.Add(new ToplamaDetay
                                {
                                    Stokkodu = item.StokKodu,
                                    SiparisID = item.SiparisID,
                                    Birim = item.Birim1,
                                    BolgeKodu = item.BolgeKodu,
                                    CariKod = item.CariKod,
                                    CariUnvan = item.CariUnvan,
                                    Miktar = miktar,
                                    StokAdi = item.StokIsmi,
                                    MiktarKoli = miktar.Bolme(item.KoliKatsayi),
                                    MiktarPalet = miktar.Bolme(item.PaletKatsayi),
                                    BirimPointer = 1,
                                    MikroVehiclePlanningDetailId = item.MikroVehiclePlanningDetailId,
                                    PaketKodu = item.PaketKodu,
                                    PaketIsmi = item.PaketIsmi
                                });
                            }
                        }
                    }
                    else
                    {
                        // Spot row without a package code: the same three tiers as the regular
                        // pass, with carton factor above 1 and box factor at least 1, but written
                        // into dshazirlikSpot.
                        if (miktar >= item.KartonKatsayi && item.KartonKatsayi > 1)
                        {
                            // Counts whole cartons and leaves less than one carton in miktar; for
                            // example, 130 with factor 50 gives 2 cartons (100) and leaves 30.
                            var toplanacakMiktar = Math.Floor(miktar / item.KartonKatsayi);
                            miktar -= (toplanacakMiktar * item.KartonKatsayi);
                            var mevcutKayit = dshazirlikSpot.Where(x =>
                                x.CariKod == item.CariKod && x.BolgeKodu == item.BolgeKodu && x.IlIlce == item.IlIlce &&
                                x.AdresKodu == item.AdresKodu && x.PlanId == item.PlanId && x.Pointer == 3).FirstOrDefault();
                            if (mevcutKayit == null)
                            {
                                var rc = new HazırlikToplamaSpot();
                                rc.CariKod = item.CariKod.getstring();
                                rc.CariUnvan = item.CariUnvan.getstring();
                                rc.BolgeKodu = item.BolgeKodu.getstring();
                                rc.BolgeIsmi = item.BolgeIsmi.getstring();
                                rc.CariAd = item.CariAd.getstring();
                                rc.AdresKodu = item.AdresKodu.getstring();
                                rc.Adresililce = item.IlIlce.getstring();
                                rc.BolgeUnvan = item.BolgeUnvan.getstring();
                                rc.PlanId = item.PlanId.Tamsayi();
                                rc.Detay = new();
                                rc.Detay.Add(new ToplamaDetay
                                {
                                    Stokkodu = item.StokKodu,
                                    SiparisID = item.SiparisID,
                                    Birim = item.Birim1,
                                    BolgeKodu = item.BolgeKodu,
                                    CariKod = item.CariKod,
                                    CariUnvan = item.CariUnvan,
                                    Miktar = (item.KartonKatsayi * toplanacakMiktar),
                                    StokAdi = item.StokIsmi,
                                    MiktarKoli = (item.KartonKatsayi * toplanacakMiktar).Bolme( item.KoliKatsayi),
                                    MiktarPalet = (item.KartonKatsayi * toplanacakMiktar).Bolme( item.PaletKatsayi),
                                    BirimPointer = 3,
                                    MikroVehiclePlanningDetailId = item.MikroVehiclePlanningDetailId,
                                    PaketKodu = item.PaketKodu,
                                    PaketIsmi = item.PaketIsmi
                                });
                                dshazirlikSpot.Add(rc);
                            }
                            else
                            {
                                mevcutKayit.Detay.Add(new ToplamaDetay
                                {
                                    Stokkodu = item.StokKodu,
                                    SiparisID = item.SiparisID,
                                    Birim = item.Birim1,
                                    BolgeKodu = item.BolgeKodu,
                                    CariKod = item.CariKod,
                                    CariUnvan = item.CariUnvan,
                                    Miktar = (item.KartonKatsayi * toplanacakMiktar),
                                    StokAdi = item.StokIsmi,
                                    MiktarKoli = (item.KartonKatsayi * toplanacakMiktar).Bolme( item.KoliKatsayi),
                                    MiktarPalet = (item.KartonKatsayi * toplanacakMiktar).Bolme( item.PaletKatsayi),
                                    BirimPointer = 3,
                                    MikroVehiclePlanningDetailId = item.MikroVehiclePlanningDetailId,
                                    PaketKodu = item.PaketKodu,
                                    PaketIsmi = item.PaketIsmi
                                });
                            }
                        }

                        // Box tier on the carton remainder. For example, 30 left with KoliKatsayi
                        // 12 gives 2 boxes (24) and leaves 6 for the loose tier.
                        if (miktar >= item.KoliKatsayi && item.KoliKatsayi >= 1)
                        {
                            var toplanacakMiktar = Math.Floor(miktar / item.KoliKatsayi);
                            miktar -= (toplanacakMiktar * item.KoliKatsayi);
                            var mevcutKayit = dshazirlikSpot.Where(x =>
                                x.CariKod == item.CariKod && x.BolgeKodu == item.BolgeKodu && x.IlIlce == item.IlIlce &&
                                x.AdresKodu == item.AdresKodu && x.PlanId == item.PlanId && x.Pointer == 2).FirstOrDefault();
                            if (mevcutKayit == null)
                            {
                                var rc = new HazırlikToplamaSpot();
                                rc.CariKod = item.CariKod.getstring();
                                rc.CariUnvan = item.CariUnvan.getstring();
                                rc.BolgeKodu = item.BolgeKodu.getstring();
                                rc.BolgeIsmi = item.BolgeIsmi.getstring();
                                rc.CariAd = item.CariAd.getstring();
                                rc.AdresKodu = item.AdresKodu.getstring();
                                rc.BolgeUnvan = item.BolgeUnvan.getstring();
                                rc.Adresililce = item.IlIlce.getstring();
                                rc.PlanId = item.PlanId.Tamsayi();
                                rc.Detay = new();
                                rc.Detay.Add(new ToplamaDetay
                                {
                                    Stokkodu = item.StokKodu,
                                    SiparisID = item.SiparisID,
                                    Birim = item.Birim1,
                                    BolgeKodu = item.BolgeKodu,
                                    CariKod = item.CariKod,
                                    CariUnvan = item.CariUnvan,
                                    Miktar = (item.KoliKatsayi * toplanacakMiktar),
                                    StokAdi = item.StokIsmi,
                                    MiktarKoli = (item.KoliKatsayi * toplanacakMiktar).Bolme( item.KoliKatsayi),
                                    MiktarPalet = (item.KoliKatsayi * toplanacakMiktar).Bolme( item.PaletKatsayi),
                                    BirimPointer = 2,
                                    MikroVehiclePlanningDetailId = item.MikroVehiclePlanningDetailId,
                                    PaketKodu = item.PaketKodu,
                                    PaketIsmi = item.PaketIsmi
                                });
                                dshazirlikSpot.Add(rc);
                            }
                            else
                            {
                                mevcutKayit.Detay.Add(new ToplamaDetay
                                {
                                    Stokkodu = item.StokKodu,
                                    SiparisID = item.SiparisID,
                                    Birim = item.Birim1,
                                    BolgeKodu = item.BolgeKodu,
                                    CariKod = item.CariKod,
                                    CariUnvan = item.CariUnvan,
                                    Miktar = (item.KoliKatsayi * toplanacakMiktar),
                                    StokAdi = item.StokIsmi,
                                    MiktarKoli = (item.KoliKatsayi * toplanacakMiktar).Bolme( item.KoliKatsayi),
                                    MiktarPalet = (item.KoliKatsayi * toplanacakMiktar).Bolme( item.PaletKatsayi),
                                    BirimPointer = 2,
                                    MikroVehiclePlanningDetailId = item.MikroVehiclePlanningDetailId,
                                    PaketKodu = item.PaketKodu,
                                    PaketIsmi = item.PaketIsmi
                                });
                            }
                        }

                        // A positive remainder goes to the Pointer 1 spot header, creating it if
                        // this key has none yet.
                        if (miktar > 0)
                        {
                            var mevcutKayit = dshazirlikSpot.Where(x =>
                                x.CariKod == item.CariKod && x.BolgeKodu == item.BolgeKodu && x.IlIlce == item.IlIlce &&
                                x.AdresKodu == item.AdresKodu && x.PlanId == item.PlanId && x.Pointer == 1).FirstOrDefault();
                            if (mevcutKayit == null)
                            {
                                var rc = new HazırlikToplamaSpot();
                                rc.CariKod = item.CariKod.getstring();
                                rc.CariUnvan = item.CariUnvan.getstring();
                                rc.BolgeKodu = item.BolgeKodu.getstring();
                                rc.BolgeIsmi = item.BolgeIsmi.getstring();
                                rc.CariAd = item.CariAd.getstring();
                                rc.AdresKodu = item.AdresKodu.getstring();
                                rc.Adresililce = item.IlIlce.getstring();
                                rc.BolgeUnvan = item.BolgeUnvan.getstring();
                                rc.PlanId = item.PlanId.Tamsayi();
                                rc.Detay = new();
                                rc.Detay.Add(new ToplamaDetay
                                {
                                    Stokkodu = item.StokKodu,
                                    SiparisID = item.SiparisID,
                                    Birim = item.Birim1,
                                    BolgeKodu = item.BolgeKodu,
                                    CariKod = item.CariKod,
                                    CariUnvan = item.CariUnvan,
                                    Miktar = miktar,
                                    StokAdi = item.StokIsmi,
                                    MiktarKoli = miktar.Bolme(item.KoliKatsayi),
                                    MiktarPalet = miktar.Bolme(item.PaletKatsayi),
                                    BirimPointer = 1,
                                    MikroVehiclePlanningDetailId = item.MikroVehiclePlanningDetailId,
                                    PaketKodu = item.PaketKodu,
                                    PaketIsmi = item.PaketIsmi
                                });
                                dshazirlikSpot.Add(rc);
                            }
                            else
                            {
                                mevcutKayit.Detay.Add(new ToplamaDetay
                                {
                                    Stokkodu = item.StokKodu,
                                    SiparisID = item.SiparisID,
                                    Birim = item.Birim1,
                                    BolgeKodu = item.BolgeKodu,
                                    CariKod = item.CariKod,
                                    CariUnvan = item.CariUnvan,
                                    Miktar = miktar,
                                    StokAdi = item.StokIsmi,
                                    MiktarKoli = miktar.Bolme(item.KoliKatsayi),
                                    MiktarPalet = miktar.Bolme(item.PaletKatsayi),
                                    BirimPointer = 1,
                                    MikroVehiclePlanningDetailId = item.MikroVehiclePlanningDetailId,
                                    PaketKodu = item.PaketKodu,
                                    PaketIsmi = item.PaketIsmi
                                });
                            }
                        }
                    }
                }
            }

            // Normal end. The overlay is closed, then both grids are rebound to the shared lists
            // and refreshed, so headers appended in place during this click appear even when a
            // grid already holds the same list instance.
            Loading.Close();
            gridControlHazirlikDüzenli.DataSource = dshazirlikDüzenli;
            gridControlHazirlikDüzenli.RefreshDataSource();
            gridControlSpotBolge.DataSource = dshazirlikSpot;
            gridControlSpotBolge.RefreshDataSource();

            // Calls the btnHicBiri_ItemClick handler directly with a null sender and null event
            // args, so that handler must not use either. It runs only when both passes complete.
            btnHicBiri_ItemClick(null, null);
        }

        #endregion
    }
}
