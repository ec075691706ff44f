/*
 * Handles the bulk ("DOKME") packaging step and batch row selection for a marketplace order form
 * that works on shared-barcode orders. The bulk handler checks the package grid, stamps the chosen
 * order lines with the bulk package and their full quantity, refreshes every grid, and then either
 * prints or loads the next unpackaged line into the package detail panel. The two selection
 * handlers walk the visible rows of the active multi-order grid and mark every line of each row's
 * order as selected, stopping after 200 or 500 rows. All handlers read and change the form's
 * shared lists, so pending grid edits are posted before those lists are read.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Reel.Core.Utilities.Results;
using ZallaNix.Entegrasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.Entegrasyon.mdl_323_MarketPlaceOrder_OrtakBarkod;

namespace BririLix.Entegrasyon
{
    public partial class frm_323_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Stamps bulk packaging on the lines that fit the current mode, then prints or shows the
        /// next line that still needs a package.
        /// </summary>
        private void btnDokme_Click(object sender, EventArgs e)
        {

            // Commits any cell still being edited in the package grid, so a quantity typed but not
            // yet committed is seen by the check below.
            gridViewPaket.PostEditor();

            // Any typed quantity stops the bulk step, because bulk takes each line's own Quantity
            // rather than user input.
            if (_dsPaketList.Where(x => x.VerilenMiktar > 0).Count() > 0)
            {
                _tl.ShowWarningMessage(this, this.Text, "Dökmede Miktar Yazmayınız Sistemde Tanımlı Olandan Verilir");
                return;
            }


            // The current package list must hold a row coded DOKME, or nothing is stamped.
            if (_dsPaketList.Where(x => x.PaketKodu == "DOKME").Count() == 0)
            {
                _tl.ShowWarningMessage(this, this.Text, "Paket Tanımı Yaptırınız.!");
                return;
            }

            // A DOKME row with zero or negative stock aborts. For example, DepodakiMiktar 0 shows
            // the warning and leaves every line unchanged.
            if (_dsPaketList.Where(x => x.PaketKodu == "DOKME" && x.DepodakiMiktar <= 0).Count() > 0)
            {
                _tl.ShowWarningMessage(this, this.Text, "Depodaki Miktar Yetersiz .!");
                return;
            }

            // In multi-order mode the selected tab decides whether the summary lines or the plain
            // multi-order lines are stamped.
            if (chcCoklu.Checked == true)
            {
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {

                    // Only selected lines whose SKU and quantity match the detail labels are
                    // stamped. With a label quantity of 3, only lines with Quantity 3 are stamped;
                    // other quantities of the same SKU stay unpackaged and come back through the
                    // loop below.
                    foreach (MarketPlaceOrderOrtakBarkod itemm in _dsCokluOzetSatir.Where(x => x.sec == true && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == Tools.getdeci(lblPaketMiktar.Text)))
                    {
                        // The whole line quantity goes as bulk, so PaketQuantity equals Quantity.
                        itemm.PaketQuantity = itemm.Quantity;
                        itemm.Paket = "DOKME";
                    }

                    RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);

                    #region Basım
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

                    // Once no selected line that needs a package is left without one, multi-order
                    // printing starts at once.
                    if (_dsCokluOzetSatir.Where(x => x.sec && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                    {
                        btnCokluYazdir_ItemClick(null, null);
                    }
                    else
                    {
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

                        // Only the first such line is loaded, because of the break at the end. Its
                        // SKU, barcode and quantity fill the detail labels so that it can be
                        // packaged next.
                        foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluOzetSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty))
                        {
                            lblPaketMiktar.Text = item.Quantity.ToString();
                            lblStok.Text = item.ProductName;
                            chcCoklu.Checked = true;

                            lblPaketStokkodu.Text = item.MerchantSku;
                            lblBarkod.Text = item.Barcode;
                            // Adds up the quantities of all selected lines with the same SKU and
                            // quantity. For example, three lines of quantity 2 give 6, which is
                            // sent with the barcode to fetch the package options.
                            lblSeciliSatirMiktar.Text = _dsCokluOzetSatir.Where(x => x.sec == true && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity).ToString();

                            IDataResult<List<PaketList>> cr = _mdl.PaketListe(item.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                            // On failure the warning is shown and the method returns, with the
                            // labels already set to the new line.
                            if (cr.Success == false)
                            {
                                _tl.ShowWarningMessage(this, Text, cr.Message);
                                return;
                            }
                            _dsPaketList = cr.Data;

                            // Clears the old binding before the freshly fetched list is bound and
                            // the columns are re-fitted.
                            gridControlPaket.DataSource = null;
                            gridControlPaket.DataSource = _dsPaketList;
                            gridViewPaket.RefreshData();
                            gridViewPaket.BestFitColumns();

                            dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

                            break;
                        }
                    }
                    #endregion
                }
                else
                {
                    // Same flow as the summary tab, but it stamps and scans the plain multi-order
                    // lines.
                    foreach (MarketPlaceOrderOrtakBarkod itemm in _dsCokluSatir.Where(x => x.sec == true && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == Tools.getdeci(lblPaketMiktar.Text)))
                    {
                        itemm.PaketQuantity = itemm.Quantity;
                        itemm.Paket = "DOKME";
                    }

                    RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);

                    #region Basım
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

                    if (_dsCokluSatir.Where(x => x.sec && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                    {
                        btnCokluYazdir_ItemClick(null, null);
                    }
                    else
                    {
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

                        foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty))
                        {

                            lblPaketMiktar.Text = item.Quantity.ToString();
                            lblStok.Text = item.ProductName;
                            chcCoklu.Checked = true;

                            lblPaketStokkodu.Text = item.MerchantSku;
                            lblBarkod.Text = item.Barcode;
                            lblSeciliSatirMiktar.Text = _dsCokluSatir.Where(x => x.sec == true && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity).ToString();

                            IDataResult<List<PaketList>> cr = _mdl.PaketListe(item.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                            if (cr.Success == false)
                            {
                                _tl.ShowWarningMessage(this, Text, cr.Message);
                                return;
                            }
                            _dsPaketList = cr.Data;

                            gridControlPaket.DataSource = null;
                            gridControlPaket.DataSource = _dsPaketList;
                            gridViewPaket.RefreshData();
                            gridViewPaket.BestFitColumns();

                            dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

                            break;
                        }
                    }

                    #endregion
                }
            }
            else
            {

                // In single-order mode every selected line is stamped, with no SKU or quantity
                // filter.
                foreach (MarketPlaceOrderOrtakBarkod item in _ds.Where(x => x.sec == true))
                {
                    item.PaketQuantity = item.Quantity;
                    item.Paket = "DOKME";
                }

                RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);

                #region Basım
                dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

                // Printing follows the flags in order: FYazidrma first, then TYazidrma, otherwise
                // the standard print. If lines still lack a package, only the panel is shown and
                // no next line is loaded.
                if (_ds.Where(x => x.sec && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty).Count() == 0)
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

                }
                else
                {
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

                }

                #endregion
            }

        }

        /// <summary>
        /// Selects the orders behind the first 200 visible rows of the active multi-order grid.
        /// </summary>
        private void btnSec200lu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ss = 0;

            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                // Any exception ends the loop without a message. Lines marked before it stay
                // selected, and the view is still refreshed.
                try
                {
                    // Rows are read in the view's displayed order, so the current sort and filter
                    // decide which orders get selected.
                    for (int i = 0; i < gridView2.RowCount; i++)
                    {
                        MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(i);

                        ss = ss + 1;
                        // Every line sharing the row's order number is selected, not only the
                        // visible row. One order can therefore add several lines.
                        foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluOzetSatir.Where(x => x.OrderNumber == row.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            item.sec = true;
                        }

                        // ss counts visible rows, not lines, so 200 rows can select more than 200
                        // lines. Fewer rows simply end the loop early.
                        if (ss == 200)
                        {
                            break;
                        }
                    }

                }
                catch (Exception)
                {


                }
                // Refreshes the view so the new selection marks are shown.
                gridView2.RefreshData();
            }
            else
            {
                gridViewCokluSatir.PostEditor();
                // Same selection over the plain multi-order grid, but with no exception guard
                // here.
                for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
                {
                    MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(i);

                    ss = ss + 1;
                    foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluSatir.Where(x => x.OrderNumber == row.OrderNumber))
                    {
                        item.sec = true;
                    }

                    if (ss == 200)
                    {
                        break;
                    }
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
        /// Same as the 200-row selection, with a limit of 500 visible rows.
        /// </summary>
        private void btnSec500lu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ss = 0;

            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                try
                {
                    for (int i = 0; i < gridView2.RowCount; i++)
                    {
                        MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(i);

                        ss = ss + 1;
                        foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluOzetSatir.Where(x => x.OrderNumber == row.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            item.sec = true;
                        }

                        // The loop stops once 500 rows have been handled, whatever the number of
                        // lines they selected.
                        if (ss == 500)
                        {
                            break;
                        }
                    }

                }
                catch (Exception)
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

                    ss = ss + 1;
                    foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluSatir.Where(x => x.OrderNumber == row.OrderNumber))
                    {
                        item.sec = true;
                    }

                    if (ss == 500)
                    {
                        break;
                    }
                }
                gridViewCokluSatir.RefreshData();
            }
        }
    }
}
