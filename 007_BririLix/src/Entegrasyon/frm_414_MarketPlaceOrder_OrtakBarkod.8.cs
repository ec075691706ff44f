/*
 * Confirms the package picked in the package-detail dock panel and writes it onto the selected
 * marketplace order rows. The handler reads the one package row filled in gridViewPaket, derives a
 * packages-per-unit ratio from it and the selected quantity shown in the labels, validates each
 * target row and sets its PaketQuantity and Paket. In multi-order mode it then refreshes every
 * grid and either starts multi printing, when no selected package row is left without a package,
 * or loads the package list for the next such group and reopens the panel. The labels
 * lblPaketStokkodu, lblPaketMiktar and lblSeciliSatirMiktar carry the current group from one
 * confirmation to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Reel.Core.Utilities.Results;
using ZallaNix;
using ZallaNix.Entegrasyon;
using static ZallaNix.Entegrasyon.mdl_414_MarketPlaceOrder_OrtakBarkod;
using DalleDex;
using DalleDex.Entegrasyon;
using TeldaRia;
using System.Windows;
using Microsoft.VisualBasic;
using DevExpress.XtraTreeList.Nodes;

namespace BririLix.Entegrasyon
{
    public partial class frm_414_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        #region itemClick

        private void btnOnayla_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so the quantity typed last is already in
            // _dsPaketList when it is filtered below.
            gridViewPaket.PostEditor();
            // Exactly one package row must have a given quantity; with none or several, the
            // handler ends without a message.
            if(_dsPaketList.Where(x => x.VerilenMiktar > 0).Count() != 1)
                return;
            // The DOKME row may not be confirmed with a typed quantity; the warning sends the user
            // to its own button instead.
            int varmi = Tools.Tamsayi(_dsPaketList.Where(x => x.PaketKodu == "DOKME" && x.VerilenMiktar > 0).Count());
            if( varmi > 0) {
				_tl.ShowWarningMessage(this, Text, "Dökmede Miktar Yazmayınız Sistemde Tanımlı Olandan Verilir. Dokme Tuşuna Basınız");
				return;
            }
            // Since only one row passes the filter, First returns that row: its stock code becomes
            // the Paket value and its given quantity is the package count for the whole selection.
            string paket=_dsPaketList.Where(x => x.VerilenMiktar > 0).First().Stokkodu;
            decimal yuvarlama = _dsPaketList.Where(x => x.VerilenMiktar > 0).First().VerilenMiktar;
            // Total quantity of the selected rows in this group, as written to
            // lblSeciliSatirMiktar when the panel was loaded.
            decimal miktar = Tools.getdeci(lblSeciliSatirMiktar.Text);
            decimal satir= Tools.getdeci(lblPaketMiktar.Text);
            // With a single qualifying row, verilen and verilecek are that row's given and
            // expected amounts, and the loops below require them to be equal.
            decimal verilen = Tools.getdeci(_dsPaketList.Where(x => x.VerilenMiktar > 0).Sum(x => x.VerilenMiktar));
            decimal verilecek = Tools.getdeci(_dsPaketList.Where(x => x.VerilenMiktar > 0).Sum(x => x.VerilecekMiktar));
            // Warehouse stock of the chosen package row; zero or less blocks confirmation.
            decimal depomik=Tools.getdeci(_dsPaketList.Where(x => x.VerilenMiktar > 0).Min(x => x.DepodakiMiktar));

            // Multi-order mode; the open tab decides whether the summary rows or the plain multi
            // rows are updated.
            if (chcCoklu.Checked)
            {
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {

                    // Only selected rows with the same SKU and the same per-row quantity as the
                    // group in the labels receive the package.
                    foreach (MarketPlaceOrderOrtakBarkod dr in _dsCokluOzetSatir.Where(x => x.sec && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == Tools.getdeci(lblPaketMiktar.Text)))
                    {

                        // yuvarlama / miktar is packages per unit; for example, 5 packages over 10
                        // units gives 0.5, so a row of 4 gets 2 packages, while a row of 3 would
                        // get 1.5 and is rejected.
                        if ((dr.Quantity * (yuvarlama / miktar)) % 1 != 0)
                        {
                            _tl.ShowWarningMessage(this, Text, "Miktar Hatali !");
                            return;
                        }
                        if (depomik <= 0 )
                        {
                            _tl.ShowWarningMessage(this, Text, "Depodaki Miktar  Yetersiz !");
                            return;
                        }
                        // The expected amount must be a whole number of packages.
                        if (verilecek % 1 != 0)
                        {
                            _tl.ShowWarningMessage(this, Text, "Verilebilcek Miktar Uygun Değil !");
                            return;
                        }
                        dr.PaketQuantity = dr.Quantity * (yuvarlama/ miktar);
                        // The given amount must equal the expected one; the warning shows both
                        // values.
                        if (verilecek != verilen)
                        {
                            _tl.ShowWarningMessage(this, Text, "Verilecek Miktar Geçersiz  ! "+ "Verilen Miktar"+verilen +" Verilecek Miktar"+verilecek);
                            return;
                        }
                        dr.Paket =paket ;
                    }
                    // All grids are refreshed so the new Paket values show before the remaining
                    // rows are checked.
                    RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet,_dsCokluOzetSatir);
                    dockPanelPaketDetay.Visibility = DockVisibility.Hidden;
                    // When every selected package row has a package, multi printing is started
                    // directly with null sender and arguments.
                    if (_dsCokluOzetSatir.Where(x => x.sec && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                    {
                        btnCokluYazdir_ItemClick(null, null);
                    }
                    else
                    {
                        dockPanelPaketDetay.Visibility = DockVisibility.Visible;
                        // Otherwise only the first selected package row without a package is used
                        // (see the break), so the next click confirms that group.
                        foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluOzetSatir.Where(x => x.sec && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty))
                        {
                            lblPaketMiktar.Text = item.Quantity.ToString();
                            lblStok.Text = item.ProductName;
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = item.MerchantSku;
                            lblBarkod.Text = item.Barcode;
                            // Sums the quantities of selected rows sharing this SKU and quantity;
                            // for example, three rows of 2 give 6, which is passed to PaketListe
                            // and later read back as miktar.
                            lblSeciliSatirMiktar.Text = (_dsCokluOzetSatir.Where(x => x.sec && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity)).ToString();
                            // If the package list cannot be loaded, the warning is shown and the
                            // handler stops with the panel left visible.
                            IDataResult<List<PaketList>> dt = _mdl.PaketListe(item.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                            if (!dt.Success)
                            {
                                _tl.ShowWarningMessage(this, Text, dt.Message);
                                return;
                            }
                            _dsPaketList = dt.Data;
                            // Clearing the data source before assigning the new list makes the
                            // grid rebind to it.
                            gridControlPaket.DataSource = null;
                            gridControlPaket.DataSource = _dsPaketList;
                            gridViewPaket.RefreshData();
                            gridViewPaket.BestFitColumns();
                            dockPanelPaketDetay.Visibility = DockVisibility.Visible;
                            break;
                        }
                    }
                }
                else
                {

                    // Same flow as the summary tab, applied to _dsCokluSatir.
                    foreach (MarketPlaceOrderOrtakBarkod dr in _dsCokluSatir.Where(x => x.sec && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == Tools.getdeci(lblPaketMiktar.Text)))
                    {

                        if ((dr.Quantity * (yuvarlama / miktar)) % 1 != 0)
                        {
                            _tl.ShowWarningMessage(this, Text, "Miktar Hatali !");
                            return;
                        }
                        if (depomik <= 0)
                        {
                            _tl.ShowWarningMessage(this, Text, "Depodaki Miktar  Yetersiz !");
                            return;
                        }
                        if (verilecek % 1 != 0)
                        {
                            _tl.ShowWarningMessage(this, Text, "Verilebilcek Miktar Uygun Değil !");
                            return;
                        }
                        dr.PaketQuantity = dr.Quantity * (yuvarlama / miktar);
                        if (verilecek != verilen)
                        {
                            _tl.ShowWarningMessage(this, Text, "Verilecek Miktar Geçersiz  ! " + "Verilen Miktar" + verilen + " Verilecek Miktar" + verilecek);
                            return;
                        }
                        dr.Paket = paket;
                    }
                    RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                    dockPanelPaketDetay.Visibility = DockVisibility.Hidden;
                    // Print when nothing is left to package; otherwise load the next group, as in
                    // the summary branch.
                    if (_dsCokluSatir.Where(x => x.sec && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                    {
                        btnCokluYazdir_ItemClick(null, null);
                    }
                    else
                    {
                        dockPanelPaketDetay.Visibility = DockVisibility.Visible;
                        foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluSatir.Where(x => x.sec && x.PaketMi == true && Tools.getstring(x.Paket) == string.Empty))
                        {

                            lblPaketMiktar.Text = item.Quantity.ToString();
                            lblStok.Text = item.ProductName;
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = item.MerchantSku;
                            lblBarkod.Text = item.Barcode;
                            lblSeciliSatirMiktar.Text = (_dsCokluSatir.Where(x => x.sec && x.MerchantSku == item.MerchantSku && x.Quantity == item.Quantity).Sum(x => x.Quantity)).ToString();
                            IDataResult<List<PaketList>> dt = _mdl.PaketListe(item.Barcode, Tools.getdeci(lblSeciliSatirMiktar.Text));
                            if (!dt.Success)
                            {
                                _tl.ShowWarningMessage(this, Text, dt.Message);
                                return;
                            }
                            _dsPaketList = dt.Data;
                            gridControlPaket.DataSource = null;
                            gridControlPaket.DataSource = _dsPaketList;
                            gridViewPaket.RefreshData();
                            gridViewPaket.BestFitColumns();
                            dockPanelPaketDetay.Visibility = DockVisibility.Visible;
                            break;
                        }
                    }
                }

            }
            else
            {
                // Single-order mode updates every selected row in _ds, with no SKU or quantity
                // filter and no whole-number check on the expected amount.
                foreach (MarketPlaceOrderOrtakBarkod item in _ds.Where(x => x.sec))
                {
                    if ((item.Quantity * (yuvarlama / miktar)) % 1 != 0)
                    {
                        _tl.ShowWarningMessage(this, Text, "Miktar Hatali !");
                        return;
                    }
                    if (depomik <= 0)
                    {
                        _tl.ShowWarningMessage(this, Text, "Depodaki Miktar  Yetersiz !");
                        return;
                    }
                    item.PaketQuantity = item.Quantity * (yuvarlama / miktar);
                    if ( verilecek != verilen)
                    {
                        _tl.ShowWarningMessage(this, Text, "Verilecek Miktar Geçersiz  ! " + "Verilen Miktar" +verilen + " Verilecek Miktar" + verilecek );
                        return;
                    }
                    item.Paket =paket;
                }
                // Single mode only refreshes and hides the panel; it neither prints nor loads a
                // next group.
                RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
               dockPanelPaketDetay.Visibility = DockVisibility.Hidden;
            }

        }
        #endregion




    }
}
