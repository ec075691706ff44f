/*
 * Handles bulk ("DOKME") packaging and batch order selection on the marketplace shared-barcode
 * order form. The bulk button first checks the package list bound to the package grid. It then
 * stamps the matching selected order lines with the DOKME package and refreshes every order grid.
 * If no selected line still needs a package, it prints; otherwise it reopens the docked package
 * panel, in multi mode loading the package list for the next pending line. In multi mode the lines
 * come from the summary-detail or detail list, depending on the open tab; otherwise they come from
 * the main list. The two selection buttons tick every line of the orders shown in the first 200 or
 * 500 rows of the current grid.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using BririLix.Entegrasyon;
using BririLix.Sistem;
using ZallaNix;
using ZallaNix.Entegrasyon;
using static ZallaNix.Entegrasyon.mdl_414_MarketPlaceOrder_OrtakBarkod;
using Reel.Core.Utilities.Results;
using TeldaRia;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace BririLix.Entegrasyon
{
    public partial class frm_414_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        private void btnDokme_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited in the package grid, so the quantity checks
            // below see the typed value.
            gridViewPaket.PostEditor();


            // Bulk packaging takes its quantity from what the system holds, so any typed given
            // quantity (VerilenMiktar above zero) blocks the action.
            if (_dsPaketList.Where(x => x.VerilenMiktar > 0).Count() > 0)
            {


                _tl.ShowWarningMessage(this, Text, "Dökmede Miktar Yazmayınız Sistemde Tanımlı Olandan Verilir");

                return;
            }
            else
            {

                // A DOKME row must exist in the package list, and every DOKME row must have
                // warehouse stock above zero; zero or negative stock stops here.
                if (_dsPaketList.Where(x => x.PaketKodu == "DOKME").Count() == 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Paket Tanımı Yaptırınız.!");
                    return;
                }
                if (_dsPaketList.Where(x => x.PaketKodu == "DOKME" && x.DepodakiMiktar <= 0).Count() > 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Depodaki Miktar Yetersiz .!");

                    return;
                }


            }




            if (chcCoklu.Checked)
            {
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    // Only selected lines whose stock code and quantity match the labels of the
                    // line shown in the panel are stamped. Quantity is compared with the label
                    // text parsed by getdeci, so a line of quantity 3 is skipped while the label
                    // reads 2.
                    foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluOzetSatir.Where(x => x.sec == true && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == lblPaketMiktar.Text.getdeci()))
                    {
                        item.PaketQuantity = item.Quantity;
                        item.Paket = "DOKME";
                    }
                    // Refreshes the grids of all seven lists so the new package value shows. The
                    // panel is hidden until it is known whether work remains.
                    RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;


                    // When no selected line that needs a package (PaketMi) is still without one,
                    // the multi print runs and the handler ends; otherwise the panel stays open.
                    if (_dsCokluOzetSatir.Where(x => x.sec && x.PaketMi && x.Paket.getstring() == string.Empty).Count() == 0)
                    { btnCokluYazdir_ItemClick(null, null); return; }
                    else
                    {
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    }



                    // Loads only the first pending line, since the loop breaks after one pass. The
                    // labels are filled from it so the next DOKME click matches the same stock
                    // code and quantity.
                    foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluOzetSatir.Where(x => x.sec && x.PaketMi && x.Paket.getstring() == string.Empty))
                    {


                        lblPaketMiktar.Text = item.Quantity.ToString();
                        lblStok.Text = item.ProductName;
                        chcCoklu.Checked = true;
                        lblPaketStokkodu.Text = item.MerchantSku;
                        lblBarkod.Text = item.Barcode;
                        // Total quantity of all selected lines sharing this stock code and
                        // quantity. For example, three selected lines of one SKU with quantity 2
                        // give 6, which is passed to PaketListe as the amount to package.
                        lblSeciliSatirMiktar.Text = _dsCokluOzetSatir.Where(x => x.sec && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity).ToString();

                        var dt = _mdl.PaketListe(item.Barcode, lblSeciliSatirMiktar.Text.getdeci());
                        // On failure the warning is shown and the previous package list stays
                        // bound to the grid.
                        if (!dt.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, dt.Message);
                            return;
                        }
                        else
                        {
                            _dsPaketList = dt.Data;
                            // The grid is unbound before the new list is assigned, then its data
                            // is refreshed and its columns are fitted to the new content.
                            gridControlPaket.DataSource = null;
                            gridControlPaket.DataSource = _dsPaketList;
                            gridViewPaket.RefreshData();
                            gridViewPaket.BestFitColumns();
                            dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                        }
                        break;
                    }

                }
                else
                {

                    // Same flow as the summary tab, but over the detail list _dsCokluSatir.
                    foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluSatir.Where(x => x.sec == true && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == lblPaketMiktar.Text.getdeci()))
                    {
                        item.PaketQuantity = item.Quantity;
                        item.Paket = "DOKME";
                    }
                    RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

                    if (_dsCokluSatir.Where(x => x.sec && x.PaketMi && x.Paket.getstring() == string.Empty).Count() == 0)
                    { btnCokluYazdir_ItemClick(null, null); return; }
                    else
                    {
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

                    }

                    foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluSatir.Where(x => x.sec && x.PaketMi && x.Paket.getstring() == string.Empty))
                    {


                        lblPaketMiktar.Text = item.Quantity.ToString();
                        lblStok.Text = item.ProductName;
                        chcCoklu.Checked = true;
                        lblPaketStokkodu.Text = item.MerchantSku;
                        lblBarkod.Text = item.Barcode;
                        lblSeciliSatirMiktar.Text = _dsCokluSatir.Where(x => x.sec && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity).ToString();

                        var dt = _mdl.PaketListe(item.Barcode, lblSeciliSatirMiktar.Text.getdeci());
                        if (!dt.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, dt.Message);
                            return;
                        }
                        else
                        {
                            _dsPaketList = dt.Data;

                            gridControlPaket.DataSource = null;
                            gridControlPaket.DataSource = _dsPaketList;
                            gridViewPaket.RefreshData();
                            gridViewPaket.BestFitColumns();
                            dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                        }

                        break;
                    }
                }

            }
            else
            {
                // Single mode stamps every selected line of the main list, with no stock code or
                // quantity filter.
                foreach (MarketPlaceOrderOrtakBarkod item in _ds.Where(x => x.sec == true))
                {
                    item.PaketQuantity = item.Quantity;
                    item.Paket = "DOKME";
                }
                RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                // When nothing selected still lacks a package, one print path runs: FYazidrma wins
                // over TYazidrma, and the default print runs when neither is set. Unlike multi
                // mode, no next line is loaded when work remains; the panel is only shown again.
                if (_ds.Where(x => x.sec && x.PaketMi && x.Paket.getstring() == string.Empty).Count() == 0)
                {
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
                    return;
                }
                else
                {
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                }
            }
        }
        /// <summary>
        /// Ticks every line belonging to the orders in the first 200 rows of the current grid, so
        /// rows hidden by the grid's filter are only ticked through a shared order number.
        /// </summary>
        private void btnSec200lu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // i counts rows visited, and the loop stops after the 200th or at the end of a shorter
            // grid. For example, 350 rows gives rows 0 to 199.
            int i = 0;
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                // Any exception ends the loop quietly; lines ticked before it stay ticked, and the
                // grid is still refreshed.
                try
                {

                    for (int j = 0; j < gridView2.RowCount; j++)
                    {
                        var row = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(j);
                        i++;
                        // Every line in the summary-detail list with the same order number is
                        // selected, so one visible row can tick several lines of a multi-item
                        // order.
                        foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluOzetSatir.Where(x => x.OrderNumber == row.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            item.sec = true;
                        }

                        if (i == 200) break;
                    }
                }
                catch
                {

                }
                // Redraws the checkboxes, since the lines were changed in the list rather than
                // through the grid.
                gridView2.RefreshData();



            }
            else
            {
                // On the other tabs the detail grid and _dsCokluSatir are used, without the try
                // block or the date ordering.
                gridViewCokluSatir.PostEditor();
                for (int j = 0; j < gridViewCokluSatir.RowCount; j++)
                {
                    var row = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(j);
                    i++;
                    foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluSatir.Where(x => x.OrderNumber == row.OrderNumber))
                    {
                        item.sec = true;
                    }

                    if (i == 200) break;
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
        /// Same selection as the 200 button, but the counter stops after 500 rows.
        /// </summary>
        private void btnSec500lu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int i = 0;
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                try
                {

                    for (int j = 0; j < gridView2.RowCount; j++)
                    {
                        var row = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(j);
                        i++;
                        foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluOzetSatir.Where(x => x.OrderNumber == row.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            item.sec = true;
                        }

                        if (i == 500) break;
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
                for (int j = 0; j < gridViewCokluSatir.RowCount; j++)
                {
                    var row = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(j);
                    i++;
                    // Lines are matched by order number across the whole detail list, not only the
                    // visible rows.
                    foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluSatir.Where(x => x.OrderNumber == row.OrderNumber))
                    {
                        item.sec = true;
                    }

                    if (i == 500) break;
                }

                gridViewCokluSatir.RefreshData();
            }
        }
    }
}
