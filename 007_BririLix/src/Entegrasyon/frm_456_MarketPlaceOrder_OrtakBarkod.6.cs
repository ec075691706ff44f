/*
 * Confirms the package picked in the package-detail panel and writes it onto the selected
 * marketplace order rows. Exactly one package row must have a given quantity. Its stock code
 * becomes each matched row's Paket, and the ratio of that quantity to the group total scales each
 * row's Quantity into PaketQuantity. In multi mode the open tab decides whether the summary rows
 * or the line rows are used, and the method then either starts printing or loads the next
 * unassigned group into the panel, so groups are confirmed one after another. In single mode it
 * assigns the package and hides the panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using Reel.Core.Utilities.Results;
using static ZallaNix.Entegrasyon.mdl_456_MarketPlaceOrder_OrtakBarkod;
using TeldaRia;

namespace BririLix.Entegrasyon
{
    public partial class frm_456_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        private void btnOnayla_Click(object sender, EventArgs e)
        {
            // Commits the value still held in the grid's active cell editor to _dsPaketList, so a
            // quantity that was typed but not yet left is counted below.
            gridViewPaket.PostEditor();
            // Returns with no message unless exactly one package row has a given quantity; both
            // zero rows and two or more rows do nothing.
            if (_dsPaketList.Count(x => x.VerilenMiktar > 0) != 1)
                return;
            // Only one row passes the check above, so this is nonzero only when that row is the
            // DOKME row. Its quantity is meant to come from its own button.
            var dokme = _dsPaketList.Count(x => x.PaketKodu == "DOKME" && x.VerilenMiktar > 0);
            if (dokme > 0)
            {
                _tl.ShowWarningMessage(this, Text, "Dökmede Miktar Yazmayınız Sistemde Tanımlı Olandan Verilir. Dokme Tuşuna Basınız");
                return;
            }

            // Both values come from the single given row, so toplamVerilen equals dokmeMiktar, and
            // toplamVerilecek and enazDepo are that same row's values.
            var dokmeStokkodu = _dsPaketList.First(x => x.VerilenMiktar > 0).Stokkodu;
            var dokmeMiktar = _dsPaketList.First(x => x.VerilenMiktar > 0).VerilenMiktar;
            // Holds the summed Quantity of the group loaded into the panel, written by the loading
            // code further down, and is the divisor of the ratio.
            var secilenSatirMiktar = lblSeciliSatirMiktar.Text.getdeci();
            var paketMiktari = lblPaketMiktar.Text.getdeci();
            var toplamVerilen = _dsPaketList.Where(x => x.VerilenMiktar > 0).Sum(x => x.VerilenMiktar).getdeci();
            var toplamVerilecek = _dsPaketList.Where(x => x.VerilenMiktar > 0).Sum(x => x.VerilecekMiktar).getdeci();
            var enazDepo = _dsPaketList.Where(x => x.VerilenMiktar > 0).Min(x => x.DepodakiMiktar).getdeci();

            if (chcCoklu.Checked)
            {
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    // The group is the selected summary rows whose stock code and per-row quantity
                    // match the panel labels. If none match, no check runs and the flow goes
                    // straight to the refresh.
                    foreach (var dr in _dsCokluOzetSatir.Where(x => x.sec && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == lblPaketMiktar.Text.getdeci()))
                    {
                        // Each row's share must be whole. Example: three rows of 2 give a total of
                        // 6, and a given 3 gives a ratio of 0.5, so each row gets 1. A given 2
                        // gives 2*(2/6), which is not whole and is rejected.
                        if (dr.Quantity * (dokmeMiktar / secilenSatirMiktar) % 1 != 0)
                        {
                            _tl.ShowWarningMessage(this, Text, @"Miktar Hatali !");
                            return;
                        }

                        // This check and the two after it use values that do not change per row.
                        // They run only when at least one row matches.
                        if (enazDepo <= 0)
                        {
                            _tl.ShowWarningMessage(this, Text, "Depodaki Miktar  Yetersiz !");
                            return;
                        }

                        if (toplamVerilecek % 1 != 0)
                        {
                            _tl.ShowWarningMessage(this, Text, "Verilebilcek Miktar Uygun Değil !");
                            return;
                        }

                        // PaketQuantity is written before the equality check below, so when that
                        // check returns, the row keeps the new PaketQuantity while Paket stays
                        // unset.
                        dr.PaketQuantity = dr.Quantity * (dokmeMiktar / secilenSatirMiktar);

                        if (toplamVerilecek != toplamVerilen)
                        {
                            _tl.ShowWarningMessage(this, Text, "Verilecek Miktar Geçersiz  ! Verilen Miktar" + toplamVerilen + " Verilecek Miktar" + toplamVerilecek);
                            return;
                        }

                        dr.Paket = dokmeStokkodu;
                    }

                    RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                    dockPanelPaketDetay.Visibility = DockVisibility.Hidden;
                    // Counts selected package rows that still have no package. Zero means every
                    // one is assigned, and printing starts.
                    if (_dsCokluOzetSatir.Count(x => x.sec && x.PaketMi && x.Paket.getstring() == string.Empty) == 0)
                    {
                        // Called with null sender and arguments, so the print handler is run
                        // without them.
                        btnCokluYazdir_ItemClick(null, null);
                    }
                    else
                    {
                        dockPanelPaketDetay.Visibility = DockVisibility.Visible;
                        foreach (var dr in _dsCokluOzetSatir.Where(x => x.sec && x.PaketMi && x.Paket.getstring() == string.Empty))
                        {
                            // The labels are filled from the first unassigned row. The next
                            // confirm filters by these same label values, which ties it to this
                            // group.
                            lblPaketMiktar.Text = dr.Quantity.ToString();
                            lblStok.Text = dr.ProductName;
                            // Keeps multi mode on, so the next confirm takes this branch again.
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = dr.MerchantSku;
                            lblBarkod.Text = dr.Barcode;
                            // Example: three selected rows with the same stock code and quantity 2
                            // give "6", the divisor for the next confirm.
                            lblSeciliSatirMiktar.Text = _dsCokluOzetSatir.Where(x => x.sec && x.MerchantSku == dr.MerchantSku && x.Quantity == dr.Quantity).Sum(x => x.Quantity).ToString();
                            // Fetches the package list for the barcode and the group total. On
                            // failure the message is shown and the grid keeps its previous data.
                            IDataResult<List<PaketList>> dt = _mdl.PaketListe(dr.Barcode, lblSeciliSatirMiktar.Text.getdeci());
                            if (!dt.Success)
                            {
                                _tl.ShowWarningMessage(this, Text, dt.Message);
                                return;
                            }
                            _dsPaketList = dt.Data;
                            // Clearing the source first makes the grid rebind to the new list.
                            gridControlPaket.DataSource = null;
                            gridControlPaket.DataSource = _dsPaketList;
                            gridViewPaket.RefreshData();
                            gridViewPaket.BestFitColumns();
                            dockPanelPaketDetay.Visibility = DockVisibility.Visible;
                            // Only the first unassigned group is loaded; the rest wait for later
                            // confirms.
                            break;
                        }
                    }
                }
                else
                {
                    // Same steps as the summary branch, but over the line rows in _dsCokluSatir.
                    foreach (var dr in _dsCokluSatir.Where(x => x.sec && x.MerchantSku == lblPaketStokkodu.Text && x.Quantity == lblPaketMiktar.Text.getdeci()))
                    {
                        if (dr.Quantity * (dokmeMiktar / secilenSatirMiktar) % 1 != 0)
                        {
                            _tl.ShowWarningMessage(this, Text, @"Miktar Hatali !");
                            return;
                        }

                        if (enazDepo <= 0)
                        {
                            _tl.ShowWarningMessage(this, Text, "Depodaki Miktar  Yetersiz !");
                            return;
                        }

                        if (toplamVerilecek % 1 != 0)
                        {
                            _tl.ShowWarningMessage(this, Text, "Verilebilcek Miktar Uygun Değil !");
                            return;
                        }

                        dr.PaketQuantity = dr.Quantity * (dokmeMiktar / secilenSatirMiktar);

                        if (toplamVerilecek != toplamVerilen)
                        {
                            _tl.ShowWarningMessage(this, Text, "Verilecek Miktar Geçersiz  ! Verilen Miktar" + toplamVerilen + " Verilecek Miktar" + toplamVerilecek);
                            return;
                        }

                        dr.Paket = dokmeStokkodu;
                    }
                    RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                    dockPanelPaketDetay.Visibility = DockVisibility.Hidden;

                    // Same completion test as the summary branch, counted over the line rows.
                    if (_dsCokluSatir.Count(x => x.sec && x.PaketMi && x.Paket.getstring() == string.Empty) == 0)
                    {
                        btnCokluYazdir_ItemClick(null, null);
                    }
                    else
                    {
                        dockPanelPaketDetay.Visibility = DockVisibility.Visible;
                        foreach (var dr in _dsCokluSatir.Where(x => x.sec && x.PaketMi && x.Paket.getstring() == string.Empty))
                        {
                            lblPaketMiktar.Text = dr.Quantity.ToString();
                            lblStok.Text = dr.ProductName;
                            chcCoklu.Checked = true;
                            lblPaketStokkodu.Text = dr.MerchantSku;
                            lblBarkod.Text = dr.Barcode;
                            lblSeciliSatirMiktar.Text = _dsCokluSatir.Where(x => x.sec && x.MerchantSku == dr.MerchantSku && x.Quantity == dr.Quantity).Sum(x => x.Quantity).ToString();
                            IDataResult<List<PaketList>> dt = _mdl.PaketListe(dr.Barcode, lblSeciliSatirMiktar.Text.getdeci());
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
                // Single mode takes every selected order row, with no stock-code or quantity
                // filter and no whole-number check on toplamVerilecek.
                foreach (var dr in _ds.Where(x => x.sec))
                {
                    if (dr.Quantity * (dokmeMiktar / secilenSatirMiktar) % 1 != 0)
                    {
                        _tl.ShowWarningMessage(this, Text, @"Miktar Hatali !");
                        return;
                    }

                    if (enazDepo <= 0)
                    {
                        _tl.ShowWarningMessage(this, Text, "Depodaki Miktar  Yetersiz !");
                        return;
                    }

                    dr.PaketQuantity = dr.Quantity * (dokmeMiktar / secilenSatirMiktar);

                    if (toplamVerilecek != toplamVerilen)
                    {
                        _tl.ShowWarningMessage(this, Text, "Verilecek Miktar Geçersiz  ! Verilen Miktar" + toplamVerilen + " Verilecek Miktar" + toplamVerilecek);
                        return;
                    }

                    dr.Paket = dokmeStokkodu;
                }
                // Single mode ends by hiding the panel, with no printing or loading of a next
                // group.
                RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
                dockPanelPaketDetay.Visibility = DockVisibility.Hidden;
            }
        }
    }
}
