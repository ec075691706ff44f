/*
 * Handles a marketplace order form's layout saving and deletion, the date-ranged exit list and its
 * export, grid cell colouring, and the package-detail dock panel. The package panel is driven by
 * label text: lblPaketStokkodu and lblPaketMiktar hold the key of the row group whose package list
 * is on show. _dsPaketList is replaced on every load. chcCoklu, together with the selected tab,
 * decides which of _ds, _dsCokluSatir or _dsCokluOzetSatir is worked on. btnVazgec_Click deselects
 * the group on show and then moves the panel to the next pending selected row, or hides it when
 * none is left.
 */
using DevExpress.Utils.Extensions;
using static ZallaNix.Entegrasyon.mdl_414_MarketPlaceOrder_OrtakBarkod;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace BririLix.Entegrasyon
{
    public partial class frm_414_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        
        private void btngorunumkaydetCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The path joins the layout folder, the fixed 323 prefix, the user id and the view
                // name, so each user gets one file per view. For user 7 it is
                // "<LayOutFolder>\323_7_<view name>.xml". btngorunumSilCoklu_ItemClick builds the
                // same string, so both must change together.
                string sFile = Oturum.o.session.folderpath.LayOutFolder + "\\" + 323.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewCokluSatir.Name +
                               ".xml";
                gridViewCokluSatir.SaveLayoutToXml(sFile);
                _tl.ShowInformationMessage(this, Text, "Görünüm Kaydedilmiştir.");

            }
            catch (Exception ex)
            {

            }
        }

        private void btngorunumSilCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // This must match the path written by btngorunumkaydetCoklu_ItemClick, or the
                // delete finds no file.
                string sFile = Oturum.o.session.folderpath.LayOutFolder + "\\" + 323.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewCokluSatir.Name +
                       ".xml";

                // Only the saved file is removed; the grid on screen keeps its current layout
                // because this handler never touches the view.
                if (System.IO.File.Exists(sFile))
                {
                    System.IO.File.Delete(sFile);
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void btnCikisYapilanlar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Only the date parts of both pickers are passed, so any time of day picked is
                // dropped.
                var modellist = _mdl.CikisYapilanStoklar(dtilkTarih.DateTime.Date, dtSonTarih.DateTime.Date);
                // On failure nothing is reassigned, so the exit grid keeps whatever list it showed
                // before.
                if (!modellist.Success)
                {
                    _tl.ShowWarningMessage(this, Text, modellist.Message);
                    return;
                }
                // The list is kept in _dsCikisStok as well as bound, so other code can read the
                // current exit list.
                _dsCikisStok = modellist.Data;
                gridControlCikis.DataSource = null;
                gridControlCikis.DataSource = _dsCikisStok;
                gridViewCikis.RefreshData();
                gridViewCikis.BestFitColumns();

            }
            catch (Exception ex)
            {

            }
        }

        private void btnCikisYapilanlarExceleAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports the rows and columns gridViewCikis currently shows, so it reflects the last
            // btnCikisYapilanlar_ItemClick load.
            _tl.ExportToXLSX(this, gridViewCikis);
        }

        /// <summary>
        /// Called for each cell. Non-negative RowHandle limits styling to data rows. Later blocks
        /// overwrite earlier ones, so focus styling wins. For example, an overdue focused row gets
        /// the focus colours in its AgreedDeliveryDate cell, but that cell keeps the right
        /// alignment set by the overdue block.
        /// </summary>
        private void gridViewMarketOrder_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var viw = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                // Only the AgreedDeliveryDate cell is coloured, and only when the current time is
                // past that row's agreed delivery date.
                if (e.Column.FieldName == "AgreedDeliveryDate" && DateTime.Now > Tools.getdate(viw.GetRowCellValue(e.RowHandle, viw.Columns["AgreedDeliveryDate"])))
                {
                    e.Appearance.BackColor = Color.FromArgb(186, 43, 0);
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }

                // No FieldName test here, so every cell of the focused row is restyled.
                if (e.RowHandle == viw.FocusedRowHandle)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 215, 125);
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }


            }
        }

        private void gridViewCoklu_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        private void gridViewCokluSatir_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var viw = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                // Same overdue rule as gridViewMarketOrder_RowCellStyle, applied to the multi-row
                // grid.
                if (e.Column.FieldName == "AgreedDeliveryDate" && DateTime.Now > Tools.getdate(viw.GetRowCellValue(e.RowHandle, viw.Columns["AgreedDeliveryDate"])))
                {
                    e.Appearance.BackColor = Color.FromArgb(186, 43, 0);
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }

                // This rule has no FieldName test, so it colours the whole row and overrides the
                // overdue colours in the delivery cell. The bound is inclusive: SiparisDesi 10
                // with MicroExport true turns purple, while 9.99, or any value with MicroExport
                // false, does not.
                decimal deger = Tools.getdeci(viw.GetRowCellValue(e.RowHandle, viw.Columns["SiparisDesi"]));
                bool MicroExport = Tools.getbool(viw.GetRowCellValue(e.RowHandle, viw.Columns["MicroExport"]));
                if (deger >= 10 && MicroExport)
                {
                    e.Appearance.BackColor = Color.Purple;
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }


                // Applied last so the focused row stays recognisable even when it is overdue or
                // purple.
                if (e.RowHandle == viw.FocusedRowHandle)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 215, 125);
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }


            }
        }

        /// <summary>
        /// Opens the package panel for the row focused in gridViewMarketOrder. It writes that row's
        /// key into the labels and unchecks chcCoklu, so btnVazgec_Click later works on _ds. It
        /// then asks _mdl.PaketListe for packages using the barcode and a summed quantity.
        /// </summary>
        private void btnPaketBilgisi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, so there is nothing to load.
                if (gridViewMarketOrder.FocusedRowHandle < 0)
                {
                    return;
                }
                MarketPlaceOrderOrtakBarkod drv = (MarketPlaceOrderOrtakBarkod)gridViewMarketOrder.GetFocusedRow();
                lblPaketMiktar.Text = Tools.getstring(drv.Quantity);
                lblStok.Text = drv.ProductName;
                chcCoklu.Checked = false;
                lblPaketStokkodu.Text = drv.MerchantSku;
                lblBarkod.Text = drv.Barcode;
                // Sums Quantity over selected rows of _ds with the same MerchantSku and the same
                // Quantity. Three selected rows of sku A with quantity 2 give 6; a selected sku A
                // row with quantity 3 is left out. The focused row itself counts only if its sec
                // is true.
                lblSeciliSatirMiktar.Text = _ds.Where(x => x.sec == true && x.MerchantSku == drv.MerchantSku && x.Quantity == Tools.getdeci(drv.Quantity)).Sum(x => x.Quantity).ToString();
                // The sum is read back from the label text, so the label value is exactly what is
                // sent to PaketListe.
                var modellist = _mdl.PaketListe(drv.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                if (!modellist.Success)
                {
                    _tl.ShowWarningMessage(this, Text, modellist.Message);
                    return;
                }
                _dsPaketList = modellist.Data;
                gridControlPaket.DataSource = null;
                gridControlPaket.DataSource = _dsPaketList;
                gridViewPaket.RefreshData();
                gridViewPaket.BestFitColumns();


                // The panel is shown only after a successful load; the failure path returns before
                // this.
                dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Dismisses the package group on show, then opens the next one. With chcCoklu checked,
        /// pageCokluOzet selects _dsCokluOzetSatir and gridView2, and any other tab selects
        /// _dsCokluSatir and gridViewCokluSatir. Unchecked, it uses _ds and gridViewMarketOrder.
        /// "Pending" means sec true, PaketMi true and an empty Paket.
        /// </summary>
        private void btnVazgec_Click(object sender, EventArgs e)
        {
            if (chcCoklu.Checked)
            {
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    // The match relies on lblPaketStokkodu and lblPaketMiktar still holding the
                    // group written when the panel was filled. Only sec is changed, not the list,
                    // so the lazy Where stays valid while it is enumerated.
                    foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluOzetSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == Tools.getdeci(lblPaketMiktar.Text)))
                    {
                        item.sec = false;
                    }
                    gridView2.RefreshData();
                    // Only the first pending row is used because of the break; the labels are
                    // rewritten to it, so the next click dismisses that new group.
                    foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluOzetSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty))
                    {
                        lblPaketMiktar.Text = item.Quantity.ToString();
                        lblStok.Text = item.ProductName;
                        // Kept checked so the next click takes the same multi-row branch.
                        chcCoklu.Checked = true;
                        lblPaketStokkodu.Text = item.MerchantSku;
                        lblBarkod.Text = item.Barcode;
                        // The quantity is summed over selected rows of the same list with equal
                        // MerchantSku and Quantity, as in btnPaketBilgisi_ItemClick.
                        lblSeciliSatirMiktar.Text = _dsCokluOzetSatir.Where(x => x.sec == true && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity).ToString();
                        var modellist2 = _mdl.PaketListe(item.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                        if (!modellist2.Success)
                        {
                            // This return skips the hide check below. The labels already name the
                            // new row, while the panel and _dsPaketList keep their earlier state.
                            _tl.ShowWarningMessage(this, Text, modellist2.Message);
                            return;
                        }
                        _dsPaketList = modellist2.Data;
                        gridControlPaket.DataSource = null;
                        gridControlPaket.DataSource = _dsPaketList;
                        gridViewPaket.RefreshData();
                        gridViewPaket.BestFitColumns();
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                        break;
                    }

                    // With no pending rows left, the panel is hidden; otherwise the loop above has
                    // already shown it.
                    if (_dsCokluOzetSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                    {
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    }
                }
                else
                {
                    // Same steps as the pageCokluOzet branch, on _dsCokluSatir, with
                    // gridViewCokluSatir refreshed so the cleared checkmarks appear.
                    foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == Tools.getdeci(lblPaketMiktar.Text)))
                    {
                        item.sec = false;
                    }
                    gridViewCokluSatir.RefreshData();

                    foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty))
                    {
                        lblPaketMiktar.Text = item.Quantity.ToString();
                        lblStok.Text = item.ProductName;
                        chcCoklu.Checked = true;
                        lblPaketStokkodu.Text = item.MerchantSku;
                        lblBarkod.Text = item.Barcode;
                        lblSeciliSatirMiktar.Text = _dsCokluSatir.Where(x => x.sec == true && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity).ToString();
                        var modellist2 = _mdl.PaketListe(item.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                        if (!modellist2.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, modellist2.Message);
                            return;
                        }
                        _dsPaketList = modellist2.Data;
                        gridControlPaket.DataSource = null;
                        gridControlPaket.DataSource = _dsPaketList;
                        gridViewPaket.RefreshData();
                        gridViewPaket.BestFitColumns();

                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                        break;
                    }
                    // Hides the panel once no pending row remains in _dsCokluSatir.
                    if (_dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                    {
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    }
                }

            }
            else
            {
                // Single-row mode: the group is matched in _ds, the list btnPaketBilgisi_ItemClick
                // filled the labels from.
                foreach (MarketPlaceOrderOrtakBarkod item in _ds.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == Tools.getdeci(lblPaketMiktar.Text)))
                {
                    item.sec = false;
                }
                gridViewMarketOrder.RefreshData();

                foreach (MarketPlaceOrderOrtakBarkod item in _ds.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty))
                {
                    lblPaketMiktar.Text = Tools.getstring(item.Quantity);
                    lblStok.Text = item.ProductName;
                    // Left unchecked so later clicks stay on _ds.
                    chcCoklu.Checked = false;
                    lblPaketStokkodu.Text = item.MerchantSku;
                    lblBarkod.Text = item.Barcode;
                    lblSeciliSatirMiktar.Text = _ds.Where(x => x.sec == true && x.MerchantSku == item.MerchantSku && x.Quantity == Tools.getdeci(item.Quantity)).Sum(x => x.Quantity).ToString();
                    var modellist2 = _mdl.PaketListe(item.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                    if (!modellist2.Success)
                    {
                        _tl.ShowWarningMessage(this, Text, modellist2.Message);
                        return;
                    }
                    _dsPaketList = modellist2.Data;
                    gridControlPaket.DataSource = null;
                    gridControlPaket.DataSource = _dsPaketList;
                    gridViewPaket.RefreshData();
                    gridViewPaket.BestFitColumns();

                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;
                }
                // Hides the panel once no pending row remains in _ds.
                if (_ds.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                {
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
            }
        }
    }
}
