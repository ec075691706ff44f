/*
 * Confirms the package picked in the package grid and assigns it to the selected order lines. The
 * click handler needs exactly one package row with a given amount. It works out how many packages
 * each matching line gets from the ratio of that amount to the selected lines' total quantity,
 * then writes the package stock code and count onto those lines. In multi mode it uses the list
 * shown by the active tab. It then either starts multi printing, once every selected package line
 * has a package, or reloads the package panel for the next line that still lacks one.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraTab;
using ReelClassLibrary;
using ZallaNix;
using ZallaNix.Entegrasyon;
using ZallaNix.Sistem;
using DalleDex;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using MideBex.Abstract;
using Reel.Core.Constants;
using Reel.Entities;
using Reel.Core.Utilities.Results;
using Newtonsoft.Json.Linq;
using DevExpress.XtraTreeList;
using static ZallaNix.Entegrasyon.mdl_323_MarketPlaceOrder_OrtakBarkod;
using Reel.Entities.Concrete;

namespace BririLix.Entegrasyon
{
    public partial class frm_323_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Reads lblPaketStokkodu, lblPaketMiktar and lblSeciliSatirMiktar, which were filled when
        /// the package panel was loaded, so these labels must still describe the line being
        /// packaged.
        /// </summary>
        private void btnOnayla_Click(object sender, EventArgs e)
        {
            // Commits the value still in the active grid editor into _dsPaketList, so the filters
            // below see the amount just typed.
            gridViewPaket.PostEditor();

            // Exactly one package row must carry a positive given amount; zero or several such
            // rows make the click do nothing, with no message.
            if (_dsPaketList.Where(x => x.VerilenMiktar > 0).Count() != 1)
            {
                return;
            }

            // A positive amount typed on the DOKME row is refused with a warning.
            int sayi = TeldaRia.Tools.Tamsayi(_dsPaketList.Where(x => x.PaketKodu == "DOKME" && x.VerilenMiktar > 0).Count());

            if (sayi>0)
            {
                _tl.ShowWarningMessage(this, this.Text, "Dökmede Miktar Yazmayınız Sistemde Tanımlı Olandan Verilir. Dokme Tuşuna Basınız");
                return;
            }



            // Only one row has a positive amount, so First returns that row; its stock code
            // becomes the Paket value written to order lines, and its amount is the package count.
            string paketKodu = _dsPaketList.Where(x => x.VerilenMiktar > 0).First().Stokkodu;
            decimal paket = _dsPaketList.Where(x => x.VerilenMiktar > 0).First().VerilenMiktar;
            // Total quantity of the selected lines, parsed back from the label text; it is the
            // divisor of the per-line ratio below.
            decimal _paketDetaySeciliSatirMiktar = TeldaRia.Tools.getdeci(lblSeciliSatirMiktar.Text);
            decimal paketmiktar = TeldaRia.Tools.getdeci(lblPaketMiktar.Text);

            // With a single qualifying row, these Sum and Min calls reduce to that row's given,
            // to-be-given and warehouse amounts.
            decimal _paketVerilenler =TeldaRia.Tools.getdeci(_dsPaketList.Where(x => x.VerilenMiktar > 0).Sum(x => x.VerilenMiktar));
            decimal _paketverilecek = TeldaRia.Tools.getdeci(_dsPaketList.Where(x => x.VerilenMiktar > 0).Sum(x => x.VerilecekMiktar));
            decimal _DepoisMiktar = TeldaRia.Tools.getdeci(_dsPaketList.Where(x => x.VerilenMiktar > 0).Min(x => x.DepodakiMiktar));

            // Multi mode picks its list from the active tab; otherwise the selected lines of _ds
            // are used.
            if (chcCoklu.Checked)
            {
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    // Only selected lines whose stock code and quantity match the labels get this
                    // package, the same filter that produced the label total.
                    foreach (MarketPlaceOrderOrtakBarkod drc in _dsCokluOzetSatir.Where(x => x.sec == true && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == TeldaRia.Tools.getdeci(lblPaketMiktar.Text)))
                    {

                        // Each line must get a whole number of packages. With two lines of 2
                        // (total 4), giving 2 packages makes the ratio 0.5, so each line gets 1.
                        // Giving 1 makes it 0.5 per line and is rejected. A ratio that does not
                        // terminate in decimal, such as 2/6, leaves a result like 0.999… that also
                        // fails this test.
                        if ((drc.Quantity * (paket / _paketDetaySeciliSatirMiktar)) % 1 != 0)
                        {
                            _tl.ShowWarningMessage(this, this.Text, "Miktar Hatali !");
                            return;

                        }

                        if (_DepoisMiktar <= 0)
                        {
                            _tl.ShowWarningMessage(this, this.Text, "Depodaki Miktar  Yetersiz !");
                            return;
                        }

                        // The amount to be given must itself be a whole number.
                        if (_paketverilecek % 1 != 0)
                        {
                            _tl.ShowWarningMessage(this, this.Text, "Verilebilcek Miktar Uygun Değil !");
                            return;

                        }

                        // Assigned before the equality check below, so a line that fails it keeps
                        // the new PaketQuantity but gets no Paket.
                        drc.PaketQuantity = drc.Quantity * (paket / _paketDetaySeciliSatirMiktar);

                        // The given amount must equal the amount to be given exactly; the warning
                        // shows both values.
                        if (_paketverilecek != _paketVerilenler)
                        {
                            _tl.ShowWarningMessage(this, this.Text, "Verilecek Miktar Geçersiz  ! Verilen Miktar" + _paketVerilenler + " Verilecek Miktar" + _paketverilecek);
                            return;
                        }


                        // A return above leaves lines handled earlier in this loop already
                        // updated, and skips the refresh below.
                        drc.Paket = paketKodu;

                    }

                    // Rebinds every grid so the new Paket values show, then hides the package
                    // panel.
                    RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;


                    // Printing starts only when no selected line marked PaketMi is left with an
                    // empty Paket.
                    if (_dsCokluOzetSatir.Where(x => x.sec == true && x.PaketMi == true && TeldaRia.Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                    {

                        // Invoked directly with null sender and arguments.
                        btnCokluYazdir_ItemClick(null, null);

                    }
                    else
                    {
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                        // Only the first line still lacking a package is loaded; the break leaves
                        // the loop. Each confirm therefore handles one stock code and quantity
                        // group and comes back here for the next.
                        foreach (MarketPlaceOrderOrtakBarkod drc in _dsCokluOzetSatir.Where(x => x.sec == true && x.PaketMi == true && TeldaRia.Tools.getstring(x.Paket) == string.Empty))
                        {
                            lblPaketMiktar.Text = drc.Quantity.ToString();
                            lblStok.Text = drc.ProductName;
                            // Keeps multi mode on, so the next confirm takes this same branch.
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = drc.MerchantSku;
                            lblBarkod.Text = drc.Barcode;
                            // Sums the quantities of all selected lines with this stock code and
                            // quantity; for example, three lines of 2 give 6, which becomes the
                            // divisor on the next confirm.
                            lblSeciliSatirMiktar.Text = _dsCokluOzetSatir.Where(x => x.sec == true && x.MerchantSku == drc.MerchantSku && x.Quantity == drc.Quantity).Sum(x => x.Quantity).ToString();
                            // Package options are fetched for the barcode and that total. On
                            // failure the message is shown and the panel stays visible with the
                            // previous grid data.
                            IDataResult<List<PaketList>> dt = _mdl.PaketListe(drc.Barcode, TeldaRia.Tools.getdeci(lblSeciliSatirMiktar.Text));
                            if (!dt.Success)
                            {
                                _tl.ShowWarningMessage(this, this.Text, dt.Message);
                                return;
                            }
                            _dsPaketList = dt.Data;
                            // Clearing DataSource before assigning the new list makes the grid
                            // bind to the new object rather than keep the old one.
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
                    // Same flow for the other multi tab, driven by _dsCokluSatir instead of the
                    // summary list.
                    foreach (MarketPlaceOrderOrtakBarkod drc in _dsCokluSatir.Where(x => x.sec == true && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == TeldaRia.Tools.getdeci(lblPaketMiktar.Text)))
                    {

                        // Same whole-package test as the summary tab: line quantity times given
                        // amount over selected total must have no fraction.
                        if ((drc.Quantity * (paket / _paketDetaySeciliSatirMiktar)) % 1 != 0)
                        {
                            _tl.ShowWarningMessage(this, this.Text, "Miktar Hatali !");
                            return;

                        }

                        if (_DepoisMiktar <= 0)
                        {
                            _tl.ShowWarningMessage(this, this.Text, "Depodaki Miktar  Yetersiz !");
                            return;
                        }

                        if (_paketverilecek % 1 != 0)
                        {
                            _tl.ShowWarningMessage(this, this.Text, "Verilebilcek Miktar Uygun Değil !");
                            return;

                        }



                        // Set before the equality check, as in the summary branch.
                        drc.PaketQuantity = drc.Quantity * (paket / _paketDetaySeciliSatirMiktar);

                        if (_paketverilecek != _paketVerilenler)
                        {
                            _tl.ShowWarningMessage(this, this.Text, "Verilecek Miktar Geçersiz  ! Verilen Miktar" + _paketVerilenler + " Verilecek Miktar" + _paketverilecek);
                            return;
                        }


                        drc.Paket = paketKodu;

                    }

                    RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

                    // Printing starts once every selected package line in _dsCokluSatir has a
                    // Paket.
                    if (_dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && TeldaRia.Tools.getstring(x.Paket) == string.Empty).Count() == 0)
                    {

                        btnCokluYazdir_ItemClick(null, null);

                    }
                    else
                    {
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                        // Loads only the first unpackaged line and stops, so the user confirms one
                        // group per click.
                        foreach (MarketPlaceOrderOrtakBarkod drc in _dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && TeldaRia.Tools.getstring(x.Paket) == string.Empty))
                        {
                            lblPaketMiktar.Text = drc.Quantity.ToString();
                            lblStok.Text = drc.ProductName;
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = drc.MerchantSku;
                            lblBarkod.Text = drc.Barcode;
                            // The per-group total that the next confirm divides by.
                            lblSeciliSatirMiktar.Text = _dsCokluSatir.Where(x => x.sec == true && x.MerchantSku == drc.MerchantSku && x.Quantity == drc.Quantity).Sum(x => x.Quantity).ToString();
                            // A failed fetch shows the message and leaves the previous package
                            // list bound.
                            IDataResult<List<PaketList>> dt = _mdl.PaketListe(drc.Barcode, TeldaRia.Tools.getdeci(lblSeciliSatirMiktar.Text));
                            if (!dt.Success)
                            {
                                _tl.ShowWarningMessage(this, this.Text, dt.Message);
                                return;
                            }
                            _dsPaketList = dt.Data;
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


                // Single mode gives the package to every selected line of _ds. There is no stock
                // code or quantity filter and no whole-number check on the amount to be given.
                foreach (MarketPlaceOrderOrtakBarkod drc in _ds.Where(x => x.sec == true))
                {

                    if ((drc.Quantity * (paket / _paketDetaySeciliSatirMiktar)) % 1 != 0)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Miktar Hatali !");
                        return;

                    }

                    if (_DepoisMiktar <= 0)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Depodaki Miktar  Yetersiz !");
                        return;
                    }


                    // Same ratio as multi mode; for example, a line of 3 with a selected total of
                    // 3 and 1 package given gets 1.
                    drc.PaketQuantity = drc.Quantity * (paket / _paketDetaySeciliSatirMiktar);

                    if (_paketverilecek != _paketVerilenler)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Verilecek Miktar Geçersiz  ! Verilen Miktar" + _paketVerilenler + " Verilecek Miktar" + _paketverilecek);
                        return;
                    }

                    drc.Paket = paketKodu;

                }
                // No printing and no loading of a next line follow in this mode; the panel is only
                // hidden after the refresh.
                RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }



        }

    }
}
