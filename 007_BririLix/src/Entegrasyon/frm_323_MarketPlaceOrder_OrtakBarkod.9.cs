/*
 * Fills the package detail panel for a row taken from one of two multi-row order grids, chosen by
 * the open tab page. The summary tab pageCokluOzet reads gridView2 and _dsCokluOzetSatir, and any
 * other tab reads gridViewCokluSatir and _dsCokluSatir. When the focused row is not marked sec,
 * the first row of the list that is sec and PaketMi with an empty Paket is used; otherwise the
 * focused row is used, but only if it is PaketMi. The row's labels are set, the summed quantity
 * and barcode go to _mdl.PaketListe, and the returned data replaces _dsPaketList and is bound to
 * gridControlPaket before the dock panel is shown. The ribbon click handler has no body.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using BririLix.Sistem;
using static ZallaNix.Entegrasyon.mdl_323_MarketPlaceOrder_OrtakBarkod;
using TeldaRia;
using Tools = TeldaRia.Tools;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace BririLix.Entegrasyon
{
    public partial class frm_323_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        #region ***********************EVENTS******************
        private void btnPaketBilgisiCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The open tab decides which grid and backing list are read; both branches then
                // run the same steps.
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    MarketPlaceOrderOrtakBarkod _seciliSatirCoklu = (MarketPlaceOrderOrtakBarkod)gridView2.GetFocusedRow();
                    // A missing focused row is replaced by a new instance so the property reads
                    // below do not dereference null; that instance then goes through the sec check
                    // with its default values.
                    if (_seciliSatirCoklu == null)
                    {
                        _seciliSatirCoklu = new MarketPlaceOrderOrtakBarkod();
                    }
                    if (!Tools.getbool(_seciliSatirCoklu.sec))
                    {
                        // Only the first row that is sec and PaketMi and has an empty Paket is
                        // handled, because the loop breaks after it. Rows that already have a
                        // Paket value are skipped.
                        foreach (var item in _dsCokluOzetSatir.Where(x => x.sec && x.PaketMi && (Tools.getstring(x.Paket)==string.Empty)))
                        {
                            lblPaketMiktar.Text = item.Quantity.ToString();
                            lblStok.Text = item.ProductName;
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = item.MerchantSku;
                            lblBarkod.Text = item.Barcode;
                            // The quantity sums every selected row with the same MerchantSku and
                            // the same Quantity. Example: three selected rows of one SKU with
                            // Quantity 2 give 6, while a selected row of that SKU with Quantity 3
                            // is not counted.
                            lblSeciliSatirMiktar.Text = _dsCokluOzetSatir.Where(x => x.sec && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity).ToString();
                            // The amount passed on is read back from the label text through
                            // Tools.getdeci, so the label and the request always carry the same
                            // figure.
                            var bsPaket = _mdl.PaketListe(item.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                            // On failure the labels already hold this row's values, but
                            // _dsPaketList and the package grid keep their previous contents and
                            // the panel visibility is unchanged.
                            if (!bsPaket.Success)
                            {
                                _tl.ShowWarningMessage(this, Text, bsPaket.Message);
                                return;
                            }
                            _dsPaketList = bsPaket.Data;
                            // The old binding is cleared before the new list is attached.
                            gridControlPaket.DataSource = null;
                            gridControlPaket.DataSource =_dsPaketList;
                            gridViewPaket.RefreshData();
                            gridViewPaket.BestFitColumns();
                            dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                            // The dock panel is opened only when a row matched and PaketListe
                            // succeeded. If no row matches, nothing on the form changes.
                            break;
                        }
                    }
                    else
                    {
                        // A focused row that is sec but not PaketMi stops the handler without
                        // touching the labels or the package grid.
                        if (!_seciliSatirCoklu.PaketMi)
                        {
                            return;
                        }
                        lblPaketMiktar.Text = _seciliSatirCoklu.Quantity.ToString();
                        lblStok.Text = _seciliSatirCoklu.ProductName;
                        chcCoklu.Checked = true;
                        lblPaketStokkodu.Text = _seciliSatirCoklu.MerchantSku;
                        lblBarkod.Text = _seciliSatirCoklu.Barcode;
                        // The same sum rule applies to the focused row. Only selected rows that
                        // match both its MerchantSku and its Quantity are added.
                        lblSeciliSatirMiktar.Text = _dsCokluOzetSatir.Where(x => x.sec && x.MerchantSku == _seciliSatirCoklu.MerchantSku && x.Quantity == _seciliSatirCoklu.Quantity).Sum(x => x.Quantity).ToString();
                        var bsPaket = _mdl.PaketListe(_seciliSatirCoklu.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                        if (!bsPaket.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, bsPaket.Message);
                            return;
                        }
                        _dsPaketList = bsPaket.Data;
                        gridControlPaket.DataSource = null;
                        gridControlPaket.DataSource = _dsPaketList;
                        gridViewPaket.RefreshData();
                        gridViewPaket.BestFitColumns();
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    }
                }
                else
                {
                    // Same flow as the summary tab, using the grid of individual rows and its list
                    // _dsCokluSatir.
                    MarketPlaceOrderOrtakBarkod _seciliSatirCoklu = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetFocusedRow();
                    if (_seciliSatirCoklu == null)
                    {
                        _seciliSatirCoklu = new MarketPlaceOrderOrtakBarkod();
                    }
                    if (!Tools.getbool(_seciliSatirCoklu.sec))
                    {
                        // The first selected, unpackaged PaketMi row in _dsCokluSatir is used, and
                        // the loop stops after it.
                        foreach (var item in _dsCokluSatir.Where(x => x.sec && x.PaketMi && (Tools.getstring(x.Paket) == string.Empty)))
                        {
                            lblPaketMiktar.Text = item.Quantity.ToString();
                            lblStok.Text = item.ProductName;
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = item.MerchantSku;
                            lblBarkod.Text = item.Barcode;
                            // Rows are summed from _dsCokluSatir, not from the summary list.
                            // Example: two selected rows of one SKU with Quantity 5 give 10.
                            lblSeciliSatirMiktar.Text = _dsCokluSatir.Where(x => x.sec && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity).ToString();
                            var bsPaket = _mdl.PaketListe(item.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                            if (!bsPaket.Success)
                            {
                                _tl.ShowWarningMessage(this, Text, bsPaket.Message);
                                return;
                            }
                            _dsPaketList = bsPaket.Data;
                            gridControlPaket.DataSource = null;
                            gridControlPaket.DataSource = _dsPaketList;
                            gridViewPaket.RefreshData();
                            gridViewPaket.BestFitColumns();
                            dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                            break;
                        }
                    }
                    else
                    {
                        // A focused row that is not PaketMi leaves the panel as it was.
                        if (!_seciliSatirCoklu.PaketMi)
                        {
                            return;
                        }
                        lblPaketMiktar.Text = _seciliSatirCoklu.Quantity.ToString();
                        lblStok.Text = _seciliSatirCoklu.ProductName;
                        chcCoklu.Checked = true;
                        lblPaketStokkodu.Text = _seciliSatirCoklu.MerchantSku;
                        lblBarkod.Text = _seciliSatirCoklu.Barcode;
                        // The quantity is the total of the selected rows in _dsCokluSatir that
                        // share this row's MerchantSku and Quantity.
                        lblSeciliSatirMiktar.Text = _dsCokluSatir.Where(x => x.sec && x.MerchantSku == _seciliSatirCoklu.MerchantSku && x.Quantity == _seciliSatirCoklu.Quantity).Sum(x => x.Quantity).ToString();
                        var bsPaket = _mdl.PaketListe(_seciliSatirCoklu.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                        if (!bsPaket.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, bsPaket.Message);
                            return;
                        }
                        _dsPaketList = bsPaket.Data;
                        gridControlPaket.DataSource = null;
                        gridControlPaket.DataSource = _dsPaketList;
                        gridViewPaket.RefreshData();
                        gridViewPaket.BestFitColumns();
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    }
                }
            }
            catch (Exception)
            {


            }
            }
        /// <summary>
        /// Has no body, so clicks on the ribbon itself trigger nothing in this form.
        /// </summary>
        private void ribbon_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
