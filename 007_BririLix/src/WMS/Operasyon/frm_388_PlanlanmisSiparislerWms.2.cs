/*
 * Drives a planned-orders screen that turns selected orders into picking preparation rows and then
 * into a picking order. Four lists are shared state, each bound to its own grid: dssiparis
 * (orders), dshazirlik, dshazirlikSpot and dshazirlikDüzenli. The usual flow is to load orders,
 * tick them (ticks spread across rows with the same PaketKodu), and add the selected SPOT orders
 * to dshazirlik grouped by stock code. The user then marks rows with SpotBolgeselSec, opens the
 * dock with the transfer button, and picks a collection point and staff member through F10 lookup
 * dialogs. The final step sends all lists to mdl.ToplamaEmri. Each grid can also save its layout
 * to, or delete it from, a per-user XML file.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using ZallaNix.WMS.Operasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.WMS.Operasyon.mdl_388;

namespace BririLix.WMS.Operasyon
{
    public partial class frm_388_PlanlanmisSiparislerWms : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Saves the order grid layout to LayOutFolder + "\388_" + userid + "_" + view name +
        /// ".xml". For user 5 this gives "…\388_5_gridViewSiparis.xml". The delete handler builds
        /// the same path, so the two must stay identical. Any exception ends the handler without a
        /// message.
        /// </summary>
        private void btngorunumkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string dosyaYolu = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 388.ToString() + "_" + Utilities.Oturum.o.session.userid + "_" + gridViewSiparis.Name + ".xml";
                gridViewSiparis.SaveLayoutToXml(dosyaYolu);

                _tl.ShowInformationMessage(this, Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Removes the layout file written by the save handler. The File.Exists check makes a
        /// missing file a no-op, and the grid on screen keeps its current look.
        /// </summary>
        private void btngorunumSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string dosyaYolu = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 388.ToString() + "_" + Utilities.Oturum.o.session.userid + "_" + gridViewSiparis.Name + ".xml";
                if (File.Exists(dosyaYolu))
                {
                    File.Delete(dosyaYolu);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Validates in a fixed order, collection point first and then staff, and each failure
        /// focuses the field that is missing. txtVerilenPersonel.Tag carries the staff id written
        /// by the staff picker, not the shown text.
        /// </summary>
        private void btnToplamaEmri_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtToplamaNoktası.Text))
            {
                BririLix.SharedForms.Loading.Close();
                // The form is disabled while the message box is open and re-enabled once it
                // returns; every warning in this file uses the same pattern.
                Enabled = false;
                _tl.MesajGoster(Text, "Toplama Noktası Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                txtToplamaNoktası.Focus();
                return;
            }
            if (String.IsNullOrEmpty(txtVerilenPersonel.Text))
            {
                BririLix.SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, "Toplama Emri Personeli Seçiniz.!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;

                txtVerilenPersonel.Focus();
                return;
            }
            // Sends all three preparation lists together with the Transfer flag, which
            // btnToplamaEmriRafTransferi_ItemClick sets to true when it opens the dock.
            // Tools.Tamsayi converts the staff id string from Tag.
            DefaultReturn ER = mdl.ToplamaEmri(dshazirlikDüzenli, dshazirlikSpot, dshazirlik, txtToplamaNoktası.Text, Tools.Tamsayi((txtVerilenPersonel.Tag)), Transfer);
            // On failure the dock stays visible and Transfer keeps its value, so the user can
            // correct the inputs and press again.
            if (!ER.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ER.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                // Transfer is cleared only after a successful order. The dock is then hidden and
                // the order list reloaded.
                Transfer = false;
                _tl.MesajGoster(Text, "Toplama Emri Verilmiştir.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dockToplamHazirlik.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                btnListele_ItemClick(null, null);


                return;
            }
            return;
        }

        /// <summary>
        /// PostEditor first commits any checkbox still in edit mode; otherwise that pending value
        /// could be written after the loop and undo it. Each call to SetRowCellValue raises the
        /// view's CellValueChanged event, which drives gridViewSiparis_CellValueChanged.
        /// </summary>
        private void btnTümünüSec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewSiparis.PostEditor();
            for (int i = 0; i < gridViewSiparis.RowCount; i++)
            {
                gridViewSiparis.SetRowCellValue(i, "Sec", true);
            }
            RefreshGridList();
        }

        private void btnHicBiri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewSiparis.PostEditor();
            for (int i = 0; i < gridViewSiparis.RowCount; i++)
            {
                gridViewSiparis.SetRowCellValue(i, "Sec", false);
            }
            RefreshGridList();
        }

        /// <summary>
        /// Inverts each row separately: a ticked row is cleared and an unticked one is ticked, with
        /// the current value read through Tools.getbool.
        /// </summary>
        private void btnTersi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewSiparis.PostEditor();
            for (int i = 0; i < gridViewSiparis.RowCount; i++)
            {
                gridViewSiparis.SetRowCellValue(i, "Sec", !(Tools.getbool(gridViewSiparis.GetRowCellValue(i, "Sec"))));
            }
            RefreshGridList();
        }

        /// <summary>
        /// Rebinds all four grids: dssiparis to the order grid, dshazirlik to
        /// gridControlHazirlikSpot, dshazirlikSpot to gridControlSpotBolge and dshazirlikDüzenli to
        /// gridControlHazirlikDüzenli. Setting DataSource to null first makes each grid re-read its
        /// list even when the reference has not changed. BestFitColumns runs only when
        /// IsAppearanceExist is false, so column widths from a saved layout are not overwritten.
        /// </summary>
        private void RefreshGridList()
        {
            gridControlSiparis.DataSource = null;
            gridControlSiparis.DataSource = dssiparis;
            if (!IsAppearanceExist)
            {
                gridViewSiparis.BestFitColumns();
            }

            gridControlHazirlikSpot.DataSource = null;
            gridControlHazirlikSpot.DataSource = dshazirlik;
            if (!IsAppearanceExist)
            {
                gridViewHazirlikSpot.BestFitColumns();
            }

            gridControlSpotBolge.DataSource = null;
            gridControlSpotBolge.DataSource = dshazirlikSpot;
            if (!IsAppearanceExist)
            {
                gridViewSpotBolge.BestFitColumns();
            }

            gridControlHazirlikDüzenli.DataSource = null;
            gridControlHazirlikDüzenli.DataSource = dshazirlikDüzenli;
            if (!IsAppearanceExist)
            {
                gridViewHazirlikDüzenli.BestFitColumns();
            }
        }

        /// <summary>
        /// Swaps each of the four shared lists for a new empty list and rebinds, which clears every
        /// grid. Preparation rows built so far are discarded, but the Transfer flag and the dock
        /// state are left as they are.
        /// </summary>
        private void btnYeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dssiparis = null;
            dshazirlik = null;
            dshazirlikSpot = null;
            dshazirlikDüzenli = null;
            dshazirlik = new List<HazırlikToplama>();
            dssiparis = new List<ZallaNix.WMS.Operasyon.mdl_388.Srcsiparis>();
            dshazirlikSpot = new List<HazırlikToplamaSpot>();
            dshazirlikDüzenli = new List<HazırlikToplamaDüzenli>();

            RefreshGridList();
        }

        /// <summary>
        /// Same save pattern as the order grid, applied to the view bound to dshazirlik; the file
        /// name differs only by the view name.
        /// </summary>
        private void btngorunumkaydetSpot_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string dosyaYolu = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 388.ToString() + "_" + Utilities.Oturum.o.session.userid + "_" + gridViewHazirlikSpot.Name + ".xml";
                gridViewHazirlikSpot.SaveLayoutToXml(dosyaYolu);

                _tl.ShowInformationMessage(this, Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes the layout file of the dshazirlik view; a missing file is ignored.
        /// </summary>
        private void btngorunumSilSpot_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string dosyaYolu = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 388.ToString() + "_" + Utilities.Oturum.o.session.userid + "_" + gridViewHazirlikSpot.Name + ".xml";
                if (File.Exists(dosyaYolu))
                {
                    File.Delete(dosyaYolu);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Saves the layout of the view bound to dshazirlikDüzenli under the same naming scheme.
        /// </summary>
        private void btngorunumkaydetDüzenli_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string dosyaYolu = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 388.ToString() + "_" + Utilities.Oturum.o.session.userid + "_" + gridViewHazirlikDüzenli.Name + ".xml";
                gridViewHazirlikDüzenli.SaveLayoutToXml(dosyaYolu);

                _tl.ShowInformationMessage(this, Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes the layout file of the dshazirlikDüzenli view, if present.
        /// </summary>
        private void btngorunumSilDüzenli_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string dosyaYolu = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 388.ToString() + "_" + Utilities.Oturum.o.session.userid + "_" + gridViewHazirlikDüzenli.Name + ".xml";
                if (File.Exists(dosyaYolu))
                {
                    File.Delete(dosyaYolu);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fetches the collection points and shows them in an F10 picker that takes this form's
        /// size and location.
        /// </summary>
        private void txtToplamaNoktası_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn drtürn = mdl.ToplamaNoktasi();
                if (!drtürn.Basarili)
                {
                    // On a failed fetch, Sonuc holds the message text rather than JSON, so the
                    // handler returns before deserializing.
                    BririLix.SharedForms.Loading.Close();

                    Enabled = false;
                    _tl.MesajGoster(Text, drtürn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // On success, Sonuc is a JSON table that becomes the picker's DataTable.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(drtürn.Sonuc);
                BririLix.UserControl.F10 fm = new BririLix.UserControl.F10(dt, Size, Location);
                // The loading indicator is closed before ShowDialog so it does not stay up behind
                // the modal picker.
                BririLix.SharedForms.Loading.Close();
                fm.ShowDialog();
                // Only a confirmed selection changes the text; closing the picker leaves the
                // previous collection point in place.
                if (fm.selected)
                {
                    txtToplamaNoktası.Text = Tools.getstring(fm.GetValue(0));
                }
                fm.Dispose();
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Same lookup flow as the collection point, but the picker rows here carry two values that
        /// are used.
        /// </summary>
        private void txtVerilenPersonel_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn drtürn = mdl.ToplamaPersonelleri();
                if (!drtürn.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();

                    Enabled = false;
                    _tl.MesajGoster(Text, drtürn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(drtürn.Sonuc);
                BririLix.UserControl.F10 fm = new BririLix.UserControl.F10(dt, Size, Location);
                BririLix.SharedForms.Loading.Close();
                fm.ShowDialog();
                if (fm.selected)
                {
                    // Column 1 becomes the visible name and column 0, the id, goes into Tag;
                    // btnToplamaEmri_Click later converts that Tag to an integer. Both are written
                    // together so they stay in step.
                    txtVerilenPersonel.Text = Tools.getstring(fm.GetValue(1));
                    txtVerilenPersonel.Tag = Tools.getstring(fm.GetValue(0));

                }
                fm.Dispose();
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Commits pending edits on all four views so that the SpotBolgeselSec ticks have reached
        /// the lists before the check.
        /// </summary>
        private void btnToplamaEmriRafTransferi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewSiparis.PostEditor();
                gridViewHazirlikSpot.PostEditor();
                gridViewHazirlikDüzenli.PostEditor();
                gridViewSpotBolge.PostEditor();
                // At least one dshazirlik row must be marked with SpotBolgeselSec. For example,
                // two rows with neither ticked gives a count of 0, so the user gets a warning and
                // the dock stays closed.
                if (dshazirlik.Where(x => x.SpotBolgeselSec).Count() == 0)
                {
                    Enabled = false;
                    _tl.MesajGoster(Text, "Toplama Emri Gönderilcek Siparis Seçiniz.!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                dockToplamHazirlik.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                // Opens the dock and sets Transfer, so the next picking order from the dock is
                // sent in transfer mode.
                Transfer = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears all lists and grids first, so preparation rows built earlier are lost on every
        /// refresh.
        /// </summary>
        private void btnSpotBölgeselYenile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            btnYeniSpotBölgesel_ItemClick(null, null);
            // Both dates are cut to their date part, so orders are filtered by calendar day only.
            // The third argument is passed as true.
            DefaultReturn drtürn = mdl.SiparisListele(dtIlkTarih.DateTime.Date, dtSonTarih.DateTime.Date, true);
            if (!drtürn.Basarili)
            {
                BririLix.SharedForms.Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, drtürn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                // On success only dssiparis is replaced and rebound. BestFitColumns is called here
                // regardless of IsAppearanceExist.
                List<Srcsiparis> duzsiparis = JsonConvert.DeserializeObject<List<Srcsiparis>>(drtürn.Sonuc);
                dssiparis = new List<Srcsiparis>(duzsiparis);
                gridControlSiparis.DataSource = dssiparis;
                gridViewSiparis.BestFitColumns();
                return;
            }
        }

        /// <summary>
        /// Builds preparation rows from the selected orders, one header per stock code, with each
        /// contributing order kept as a ToplamaDetay line.
        /// </summary>
        private void btnRafTransferEmriToplamaEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Utilities.Oturum.o, this);
            gridViewSiparis.PostEditor();
            gridViewHazirlikSpot.PostEditor();
            // Commits the checkbox editors first so that x.Sec reflects what the user sees.
            foreach (var row in dssiparis.Where(x => x.Sec))
            {
                // An order counts as already added when any header's Detay contains its
                // MikroVehiclePlanningDetailId. Such an order triggers one info message per
                // duplicate and is skipped.
                var siparisvar = dshazirlik.Where(x => x.Detay.Where(y => y.MikroVehiclePlanningDetailId == row.MikroVehiclePlanningDetailId).Count() > 0);
                if (siparisvar.Count() > 0)
                {
                    _tl.ShowInformationMessage(this, this.Text, "Daha Önce Eklenmiştir..");
                    continue;
                }

                // A blocked order stops the whole pass at once. Headers added earlier in the same
                // pass remain in dshazirlik, but the grid rebinding after the loop is skipped for
                // this click.
                if (row.Blokaj == true)
                {
                    _tl.ShowInformationMessage(this, this.Text, "Ürün Sevkiyatı Durdurulmuş..");
                    SharedForms.Loading.Close();
                    return;
                }
                // Only orders whose UrunGrubu contains "SPOT" are handled; this check is
                // case-sensitive, and other orders are passed over without a message.
                if (row.UrunGrubu.Contains("SPOT"))
                {
                    xtraTabControl1.SelectedTabPage = PageSpot;
                    // Looks for an existing header by stock code, so orders for the same product
                    // are merged into a single header.
                    var dslist = dshazirlik.Where(x => x.Stokkodu == row.StokKodu).FirstOrDefault();
                    if (dslist == null)
                    {
                        // A new header gets a fresh Guid Id, which its detail lines copy into
                        // IdBaslik. Its customer, region and stock-on-hand values come from this
                        // first order only.
                        HazırlikToplama dsrow = new HazırlikToplama();
                        dsrow.Stokkodu = Tools.getstring(row.StokKodu);
                        dsrow.Miktar = row.KalanMiktar;
                        dsrow.Birim = row.Birim1;
                        dsrow.StokAdi = row.StokIsmi;
                        dsrow.SpotBolgeselSec = false;
                        dsrow.Id = Guid.NewGuid();
                        dsrow.DepodakiMiktar = row.DepodakiMiktar;
                        // Box and pallet figures come from Tools.Bolme with the KoliKatsayi and
                        // PaletKatsayi factors, for both the stock on hand and the remaining
                        // quantity.
                        dsrow.DepodakiMiktarKoli = Tools.Bolme(row.DepodakiMiktar, row.KoliKatsayi);
                        dsrow.DepodakiMiktarPalet = Tools.Bolme(row.DepodakiMiktar, row.PaletKatsayi);
                        dsrow.MiktarKoli = Tools.Bolme(row.KalanMiktar, row.KoliKatsayi);
                        dsrow.MiktarPalet = Tools.Bolme(row.KalanMiktar, row.PaletKatsayi);
                        dsrow.CariAd = Tools.getstring(row.CariAd);
                        dsrow.BolgeUnvan = Tools.getstring(row.BolgeUnvan);
                        dsrow.Detay = new List<ToplamaDetay>();
                        dsrow.Detay.Add(new ToplamaDetay
                        {
                            IdBaslik = dsrow.Id,
                            Stokkodu = row.StokKodu,
                            SiparisID = row.SiparisID,
                            Birim = row.Birim1,
                            BolgeKodu = row.BolgeKodu,
                            CariKod = row.CariKod,
                            CariUnvan = row.CariUnvan,
                            Miktar = row.KalanMiktar,
                            StokAdi = row.StokIsmi,
                            MiktarKoli = Tools.Bolme(row.KalanMiktar, row.KoliKatsayi),
                            MiktarPalet = Tools.Bolme(row.KalanMiktar, row.PaletKatsayi),
                            BirimPointer = 4,
                            MikroVehiclePlanningDetailId = row.MikroVehiclePlanningDetailId
                        });
                        dshazirlik.Add(dsrow);
                    }
                    else
                    {
                        // A second line for a SiparisID already in this header is ignored without
                        // a message, so the header total counts each order once.
                        var dsdetay = dslist.Detay.Where(x => x.SiparisID == row.SiparisID).FirstOrDefault();
                        if (dsdetay == null)
                        {
                            dslist.Detay.Add(new ToplamaDetay
                            {
                                IdBaslik = dslist.Id,
                                Stokkodu = row.StokKodu,
                                SiparisID = row.SiparisID,
                                Birim = row.Birim1,
                                BolgeKodu = row.BolgeKodu,
                                CariKod = row.CariKod,
                                CariUnvan = row.CariUnvan,
                                Miktar = row.KalanMiktar,
                                StokAdi = row.StokIsmi,
                                MiktarKoli = Tools.Bolme(row.KalanMiktar, row.KoliKatsayi),
                                MiktarPalet = Tools.Bolme(row.KalanMiktar, row.PaletKatsayi),
                                BirimPointer = 4,
                                MikroVehiclePlanningDetailId = row.MikroVehiclePlanningDetailId
                            });
                            // Totals add up across orders: with KalanMiktar 10 and then 15, Miktar
                            // becomes 25. Box and pallet counts are then recomputed from 25 using
                            // the factors of the order just added.
                            dslist.Miktar += row.KalanMiktar;
                            dslist.MiktarKoli = Tools.Bolme(dslist.Miktar, row.KoliKatsayi);
                            dslist.MiktarPalet = Tools.Bolme(dslist.Miktar, row.PaletKatsayi);
                            // SpotBolgeselSec is cleared whenever a header grows, so it must be
                            // ticked again before the transfer button will accept it.
                            dslist.SpotBolgeselSec = false;
                        }
                    }
                }
            }
            SharedForms.Loading.Close();
            // RefreshDataSource makes the grid re-read dshazirlik, which was changed in place
            // while the grid stayed bound to it.
            gridControlHazirlikSpot.DataSource = dshazirlik;
            gridControlHazirlikSpot.RefreshDataSource();

        }

        /// <summary>
        /// Same select-all as the order grid's button, placed on the spot ribbon page; it also
        /// works on gridViewSiparis.
        /// </summary>
        private void btnTümünüSecSpot_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewSiparis.PostEditor();
            for (int i = 0; i < gridViewSiparis.RowCount; i++)
            {
                gridViewSiparis.SetRowCellValue(i, "Sec", true);
            }
            RefreshGridList();
        }

        /// <summary>
        /// Clears Sec on every row of the order grid, then rebinds all grids.
        /// </summary>
        private void btnHicBiriSpot_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewSiparis.PostEditor();
            for (int i = 0; i < gridViewSiparis.RowCount; i++)
            {
                gridViewSiparis.SetRowCellValue(i, "Sec", false);
            }
            RefreshGridList();
        }

        /// <summary>
        /// Inverts Sec row by row on the order grid, as btnTersi does.
        /// </summary>
        private void btnTersiSpot_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewSiparis.PostEditor();
            for (int i = 0; i < gridViewSiparis.RowCount; i++)
            {
                gridViewSiparis.SetRowCellValue(i, "Sec", !(Tools.getbool(gridViewSiparis.GetRowCellValue(i, "Sec"))));
            }
            RefreshGridList();
        }

        /// <summary>
        /// Same reset as btnYeni. btnSpotBölgeselYenile_ItemClick calls it before loading orders.
        /// </summary>
        private void btnYeniSpotBölgesel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dssiparis = null;
            dshazirlik = null;
            dshazirlikSpot = null;
            dshazirlikDüzenli = null;
            dshazirlik = new List<HazırlikToplama>();
            dssiparis = new List<ZallaNix.WMS.Operasyon.mdl_388.Srcsiparis>();
            dshazirlikSpot = new List<HazırlikToplamaSpot>();
            dshazirlikDüzenli = new List<HazırlikToplamaDüzenli>();

            RefreshGridList();

        }

        /// <summary>
        /// The ribbon page picks the tab: rbnSpotRaf shows PageSpot, and any other page shows
        /// PageSpotBolge.
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            if (ribbon.SelectedPage == rbnSpotRaf)
            {
                xtraTabControl1.SelectedTabPage = PageSpot;
            }
            else
            {
                xtraTabControl1.SelectedTabPage = PageSpotBolge;
            }
        }

        /// <summary>
        /// Spreads a tick across every order in the same package. If rows A and B share PaketKodu
        /// "P1", ticking A also sets B.Sec to true.
        /// </summary>
        private void gridViewSiparis_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view == null) return;
                // Values are read from the focused row, not from the handle in the event args, and
                // a negative handle (no data row focused) ends the handler.
                int focusedRowHandle = view.FocusedRowHandle;
                if (focusedRowHandle < 0) return;
                var PaketKodu = Tools.getstring(view.GetRowCellValue(focusedRowHandle, gridViewSiparis.Columns["PaketKodu"]));
                var sec = Tools.getbool(view.GetRowCellValue(focusedRowHandle, gridViewSiparis.Columns["Sec"]));

                // Rows without a package code are left alone, so their tick affects only that row.
                if (PaketKodu == string.Empty) return;
                foreach (var row in dssiparis.Where(x => x.PaketKodu == PaketKodu))
                {
                    row.Sec = sec;
                }
                // The rows were changed in the list, not through the view, so the grid is told to
                // re-read it.
                gridControlSiparis.RefreshDataSource();
            }
            catch (Exception)
            {
            }
        }

        private void txtStokkodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // The search uses the form's Tag as an integer, the text typed so far, and 0 as
                // the third argument.
                DefaultReturn drtürn = mdl.StokKoduArama(Tools.Tamsayi(Tag), txtStokkodu.Text, 0);
                if (!drtürn.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();

                    Enabled = false;
                    _tl.MesajGoster(Text, drtürn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(drtürn.Sonuc);
                BririLix.UserControl.F10 fm = new BririLix.UserControl.F10(dt, Size, Location);
                BririLix.SharedForms.Loading.Close();
                fm.ShowDialog();
                if (fm.selected)
                {
                    // Column 0 of the chosen row becomes the stock code. An Enter key press is
                    // then simulated through txtStokkodu_KeyDown with a null sender, so a picked
                    // code goes through the same path as a typed one.
                    txtStokkodu.Text = Tools.getstring(fm.GetValue(0));
                    txtStokkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                fm.Dispose();
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
    }
}
