/*
 * Assigns the bulk package code "DOKME" to selected marketplace order lines, and selects orders in
 * batches of 200 or 500. The grid collections _ds, _dsCokluSatir and _dsCokluOzetSatir share the
 * sec flag as the selection mark, and the Paket and PaketQuantity fields carry the chosen package.
 * Labels such as lblPaketStokkodu and lblPaketMiktar name the product now being packed, and
 * _dsPaketList feeds gridControlPaket. Printing runs only once no selected line with PaketMi true
 * still has an empty Paket; until then the package panel stays open for the next line.
 */
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Reel.Core.Utilities.Results;
using ReelClassLibrary;
using BririLix.Sistem;
using static ZallaNix.Entegrasyon.mdl_460_MarketPlaceOrder_OrtakBarkod;
using TeldaRia;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Entegrasyon
{
    public partial class frm_460_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Runs three checks against the package list before changing any line: no typed
        /// VerilenMiktar, a DOKME row present, and DOKME stock above zero. It then writes Paket and
        /// PaketQuantity on the matching lines.
        /// </summary>
        private void btnDokme_Click(object sender, EventArgs e)
        {
            // Commits the value still open in the package grid editor, so the VerilenMiktar check
            // below sees what the user just typed.
            gridViewPaket.PostEditor();

            // For bulk, the quantity is taken from the system definition, so any typed quantity
            // above zero stops the handler.
            if (_dsPaketList.Where(x => x.VerilenMiktar > 0).Count() > 0)
            {
                _tl.ShowWarningMessage(this, Text, "Dökmede Miktar Yazmayınız Sistemde Tanımlı Olandan Verilir");
                return;
            }

            if (_dsPaketList.Where(x => x.PaketKodu == "DOKME").Count() == 0)
            {
                _tl.ShowWarningMessage(this, Text, "Paket Tanımı Yaptırınız.!");
                return;
            }

            // Any DOKME row with DepodakiMiktar at zero or below blocks the assignment.
            if (_dsPaketList.Where(x => x.PaketKodu == "DOKME" && x.DepodakiMiktar <= 0).Count() > 0)
            {
                _tl.ShowWarningMessage(this, Text, "Depodaki Miktar Yetersiz .!");
                return;
            }

            // Multi-order mode works on the multi-order collections, chosen by the active tab;
            // otherwise the single-order list _ds is used.
            if (chcCoklu.Checked == true)
            {
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    // Only selected lines whose SKU and quantity match the labels are packed. For
                    // example, with lblPaketMiktar at 3, lines of that SKU with Quantity 3 get
                    // DOKME, while a line with Quantity 2 keeps an empty Paket and is loaded on a
                    // later pass.
                    var stk = _dsCokluOzetSatir.Where(x => x.sec == true && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == lblPaketMiktar.Text.getdeci()).ToList();
                    foreach (var item in stk)
                    {
                        item.PaketQuantity = item.Quantity;
                        item.Paket = "DOKME";
                    }
                    // Rebinds every grid so the new package values show before the remaining-lines
                    // check.
                    RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    // Prints only when no selected line that needs a package is left without one.
                    // btnCokluYazdir_ItemClick is called with null arguments.
                    if (_dsCokluOzetSatir.Where(x => x.sec == true && x.PaketMi == true && x.Paket.getstring() == string.Empty).Count() == 0)
                    {
                        btnCokluYazdir_ItemClick(null, null);
                    }
                    else
                    {
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                        // Loads just the first line still lacking a package; the break leaves the
                        // rest for the next package button click.
                        foreach (var item in this._dsCokluOzetSatir.Where(x => x.sec == true && x.PaketMi == true && x.Paket.getstring() == string.Empty))
                        {
                            lblPaketMiktar.Text = item.Quantity.ToString();
                            lblStok.Text = item.ProductName;
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = item.MerchantSku;
                            lblBarkod.Text = item.Barcode;
                            // Sums the quantity of all selected lines with the same SKU and
                            // quantity. For example, four selected lines of quantity 2 give 8, and
                            // that total is what PaketListe is asked to cover.
                            lblSeciliSatirMiktar.Text = this._dsCokluOzetSatir.Where(x => x.sec == true && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity).ToString();
                            // On failure the message is shown and the handler returns; lines
                            // already set to DOKME keep it.
                            var pckList = _mdl.PaketListe(item.Barcode, lblSeciliSatirMiktar.Text.getdeci());
                            if (!pckList.Success)
                            {
                                _tl.ShowWarningMessage(this, Text, pckList.Message);
                                return;
                            }

                            _dsPaketList = pckList.Data;
                            // Clearing DataSource before reassigning makes the grid rebind to the
                            // new list object.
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
                    // Same steps as the summary-tab branch but on _dsCokluSatir; the two branches
                    // must be changed together.
                    var stk = _dsCokluSatir.Where(x => x.sec == true && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == lblPaketMiktar.Text.getdeci()).ToList();
                    foreach (var item in stk)
                    {
                        item.PaketQuantity = item.Quantity;
                        item.Paket = "DOKME";
                    }

                    RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    if (_dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && x.Paket.getstring() == string.Empty).Count() == 0)
                    {
                        btnCokluYazdir_ItemClick(null, null);
                    }
                    else
                    {
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                        foreach (var item in this._dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && x.Paket.getstring() == string.Empty))
                        {
                            lblPaketMiktar.Text = item.Quantity.ToString();
                            lblStok.Text = item.ProductName;
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = item.MerchantSku;
                            lblBarkod.Text = item.Barcode;
                            lblSeciliSatirMiktar.Text = this._dsCokluSatir.Where(x => x.sec == true && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity).ToString();
                            var pckList = _mdl.PaketListe(item.Barcode, lblSeciliSatirMiktar.Text.getdeci());
                            if (!pckList.Success)
                            {
                                _tl.ShowWarningMessage(this, Text, pckList.Message);
                                return;
                            }

                            _dsPaketList = pckList.Data;
                            gridControlPaket.DataSource = null;
                            gridControlPaket.DataSource = _dsPaketList;
                            gridViewPaket.RefreshData();
                            gridViewPaket.BestFitColumns();
                            dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

                            break;
                        }
                    }
                }
                  
            } else
            {
                // In single mode, every selected line gets DOKME, with no SKU or quantity filter.
                var stk = _ds.Where(x => x.sec == true).ToList();
                foreach (var item in stk)
                {
                    item.PaketQuantity = item.Quantity;
                    item.Paket = "DOKME";
                }

                RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                if (_ds.Where(x => x.sec == true && x.PaketMi == true && x.Paket.getstring() == string.Empty).Count() == 0)
                {
                    // FYazidrma is checked before TYazidrma, so it wins when both are true;
                    // btnYazdir is the default print.
                    if (FYazidrma==true)
                    {
                        barButtonItem2_ItemClick(null, null);
                    }
                    else if (TYazidrma==true)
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
                    // Unlike multi mode, the panel is reopened without loading the next line into
                    // the labels.
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                }
            }


        }

        /// <summary>
        /// Marks orders as selected for up to 200 grid rows. The counter counts rows, not orders or
        /// lines: each row marks every line with its OrderNumber, so more than 200 lines can end up
        /// selected, and rows sharing an order still use up the count.
        /// </summary>
        private void btnSec200lu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var a = 0;
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                // Commits any pending cell edit before rows are read.
                gridView2.PostEditor();
                try
                {
                    for (int i = 0; i < gridView2.RowCount; i++)
                    {
                        // Reads rows by handle from 0 to RowCount - 1. A row that is not a
                        // MarketPlaceOrderOrtakBarkod makes the cast or the OrderNumber access
                        // throw, and the catch below then ends the loop with earlier marks kept.
                        MarketPlaceOrderOrtakBarkod clvw = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(i);
                        a++;
                        foreach (var item in _dsCokluOzetSatir.Where(x => x.OrderNumber == clvw.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                            item.sec = true;

                        if (a == 200)
                            break;
                    }
                }
                catch { }
                // Redraws the grid so the new sec checkboxes show.
                gridView2.RefreshData();
            }
            else
            {
                // This branch has no try/catch, so an exception here leaves the handler.
                gridViewCokluSatir.PostEditor();
                for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
                {
                    MarketPlaceOrderOrtakBarkod clvw = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(i);
                    a++;
                    foreach (var item in _dsCokluSatir.Where(x => x.OrderNumber == clvw.OrderNumber))
                        item.sec = true;

                    if (a == 200)
                        break;

                }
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
        /// Same steps as the 200 selector with a limit of 500; the two handlers must be kept in
        /// step.
        /// </summary>
        private void btnSec500lu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var a = 0;
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                try
                {
                    for (int i = 0; i < gridView2.RowCount; i++)
                    {
                        MarketPlaceOrderOrtakBarkod clvw = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(i);
                        a++;
                        foreach (var item in _dsCokluOzetSatir.Where(x => x.OrderNumber == clvw.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                            item.sec = true;

                        // Stops after the 500th row; orders in later rows stay unselected.
                        if (a == 500)
                            break;
                    }
                }
                catch { }
                gridView2.RefreshData();
            }
            else
            {
                gridViewCokluSatir.PostEditor();
                for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
                {
                    MarketPlaceOrderOrtakBarkod clvw = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(i);
                    a++;
                    foreach (var item in _dsCokluSatir.Where(x => x.OrderNumber == clvw.OrderNumber))
                        item.sec = true;

                    if (a == 500)
                        break;

                }
                gridViewCokluSatir.RefreshData();
            }

        }
    }
}
