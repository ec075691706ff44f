/*
 * Fills the package-detail dock panel for a multi-order selection. The product comes from one of
 * two lists, picked by the active tab: _dsCokluOzetSatir with gridView2 on the summary page, or
 * _dsCokluSatir with gridViewCokluSatir otherwise. The chosen row's quantity, name, SKU and
 * barcode go into labels, and the quantities of ticked rows that match it are summed.
 * _mdl.PaketListe then returns packages for that barcode and total, which are bound to
 * gridControlPaket before dockPanelPaketDetay is shown.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraTab;
using Reel.Core.Utilities.Results;
using WelmeVia;
using ZallaNix;
using ZallaNix.Entegrasyon;
using static ZallaNix.Entegrasyon.mdl_414_MarketPlaceOrder_OrtakBarkod;
using JalmeRia;
using DalleDex;
using TeldaRia;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Security.Policy;
using System.Windows.Forms;
using Tools = TeldaRia.Tools;

namespace BririLix.Entegrasyon
{
    public partial class frm_414_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Click handler for the multi-order package button. Each branch repeats the same steps and
        /// differs only in the grid and list it reads, so a change in one branch usually needs
        /// copying to the other three.
        /// </summary>
        private void btnPaketBilgisiCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The selected tab decides the source: the summary page reads gridView2 and
                // _dsCokluOzetSatir, and any other page reads gridViewCokluSatir and
                // _dsCokluSatir.
                if (xtraTabControl1.SelectedTabPage==pageCokluOzet)
                {
                    var row = gridView2.GetFocusedRow() as MarketPlaceOrderOrtakBarkod;
                    // With no focused row, an empty instance is used so that row.sec can still be
                    // read without a null reference.
                    if (row == null)
                    {
                        row = new MarketPlaceOrderOrtakBarkod();
                    }
                    // When the focused row is not ticked, the handler searches the list for ticked
                    // package rows that have no Paket value yet instead of using the focused row.
                    if (!Tools.getbool(row.sec))
                    {
                        // Only the first matching row is used, because the loop breaks after
                        // filling the panel. If no row matches, nothing on the form changes.
                        foreach (var item in _dsCokluOzetSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == String.Empty))
                        {
                            lblPaketMiktar.Text = item.Quantity.ToString();
                            lblStok.Text = item.ProductName;
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = item.MerchantSku;
                            lblBarkod.Text = item.Barcode;
                            // Adds up the quantities of ticked rows with the same SKU and the same
                            // quantity. For example, three ticked rows of SKU A with quantity 2
                            // give "6", and a ticked SKU A row with quantity 3 is left out.
                            lblSeciliSatirMiktar.Text = _dsCokluOzetSatir.Where(x => x.sec == true && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity).ToString();
                            // The sum is read back from the label text with Tools.getdeci and
                            // passed to PaketListe along with the barcode.
                            var ins = _mdl.PaketListe(item.Barcode,Tools.getdeci(lblSeciliSatirMiktar.Text));
                            // On failure the model's message is shown and the handler stops. The
                            // labels above keep their new values, but the package grid and panel
                            // are left as they were.
                            if (!ins.Success)
                            {
                                _tl.ShowWarningMessage(this, Text, ins.Message);
                                return;
                            }
                            _dsPaketList = ins.Data;
                            // Clearing the data source before assigning the new list makes the
                            // grid bind again from scratch rather than keep the previous binding.
                            gridControlPaket.DataSource = null;
                            gridControlPaket.DataSource = _dsPaketList;
                            gridViewPaket.RefreshData();
                            gridViewPaket.BestFitColumns();
                            // The panel is shown only after the package list has loaded
                            // successfully.
                            dockPanelPaketDetay.Visibility = DockVisibility.Visible;
                            break;
                        }
                    }
                    else
                    {
                        // A ticked row that is not a package row ends the handler without changing
                        // anything.
                        if (!row.PaketMi)
                        {
                            return;
                        }
                        lblPaketMiktar.Text = row.Quantity.ToString();
                        lblStok.Text = row.ProductName;
                        chcCoklu.Checked = true;
                        lblPaketStokkodu.Text = row.MerchantSku;
                        lblBarkod.Text = row.Barcode;
                        // Same matching sum, but around the focused row's SKU and quantity, over
                        // the summary list.
                        lblSeciliSatirMiktar.Text = _dsCokluOzetSatir.Where(x => x.sec == true && x.MerchantSku == row.MerchantSku && x.Quantity == row.Quantity).Sum(x => x.Quantity).ToString();
                        var ins = _mdl.PaketListe(row.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                        if (!ins.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, ins.Message);
                            return;
                        }
                        _dsPaketList = ins.Data;
                        gridControlPaket.DataSource = null;
                        gridControlPaket.DataSource = _dsPaketList;
                        gridViewPaket.RefreshData();
                        gridViewPaket.BestFitColumns();
                        dockPanelPaketDetay.Visibility = DockVisibility.Visible;
                    }
                }
                else
                {
                    // Non-summary pages work the same way against the line grid and its list.
                    var row = gridViewCokluSatir.GetFocusedRow() as MarketPlaceOrderOrtakBarkod;
                    if (row == null)
                    {
                        row = new MarketPlaceOrderOrtakBarkod();
                    }
                    if (!Tools.getbool(row.sec))
                    {
                        // Same search as on the summary page, this time over _dsCokluSatir.
                        foreach (var item in _dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == String.Empty))
                        {
                            lblPaketMiktar.Text = item.Quantity.ToString();
                            lblStok.Text = item.ProductName;
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = item.MerchantSku;
                            lblBarkod.Text = item.Barcode;
                            lblSeciliSatirMiktar.Text = _dsCokluSatir.Where(x => x.sec == true && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity).ToString();
                            var ins = _mdl.PaketListe(item.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                            if (!ins.Success)
                            {
                                _tl.ShowWarningMessage(this, Text, ins.Message);
                                return;
                            }
                            _dsPaketList = ins.Data;
                            gridControlPaket.DataSource = null;
                            gridControlPaket.DataSource = _dsPaketList;
                            gridViewPaket.RefreshData();
                            gridViewPaket.BestFitColumns();
                            dockPanelPaketDetay.Visibility = DockVisibility.Visible;
                            break;
                        }
                    }
                    else
                    {
                        if (!row.PaketMi)
                        {
                            return;
                        }
                        lblPaketMiktar.Text = row.Quantity.ToString();
                        lblStok.Text = row.ProductName;
                        chcCoklu.Checked = true;
                        lblPaketStokkodu.Text = row.MerchantSku;
                        lblBarkod.Text = row.Barcode;
                        // The sum for the focused ticked row comes from the line list, so summary
                        // rows never count here.
                        lblSeciliSatirMiktar.Text = _dsCokluSatir.Where(x => x.sec == true && x.MerchantSku == row.MerchantSku && x.Quantity == row.Quantity).Sum(x => x.Quantity).ToString();
                        var ins = _mdl.PaketListe(row.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                        if (!ins.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, ins.Message);
                            return;
                        }
                        _dsPaketList = ins.Data;
                        gridControlPaket.DataSource = null;
                        gridControlPaket.DataSource = _dsPaketList;
                        gridViewPaket.RefreshData();
                        gridViewPaket.BestFitColumns();
                        dockPanelPaketDetay.Visibility = DockVisibility.Visible;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Empty handler: clicking the ribbon does nothing.
        /// </summary>
        private void ribbon_Click(object sender, EventArgs e)
        {

        }
    }
}
