/*
 * Colors cells of the multi-row grid and drives the package detail dock. The dock shows one group
 * of selected, packable rows that have no package value yet. A group is keyed by the stock code
 * and quantity held in lblPaketStokkodu and lblPaketMiktar. chcCoklu records which list the dock
 * is working on: the main order list _ds, or, when checked, the multi-row or summary list chosen
 * by the active tab. The package info button opens the dock for the focused order row. The cancel
 * button deselects the current group and moves the dock to the next pending group, or hides it
 * once none are left.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using ZallaNix;
using ZallaNix.Entegrasyon;
using static ZallaNix.Entegrasyon.mdl_456_MarketPlaceOrder_OrtakBarkod;
using TeldaRia;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace BririLix.Entegrasyon
{
    public partial class frm_456_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        /// <summary>
        /// Runs for every cell. The three rules run in order, so a later one overrides an earlier
        /// one: focused-row colors beat purple, and purple beats the red date highlight.
        /// </summary>
        private void gridViewCokluSatir_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

            GridView view = sender as GridView;
            // Negative handles are not data rows, so they keep their default look.
            if (e.RowHandle >= 0)
            {
                // The row's date, desi and export flag are read again for every cell, because the
                // handler gets one cell at a time.
                DateTime dteSlaHesaplamaTarihi = Tools.getdate(view.GetRowCellValue(e.RowHandle, view.Columns["AgreedDeliveryDate"]));
                decimal deciUrunDesi = Tools.getdeci(view.GetRowCellValue(e.RowHandle, view.Columns["SiparisDesi"]));
                bool blnMicroExport = Tools.getbool(view.GetRowCellValue(e.RowHandle, view.Columns["MicroExport"]));
                // Red applies only to the AgreedDeliveryDate cell, and only once the current time
                // is past that date.
                if (e.Column.FieldName == "AgreedDeliveryDate" && DateTime.Now > dteSlaHesaplamaTarihi)
                {
                    e.Appearance.BackColor = Color.FromArgb(186, 43, 0);
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
                // Purple applies to every cell of the row, not only one column. A desi of exactly
                // 10 with MicroExport set turns purple; 9.99 does not.
                if (deciUrunDesi >= 10 && blnMicroExport == true)
                {
                    e.Appearance.BackColor = Color.Purple;
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }

                // Checked last so the focused row stays readable over either highlight.
                if (e.RowHandle == view.FocusedRowHandle)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 215, 125);
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }

            }
        }

        /// <summary>
        /// Opens the package panel for the focused row of the main order grid, working on _ds.
        /// </summary>
        private void btnPaketBilgisi_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // No data row is focused, so the panel is left unchanged.
                if (gridViewMarketOrder.FocusedRowHandle < 0)
                {
                    return;
                }
                var row = (MarketPlaceOrderOrtakBarkod)gridViewMarketOrder.GetFocusedRow();
                lblPaketMiktar.Text = Tools.getstring(row.Quantity);
                lblStok.Text = row.ProductName;
                // Unchecking chcCoklu tells the cancel button that this panel's group comes from
                // _ds.
                chcCoklu.Checked = false;
                lblPaketStokkodu.Text = row.MerchantSku;
                lblBarkod.Text = row.Barcode;
                // Sums the quantities of all selected rows in _ds with the same stock code and the
                // same per-row quantity. For example, three selected rows of quantity 2 give 6. If
                // the focused row is not selected and no other row matches, the result is 0.
                lblSeciliSatirMiktar.Text = _ds.Where(x => x.sec && x.MerchantSku == row.MerchantSku && x.Quantity == Tools.getdeci(row.Quantity)).Sum(x => x.Quantity).ToString();
                // The total reaches PaketListe through the label text, converted back to decimal.
                var sonuc = _mdl.PaketListe(row.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                // On failure a warning is shown and the dock keeps its previous state and
                // contents.
                if (!sonuc.Success)
                {
                    _tl.ShowWarningMessage(this, Text, sonuc.Message);
                    return;
                }
                _dsPaketList = sonuc.Data;
                // Clearing DataSource first makes the grid rebind, even if the same list object
                // comes back.
                gridControlPaket.DataSource = null;
                gridControlPaket.DataSource = _dsPaketList;
                gridViewPaket.RefreshData();
                gridViewPaket.BestFitColumns();
                dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Cancels the current package group and advances to the next one. The list searched
        /// depends on chcCoklu, and in multi mode on which tab page is selected.
        /// </summary>
        private void btnVazgec_Click(object sender, EventArgs e)
        {
            if (chcCoklu.Checked)
            {
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    // Unselects the rows of the current group. The group is found by the stock
                    // code label and the quantity label converted with Tools.getdeci, restricted
                    // to selected, packable rows with an empty package value.
                    foreach (var rw in _dsCokluOzetSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == Tools.getdeci(lblPaketMiktar.Text)))
                    {
                        rw.sec = false;
                    }
                    // Refreshes the summary grid so the cleared selections show.
                    gridView2.RefreshData();
                    // The first remaining selected, packable, unpackaged row becomes the new
                    // group. The break stops after loading that one.
                    foreach (var row in _dsCokluOzetSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty))
                    {
                        lblPaketMiktar.Text = row.Quantity.ToString();
                        lblStok.Text = row.ProductName;
                        chcCoklu.Checked = true;
                        lblPaketStokkodu.Text = row.MerchantSku;
                        lblBarkod.Text = row.Barcode;
                        // Recomputes the selected total for the new group. For example, two
                        // selected rows of quantity 5 with the same code give 10.
                        lblSeciliSatirMiktar.Text = _dsCokluOzetSatir.Where(x => x.sec && x.MerchantSku == row.MerchantSku && x.Quantity == row.Quantity).Sum(x => x.Quantity).ToString();
                        var sonuc = _mdl.PaketListe(row.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                        // A failed lookup returns before the visibility check below. The labels
                        // already show the new group while the grid still shows the old list.
                        if (!sonuc.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, sonuc.Message);
                            return;
                        }
                        _dsPaketList = sonuc.Data;
                        gridControlPaket.DataSource = null;
                        gridControlPaket.DataSource = _dsPaketList;
                        gridViewPaket.RefreshData();
                        gridViewPaket.BestFitColumns();
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                        break;
                    }
                    // When no pending row is left, the dock is hidden.
                    if (_dsCokluOzetSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                    {
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    }

                }
                else
                {
                    // Same steps as the summary branch, applied to _dsCokluSatir and its grid.
                    foreach (var rw in _dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == Tools.getdeci(lblPaketMiktar.Text)))
                    {
                        rw.sec = false;
                    }
                    gridViewCokluSatir.RefreshData();
                    foreach (var row in _dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty))
                    {
                        lblPaketMiktar.Text = row.Quantity.ToString();
                        lblStok.Text = row.ProductName;
                        chcCoklu.Checked = true;
                        lblPaketStokkodu.Text = row.MerchantSku;
                        lblBarkod.Text = row.Barcode;
                        lblSeciliSatirMiktar.Text = _dsCokluSatir.Where(x => x.sec && x.MerchantSku == row.MerchantSku && x.Quantity == row.Quantity).Sum(x => x.Quantity).ToString();

                        var sonuc = _mdl.PaketListe(row.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                        if (!sonuc.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, sonuc.Message);
                            return;
                        }
                        _dsPaketList = sonuc.Data;
                        gridControlPaket.DataSource = null;
                        gridControlPaket.DataSource = _dsPaketList;
                        gridViewPaket.RefreshData();
                        gridViewPaket.BestFitColumns();
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                        break;
                    }
                    // Hides the dock once the multi-row list has no selected, packable, unpackaged
                    // rows left.
                    if (_dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                    {
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    }

                }
            }
            else
            {
                // In single mode the group is cleared from _ds, the same list the package info
                // button uses.
                foreach (var rw in _ds.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == Tools.getdeci(lblPaketMiktar.Text)))
                {
                    rw.sec = false;
                }
                gridViewMarketOrder.RefreshData();
                foreach (var row in _ds.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty))
                {
                    lblPaketMiktar.Text = Tools.getstring(row.Quantity);
                    lblStok.Text = row.ProductName;
                    // chcCoklu stays unchecked so the next cancel works on _ds again.
                    chcCoklu.Checked = false;
                    lblPaketStokkodu.Text = row.MerchantSku;
                    lblBarkod.Text = row.Barcode;
                    lblSeciliSatirMiktar.Text = _ds.Where(x => x.sec && x.MerchantSku == row.MerchantSku && x.Quantity == Tools.getdeci(row.Quantity)).Sum(x => x.Quantity).ToString();

                    var sonuc = _mdl.PaketListe(row.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                    if (!sonuc.Success)
                    {
                        _tl.ShowWarningMessage(this, Text, sonuc.Message);
                        return;
                    }
                    _dsPaketList = sonuc.Data;
                    gridControlPaket.DataSource = null;
                    gridControlPaket.DataSource = _dsPaketList;
                    gridViewPaket.RefreshData();
                    gridViewPaket.BestFitColumns();
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;
                }
                // Hides the dock when no pending rows remain in _ds.
                if (_ds.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                {
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
            }
        }
    }
}
