/*
 * Event handlers for one part of a marketplace order form. They cover starting a package split for
 * a single order, choosing a printer, setting the sec flag on order lines in batches, filtering
 * summary detail lines by cargo and quantity, saving or deleting per-user grid layouts, and
 * loading a date-ranged list into gridControlCikis. Most handlers call PostEditor first so a
 * pending checkbox edit is committed before sec is read. Selection changes are written straight
 * onto the list objects, so RefreshData is needed afterwards for the grids to show them.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using ReelClassLibrary;
using BririLix.SharedForms;
using BririLix.UserControl;
using static ZallaNix.Entegrasyon.mdl_460_MarketPlaceOrder_OrtakBarkod;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Reel.Core.Utilities.Results;
using System.Net.Http;
using DevExpress.XtraSpreadsheet.Model;
using DevExpress.XtraSpreadsheet.Fields;
using static ZallaNix.Entegrasyon.mdl_460_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod;
using Newtonsoft.Json;
using System.Security.Policy;

namespace BririLix.Entegrasyon
{
    public partial class frm_460_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region Paket Böl

        /// <summary>
        /// Copies the lines of the one selected row into _dsPaket and opens the split panel. Only
        /// more than one selected row is rejected, so with no row selected _dsPaket stays empty and
        /// the panel still opens.
        /// </summary>
        private void btnTekliSiparisPaketBol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits the checkbox currently being edited, so the last click is counted in the sec
            // filter below.
            gridViewMarketOrder.PostEditor();
            // Cleared first so lines from an earlier split do not stay in the panel.
            _dsPaket.Clear();
            if (_ds.Where(x => x.sec).Count() > 1)
            {
                _tl.MesajGoster(Text, "Paket Bölme İşlemi İçin Bir Siparis Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            foreach (var item in _ds.Where(x => x.sec))
            {
                // Each line keeps its original Quantity as Miktar, and YeniMiktar starts at 0.
                _dsPaket.Add(new Paket
                {
                    OrderLineId = item.ItemId,
                    StokKodu = item.MerchantSku,
                    Miktar = item.Quantity,
                    Stok = item.ProductName,
                    YeniMiktar = 0
                });
            }
            dockPaketBöl.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

        }

        #endregion

        #region Yazici

        /// <summary>
        /// Fills a one-column table with the name of each installed printer and shows it in F10.
        /// Only when f10.selected is true is the first column of the chosen row written into
        /// btnYazici.Text; cancelling keeps the previous printer text.
        /// </summary>
        private void Yazici()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Yazıcı");
            foreach (string printerName in PrinterSettings.InstalledPrinters)
            {
                dt.Rows.Add(printerName);
            }
            F10 f10 = new F10(dt, base.Size, base.Location);
            // The loading overlay opened by btnYazici_ButtonClick is closed here, before
            // ShowDialog blocks.
            SharedForms.Loading.Close();
            f10.ShowDialog();
            if (f10.selected == true)
            {
                btnYazici.Text = Tools.getstring(f10.GetValue(0));
            }
            // The dialog is disposed by hand because ShowDialog does not dispose a form when it
            // closes.
            f10.Dispose();
        }

        /// <summary>
        /// Shows the loading overlay and then lists printers. On an exception the overlay is closed
        /// and the full exception text is passed to _tl.MesajGoster while the form is disabled.
        /// </summary>
        private void btnYazici_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                Yazici();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Enabled = true;
            }
        }

        #endregion
        
        /// <summary>
        /// Before the editor opens, flips sec for every line in _dsCokluSatir with the focused
        /// row's OrderNumber and PackageNumber, so all lines of one package change together. The
        /// new value is the inverse of the focused row's value read before the loop. For example, a
        /// focused sec of false sets every matching line to true. All seven lists are then passed
        /// to RefreshGridView.
        /// </summary>
        private void gridViewCokluSatir_ShowingEditor(object sender, CancelEventArgs e)
        {
            gridViewCokluSatir.PostEditor();
            GridView view = sender as GridView;
            string OrderNumber = Tools.getstring(gridViewCokluSatir.GetFocusedRowCellValue(gridViewCokluSatir.Columns["OrderNumber"]));
            string PackageNumber = Tools.getstring(gridViewCokluSatir.GetFocusedRowCellValue(gridViewCokluSatir.Columns["PackageNumber"]));
            bool sec = Tools.getbool(gridViewCokluSatir.GetFocusedRowCellValue(gridViewCokluSatir.Columns["sec"]));
            foreach (MarketPlaceOrderOrtakBarkod r in _dsCokluSatir.Where(x => x.OrderNumber == OrderNumber && x.PackageNumber == PackageNumber))
            {
                r.sec = !sec;
            }
            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
        }

        /// <summary>
        /// Marks whole orders for the first 20 rows in the view's current visible order. The
        /// counter counts grid rows, not orders, so if two of those rows share an OrderNumber,
        /// fewer than 20 distinct orders end up selected.
        /// </summary>
        private void btnSec20li_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int sayi = 0;

            // On the pageCokluOzet tab, rows are read from gridView2 but the flags are set on
            // _dsCokluOzetSatir. On any other tab, both reading and marking use gridViewCokluSatir
            // and _dsCokluSatir.
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                // Any exception ends the loop silently; lines already marked stay marked.
                try
                {
                    for (int i = 0; i < gridView2.RowCount; i++)
                    {
                        MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(i);
                        sayi += 1;
                        foreach (MarketPlaceOrderOrtakBarkod r in _dsCokluOzetSatir.Where(x => x.OrderNumber == row.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            r.sec = true;
                        }
                        if (sayi == 20)
                        {
                            break;
                        }
                    }
                }
                catch
                {

                }
                // The flags were changed on the objects directly, so the view must reload them to
                // show the checks.
                gridView2.RefreshData();
            }
            else
            {
                gridViewCokluSatir.PostEditor();

                for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
                {
                    MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(i);
                    sayi += 1;
                    foreach (MarketPlaceOrderOrtakBarkod r in _dsCokluSatir.Where(x => x.OrderNumber == row.OrderNumber))
                    {
                        r.sec = true;
                    }
                    if (sayi == 20)
                    {
                        break;
                    }
                }

                gridViewCokluSatir.RefreshData();
            }

        }

        /// <summary>
        /// Clears every sec flag under _dsOzet so that only this filter's matches end up in
        /// _dsSonuc. Then, for each visible summary row whose Cargo contains txtCargo's text
        /// (case-insensitive), it marks detail lines whose CargoProviderName also contains that
        /// text. When clcMiktar is above 0, a line's Quantity must also equal it; for example, 2
        /// keeps only lines with Quantity 2. An empty txtCargo matches every row, because
        /// Contains("") is true.
        /// </summary>
        private void btnFilitreliSonucGöster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dsSonuc.Clear();
            foreach (Ozet r in _dsOzet)
            {
                foreach (MarketPlaceOrderOrtakBarkod r2 in r.Detay)
                {
                    r2.sec = false;
                }
            }

            for (int i = 0; i < gridViewOzet.RowCount; i++)
            {
                Ozet row = (Ozet)gridViewOzet.GetRow(i);
                if (row.Cargo.ToUpper().Contains(txtCargo.Text.ToUpper()))
                {
                    string merchant = "";
                    if (Tools.Tamsayi(clcMiktar.EditValue) > 0)
                    {
                        foreach (MarketPlaceOrderOrtakBarkod r in row.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) && x.Quantity == clcMiktar.Value))
                        {
                            r.sec = true;
                            merchant = r.MerchantSku;
                        }
                    }
                    else
                    {
                        foreach (MarketPlaceOrderOrtakBarkod r in row.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper())))
                        {
                            r.sec = true;
                            merchant = r.MerchantSku;
                        }
                    }
                    // Each matching row is focused in turn, and the focused-row handler is called
                    // directly with null sender and args.
                    gridViewOzet.FocusedRowHandle = i;
                    gridViewOzet_FocusedRowChanged(null, null);
                    // Only the marked lines of this row are appended, so _dsSonuc collects matches
                    // across all visible summary rows.
                    if (row.Detay.Where(x=> x.sec).Count() > 0)
                    {
                        _dsSonuc.AddRange(row.Detay.Where(x=>x.sec).ToList());
                    }
                }
            }

            // The collected lines are passed as a plain object, and the overlay is closed before
            // the modal dialog blocks.
            F10 f = new F10((object)_dsSonuc);
            SharedForms.Loading.Close();
            f.ShowDialog();
        }

        /// <summary>
        /// Same as the 20-row selection, but the counter stops at 50 grid rows instead.
        /// </summary>
        private void btnSec50li_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int sayi = 0;

            // Same branch as the 20-row selection: the summary tab reads gridView2 and marks
            // _dsCokluOzetSatir, any other tab uses gridViewCokluSatir.
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                try
                {
                    for (int i = 0; i < gridView2.RowCount; i++)
                    {
                        MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(i);
                        sayi += 1;
                        foreach (MarketPlaceOrderOrtakBarkod r in _dsCokluOzetSatir.Where(x => x.OrderNumber == row.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            r.sec = true;
                        }
                        if (sayi == 50)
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

                for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
                {
                    MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(i);
                    sayi += 1;
                    foreach (MarketPlaceOrderOrtakBarkod r in _dsCokluSatir.Where(x => x.OrderNumber == row.OrderNumber))
                    {
                        r.sec = true;
                    }
                    if (sayi == 50)
                    {
                        break;
                    }

                }

                gridViewCokluSatir.RefreshData();
            }
        }

        /// <summary>
        /// Same as the 20-row selection, but the counter stops at 100 grid rows; if the view has
        /// fewer rows, every visible row's order is marked.
        /// </summary>
        private void btnSec100lü_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int sayi = 0;

            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                try
                {
                    for (int i = 0; i < gridView2.RowCount; i++)
                    {
                        MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(i);
                        sayi += 1;
                        foreach (MarketPlaceOrderOrtakBarkod r in _dsCokluOzetSatir.Where(x => x.OrderNumber == row.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            r.sec = true;
                        }
                        if (sayi == 100)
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

                for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
                {
                    MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(i);
                    sayi += 1;
                    foreach (MarketPlaceOrderOrtakBarkod r in _dsCokluSatir.Where(x => x.OrderNumber == row.OrderNumber))
                    {
                        r.sec = true;
                    }
                    if (sayi == 100)
                    {
                        break;
                    }

                }

                gridViewCokluSatir.RefreshData();
            }

        }

        /// <summary>
        /// Both answers select rows. Yes sets sec on every item in _dsCokluSatir, including lines
        /// hidden by a grid filter. No sets sec only on the rows currently visible, through the
        /// grid.
        /// </summary>
        private void btnSecHepsi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult r = XtraMessageBox.Show("Tüm Satirlar Seçilsi Mı?" + System.Environment.NewLine ?? "", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r == DialogResult.Yes)
            {
                foreach (MarketPlaceOrderOrtakBarkod r2 in _dsCokluSatir)
                {
                    r2.sec = true;
                }
                gridViewCokluSatir.RefreshData();
            }
            else
            {
                gridViewCokluSatir.PostEditor();
                for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
                {
                    // SetRowCellValue writes through the grid to the bound object, so no separate
                    // RefreshData call is made on this branch.
                    gridViewCokluSatir.SetRowCellValue(i, "sec", true);
                }
            }

        }

        /// <summary>
        /// Inverts sec on each visible row only; rows hidden by a filter keep their value.
        /// </summary>
        private void btnCokluTersi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewCokluSatir.PostEditor();
            for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
            {
                // Reading the cell with Tools.getbool turns a missing value into a bool before it
                // is inverted.
                gridViewCokluSatir.SetRowCellValue(i, "sec", !Tools.getbool(gridViewCokluSatir.GetRowCellValue(i, "sec")));
            }
        }

        /// <summary>
        /// Clears sec on visible rows only; filtered-out lines in _dsCokluSatir stay selected.
        /// </summary>
        private void btnHicBiriCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewCokluSatir.PostEditor();
            for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
            {
                gridViewCokluSatir.SetRowCellValue(i, "sec", false);
            }
        }

        /// <summary>
        /// Saves gridViewMarketOrder's layout to LayOutFolder + "\" + "323_" + userid + "_" + view
        /// name + ".xml", so each user and each view get their own file. For example, userid 7
        /// gives "323_7_gridViewMarketOrder.xml". Any exception is swallowed, so a failed save
        /// simply shows no confirmation.
        /// </summary>
        private void btngorunumkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string filename = Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + 323.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewMarketOrder.Name + ".xml";
                gridViewMarketOrder.SaveLayoutToXml(filename);
                _tl.ShowInformationMessage(this, Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Builds the same path as the save handler so that this deletes the same file. Nothing
        /// happens if the file does not exist, and errors are swallowed.
        /// </summary>
        private void btngorunumSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string filename = Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + 323.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewMarketOrder.Name + ".xml";
                if (File.Exists(filename))
                {
                    File.Delete(filename);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same naming as the main grid, but uses gridViewCokluSatir's name so its layout file is
        /// kept separate.
        /// </summary>
        private void btngorunumkaydetCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string filename = Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + 323.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewCokluSatir.Name + ".xml";
                gridViewCokluSatir.SaveLayoutToXml(filename);
                _tl.ShowInformationMessage(this, Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Must build the same path as btngorunumkaydetCoklu_ItemClick, or the saved layout would
        /// not be the one removed.
        /// </summary>
        private void btngorunumSilCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string filename = Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + 323.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewCokluSatir.Name + ".xml";
                if (File.Exists(filename))
                {
                    File.Delete(filename);
                }
            }
            catch (Exception)
            {

            }
        }

      
        /// <summary>
        /// Passes only the date parts of the two pickers, so the time of day is dropped. On
        /// failure, data.Message is shown and the grid keeps its previous contents.
        /// </summary>
        private void btnCikisYapilanlar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                IDataResult<List<StokCikis>> data= _mdl.CikisYapilanStoklar(dtilkTarih.DateTime.Date, dtSonTarih.DateTime.Date);
                if(!data.Success)
                {
                    _tl.ShowWarningMessage(this, Text, data.Message);
                    return;
                }
                _dsCikisStok = data.Data;
                // The binding is cleared before the new list is attached, so the grid drops the
                // old list before taking the new one.
                gridControlCikis.DataSource = null;
                gridControlCikis.DataSource = _dsCikisStok;
                gridViewCikis.RefreshData() ;
                // Widens columns to fit the newly loaded values. Exceptions anywhere in this
                // handler are swallowed without any message.
                gridViewCikis.BestFitColumns();

            }
            catch (Exception)
            {
            }
        }
    }
}
