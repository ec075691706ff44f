/*
 * Assigns the "DOKME" package to selected order lines and bulk-selects orders on this form.
 * btnDokme_Click checks the package list in _dsPaketList, then stamps the package on the selected
 * lines of one of three collections, chosen by chcCoklu and the active tab. After refreshing all
 * grids, it either starts printing or loads the next line that still has no package into the
 * labels and the package grid. Those labels then drive the next click, so the button steps through
 * the groups one at a time. The 200 and 500 handlers mark every line of the first N visible orders
 * as selected.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraSpreadsheet.Commands;
using ZallaNix;
using ZallaNix.Entegrasyon;
using static ZallaNix.Entegrasyon.mdl_456_MarketPlaceOrder_OrtakBarkod;
using DalleDex;
using TeldaRia;
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace BririLix.Entegrasyon
{
    public partial class frm_456_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        private void btnDokme_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited, so VerilenMiktar values just typed into the package
            // grid are seen by the checks below.
            gridViewPaket.PostEditor();
            // Any positive entered quantity stops the method: on this path the quantity comes from
            // each line's own Quantity and is copied into PaketQuantity below.
            if (_dsPaketList.Where(x => x.VerilenMiktar>0).Count() >0)
            {
                _tl.ShowWarningMessage(this, Text, "Dökmede Miktar Yazmayınız Sistemde Tanımlı Olandan Verilir");
                return;
            }

            // The loaded package list must contain a row whose PaketKodu is "DOKME"; without it
            // nothing is changed.
            if (_dsPaketList.Where(x => x.PaketKodu == "DOKME").Count() == 0)
            {
                _tl.ShowWarningMessage(this, Text, "Paket Tanımı Yaptırınız.!");
                return;
            }
            // A DOKME row with DepodakiMiktar of 0 or less stops the method, e.g. 0 stops and 1
            // passes.
            if (_dsPaketList.Where(x => x.PaketKodu == "DOKME" && x.DepodakiMiktar<=0).Count() >0)
            {
                _tl.ShowWarningMessage(this, Text, "Depodaki Miktar Yetersiz .!");
                return;
            }


            // chcCoklu chooses the multi-line collections; when unchecked, the selected rows of
            // _ds are used instead.
            if (chcCoklu.Checked)
            {
                // The active tab decides whether the summary-line collection or the per-line
                // collection is updated. Apart from that, the two branches run the same steps.
                if (xtraTabControl1.SelectedTabPage== pageCokluOzet)
                {
                    // Only selected lines whose SKU and quantity match the labels get the package.
                    // With a label quantity of 3, lines of the same SKU with quantity 2 stay
                    // unassigned for a later pass.
                    foreach (var item in _dsCokluOzetSatir.Where(x => x.sec == true && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == Tools.getdeci(lblPaketMiktar.Text)))
                    {
                        item.PaketQuantity = item.Quantity;
                        item.Paket = "DOKME";
                    }

                    RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    // When every selected line with PaketMi set now has a package, multi printing
                    // starts at once through its handler, called with null arguments.
                    if (_dsCokluOzetSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                    {
                        btnCokluYazdir_ItemClick(null, null);
                    }    
                    else
                    {
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;  
                        // Otherwise the first still-unassigned line fills the labels, and its
                        // package list is fetched. The break stops after that line, so each
                        // further click handles the next SKU and quantity group.
                        foreach (var item in _dsCokluOzetSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty))
                        {
                            lblPaketMiktar.Text = item.Quantity.ToString();
                            lblStok.Text = item.ProductName;
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = item.MerchantSku;
                            lblBarkod.Text = item.Barcode;
                            // Sums the matching selected lines, e.g. three lines of quantity 2
                            // give 6. PaketListe receives this total together with the barcode.
                            lblSeciliSatirMiktar.Text = _dsCokluOzetSatir.Where(x => x.sec == true && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity).ToString();
                            var result = _mdl.PaketListe(item.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                            // On failure the panel stays visible with the previous package list
                            // and the label values just written.
                            if (!result.Success)
                            {
                                _tl.ShowWarningMessage(this, Text, result.Message);
                                return;
                            }

                            _dsPaketList = result.Data;
                            // Clearing DataSource before reassigning makes the grid rebind to the
                            // new list.
                            gridControlPaket.DataSource = null;
                            gridControlPaket.DataSource = _dsPaketList;
                            gridViewPaket.RefreshData();
                            gridViewPaket.BestFitColumns();
                            dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                            break;
                        }
                    }
                } 
                else
                {
                    // Same steps as the summary branch, applied to _dsCokluSatir.
                    foreach (var item in _dsCokluSatir.Where(x => x.sec == true && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == Tools.getdeci(lblPaketMiktar.Text)))
                    {
                        item.PaketQuantity = item.Quantity;
                        item.Paket = "DOKME";
                    }

                    RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    if (_dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                    {
                        btnCokluYazdir_ItemClick(null, null);
                    }    
                    else
                    {
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;   
                        // Loads the first remaining unassigned line of _dsCokluSatir and stops
                        // after it, as in the summary branch.
                        foreach (var item in _dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty))
                        {
                            lblPaketMiktar.Text = item.Quantity.ToString();
                            lblStok.Text = item.ProductName;
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = item.MerchantSku;
                            lblBarkod.Text = item.Barcode;
                            lblSeciliSatirMiktar.Text = _dsCokluSatir.Where(x => x.sec == true && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity).ToString();
                            var result = _mdl.PaketListe(item.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                            if (!result.Success)
                            {
                                _tl.ShowWarningMessage(this, Text, result.Message);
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
                    }
                }
            }
            else
            {
                // In single mode every selected line in _ds gets the package, with no SKU or
                // quantity filter.
                foreach (var item in _ds.Where(x => x.sec == true))
                {
                    item.PaketQuantity = item.Quantity;
                    item.Paket = "DOKME";
                }

                RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

                // Printing starts only when no selected line with PaketMi set is still without a
                // package.
                if (_ds.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                {
                    // The flags are tested in order, so FYazidrma wins over TYazidrma when both
                    // are set, and btnYazdir is the fallback.
                    if (FYazidrma)
                    {
                        barButtonItem2_ItemClick(null, null);
                    }
                    else if (TYazidrma)
                    {
                        barButtonItem1_ItemClick(null, null);
                    }
                    else
                    {
                        btnYazdir_ItemClick(null, null);
                    }
                }
                else
                {
                    // Here the panel is only shown again; the package list is not reloaded as it
                    // is in multi mode.
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;  
                }

            }
        }

        /// <summary>
        /// sayi counts grid rows, not lines. Each row's OrderNumber selects every line of that
        /// order in the backing collection, so more than 200 lines can end up selected when orders
        /// have several lines.
        /// </summary>
        private void btnSec200lu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int  sayi = 0;
            // The active tab picks the grid to read rows from and the collection to mark.
            if (xtraTabControl1.SelectedTabPage== pageCokluOzet)
            {
                gridView2.PostEditor();
                // Exceptions in the loop are swallowed: selections made before the exception are
                // kept, and the grid still refreshes.
                try
                {
                    // GetRow follows the view's current sort and filter, so the first 200 rows in
                    // display order are taken, or all rows if there are fewer.
                    for (int i = 0; i < gridView2.RowCount; i++)
                    {
                        MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(i);
                        sayi++;
                        foreach (var item in _dsCokluOzetSatir.Where(x=>x.OrderNumber == row.OrderNumber).OrderBy(x=>x.OrderCreatedDate))
                        {
                            item.sec = true;
                        }
                        // Stops once 200 rows have been processed.
                        if (sayi == 200)
                            break;
                    }
                }
                catch (Exception)
                {
                }
                // Refreshes the view so the new sec values are shown.
                gridView2.RefreshData();
            }
            else
            {
                // This branch has no try/catch, so an exception in the loop leaves the handler.
                gridViewCokluSatir.PostEditor();
                for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
                {
                    MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(i);
                    sayi++;

                    // All lines with the same OrderNumber are marked, not only the displayed row.
                    foreach (var item in _dsCokluSatir.Where(x=>x.OrderNumber == row.OrderNumber))
                    {
                        item.sec = true;
                    }
                    if (sayi == 200)
                        break;
                }
                // Refreshes the per-line view so the new sec values are shown.
                gridViewCokluSatir.RefreshData();

            }
        }

        private void labelControl9_Click(object sender, EventArgs e)
        {

        }

        private void panelControl3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Same as the 200 handler with a limit of 500 rows: every line of each counted order is
        /// marked.
        /// </summary>
        private void btnSec500lu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int sayi = 0;
            // The active tab picks the grid to read rows from and the collection to mark.
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                // Exceptions in the loop are swallowed, and the selections made so far stay.
                try
                {
                    for (int i = 0; i < gridView2.RowCount; i++)
                    {
                        MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(i);
                        sayi++;
                        foreach (var item in _dsCokluOzetSatir.Where(x => x.OrderNumber == row.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            item.sec = true;
                        }
                        // Stops once 500 rows have been processed.
                        if (sayi == 500)
                            break;
                    }
                }
                catch (Exception)
                {
                }
                gridView2.RefreshData();
            }
            else
            {
                // This branch has no try/catch, so an exception in the loop leaves the handler.
                gridViewCokluSatir.PostEditor();
                for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
                {
                    MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(i);
                    sayi++;

                    // All lines with the same OrderNumber are marked, not only the displayed row.
                    foreach (var item in _dsCokluSatir.Where(x => x.OrderNumber == row.OrderNumber))
                    {
                        item.sec = true;
                    }
                    if (sayi == 500)
                        break;
                }
                gridViewCokluSatir.RefreshData();

            }
        }
    }
}
