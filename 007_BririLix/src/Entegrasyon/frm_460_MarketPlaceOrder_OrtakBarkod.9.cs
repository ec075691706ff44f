/*
 * Opens the package-detail dock panel for a multi-item marketplace order row that is flagged as a
 * package. The selected tab decides the source: the summary page reads gridView2 and
 * _dsCokluOzetSatir, and any other page reads gridViewCokluSatir and _dsCokluSatir. If the focused
 * row is not ticked, the first ticked package row with an empty Paket is used; otherwise the
 * focused row itself is used. The labels are filled, the quantities of matching ticked rows are
 * summed, and _mdl.PaketListe is called with that total. The result is bound to gridControlPaket,
 * and any exception is swallowed silently.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using Microsoft.VisualBasic.ApplicationServices;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using ReelClassLibrary;
using ZallaNix;
using ZallaNix.Entegrasyon;
using JalmeRia;
using TeldaRia;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Runtime.ConstrainedExecution;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace BririLix.Entegrasyon
{
    public partial class frm_460_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void btnPaketBilgisiCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                // Both branches run the same steps. They differ only in which grid gives the
                // focused row and which list is searched and summed.
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    // GetFocusedRow gives null when no row is focused. The empty replacement row
                    // then reads as not ticked, so control goes to the search path instead of
                    // failing.
                    ZallaNix.Entegrasyon.mdl_460_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod row2 = (ZallaNix.Entegrasyon.mdl_460_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod)gridView2.GetFocusedRow();
                    if (row2 == null)
                        row2 = new ZallaNix.Entegrasyon.mdl_460_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod();

                    // When the focused row is not ticked, the loop takes the first ticked package
                    // row that has no Paket yet and stops at the break. If no row matches, no
                    // label or panel changes.
                    if (!Tools.getbool(row2.sec))
                    {

                        foreach (var item in _dsCokluOzetSatir.Where(x => x.sec && x.PaketMi && Tools.getstring(x.Paket) == string.Empty))
                        {
                            lblPaketMiktar.Text = item.Quantity.ToString();
                            lblStok.Text = item.ProductName;
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = item.MerchantSku;
                            lblBarkod.Text = item.Barcode;
                            // Only ticked rows with the same MerchantSku and the same Quantity are
                            // counted. For example, three ticked rows of one SKU with Quantity 2
                            // give 6, while a ticked row of that SKU with Quantity 3 is left out.
                            lblSeciliSatirMiktar.Text = _dsCokluOzetSatir.Where(x => x.sec && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity).ToString();

                            // The total is read back from the label text through Tools.getdeci, so
                            // the label and the amount sent to PaketListe always match. On failure
                            // the warning is shown and the method returns, leaving the labels
                            // already set.
                            var result = _mdl.PaketListe(item.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                            if (!result.Success)
                            {
                                _tl.ShowWarningMessage(this, this.Text, result.Message);
                                return;
                            }
                            _dsPaketList = result.Data;
                            // Clearing DataSource before assigning it again makes the grid rebind
                            // even when PaketListe returns the same list reference.
                            gridControlPaket.DataSource = null;
                            gridControlPaket.DataSource = _dsPaketList;
                            gridViewPaket.RefreshData();
                            gridViewPaket.BestFitColumns();
                            // The panel is shown only after a successful load, so it never opens
                            // over a list that failed to load.
                            dockPanelPaketDetay.Visibility = DockVisibility.Visible;

                            break;
                        }
                    }
                    else
                    {
                        // A ticked focused row that is not a package ends the handler with nothing
                        // changed. This path does not check whether Paket is already filled.
                        if (!row2.PaketMi)
                            return;
                        lblPaketMiktar.Text = row2.Quantity.ToString();
                        lblStok.Text = row2.ProductName;
                        chcCoklu.Checked = true;

                        lblPaketStokkodu.Text = row2.MerchantSku;
                        lblBarkod.Text = row2.Barcode;
                        // The sum runs over the whole summary list, not just the focused row.
                        // Other ticked rows with the same SKU and quantity raise the amount passed
                        // to PaketListe.
                        lblSeciliSatirMiktar.Text = _dsCokluOzetSatir.Where(x => x.sec && x.MerchantSku == row2.MerchantSku && x.Quantity == row2.Quantity).Sum(x => x.Quantity).ToString();
                        var result = _mdl.PaketListe(row2.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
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
                        dockPanelPaketDetay.Visibility = DockVisibility.Visible;
                    }
                }
                else
                {
                    // This branch mirrors the summary branch but uses the line grid and
                    // _dsCokluSatir.
                    ZallaNix.Entegrasyon.mdl_460_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod row = (ZallaNix.Entegrasyon.mdl_460_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetFocusedRow();
                    if (row == null)
                        row = new ZallaNix.Entegrasyon.mdl_460_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod();

                    if (!Tools.getbool(row.sec))
                    {

                        // Same search as the summary branch. Only the first ticked package row
                        // without a Paket is loaded before the break.
                        foreach (var item in _dsCokluSatir.Where(x => x.sec && x.PaketMi && Tools.getstring(x.Paket) == string.Empty))
                        {
                            lblPaketMiktar.Text = item.Quantity.ToString();
                            lblStok.Text = item.ProductName;
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = item.MerchantSku;
                            lblBarkod.Text = item.Barcode;
                            // The total counts only ticked rows in _dsCokluSatir with this row's
                            // MerchantSku and Quantity.
                            lblSeciliSatirMiktar.Text = _dsCokluSatir.Where(x => x.sec && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity).ToString();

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
                            dockPanelPaketDetay.Visibility = DockVisibility.Visible;

                            break;
                        }
                    }
                    else
                    {
                        // A ticked non-package row returns early, leaving the labels and panel as
                        // they were.
                        if (!row.PaketMi)
                            return;
                        lblPaketMiktar.Text = row.Quantity.ToString();
                        lblStok.Text = row.ProductName;
                        chcCoklu.Checked = true;

                        lblPaketStokkodu.Text = row.MerchantSku;
                        lblBarkod.Text = row.Barcode;
                        lblSeciliSatirMiktar.Text = _dsCokluSatir.Where(x => x.sec && x.MerchantSku == row.MerchantSku && x.Quantity == row.Quantity).Sum(x => x.Quantity).ToString();
                        // If the call fails, the warning appears and the labels set above keep
                        // this row's values.
                        var result = _mdl.PaketListe(row.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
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
                        dockPanelPaketDetay.Visibility = DockVisibility.Visible;
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }
    }

}
