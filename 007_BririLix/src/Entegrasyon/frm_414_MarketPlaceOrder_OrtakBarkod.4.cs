/*
 * Two ribbon button handlers drive printing and package splitting. The first walks the summary
 * grid and marks the detail lines whose cargo provider matches the cargo text box, and also the
 * quantity box when it holds a positive value. For each matching row it focuses that row, then
 * either opens package entry or prints. The second gathers every line of one selected order from
 * the multi-line grid into the package list and shows the package-split dock panel.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ReelClassLibrary;
using ZallaNix;
using ZallaNix.Entegrasyon;
using DalleDex;
using TeldaRia;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Entegrasyon
{
    public partial class frm_414_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        #region Olaylar

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // FYazidrma stays true while the print handlers run and is reset at the end, but the
            // early return after package entry leaves it true.
            FYazidrma = true;
            TYazidrma = false;
            // Clears every earlier selection so that only lines matched in this pass are printed.
            foreach (mdl_414_MarketPlaceOrder_OrtakBarkod.Ozet ozet in _dsOzet)
            {
                foreach (mdl_414_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod deger in ozet.Detay)
                {
                    deger.sec = false;
                }
            }
            for (int i = 0; i < gridViewOzet.RowCount; i++)
            {
                mdl_414_MarketPlaceOrder_OrtakBarkod.Ozet oz = (mdl_414_MarketPlaceOrder_OrtakBarkod.Ozet)gridViewOzet.GetRow(i);
                // The match ignores case and uses containment, so an empty cargo box matches every
                // row.
                if (oz.Cargo.ToUpper().Contains(txtCargo.Text.ToUpper()))
                {
                    string AlinanMagaza = "";
                    int Adet = 0;
                    // With a positive quantity, both tests must hold. For example, cargo "aras"
                    // and quantity 2 select only lines whose provider contains ARAS and whose
                    // Quantity is 2.
                    if (Tools.Tamsayi(clcMiktar.EditValue) > 0)
                    {
                        foreach (mdl_414_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod deger in oz.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) && x.Quantity == Tools.getdeci(clcMiktar.Value)).ToList())
                        {
                            deger.sec = true;
                            AlinanMagaza = deger.MerchantSku;
                            Adet = Tools.Tamsayi(deger.Quantity);
                        }
                    }
                    else
                    {
                        // Without a positive quantity, the filter uses OR, so a cargo match alone
                        // selects a line.
                        foreach (mdl_414_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod deger in oz.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) || x.Quantity == Tools.getdeci(clcMiktar.Value)).ToList())
                        {
                            deger.sec = true;
                            AlinanMagaza = deger.MerchantSku;
                            Adet = Tools.Tamsayi(deger.Quantity);
                        }
                    }
                    // Focuses the row and raises the focus handler directly so that the handlers
                    // called below work on this order.
                    gridViewOzet.FocusedRowHandle = i;
                    gridViewOzet_FocusedRowChanged(null, null);
                    // If any selected package line has no package text, the pass opens package
                    // entry and stops, so rows after this one are not processed.
                    if (oz.Detay.Where(x => x.sec && x.PaketMi && x.Paket.getstring() == "").Count() > 0)
                    {
                        btnPaketBilgisi_ItemClick(null, null);
                        return;
                    }
                    else if (oz.Detay.Where(x => x.sec).Count() > 0)
                    {
                        btnYazdir_ItemClick(null, null);
                    }
                }
            }
            FYazidrma = false;
            TYazidrma = false;
        }

        private void btnPaketBöl_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits the pending check-box edit so that the sec values read below are current.
            gridViewCokluSatir.PostEditor();
            _dsPaket.Clear();
            // Lines from more than one order number are rejected. When nothing is selected, no
            // rows are added, but the panel is still shown.
            if (_dsCokluSatir.Where(x => x.sec).GroupBy(x => x.OrderNumber).Count() > 1)
            {
                _tl.MesajGoster(Text, "Paket Bölme İşlemi İçin Bir Siparis Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            foreach (IGrouping<string, mdl_414_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod> item in _dsCokluSatir.Where(x => x.sec).GroupBy(x => x.OrderNumber))
            {
                // Extends the selection to every line of the chosen order, not only the lines that
                // were ticked.
                foreach (mdl_414_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod siploc in _dsCokluSatir.Where(x => x.OrderNumber == item.Key.getstring()))
                {
                    siploc.sec = true;
                }
            }
            foreach (mdl_414_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod deger in _dsCokluSatir.Where(x => x.sec).ToList())
            {
                // YeniMiktar starts at 0 for each line, and the line's ItemId becomes the
                // package's OrderLineId.
                _dsPaket.Add(new mdl_414_MarketPlaceOrder_OrtakBarkod.Paket
                {
                    OrderLineId = deger.ItemId,
                    StokKodu = deger.MerchantSku,
                    Miktar = deger.Quantity,
                    Stok = deger.ProductName,
                    YeniMiktar = 0
                });

            }
            dockPaketBöl.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }
        #endregion
    }

}
