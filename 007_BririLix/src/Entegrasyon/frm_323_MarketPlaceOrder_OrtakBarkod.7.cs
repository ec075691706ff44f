/*
 * Event handlers for the market order screen: exporting the exit grid to Excel, coloring grid
 * cells by delivery date, weight and focus, and loading the package detail panel for selected
 * order rows. The package flow keeps its state on the form. The current stock code, quantity and
 * barcode sit in labels, and chcCoklu records whether the rows came from _ds or _dsCokluSatir.
 * btnPaketBilgisi_ItemClick fills that state from the focused row. btnVazgec_Click then reads it
 * to deselect those rows and move to the next selected row that still has no package, hiding the
 * panel when none are left. Both ask _mdl.PaketListe for the package list and bind its Data to
 * gridControlPaket.
 */
using DevExpress.Printing.Core;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Reel.Core.Utilities.Results;
using ReelClassLibrary;
using WelmeVia;
using ZallaNix.Entegrasyon;
using static ZallaNix.Entegrasyon.mdl_323_MarketPlaceOrder_OrtakBarkod;
using TeldaRia;
using System;
using System.Linq;
using System.Windows.Forms;
using Font = System.Drawing.Font;
using FontStyle = System.Drawing.FontStyle;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using Tools = TeldaRia.Tools;
namespace BririLix.Entegrasyon
{
    public partial class frm_323_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        /// <summary>
        /// Lets the user pick a file, writes gridViewCikis to it as xlsx, then offers to open it;
        /// any exception is shown through _tl instead of propagating.
        /// </summary>
        private void btnCikisYapilanlarExceleAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sf = new SaveFileDialog();
                sf.Filter = "Excel|*.xlsx";
                if (sf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string _FileName = "";
                    _FileName = sf.FileName + ".xlsx";
                    DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions1 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    // DataAware export writes the grid's rows and columns as spreadsheet data
                    // rather than as a printed page image.
                    exportOptions1.ExportType = DevExpress.Export.ExportType.DataAware;
                    exportOptions1.SheetName = "DRADEFEN ÇÖZÜM";
                    // Turning AutoWidth off keeps the exported columns at their own widths instead
                    // of squeezing them to the page width.
                    gridViewCikis.OptionsPrint.AutoWidth = false;
                    gridViewCikis.ExportToXlsx(_FileName, exportOptions1);
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // Opens the written file with whatever program the system associates with
                        // xlsx.
                        System.Diagnostics.Process.Start(_FileName);
                    }
                }
                sf.Dispose();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        #region RowCellStyle
        /// <summary>
        /// Colors a cell red when its AgreedDeliveryDate is already past, and highlights every cell
        /// of the focused row.
        /// </summary>
        private void gridViewMarketOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles belong to group and other non-data rows, which have no order values
            // to read.
            if (e.RowHandle < 0) return;
            DateTime agreedDeliveryDate = Tools.getdate(view.GetRowCellValue(e.RowHandle, view.Columns["AgreedDeliveryDate"]));

            // Only the AgreedDeliveryDate cell itself gets the red style; the other cells in an
            // overdue row keep their look.
            if (e.Column.FieldName == "AgreedDeliveryDate" && DateTime.Now > agreedDeliveryDate)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(186, 43, 00);
                e.Appearance.ForeColor = System.Drawing.Color.White;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }

            // This check runs last, so on the focused row its pale orange wins over the red
            // overdue style.
            if (e.RowHandle == view.FocusedRowHandle)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 215, 125);
                e.Appearance.ForeColor = System.Drawing.Color.Black;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
        }

        private void gridViewCoklu_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Same styling as the market order grid, plus a purple style for heavy micro-export rows.
        /// The blocks run in order and each later one overrides the earlier colors.
        /// </summary>
        private void gridViewCokluSatir_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle < 0) return;
            DateTime agreedDeliveryDate = Tools.getdate(view.GetRowCellValue(e.RowHandle, view.Columns["AgreedDeliveryDate"]));
            decimal OrderDesi = Tools.getdeci(view.GetRowCellValue(e.RowHandle, view.Columns["SiparisDesi"]));
            bool MicroExport = Tools.getbool(view.GetRowCellValue(e.RowHandle, view.Columns["MicroExport"]));

            if (e.Column.FieldName == "AgreedDeliveryDate" && DateTime.Now > agreedDeliveryDate)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(186, 43, 00);
                e.Appearance.ForeColor = System.Drawing.Color.White;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
            // This applies to every cell of the row, including an overdue date cell. For example,
            // SiparisDesi 12 with MicroExport true turns the whole row purple, and if that row is
            // focused it ends up pale orange instead.
            if (OrderDesi >= 10 && MicroExport)
            {
                e.Appearance.BackColor = System.Drawing.Color.Purple;
                e.Appearance.ForeColor = System.Drawing.Color.White;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
            if (e.RowHandle == view.FocusedRowHandle)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 215, 125);
                e.Appearance.ForeColor = System.Drawing.Color.Black;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
        }

        #endregion
        #region btnPaketBilgisiAutoSelect
        /// <summary>
        /// Loads the package list for the focused order row and shows the package panel; it does
        /// nothing when no row is focused.
        /// </summary>
        private void btnPaketBilgisi_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridViewMarketOrder.FocusedRowHandle < 0) { return; }
                var row = (MarketPlaceOrderOrtakBarkod)gridViewMarketOrder.GetFocusedRow();
                lblPaketMiktar.Text = Tools.getstring(row.Quantity);
                lblStok.Text = row.ProductName;
                // Unchecking chcCoklu tells btnVazgec_Click that this selection came from _ds, not
                // _dsCokluSatir.
                chcCoklu.Checked = false;
                // These labels are the state that btnVazgec_Click later matches rows against, so
                // they must describe the same row.
                lblPaketStokkodu.Text = row.MerchantSku;
                lblBarkod.Text = row.Barcode;
                // Adds up the quantities of all checked rows with the same stock code and
                // quantity; three checked rows of quantity 2 give 6, and that total is what
                // PaketListe receives.
                lblSeciliSatirMiktar.Text = _ds.Where(x=>x.sec==true && x.MerchantSku == row.MerchantSku && x.Quantity == Tools.getdeci(row.Quantity)).Sum(x=>x.Quantity).ToString();
                // On failure the warning is shown and the panel is left as it was.
                var result = _mdl.PaketListe(row.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                if (!result.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, result.Message);
                    return;
                }
                _dsPaketList = result.Data;
                // Clearing DataSource first makes the grid rebind even when the new list is the
                // same object.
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
        #endregion
        #region btnVazgecPaketAutoSelect
        /// <summary>
        /// Clears the current package selection, then moves the panel on to the next checked row
        /// that is marked PaketMi and still has an empty Paket. It works on _dsCokluSatir or _ds,
        /// as chcCoklu says.
        /// </summary>
        private void btnVazgec_Click(object sender, EventArgs e)
        {
            if (chcCoklu.Checked==true)
            {
                // Matches the rows that the labels describe: same stock code and quantity,
                // checked, packageable and not yet packaged. Unchecking them removes them from the
                // next search.
                var selectGridorderControl = _dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty && x.MerchantSku == lblPaketStokkodu.Text 
                && x.Quantity == Tools.getdeci(lblPaketMiktar.Text));
                foreach (var item in selectGridorderControl) { item.sec = false; }
                gridViewCokluSatir.RefreshData();

                // Only the first remaining match is used, because the loop ends with break after
                // loading it.
                var select = _dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty);
                foreach (var item in select)
                {
                    lblPaketMiktar.Text = item.Quantity.ToString();
                    lblStok.Text = item.ProductName;
                    chcCoklu.Checked = true;
                    lblPaketStokkodu.Text = item.MerchantSku;
                    lblBarkod.Text = item.Barcode;
                    // This total counts every checked row with the same stock code and quantity,
                    // whether or not it is PaketMi or already has a Paket.
                    lblSeciliSatirMiktar.Text = _dsCokluSatir.Where(x => x.sec == true && x.MerchantSku ==item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity).ToString();

                    var result = _mdl.PaketListe(item.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                    if (!result.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, result.Message);
                        return;
                    }
                    _dsPaketList = result.Data;
                    gridControlPaket.DataSource = null;
                    gridControlPaket.DataSource = _dsPaketList;
                    gridViewPaket.RefreshData();
                    gridViewPaket.BestFitColumns();
                   
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;
                }
                // When no checked, unpackaged PaketMi rows are left, the panel is hidden. If
                // PaketListe failed above, the method has already returned before this check.
                if (_dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                {
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }


            }
            else
            {
                // Same steps as the multi-row branch, applied to _ds and gridViewMarketOrder.
                // chcCoklu is kept unchecked so the next call stays on this list.
                var selectGridorderControl = _ds.Where
                (x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty 
                && x.MerchantSku == lblPaketStokkodu.Text 
                && x.Quantity == Tools.getdeci(lblPaketMiktar.Text));

                foreach (var item in selectGridorderControl) { item.sec = false; }
                gridViewMarketOrder.RefreshData();

                var select = _ds.Where
                (x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty);

                foreach (var item in select)
                {
                    lblPaketMiktar.Text = Tools.getstring(item.Quantity);
                    lblStok.Text = item.ProductName;
                    chcCoklu.Checked = false;
                    lblPaketStokkodu.Text = item.MerchantSku;
                    lblBarkod.Text = item.Barcode;
                    // Row quantities are compared through Tools.getdeci here, while the multi-row
                    // branch compares item.Quantity directly.
                    lblSeciliSatirMiktar.Text = _ds.Where(x => x.sec == true && x.MerchantSku == item.MerchantSku && x.Quantity == Tools.getdeci(item.Quantity)).Sum(x => x.Quantity).ToString();

                    var result = _mdl.PaketListe(item.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                    if (!result.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, result.Message);
                        return;
                    }
                    _dsPaketList = result.Data;
                    gridControlPaket.DataSource = null;
                    gridControlPaket.DataSource = _dsPaketList;
                    gridViewPaket.RefreshData();
                    gridViewPaket.BestFitColumns();

                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;
                }
                // Hides the panel once no checked, packageable row in _ds is still waiting for a
                // package.
                if (_ds.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                {
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }


            }
        }
        #endregion
    }
}
