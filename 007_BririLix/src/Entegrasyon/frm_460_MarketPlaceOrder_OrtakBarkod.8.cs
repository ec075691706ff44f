/*
 * Assigns one package from the package grid to the selected marketplace order rows when the
 * confirm button is clicked. The chosen package row supplies the stock code and the given
 * quantity, and each target row gets a package quantity scaled from that given quantity. The
 * target rows depend on the form's mode: the multi summary lines, the multi lines, or the
 * single-order rows. In both multi modes, the next selected package row that still has no package
 * is then loaded into the labels and the package grid for another confirm. When no such row is
 * left, multi printing starts.
 */
using DevExpress.XtraBars.Ribbon;
using System;
using System.Linq;
using System.Windows.Forms;
using BririLix.Sistem;
using static ZallaNix.Entegrasyon.mdl_460_MarketPlaceOrder_OrtakBarkod;
using TeldaRia;

namespace BririLix.Entegrasyon
{
    public partial class frm_460_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        private void btnOnayla_Click(object sender, EventArgs e)
        {
            // Commits any open cell edit so the quantity typed into the grid is in _dsPaketList
            // before it is read.
            gridViewPaket.PostEditor();
            // Exactly one package row may carry a given quantity. With none, or with two or more,
            // the click silently does nothing.
            if (_dsPaketList.Where(x =>  x.VerilenMiktar > 0).Count() !=1)
            {
                return;
            }
            // Bulk (DOKME) packages have their own button that uses the stored quantity, so a
            // typed quantity on that row is refused.
            int Say = TeldaRia.Tools.Tamsayi(_dsPaketList.Where(x => x.PaketKodu == "DOKME" && x.VerilenMiktar > 0).Count());
            if (Say > 0)
            {
                _tl.ShowWarningMessage(this, this.Text, $"Dökmede Miktar Yazmayınız Sistemde Tanımlı Olandan Verilir. Dokme Tuşuna Basınız");
                return;
            }
            // Only one row passed the check above, so First() and the sums, Min and Verilen below
            // all describe that same row.
            string Xpaket = _dsPaketList.Where(x => x.VerilenMiktar > 0).First().Stokkodu;
            decimal Xverilen = _dsPaketList.Where(x => x.VerilenMiktar > 0).First().VerilenMiktar;

            // Miktar is the total quantity of the selected rows shown in the label. Each row's
            // share of the package is its Quantity times Xverilen / Miktar.
            decimal Miktar =TeldaRia.Tools.getdeci(lblSeciliSatirMiktar.Text);
            decimal PaketMiktar = TeldaRia.Tools.getdeci(lblPaketMiktar.Text);
            decimal Verilen = TeldaRia.Tools.getdeci(_dsPaketList.Where(x => x.VerilenMiktar > 0).Sum(x => x.VerilenMiktar));
            decimal Verilecek = TeldaRia.Tools.getdeci(_dsPaketList.Where(x => x.VerilenMiktar > 0).Sum(x => x.VerilecekMiktar));
            decimal Depo = TeldaRia.Tools.getdeci(_dsPaketList.Where(x => x.VerilenMiktar > 0).Min(x => x.DepodakiMiktar));

            if (chcCoklu.Checked == true)
            {

                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    // Targets the selected summary lines whose SKU and quantity match the labels
                    // that were filled when this package panel was loaded.
                    foreach (var item in _dsCokluOzetSatir.Where(x => x.sec == true && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == TeldaRia.Tools.getdeci(lblPaketMiktar.Text)))
                    {
                        // Each row must get a whole package count. For example, with Miktar 10 and
                        // Xverilen 5, a row of 2 gets 1, but a row of 3 would get 1.5 and is
                        // rejected.
                        if (item.Quantity * (Xverilen / Miktar) % 1 != 0) { _tl.ShowWarningMessage(this, this.Text, "Miktar Hatali !"); return; }

                        if (Depo <= 0)
                        {
                            _tl.ShowWarningMessage(this, this.Text, "Depodaki Miktar  Yetersiz !");
                            return;
                        }

                        // Verilecek and Verilen come from the same package row. Together with the
                        // check below, the typed quantity must be a whole number equal to the
                        // row's expected quantity.
                        if (Verilecek % 1 != 0)
                        {
                            _tl.ShowWarningMessage(this, this.Text, "Verilebilcek Miktar Uygun Değil !");
                            return;
                        }
                        // PaketQuantity is written before the Verilecek check, so the rows handled
                        // before a failed check keep their new values.
                        item.PaketQuantity = item.Quantity * (Xverilen / Miktar);
                        if (Verilecek != Verilen)
                        {
                            _tl.ShowWarningMessage(this, this.Text, $"Verilecek Miktar Geçersiz  ! Verilen Miktar{Verilen} Verilecek Miktar{Verilecek}");
                            return;
                        }

                        item.Paket = Xpaket;
                    }
                    // The grids are refreshed and the panel is hidden even when no row matched the
                    // filter and nothing was assigned.
                    RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    // A package-type selected line with an empty Paket still needs a package. When
                    // none are left, printing starts with null sender and args.
                    if (_dsCokluOzetSatir.Where(x => x.sec == true && x.PaketMi == true && x.Paket.getstring() == string.Empty).Count() == 0)
                    {
                        btnCokluYazdir_ItemClick(null, null);
                    }
                    else
                    {
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                        // Loads only the first unassigned line (note the break) into the panel, so
                        // the user confirms packages one SKU and quantity group at a time.
                        foreach (var item in _dsCokluOzetSatir.Where(x => x.sec == true && x.PaketMi == true && x.Paket.getstring() == string.Empty))
                        {
                            lblPaketMiktar.Text = item.Quantity.ToString();
                            lblStok.Text = item.ProductName;
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = item.MerchantSku;
                            lblBarkod.Text = item.Barcode;
                            // The label total sums every selected line with the same SKU and
                            // quantity. For example, three lines of 2 give 6, which becomes Miktar
                            // on the next confirm.
                            lblSeciliSatirMiktar.Text = _dsCokluOzetSatir.Where(x => x.sec == true && x.MerchantSku == item.MerchantSku && x.Quantity==item.Quantity).Sum(x => x.Quantity).ToString();
                            // Asks the model for the package options for this barcode and total.
                            // On failure the message is shown and the panel keeps its earlier
                            // contents.
                            var dt = _mdl.PaketListe(item.Barcode, TeldaRia.Tools.getdeci(lblSeciliSatirMiktar.Text));
                            if (!dt.Success)
                            {
                                _tl.ShowWarningMessage(this, this.Text, dt.Message);
                                return;
                            }
                            _dsPaketList = dt.Data;
                            // Clearing DataSource first makes the grid rebind to the new list and
                            // not keep the old binding.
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
                    // Same flow as the summary tab, applied to the multi line rows in
                    // _dsCokluSatir.
                    foreach (var item in _dsCokluSatir.Where(x => x.sec == true && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == TeldaRia.Tools.getdeci(lblPaketMiktar.Text)))
                    {
                        if (item.Quantity * (Xverilen / Miktar) % 1 != 0) { _tl.ShowWarningMessage(this, this.Text, "Miktar Hatali !"); return; }

                        if (Depo <= 0)
                        {
                            _tl.ShowWarningMessage(this, this.Text, "Depodaki Miktar  Yetersiz !");
                            return;
                        }

                        if (Verilecek % 1 != 0)
                        {
                            _tl.ShowWarningMessage(this, this.Text, "Verilebilcek Miktar Uygun Değil !");
                            return;
                        }
                        item.PaketQuantity = item.Quantity * (Xverilen / Miktar);
                        if (Verilecek != Verilen)
                        {
                            _tl.ShowWarningMessage(this, this.Text, $"Verilecek Miktar Geçersiz  ! Verilen Miktar{Verilen} Verilecek Miktar{Verilecek}");
                            return;
                        }

                        item.Paket = Xpaket;
                    }
                    RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                    dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    // Same rule as the summary branch: print once every selected package line in
                    // _dsCokluSatir has a Paket.
                    if (_dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && x.Paket.getstring() == string.Empty).Count() == 0)
                    {
                        btnCokluYazdir_ItemClick(null, null);
                    }
                    else
                    {
                        dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                        foreach (var item in _dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true && x.Paket.getstring() == string.Empty))
                        {
                            lblPaketMiktar.Text = item.Quantity.ToString();
                            lblStok.Text = item.ProductName;
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = item.MerchantSku;
                            lblBarkod.Text = item.Barcode;
                            // Groups by SKU and quantity within _dsCokluSatir, the same way the
                            // summary branch does.
                            lblSeciliSatirMiktar.Text = _dsCokluSatir.Where(x => x.sec == true && x.MerchantSku == item.MerchantSku && x.Quantity==item.Quantity).Sum(x => x.Quantity).ToString();
                            var dt = _mdl.PaketListe(item.Barcode, TeldaRia.Tools.getdeci(lblSeciliSatirMiktar.Text));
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
                // Single mode applies the package to every selected row in _ds with no SKU filter
                // and no whole-number check on Verilecek.
                foreach (var item in _ds.Where(x => x.sec == true))
                {
                    if (item.Quantity * (Xverilen / Miktar) % 1 != 0) { _tl.ShowWarningMessage(this, this.Text, "Miktar Hatali !");  return; }
                    if (Depo <= 0)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Depodaki Miktar  Yetersiz !");
                        return;
                    }
                    item.PaketQuantity = item.Quantity * (Xverilen / Miktar);
                    if (Verilecek != Verilen)
                    {
                        _tl.ShowWarningMessage(this, this.Text, $"Verilecek Miktar Geçersiz  ! Verilen Miktar{Verilen} Verilecek Miktar{Verilecek}");
                        return;
                    }

                    item.Paket = Xpaket;
                }
                // Single mode ends after the refresh and does not chain to another package
                // selection or to printing.
                RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                dockPanelPaketDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }

        }
    }
}
