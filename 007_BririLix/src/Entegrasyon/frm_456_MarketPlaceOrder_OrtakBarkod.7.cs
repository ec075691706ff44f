/*
 * Opens the package-detail dock panel for a package row of a multi-barcode marketplace order,
 * using either the summary tab (gridView2 over _dsCokluOzetSatir) or the line tab
 * (gridViewCokluSatir over _dsCokluSatir). If the focused row is not ticked, the first ticked
 * package row with no recorded Paket is used; if it is ticked, the focused row itself is used, but
 * only when it is a package. The chosen row fills the package labels. The summed quantity of
 * matching ticked rows and the row's barcode go to _mdl.PaketListe. A successful result is stored
 * in _dsPaketList, bound to gridControlPaket and shown in dockPanelPaketDetay.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using static ZallaNix.Entegrasyon.mdl_456_MarketPlaceOrder_OrtakBarkod;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTab;
using DevExpress.XtraBars.Docking;
using Tools = TeldaRia.Tools;

namespace BririLix.Entegrasyon
{
    public partial class frm_456_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        /// <summary>
        /// The two tab branches run the same steps and differ only in which grid view and which
        /// list they read.
        /// </summary>
        private void btnPaketBilgisiCoklu_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The selected tab page decides the source, so the same button works on both the
                // summary and the line view.
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    var seciliSatirOzet = (MarketPlaceOrderOrtakBarkod)gridView2.GetFocusedRow();
                    if (seciliSatirOzet == null)
                    {
                        // With no focused row, an empty order object takes its place, so the
                        // checks below read its default values instead of a null.
                        seciliSatirOzet = new MarketPlaceOrderOrtakBarkod();
                    }
                    //Sipariste kayıtlı paket mi değil mi ?
                    if (!Tools.getbool(seciliSatirOzet.sec))
                    {
                        // Candidates are rows that are ticked, flagged as package and whose Paket
                        // text is empty after Tools.getstring, meaning no package is stored on the
                        // order yet.
                        var dsPaket = _dsCokluOzetSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == "");
                        foreach (var item in dsPaket)
                        {
                            //Sipariste kayıtlı paket değil ise Paketi ana stoktan oluştur.
                            lblPaketMiktar.Text = item.Quantity.ToString();
                            lblStok.Text = item.ProductName;
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = item.MerchantSku;
                            lblBarkod.Text = item.Barcode;
                            // Adds up the quantities of every ticked row with the same MerchantSku
                            // and the same Quantity. For example, three ticked rows of one SKU
                            // with quantity 2 give 6. The row itself counts only if ticked, which
                            // the filter above guarantees.
                            lblSeciliSatirMiktar.Text = _dsCokluOzetSatir.Where(x => x.sec &&
                            x.MerchantSku == item.MerchantSku &&
                            x.Quantity == item.Quantity)
                            .Sum(x => x.Quantity).ToString();

                            // The total goes through the label text and is read back with
                            // Tools.getdeci, so the value sent matches what the user sees.
                            var dsPaketListMdl = _mdl.PaketListe(item.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                            if (!dsPaketListMdl.Success)
                            {
                                // On failure the labels have already been overwritten, but the
                                // grid and panel keep their previous content.
                                _tl.ShowWarningMessage(this, Text, dsPaketListMdl.Message);
                                return;
                            }
                            _dsPaketList = dsPaketListMdl.Data;
                            // Clearing DataSource before assigning the new list makes the grid
                            // rebind even when the list reference is reused.
                            gridControlPaket.DataSource = null;
                            gridControlPaket.DataSource = _dsPaketList;
                            gridViewPaket.RefreshData();
                            gridViewPaket.BestFitColumns();

                            //Paket Detayını Aç
                            dockPanelPaketDetay.Visibility = DockVisibility.Visible;
                            // Leaving here means only the first matching row is ever shown; when
                            // nothing matches, the loop body never runs and the panel is not
                            // opened.
                            return;

                        }

                    }
                    else
                    {
                        // A ticked focused row that is not a package leaves every label and the
                        // panel untouched.
                        if (!seciliSatirOzet.PaketMi)
                        {
                            return;
                        }
                        lblPaketMiktar.Text = seciliSatirOzet.Quantity.ToString();
                        lblStok.Text = seciliSatirOzet.ProductName;
                        chcCoklu.Checked = true;
                        lblPaketStokkodu.Text = seciliSatirOzet.MerchantSku;
                        lblBarkod.Text = seciliSatirOzet.Barcode;
                        // Uses the same matching rule as the unticked branch, keyed on the focused
                        // row's MerchantSku and Quantity.
                        lblSeciliSatirMiktar.Text = _dsCokluOzetSatir.Where(x => x.sec &&
                        x.MerchantSku == seciliSatirOzet.MerchantSku &&
                        x.Quantity == seciliSatirOzet.Quantity)
                        .Sum(x => x.Quantity).ToString();

                        // Sends the focused row's own barcode together with the summed quantity.
                        var dsPaketListMdl = _mdl.PaketListe(seciliSatirOzet.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                        if (!dsPaketListMdl.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, dsPaketListMdl.Message);
                            return;
                        }
                        _dsPaketList = dsPaketListMdl.Data;
                        gridControlPaket.DataSource = null;
                        gridControlPaket.DataSource = _dsPaketList;
                        gridViewPaket.RefreshData();
                        gridViewPaket.BestFitColumns();

                        //Paket Detayını Aç
                        dockPanelPaketDetay.Visibility = DockVisibility.Visible;

                    }
                }
                else
                {
                    // On any tab other than the summary, the row comes from gridViewCokluSatir and
                    // the lists used below come from _dsCokluSatir.
                    var seciliSatir = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetFocusedRow();
                    if (seciliSatir == null)
                    {
                        seciliSatir = new MarketPlaceOrderOrtakBarkod();
                    }
                    //Sipariste kayıtlı paket mi değil mi ?
                    if (!Tools.getbool(seciliSatir.sec))
                    {
                        // Uses the same candidate filter as the summary branch, applied to the
                        // line list.
                        var dsPaket = _dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == "");
                        foreach (var item in dsPaket)
                        {
                            //Sipariste kayıtlı paket değil ise Paketi ana stoktan oluştur.
                            lblPaketMiktar.Text = item.Quantity.ToString();
                            lblStok.Text = item.ProductName;
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = item.MerchantSku;
                            lblBarkod.Text = item.Barcode;
                            // With two ticked rows of one SKU, each of quantity 5, the label shows
                            // 10.
                            lblSeciliSatirMiktar.Text = _dsCokluSatir.Where(x => x.sec &&
                            x.MerchantSku == item.MerchantSku &&
                            x.Quantity == item.Quantity)
                            .Sum(x => x.Quantity).ToString();

                            var dsPaketListMdl = _mdl.PaketListe(item.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                            if (!dsPaketListMdl.Success)
                            {
                                _tl.ShowWarningMessage(this, Text, dsPaketListMdl.Message);
                                return;
                            }
                            _dsPaketList = dsPaketListMdl.Data;
                            gridControlPaket.DataSource = null;
                            gridControlPaket.DataSource = _dsPaketList;
                            gridViewPaket.RefreshData();
                            gridViewPaket.BestFitColumns();

                            //Paket Detayını Aç
                            dockPanelPaketDetay.Visibility = DockVisibility.Visible;
                            // As in the summary branch, only the first unrecorded package row is
                            // opened.
                            return;

                        }

                    }
                    else
                    {
                        // A ticked line that is not a package exits before any label changes.
                        if (!seciliSatir.PaketMi)
                        {
                            return;
                        }
                        lblPaketMiktar.Text = seciliSatir.Quantity.ToString();
                        lblStok.Text = seciliSatir.ProductName;
                        chcCoklu.Checked = true;
                        lblPaketStokkodu.Text = seciliSatir.MerchantSku;
                        lblBarkod.Text = seciliSatir.Barcode;
                        lblSeciliSatirMiktar.Text = _dsCokluSatir.Where(x => x.sec &&
                        x.MerchantSku == seciliSatir.MerchantSku &&
                        x.Quantity == seciliSatir.Quantity)
                        .Sum(x => x.Quantity).ToString();

                        // The package list request takes the focused line's barcode and the summed
                        // quantity parsed back from the label.
                        var dsPaketListMdl = _mdl.PaketListe(seciliSatir.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                        if (!dsPaketListMdl.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, dsPaketListMdl.Message);
                            return;
                        }
                        // _dsPaketList now holds the latest successful result, replacing the one
                        // from any earlier click.
                        _dsPaketList = dsPaketListMdl.Data;
                        gridControlPaket.DataSource = null;
                        gridControlPaket.DataSource = _dsPaketList;
                        gridViewPaket.RefreshData();
                        gridViewPaket.BestFitColumns();

                        //Paket Detayını Aç
                        dockPanelPaketDetay.Visibility = DockVisibility.Visible;

                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The handler has an empty body, so a click on the ribbon does nothing here.
        /// </summary>
        private void ribbon_Click(object sender, EventArgs e)
        {

        }
    }
}
