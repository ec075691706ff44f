/*
 * Handles the ribbon buttons and grid styling for the marketplace order form. The bulk-selection
 * handlers set the sec flag on order lines in one of two ways, depending on the selected tab page:
 * through the backing lists _dsCokluOzetSatir or _dsCokluSatir, matched by OrderNumber, or through
 * the grid cells directly. The filtered-result handler walks the summary grid, marks the detail
 * lines that match the cargo text and quantity, collects them into _dsSonuc and shows them in an
 * F10 dialog. The layout handlers save or delete per-user XML grid layouts, and another handler
 * loads exited stock for a date range.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Reel.Core.Utilities.Results;
using ReelClassLibrary;
using BririLix.Sistem;
using BririLix.UserControl;
using ZallaNix;
using static ZallaNix.Entegrasyon.mdl_456_MarketPlaceOrder_OrtakBarkod;
using DalleDex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Entegrasyon
{
    public partial class frm_456_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        /// <summary>
        /// 20 ADET SEÇ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSec20li_ItemClick(object sender, ItemClickEventArgs e)
        {

            // i counts grid rows visited, not lines marked; one row can mark several list items
            // that share its OrderNumber.
            int i = 0;
            // The selected tab decides which grid and which backing list are used. gridView2 pairs
            // with _dsCokluOzetSatir, and gridViewCokluSatir pairs with _dsCokluSatir.
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                // Commits any pending cell edit so that a checkbox being edited is written before
                // rows are read.
                gridView2.PostEditor();

                try
                {
                    // RowCount counts the rows the view currently shows, so filtered-out rows are
                    // never reached here and the selection follows the grid's visible order.
                    for (int r = 0; r < gridView2.RowCount; r++)
                    {
                        MarketPlaceOrderOrtakBarkod tt = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(r);
                        i++;
                        // Every list item with the same OrderNumber as the visited row is marked,
                        // so one row can mark several items. The OrderBy only changes the visiting
                        // order; every match is marked either way.
                        foreach (var item in _dsCokluOzetSatir.Where(x => x.OrderNumber == tt.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            item.sec = true;
                        }

                        // Stops after the twentieth visited row, so at most 20 rows take part;
                        // with 12 visible rows, all 12 are processed and the loop ends normally.
                        if (i == 20)
                        {
                            break;
                        }

                    }
                }
                catch
                {

                }
                // The flags were changed on the objects themselves, so the grid must re-read its
                // data to show the new checkbox states.
                gridView2.RefreshData();
            }
            else
            {
                // This branch has no try/catch, so a failing cast here propagates to the caller.
                gridViewCokluSatir.PostEditor();
                for (int r = 0; r < gridViewCokluSatir.RowCount; r++)
                {
                    MarketPlaceOrderOrtakBarkod tt = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(r);
                    i++;
                    foreach (var item in _dsCokluSatir.Where(x => x.OrderNumber == tt.OrderNumber))
                    {
                        item.sec = true;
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
        /// Marks every detail line in the visible summary rows that matches the cargo filter and
        /// quantity, gathers the marked lines and opens them in an F10 dialog.
        /// </summary>
        private void btnFilitreliSonucGöster_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Cleared first so that lines from a previous run do not carry into this result.
            _dsSonuc.Clear();
            F10 fr10;

            // Resets sec on every detail line of _dsOzet, including rows hidden by the grid
            // filter, so that only lines matched in this run stay selected.
            foreach (var item in _dsOzet)
            {
                foreach (var item2 in item.Detay)
                {
                    item2.sec = false;
                }
            }
            for (int i = 0; i < gridViewOzet.RowCount; i++)
            {
                Ozet tt = (Ozet)gridViewOzet.GetRow(i);
                // A case-insensitive substring match on the row's Cargo; an empty txtCargo matches
                // every row, because every string contains the empty string.
                if (tt.Cargo.ToUpper().Contains(txtCargo.Text.ToUpper()))
                {
                    string sku = "";

                    // With a quantity above zero, a line must match both the cargo text and the
                    // exact quantity. For example, with cargo "abc" and quantity 2, a line "ABC
                    // Kargo" with quantity 2 is marked and the same line with quantity 3 is not.
                    if (TeldaRia.Tools.Tamsayi(clcMiktar.EditValue) > 0)
                    {
                        foreach (var item in tt.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) && x.Quantity == clcMiktar.Value))
                        {
                            item.sec = true;
                            sku = item.MerchantSku;
                        }
                    }
                    else
                    {
                        // With no positive quantity, either condition is enough. An empty cargo
                        // text therefore marks every line, and a line whose Quantity equals the
                        // editor value is marked whatever its cargo.
                        foreach (var item in tt.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) || x.Quantity == clcMiktar.Value))
                        {
                            item.sec = true;
                            sku = item.MerchantSku;
                        }
                    }
                    // Focuses each matching row and runs the focused-row handler directly, passing
                    // null for sender and args.
                    gridViewOzet.FocusedRowHandle = i;
                    gridViewOzet_FocusedRowChanged(null, null);
                    // Only rows that ended up with at least one marked detail line add lines to
                    // the result.
                    if (tt.Detay.Where(x => x.sec).Count() > 0)
                    {
                        _dsSonuc.AddRange(tt.Detay.Where(x => x.sec).ToList());
                    }

                }
            }
            // F10 receives the accumulated _dsSonuc list; the loading form is closed before the
            // modal dialog blocks.
            fr10 = new UserControl.F10(_dsSonuc);
            SharedForms.Loading.Close();
            fr10.ShowDialog();
        }

        /// <summary>
        /// 50 ADES SEÇ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSec50li_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same as the 20-row handler, with a limit of 50 visited rows.
            int i = 0;
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                try
                {
                    for (int r = 0; r < gridView2.RowCount; r++)
                    {
                        MarketPlaceOrderOrtakBarkod tt = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(r);
                        i++;
                        foreach (var item in _dsCokluOzetSatir.Where(x => x.OrderNumber == tt.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            item.sec = true;
                        }

                        if (i == 50)
                        {
                            break;
                        }

                    }
                }
                catch
                {

                }
                gridView2.RefreshData();
            }
            else
            {
                gridViewCokluSatir.PostEditor();
                for (int r = 0; r < gridViewCokluSatir.RowCount; r++)
                {
                    MarketPlaceOrderOrtakBarkod tt = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(r);
                    i++;
                    foreach (var item in _dsCokluSatir.Where(x => x.OrderNumber == tt.OrderNumber))
                    {
                        item.sec = true;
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
        /// 100 ADEDI SEÇ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSec100lü_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same as the 20-row handler, with a limit of 100 visited rows.
            int i = 0;
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                try
                {
                    for (int r = 0; r < gridView2.RowCount; r++)
                    {
                        MarketPlaceOrderOrtakBarkod tt = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(r);
                        i++;
                        foreach (var item in _dsCokluOzetSatir.Where(x => x.OrderNumber == tt.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            item.sec = true;
                        }

                        if (i == 100)
                        {
                            break;
                        }

                    }
                }
                catch
                {

                }
                gridView2.RefreshData();
            }
            else
            {
                gridViewCokluSatir.PostEditor();
                for (int r = 0; r < gridViewCokluSatir.RowCount; r++)
                {
                    MarketPlaceOrderOrtakBarkod tt = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(r);
                    i++;
                    foreach (var item in _dsCokluSatir.Where(x => x.OrderNumber == tt.OrderNumber))
                    {
                        item.sec = true;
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
        /// TÜMÜNÜ SEÇ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSecHepsi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Yes marks every item in the backing list, including rows hidden by a grid filter; No
            // marks only the rows the grid currently shows.
            DialogResult dlg = XtraMessageBox.Show($"Tüm Satirlar Seçilsi Mı?{Environment.NewLine}", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlg == DialogResult.Yes)
            {
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    foreach (var item in _dsCokluOzetSatir)
                    {
                        item.sec = true;
                    }
                    gridView2.RefreshData();
                }
                else
                {
                    foreach (var item in _dsCokluSatir)
                    {
                        item.sec = true;
                    }
                    gridViewCokluSatir.RefreshData();
                }

            }
            else
            {
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    // The No branch writes through the view, so it reaches only visible rows,
                    // using the loop index as the row handle.
                    gridView2.PostEditor();
                    for (int i = 0; i < gridView2.RowCount; i++)
                    {
                        gridView2.SetRowCellValue(i, "sec", true);
                    }
                }
                else
                {
                    gridViewCokluSatir.PostEditor();
                    for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
                    {
                        gridViewCokluSatir.SetRowCellValue(i, "sec", true);
                    }
                }
            }

        }

        /// <summary>
        /// TERSİNİ SEÇ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCokluTersi_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {

                gridView2.PostEditor();
                // Inverts each visible row's sec value; getbool turns the cell value into a bool
                // before it is negated.
                for (int i = 0; i < gridView2.RowCount; i++)
                {
                    // Each row is read and written in the same step, so every visible row is
                    // flipped exactly once.
                    gridView2.SetRowCellValue(i, "sec", !TeldaRia.Tools.getbool(gridView2.GetRowCellValue(i, "sec")));
                }
            }
            else
            {

                gridViewCokluSatir.PostEditor();
                for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
                {
                    gridViewCokluSatir.SetRowCellValue(i, "sec", !TeldaRia.Tools.getbool(gridViewCokluSatir.GetRowCellValue(i, "sec")));
                }
            }
        }

        /// <summary>
        /// HİÇ BİRİNİ SEÇME
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHicBiriCoklu_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                // Clears sec on visible rows only; items hidden by a filter keep their current
                // flag.
                gridView2.PostEditor();
                for (int i = 0; i < gridView2.RowCount; i++)
                {
                    gridView2.SetRowCellValue(i, "sec", false);
                }
            }
            else
            {
                gridViewCokluSatir.PostEditor();
                for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
                {
                    gridViewCokluSatir.SetRowCellValue(i, "sec", false);
                }
            }
        }

        /// <summary>
        /// GÖRÜNÜMÜ KAYDET
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btngorunumkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The path is built as LayOutFolder\456_<userid>_<grid name>.xml. For user 7, for
                // example, this gives 456_7_gridViewMarketOrder.xml, so each user gets a separate
                // layout for this grid.
                string path = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" +
                              456.ToString() + "_" +
                              TeldaRia.Utilities.Oturum.o.session.userid.ToString() + "_" +
                              gridViewMarketOrder.Name + ".xml";

                // Writes the current column layout to that file; the message is shown only if
                // saving does not throw.
                gridViewMarketOrder.SaveLayoutToXml(path);
                _tl.ShowInformationMessage(this, this.Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// GÖRÜNÜMÜ SİL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btngorunumSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Builds the same path as the save handler, so it removes exactly the file that
                // handler writes.
                string path = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" +
                              456.ToString() + "_" +
                              TeldaRia.Utilities.Oturum.o.session.userid.ToString() + "_" +
                              gridViewMarketOrder.Name + ".xml";

                // The delete runs only when the file exists. No message is shown, and any
                // exception is swallowed.
                if (File.Exists(path))
                {
                    File.Delete(path);

                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// ÇOKLUDA GÖRÜNÜMÜ KAYDET
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btngorunumkaydetCoklu_ItemClick(object sender, ItemClickEventArgs e)

        {
            try
            {
                // The same naming scheme is used with gridViewCokluSatir's name, so this grid's
                // layout is kept in a separate file beside the main grid's.
                string path = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" +
                              456.ToString() + "_" +
                              TeldaRia.Utilities.Oturum.o.session.userid.ToString() + "_" +
                              gridViewCokluSatir.Name + ".xml";

                gridViewCokluSatir.SaveLayoutToXml(path);
                _tl.ShowInformationMessage(this, this.Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// ÇOKLUDA GÖNÜMÜ SİL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btngorunumSilCoklu_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {
                // Matches the path built by the multi-line save handler.
                string path = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" +
                              456.ToString() + "_" +
                              TeldaRia.Utilities.Oturum.o.session.userid.ToString() + "_" +
                              gridViewCokluSatir.Name + ".xml";

                if (File.Exists(path))
                {
                    File.Delete(path);

                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// ÇIKIŞ YAPILANLAR
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCikisYapilanlar_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {
                // Only the date parts of both pickers are passed, so any time of day set on them
                // is dropped.
                IDataResult<List<StokCikis>> result = _mdl.CikisYapilanStoklar(dtilkTarih.DateTime.Date, dtSonTarih.DateTime.Date);
                // On failure the warning is shown and the existing grid data is left as it was.
                if (!result.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, result.Message);
                    return;
                }

                // The loaded list replaces the stored _dsCikisStok.
                _dsCikisStok = result.Data;
                // Setting the data source to null before assigning the new list makes the grid
                // rebind, even when the same list object is assigned again.
                gridControlCikis.DataSource = null;
                gridControlCikis.DataSource = _dsCikisStok;
                gridViewCikis.RefreshData();
                // Columns are resized to fit the newly loaded content.
                gridViewCikis.BestFitColumns();


            }
            catch (Exception ex)
            {

            }
        }

        private void btnCikisYapilanlarExceleAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the rows currently in the exited-stock grid to an XLSX file.
            _tl.ExportToXLSX(this, gridViewCikis);
        }

        /// <summary>
        /// Colours a cell red when its agreed delivery date has passed, and highlights the focused
        /// row.
        /// </summary>
        private void gridViewMarketOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var viewNew = sender as GridView;
            // Negative handles are DevExpress's special rows, such as group rows, which have no
            // data object to read.
            if (e.RowHandle < 0) return;
            // The delivery date is read for every cell in the row, but only the AgreedDeliveryDate
            // column uses it below.
            DateTime dt = TeldaRia.Tools.getdate(viewNew.GetRowCellValue(e.RowHandle, viewNew.Columns["AgreedDeliveryDate"]));
            // A cell counts as overdue when the current time is later than the agreed date. For
            // example, a date of today at midnight is already overdue by midday.
            if (e.Column.FieldName == "AgreedDeliveryDate" && DateTime.Now > dt)
            {
                e.Appearance.BackColor = Color.FromArgb(186, 43, 0);
                e.Appearance.ForeColor = Color.White;
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);

            }

            // This check runs after the overdue one, so on the focused row its colours override
            // the overdue red; the font is still bolded from the earlier step.
            if (e.RowHandle == viewNew.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.FromArgb(255, 215, 125);
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);


            }



        }

        private void gridViewCoklu_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }
    }
}
