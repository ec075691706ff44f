/*
 * Two ribbon button handlers for marketplace order lines. The first walks the summary grid and
 * selects the detail lines whose cargo provider contains the typed cargo text, and also match the
 * entered quantity when one is given. For each matching row it focuses the row, then either opens
 * package entry or prints. The second handler gathers every line of a single selected order from
 * the active tab's list into _dsPaket and shows the package-split dock panel.
 */
using DevExpress.XtraBars.Docking;
using static ZallaNix.Entegrasyon.mdl_460_MarketPlaceOrder_OrtakBarkod;
using TeldaRia;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Entegrasyon
{
    public partial class frm_460_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both flags keep these values while the package and print handlers below run, and
            // both are reset after the loop.
            FYazidrma = true;
            TYazidrma = false;

            // Clears every detail selection first, so only lines matched in this pass end up
            // chosen.
            foreach (var item in _dsOzet)
                foreach (var item1 in item.Detay)
                    item1.sec = false;
            for (var i = 0; i < gridViewOzet.RowCount; i++)
            {
                var item = (Ozet)gridViewOzet.GetRow(i);
                // The match is case-insensitive and by substring, so an empty txtCargo matches
                // every row.
                if (item.Cargo.ToUpper().Contains(txtCargo.Text.ToUpper()))
                {
                    var stk = "";
                    var mik = 0;
                    // The quantity filter applies only when clcMiktar is above zero. For example,
                    // 2 selects only lines whose Quantity is 2, while 0 selects all lines for the
                    // cargo provider.
                    if (Tools.Tamsayi(clcMiktar.EditValue) > 0)
                    {
                        foreach (var item1 in item.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) && x.Quantity == Tools.getdeci(clcMiktar.Value)))
                        {
                            item1.sec = true;
                            stk = item1.MerchantSku;
                            mik = Tools.Tamsayi(item1.Quantity);
                        }
                    }
                    else
                    {
                        foreach (var item1 in item.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper())))
                        {
                            item1.sec = true;
                            stk = item1.MerchantSku;
                            mik = Tools.Tamsayi(item1.Quantity);
                        }
                    }
                    // Focuses row i and calls the focus-change handler directly, so the form
                    // follows this row before printing or package entry.
                    gridViewOzet.FocusedRowHandle = i;
                    gridViewOzet_FocusedRowChanged(null, null);

                    // A selected package line with an empty Paket value opens package entry and
                    // returns at once, so later rows are not visited and the flags stay as set
                    // above.
                    if (item.Detay.Where(x => x.sec && x.PaketMi && Tools.getstring(x.Paket) == "").Count() > 0)
                    {
                        btnPaketBilgisi_ItemClick(null, null);
                        return;
                    }
                    else if (item.Detay.Where(x => x.sec).Count() > 0)
                    {
                        // Printing runs only when at least one detail line of this row is
                        // selected.
                        btnYazdir_ItemClick(null, null);
                    }
                }
            }


            FYazidrma = false;
            TYazidrma = false;
        }

        /// <summary>
        /// Builds the package-split list from the selected lines of the active tab, using
        /// _dsCokluOzetSatir or _dsCokluSatir. It refuses when the lines come from more than one
        /// order number.
        /// </summary>
        private void btnPaketBöl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                // Commits any pending grid edit, so a checkbox still being edited counts in the
                // sec checks.
                gridView2.PostEditor();
                _dsPaket.Clear();

                //aynı siparis numarasından 1 tane varsa
                if (_dsCokluOzetSatir.Where(x => x.sec).GroupBy(x => x.OrderNumber).Count() > 1)
                    _tl.MesajGoster(this.Text, "Paket Bölme İşlemi İçin Bir Siparis Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    // The group count is at most one here, so this selects every line of that one
                    // order. If nothing is selected, no Paket is added, yet the dock still opens.
                    foreach (var item in _dsCokluOzetSatir.Where(x => x.sec).GroupBy(x => x.OrderNumber))
                        foreach (var item1 in _dsCokluOzetSatir.Where(x => x.OrderNumber == Tools.getstring(item.Key)))
                            item1.sec = true;

                    // Each chosen line becomes a Paket holding its current quantity, with
                    // YeniMiktar starting at 0.
                    foreach (var item in _dsCokluOzetSatir.Where(x => x.sec))
                        _dsPaket.Add(new Paket
                        {
                            OrderLineId = item.ItemId,
                            StokKodu = item.MerchantSku,
                            Miktar = item.Quantity,
                            Stok = item.ProductName,
                            YeniMiktar = 0,
                        });

                    dockPaketBöl.Visibility = DockVisibility.Visible;
                }
            }
            else
            {
                // Same steps as the branch above, run on the other tab's grid and list.
                gridViewCokluSatir.PostEditor();
                _dsPaket.Clear();

                //aynı siparis numarasından 1 tane varsa
                if (_dsCokluSatir.Where(x => x.sec).GroupBy(x => x.OrderNumber).Count() > 1)
                    _tl.MesajGoster(this.Text, "Paket Bölme İşlemi İçin Bir Siparis Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    foreach (var item in _dsCokluSatir.Where(x => x.sec).GroupBy(x => x.OrderNumber))
                        foreach (var item1 in _dsCokluSatir.Where(x => x.OrderNumber == Tools.getstring(item.Key)))
                            item1.sec = true;

                    foreach (var item in _dsCokluSatir.Where(x => x.sec))
                        _dsPaket.Add(new Paket
                        {
                            OrderLineId = item.ItemId,
                            StokKodu = item.MerchantSku,
                            Miktar = item.Quantity,
                            Stok = item.ProductName,
                            YeniMiktar = 0,
                        });

                    dockPaketBöl.Visibility = DockVisibility.Visible;
                }
            }
        }
    }
}
