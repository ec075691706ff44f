/*
 * Handles UI events on the marketplace order form: it exports the exit grid to Excel, colours
 * cells in the order and multi-line grids, and fills the docked package panel. The package panel
 * is filled through _mdl.PaketListe, which receives a barcode and the summed quantity of selected
 * rows that share a stock code and per-row quantity. The labels lblPaketStokkodu, lblPaketMiktar,
 * lblBarkod and lblSeciliSatirMiktar hold the current package context between btnPaketBilgisi and
 * btnVazgec. chcCoklu records whether that context came from _dsCokluSatir or from _ds.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraSplashScreen;
using ReelClassLibrary;
using WelmeVia;
using BririLix.Sistem;
using static ZallaNix.Entegrasyon.mdl_460_MarketPlaceOrder_OrtakBarkod;
using JalmeRia;
using TeldaRia;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Entegrasyon
{
    public partial class frm_460_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        private void btnCikisYapilanlarExceleAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog kydt = new SaveFileDialog();
                kydt.Filter = "Excel|*.xlsx";
                if (kydt.ShowDialog() == DialogResult.OK)
                {
                    string yol = "";
                    yol = kydt.FileName + ".xlsx";
                    XlsxExportOptionsEx exOptions = new XlsxExportOptionsEx();
                    // WYSIWYG export writes the grid as it is displayed, with its current
                    // appearance, rather than as raw data.
                    exOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    exOptions.SheetName = "REEL ÇÖZÜM";
                    // With AutoWidth off, the export keeps each column's own width instead of
                    // stretching all columns to fit the page width.
                    gridViewCikis.OptionsPrint.AutoWidth = false;
                    gridViewCikis.ExportToXlsx(yol, exOptions);
                    DialogResult rslt = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (rslt == DialogResult.Yes)
                    {
                        // Opens the exported file through the shell, using the same path that was
                        // written.
                        System.Diagnostics.Process.Start(yol);
                    }
                }
                kydt.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure during the dialog, export or open is reported with the full
                // exception text.
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void gridViewMarketOrder_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Only data rows are styled; negative handles, such as group rows, are skipped.
            if (e.RowHandle >= 0)
            {
                DateTime days = TeldaRia.Tools.getdate(View.GetRowCellValue(e.RowHandle, View.Columns["AgreedDeliveryDate"]));
                // Overdue means the current time is past the agreed delivery date, and only that
                // date cell is painted red, not the whole row.
                if (e.Column.FieldName == "AgreedDeliveryDate" && DateTime.Now > days)
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(186, 43, 0);
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                }

                // This runs after the overdue check, so the focused row's highlight replaces the
                // red on its date cell.
                if (e.RowHandle == View.FocusedRowHandle)
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 215, 125);
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Empty handler, so this grid keeps its default appearance.
        /// </summary>
        private void gridViewCoklu_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        private void gridViewCokluSatir_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                DateTime days = TeldaRia.Tools.getdate(View.GetRowCellValue(e.RowHandle, View.Columns["AgreedDeliveryDate"]));
                decimal siparisDesi = TeldaRia.Tools.getdeci(View.GetRowCellValue(e.RowHandle, View.Columns["SiparisDesi"]));
                bool microExport = TeldaRia.Tools.getbool(View.GetRowCellValue(e.RowHandle, View.Columns["MicroExport"]));
                // Same overdue rule as the main order grid: only the AgreedDeliveryDate cell is
                // painted.
                if (e.Column.FieldName == "AgreedDeliveryDate" && DateTime.Now > days)
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(186, 43, 0);
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                }

                // Applies to every cell of the row. For example, desi 12 with MicroExport true
                // turns the row purple, while desi 9.5 does not. Because it runs after the overdue
                // check, it also overrides the red date cell.
                if ((siparisDesi >= 10) && microExport)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Purple;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                }

                // Checked last, so the focused row's highlight wins over both the overdue and the
                // purple styling.
                if (e.RowHandle == View.FocusedRowHandle)
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 215, 125);
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                }
            }
        }

        private void btnPaketBilgisi_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Does nothing when no data row is focused.
                if (gridViewMarketOrder.FocusedRowHandle < 0) return;

                // The grid's rows are expected to be MarketPlaceOrderOrtakBarkod objects; any
                // other type throws and falls into the silent catch.
                var row = (MarketPlaceOrderOrtakBarkod)gridViewMarketOrder.GetFocusedRow();
                lblPaketMiktar.Text = TeldaRia.Tools.getstring(row.Quantity);
                lblStok.Text = row.ProductName;
                // Marks the context as coming from _ds, so btnVazgec works on the main list.
                chcCoklu.Checked = false;
                lblPaketStokkodu.Text = row.MerchantSku;
                lblBarkod.Text = row.Barcode;
                // Sums the quantities of selected rows with the same stock code and the same
                // per-row quantity. For example, three selected rows of one SKU with quantity 2
                // each give "6". The focused row counts only if it is itself selected.
                lblSeciliSatirMiktar.Text = _ds.Where(x => x.sec == true && x.MerchantSku == row.MerchantSku && x.Quantity == TeldaRia.Tools.getdeci(row.Quantity)).Sum(x => x.Quantity).ToString();

                // The summed quantity is passed to PaketListe by parsing the label text back into
                // a number.
                var msg1 = _mdl.PaketListe(row.Barcode, TeldaRia.Tools.getdeci(lblSeciliSatirMiktar.Text));
                // On failure a warning is shown and the panel keeps its previous contents.
                if (msg1.Success == false)
                {
                    _tl.ShowWarningMessage(this, this.Text, msg1.Message);
                    return;
                }
                else
                    _dsPaketList = msg1.Data;






                // Clearing DataSource first forces the package grid to rebind to the new list.
                gridControlPaket.DataSource = null;
                gridControlPaket.DataSource = _dsPaketList;
                gridViewPaket.RefreshData();
                gridViewPaket.BestFitColumns();
                dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Cancels the current package group and moves on to the next pending one, or hides the
        /// panel when none remain. chcCoklu chooses which list it works on.
        /// </summary>
        private void btnVazgec_Click(object sender, EventArgs e)
        {
            if (chcCoklu.Checked == true)
            {
                // A row is pending when it is selected, has PaketMi set and has an empty Paket
                // value. Only pending rows matching the SKU and quantity shown in the labels are
                // deselected.
                foreach (var item in _dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && TeldaRia.Tools.getstring(x.Paket) == string.Empty && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == TeldaRia.Tools.getdeci(lblPaketMiktar.Text)))
                {
                    item.sec = false;
                }

                // Refreshes the grid so the cleared selections show before the next group is
                // chosen.
                gridViewCokluSatir.RefreshData();
                // The first remaining pending row becomes the new context; the break below stops
                // after that single row.
                foreach (var item in _dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && TeldaRia.Tools.getstring(x.Paket) == string.Empty))
                {
                    lblPaketMiktar.Text = item.Quantity.ToString();
                    lblStok.Text = item.ProductName;
                    chcCoklu.Checked = true;
                    lblPaketStokkodu.Text = item.MerchantSku;
                    lblBarkod.Text = item.Barcode;
                    // Sums selected rows with the new row's SKU and quantity, following the same
                    // rule as btnPaketBilgisi.
                    lblSeciliSatirMiktar.Text = _dsCokluSatir.Where(x => x.sec == true && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity).ToString();
                    var msg1 = _mdl.PaketListe(item.Barcode, TeldaRia.Tools.getdeci(lblSeciliSatirMiktar.Text));
                    if (msg1.Success == false)
                    {
                        _tl.ShowWarningMessage(this, this.Text, msg1.Message);
                        // Returning here skips the hide check below, so the panel stays as it was.
                        return;
                    }
                    else
                        _dsPaketList = msg1.Data;






                    gridControlPaket.DataSource = null;
                    gridControlPaket.DataSource = _dsPaketList;
                    gridViewPaket.RefreshData();
                    gridViewPaket.BestFitColumns();
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;
                }
                // When no pending rows remain, the loop above did nothing and the panel is hidden.
                if (_dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && TeldaRia.Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                {
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
            }
            else
            {
                // Same flow as the multi-line branch, applied to the main list _ds.
                foreach (var item in _ds.Where(x => x.sec == true && x.PaketMi == true && TeldaRia.Tools.getstring(x.Paket) == string.Empty && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == TeldaRia.Tools.getdeci(lblPaketMiktar.Text)))
                {
                    item.sec = false;
                }
                // Refreshes the main grid so the deselected rows show as unchecked.
                gridViewMarketOrder.RefreshData();
                foreach (var item in _ds.Where(x => x.sec == true && x.PaketMi == true && TeldaRia.Tools.getstring(x.Paket) == string.Empty))
                {
                    lblPaketMiktar.Text = TeldaRia.Tools.getstring(item.Quantity);
                    lblStok.Text = item.ProductName;
                    chcCoklu.Checked = false;
                    lblPaketStokkodu.Text = item.MerchantSku;
                    lblBarkod.Text = item.Barcode;
                    // Per-row quantity is compared after converting item.Quantity with getdeci, as
                    // in btnPaketBilgisi.
                    lblSeciliSatirMiktar.Text = _ds.Where(x => x.sec == true && x.MerchantSku == item.MerchantSku && x.Quantity == TeldaRia.Tools.getdeci(item.Quantity)).Sum(x => x.Quantity).ToString();
                    var msg1 = _mdl.PaketListe(item.Barcode, TeldaRia.Tools.getdeci(lblSeciliSatirMiktar.Text));
                    if (msg1.Success == false)
                    {
                        _tl.ShowWarningMessage(this, this.Text, msg1.Message);
                        // Returning here skips the hide check below, so the panel stays as it was.
                        return;
                    }
                    else
                        _dsPaketList = msg1.Data;






                    gridControlPaket.DataSource = null;
                    gridControlPaket.DataSource = _dsPaketList;
                    gridViewPaket.RefreshData();
                    gridViewPaket.BestFitColumns();
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;
                }
                // Hides the panel once every selected package row in _ds has a Paket value or has
                // been deselected.
                if (_ds.Where(x => x.sec == true && x.PaketMi == true && TeldaRia.Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                {
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
            }
        }
    }
}
