/*
 * Handles ribbon-button and grid events for marketplace order lines that share a barcode, working
 * on the form's shared lists such as _ds, _dsCokluSatir, _dsCokluOzetSatir, _dsOzet, _dsPaket and
 * _dsSonuc. Most handlers set or clear the boolean sec flag on order-line objects and then refresh
 * a grid. On the multi-line tab that flag is set in _dsCokluSatir, and on pageCokluOzet it is set
 * in _dsCokluOzetSatir. Other handlers fill the package-split panel from one selected order, let
 * the user pick an installed printer, gather filtered summary details into a result dialog, and
 * save or delete a per-user grid layout file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ReelClassLibrary;
using TeldaRia;
using MarketPlaceOrderOrtakBarkod = ZallaNix.Entegrasyon.mdl_414_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod;
using Paket = ZallaNix.Entegrasyon.mdl_414_MarketPlaceOrder_OrtakBarkod.Paket;
using Ozet = ZallaNix.Entegrasyon.mdl_414_MarketPlaceOrder_OrtakBarkod.Ozet;

namespace BririLix.Entegrasyon
{
    public partial class frm_414_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm

    {
        #region BtnClick



        #region barkod_ekleme
        /// <summary>
        /// Fills the package-split dock from the single selected order in _ds, with one Paket per
        /// selected line. Each Paket starts with YeniMiktar at 0, so the user types the new
        /// quantities in the panel.
        /// </summary>
        private void btnTekliSiparisPaketBol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Commits any checkbox still being edited, so the sec values in _ds are current before
            // they are counted.
            gridViewMarketOrder.PostEditor();
            // Clears earlier rows so the panel shows only the current selection.
            _dsPaket.Clear();

            // Rejects two or more selected orders. With none selected, the check passes and the
            // dock still opens with an empty list.
            if (_ds.Where(x => x.sec == true).Count() > 1)
            {
                _tl.MesajGoster(this.Text, "Paket Bölme İşlemi İçin Bir Siparis Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            foreach (MarketPlaceOrderOrtakBarkod g in _ds.Where(x => x.sec == true))
            {
                _dsPaket.Add(new Paket
                {
                    OrderLineId = g.ItemId,
                    StokKodu = g.MerchantSku,
                    Miktar = g.Quantity,
                    Stok = g.ProductName,
                    YeniMiktar = 0
                });

            }
            dockPaketBöl.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

        }

        /// <summary>
        /// Lists every installed printer name in a one-column DataTable and shows it in an F10
        /// dialog. When the dialog reports a selection, its first value becomes btnYazici's text;
        /// otherwise the text stays as it was.
        /// </summary>
        private void Yazici()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Yazıcı");
            foreach (var abc in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                dt.Rows.Add(abc.ToString());
            }



            var newFrm = new BririLix.UserControl.F10(dt, this.Size, this.Location);
            // The loading indicator is shown by btnYazici_ButtonClick before this call, and it
            // must be closed before the modal dialog opens.
            BririLix.SharedForms.Loading.Close();
            newFrm.ShowDialog();

            // The selected flag is read after ShowDialog returns, and the form is disposed only
            // after its value has been read.
            if (newFrm.selected)
            {

                btnYazici.Text = newFrm.GetValue(0).getstring();


            }
            newFrm.Dispose();
        }

        /// <summary>
        /// Shows the loading indicator, then runs the printer picker.
        /// </summary>
        private void btnYazici_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                Yazici();
            }
            catch (Exception ex)
            {
                // Closes the loading indicator here as well, because an exception may occur before
                // Yazici reaches its own Close call. The form is disabled while the error text is
                // shown.
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }

        }
        #endregion barkod_ekleme
        /// <summary>
        /// When an editor is about to open on the multi-line grid, all lines in _dsCokluSatir with
        /// the focused row's OrderNumber and PackageNumber take the opposite of the focused row's
        /// sec value. A click on one line therefore selects or clears its whole package. After
        /// that, every grid is refreshed from all the shared lists.
        /// </summary>
        private void gridViewCokluSatir_ShowingEditor(object sender, CancelEventArgs e)
        {
            gridViewCokluSatir.PostEditor();
            var view = sender as GridView;
            var OrderNumber = gridViewCokluSatir.GetFocusedRowCellValue(gridViewCokluSatir.Columns["OrderNumber"]).getstring();
            var PackageNumber = gridViewCokluSatir.GetFocusedRowCellValue(gridViewCokluSatir.Columns["PackageNumber"]).getstring();
            // The value is read before the toggle. For example, if the focused line is false,
            // every line of that order and package becomes true.
            var sec = gridViewCokluSatir.GetFocusedRowCellValue(gridViewCokluSatir.Columns["sec"]).getbool();

            foreach (var row in _dsCokluSatir.Where(x => x.OrderNumber == OrderNumber && x.PackageNumber == PackageNumber))
            {
                row.sec = !sec;
            }

            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);

        }

        /// <summary>
        /// Selects orders in batches of 20, counting visible view rows in view order. For each row,
        /// every line with the same OrderNumber in the matching list is set to true. Existing
        /// selections are never cleared, so pressing the button again re-marks the same first 20
        /// rows.
        /// </summary>
        private void btnSec20li_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int i = 0;
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                // Any exception in the loop is swallowed. Lines marked before the exception stay
                // selected, and the grid is still refreshed.
                try
                {
                    for (int ata = 0; ata < gridView2.RowCount; ata++)
                    {
                        var row = ((MarketPlaceOrderOrtakBarkod)gridView2.GetRow(ata)); i++;
                        foreach (var total in _dsCokluOzetSatir.Where(x => x.OrderNumber == row.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            total.sec = true;
                        }

                        // The counter goes up once per view row, not once per marked line. The
                        // loop stops after the twentieth row, or ends earlier if the view has
                        // fewer rows.
                        if (i == 20)
                        {
                            break;
                        }
                    }
                }
                catch { }
                gridView2.RefreshData();
            }
            else
            {
                // Same batch rule for the multi-line tab, but without exception handling.
                gridViewCokluSatir.PostEditor();
                for (int ata = 0; ata < gridViewCokluSatir.RowCount; ata++)
                {
                    var row = ((MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(ata)); i++;

                    foreach (var total in _dsCokluSatir.Where(x => x.OrderNumber == row.OrderNumber))
                    {
                        total.sec = true;
                    }

                    if (i == 20)
                    {
                        break;
                    }
                }
                gridViewCokluSatir.RefreshData();
            }
        }

        /// <summary>
        /// Rebuilds _dsSonuc from scratch and shows it in an F10 dialog. First every summary
        /// detail's sec flag is cleared. Then, for each visible summary row whose Cargo contains
        /// txtCargo's text (case-insensitive), matching detail lines are marked and added.
        /// </summary>
        private void btnFilitreliSonucGöster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dsSonuc.Clear();

            foreach (Ozet item in _dsOzet)
            {
                foreach (var item2 in item.Detay)
                {
                    item2.sec =false;
                }
            }

            for (int i = 0; i < gridViewOzet.RowCount; i++)
            {
                Ozet row = ((Ozet)gridViewOzet.GetRow(i));
                if (row.Cargo.ToUpper().Contains(txtCargo.Text.ToUpper()))
                {
                    var TrendyolStokKodu = "";
                    // With a quantity above zero, a detail must match both the cargo text and the
                    // quantity. For example, with txtCargo "xyz" and quantity 2, a line with
                    // provider "XYZ Kargo" and quantity 2 is selected, but the same provider with
                    // quantity 1 is not.
                    if (clcMiktar.EditValue.Tamsayi() > 0)
                    {
                        foreach (var deger in row.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) && x.Quantity == clcMiktar.Value)) { deger.sec = true; TrendyolStokKodu = deger.MerchantSku; }
                    }
                    else
                    {
                        // With quantity zero or less, either condition is enough. An empty
                        // txtCargo is contained in every string, so in that case every detail of
                        // the row is selected.
                        foreach (var deger in row.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) || x.Quantity == clcMiktar.Value)) { deger.sec = true; TrendyolStokKodu = deger.MerchantSku; }
                    }
                    gridViewOzet.FocusedRowHandle = i;
                    // Focuses the row and calls the focus handler directly with null arguments, so
                    // that handler must not depend on sender or e.
                    gridViewOzet_FocusedRowChanged(null, null);
                    // Only details marked in this pass are added, because all flags were cleared
                    // at the start.
                    if (row.Detay.Where(x => x.sec == true).Count() > 0)
                    {
                        _dsSonuc.AddRange(row.Detay.Where(x => x.sec == true).ToList());
                    }  
                }
            }
            
                var newFrm = new BririLix.UserControl.F10(_dsSonuc);
                BririLix.SharedForms.Loading.Close();
                newFrm.ShowDialog();
            
        }

        /// <summary>
        /// Same as the 20-row batch, but stops after 50 view rows.
        /// </summary>
        private void btnSec50li_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int i = 0;
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                try
                {
                    for (int ata = 0; ata < gridView2.RowCount; ata++)
                    {
                        var row = ((MarketPlaceOrderOrtakBarkod)gridView2.GetRow(ata)); i++;
                        foreach (var total in _dsCokluOzetSatir.Where(x => x.OrderNumber == row.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            total.sec = true;
                        }

                        // The count is per view row. With 30 visible rows, all 30 orders are
                        // marked and the loop ends without reaching 50.
                        if (i == 50)
                        {
                            break;
                        }
                    }
                }
                catch { }
                gridView2.RefreshData();
            }
            else
            {
                gridViewCokluSatir.PostEditor();
                for (int ata = 0; ata < gridViewCokluSatir.RowCount; ata++)
                {
                    var row = ((MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(ata)); i++;

                    foreach (var total in _dsCokluSatir.Where(x => x.OrderNumber == row.OrderNumber))
                    {
                        total.sec = true;
                    }

                    if (i == 50)
                    {
                        break;
                    }
                }
                gridViewCokluSatir.RefreshData();
            }
        }

        /// <summary>
        /// Same as the 20-row batch, but stops after 100 view rows.
        /// </summary>
        private void btnSec100lü_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int i = 0;
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                try
                {
                    for (int ata = 0; ata < gridView2.RowCount; ata++)
                    {
                        var row = ((MarketPlaceOrderOrtakBarkod)gridView2.GetRow(ata)); i++;
                        foreach (var total in _dsCokluOzetSatir.Where(x => x.OrderNumber == row.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            total.sec = true;
                        }

                        if (i == 100)
                        {
                            break;
                        }
                    }
                }
                catch { }
                gridView2.RefreshData();
            }
            else
            {
                gridViewCokluSatir.PostEditor();
                for (int ata = 0; ata < gridViewCokluSatir.RowCount; ata++)
                {
                    var row = ((MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(ata)); i++;

                    foreach (var total in _dsCokluSatir.Where(x => x.OrderNumber == row.OrderNumber))
                    {
                        total.sec = true;
                    }

                    if (i == 100)
                    {
                        break;
                    }
                }
                gridViewCokluSatir.RefreshData();
            }
        }

        /// <summary>
        /// On Yes, every item in the backing list is marked, including lines hidden by a grid
        /// filter. On No, only rows currently in the view are marked, through the grid cells.
        /// </summary>
        private void btnSecHepsi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var res = DevExpress.XtraEditors.XtraMessageBox.Show("Tüm Satirlar Seçilsi Mı?" + System.Environment.NewLine, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (res == DialogResult.Yes)
            {
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    foreach (var deger in _dsCokluOzetSatir) { deger.sec = true; }
                    gridView2.RefreshData();
                }
                else
                {
                    foreach (var deger in _dsCokluSatir) { deger.sec = true; }
                    gridViewCokluSatir.RefreshData();
                }
            }
            else
            {

                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    gridView2.PostEditor();
                    for (int ata = 0; ata < gridView2.RowCount; ata++)
                    {
                        // The loop index is used as a row handle. Handles 0 to RowCount-1 are the
                        // visible data rows.
                        gridView2.SetRowCellValue(ata, "sec", true);
                    }
                }
                else
                {
                    gridViewCokluSatir.PostEditor();
                    for (int ata = 0; ata < gridViewCokluSatir.RowCount; ata++)
                    {
                        gridViewCokluSatir.SetRowCellValue(ata, "sec", true);
                    }
                }

            }

        }

        /// <summary>
        /// Inverts sec on each visible row of the active tab's grid. Rows hidden by a filter keep
        /// their value.
        /// </summary>
        private void btnCokluTersi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                for (int ata = 0; ata < gridView2.RowCount; ata++)
                {

                    gridView2.SetRowCellValue(ata, "sec", !gridView2.GetRowCellValue(ata, "sec").getbool());
                }
            }
            else
            {
                gridViewCokluSatir.PostEditor();
                for (int ata = 0; ata < gridViewCokluSatir.RowCount; ata++)
                {
                    gridViewCokluSatir.SetRowCellValue(ata, "sec", !gridViewCokluSatir.GetRowCellValue(ata, "sec").getbool());
                }
            }
        }

        /// <summary>
        /// Clears sec on visible rows only. Lines hidden by a filter, or lines set through the
        /// backing list, keep their flag if they are not in the view.
        /// </summary>
        private void btnHicBiriCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                for (int ata = 0; ata < gridView2.RowCount; ata++)
                {

                    gridView2.SetRowCellValue(ata, "sec", false);
                }
            }
            else
            {
                gridViewCokluSatir.PostEditor();
                for (int ata = 0; ata < gridViewCokluSatir.RowCount; ata++)
                {
                    gridViewCokluSatir.SetRowCellValue(ata, "sec", false);
                }
            }
        }
        #endregion BtnClick

        #region Klasörleme
        private void btngorunumkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The file name is built from the layout folder, the fixed text "323", the user id
                // and the grid name. The delete handler builds the same path, so the two must stay
                // in step. Any failure is swallowed, and the user sees no message.
                string path = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + "323" + "_" + TeldaRia.Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewMarketOrder.Name + ".xml";
                gridViewMarketOrder.SaveLayoutToXml(path);
                _tl.ShowInformationMessage(this, this.Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Removes the saved layout file for this user and grid. If the file is missing, nothing
        /// happens, and errors are ignored without notice.
        /// </summary>
        private void btngorunumSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string path = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + "323" + "_" + TeldaRia.Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewMarketOrder.Name + ".xml";
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
