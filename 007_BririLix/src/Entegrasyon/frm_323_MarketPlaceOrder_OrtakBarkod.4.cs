/*
 * Drives two ribbon actions on the marketplace order form. The first walks the summary grid rows
 * whose cargo matches the text in txtCargo. For each such row it selects the detail lines with a
 * matching cargo provider and the quantity set in clcMiktar. It then focuses that row and either
 * opens package-info entry or prints. The second checks the multi-line grid's selection and loads
 * every line of one selected order into _dsPaket for splitting in the dock panel.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using static ZallaNix.Entegrasyon.mdl_323_MarketPlaceOrder_OrtakBarkod;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.Controls;
using DalleDex;
using JalmeRia;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraMap;
using Reel.Core;
using DevExpress.XtraRichEdit.Import.Html;
using ReelClassLibrary;
using TeldaRia;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrintingLinks;
using System.Net.Http.Headers;
using ZPLDotNet;

namespace BririLix.Entegrasyon
{
    public partial class frm_323_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            FYazidrma = true;
            TYazidrma = false;

            // Clears every selection across all summaries first, so only lines matched in this run
            // are printed.
            foreach (Ozet ozet in _dsOzet)
            {
                foreach (var x in ozet.Detay)
                {
                    x.sec = false;
                }
            }

            for (int i = 0; i < gridViewOzet.RowCount; i++)
            {
                Ozet ozet = (Ozet)gridViewOzet.GetRow(i);

                // Case-insensitive substring match, so an empty txtCargo matches every row.
                if (ozet.Cargo.ToUpper().Contains(txtCargo.Text.ToUpper()))
                {
                    string Paket = "";
                    int Miktar = 0;

                    // Quantity must equal clcMiktar exactly after Tools.getdeci; with clcMiktar at
                    // 2, only lines with Quantity 2 are selected.
                    foreach (MarketPlaceOrderOrtakBarkod item in ozet.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) && x.Quantity == Tools.getdeci(clcMiktar.Value)))
                    {
                        item.sec = true;
                        Paket = item.MerchantSku;
                        Miktar = Tools.Tamsayi(item.Quantity);
                    }

                    // Makes this summary the focused row and runs its focus-change handler
                    // directly, so the handlers below run with this row focused.
                    gridViewOzet.FocusedRowHandle = i;
                    this.gridViewOzet_FocusedRowChanged(null, null);

                    // A selected package line with an empty Paket opens package-info entry and
                    // returns, leaving the remaining rows unprocessed.
                    if (ozet.Detay.Where(x => x.sec && x.PaketMi && Tools.getstring(x.Paket) == "").Count() > 0)
                    {
                        this.btnPaketBilgisi_ItemClick(null, null);
                        return;
                    }

                    // Prints only when at least one detail line of this summary matched.
                    if (ozet.Detay.Where(x => x.sec).Count() > 0)
                    {
                        this.btnYazdir_ItemClick(null, null);
                    }
                }
            }

            FYazidrma = false;
            TYazidrma = false;
        }

        private void btnPaketBöl_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits any pending check-box edit so that sec reflects the latest click.
            gridViewCokluSatir.PostEditor();
            _dsPaket.Clear();

            // Rejects selections spanning more than one order; with nothing selected this check
            // passes and the panel opens empty.
            if (_dsCokluSatir.Where(x => x.sec).GroupBy(x => x.OrderNumber).Count() > 1)
            {
                _tl.MesajGoster(this.Text, "Paket Bölme İşlemi İçin Bir Siparis Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Extends the selection to every line of the chosen order, so the split covers the
                // whole order.
                foreach (var item in _dsCokluSatir.Where(x => x.sec).GroupBy(x => x.OrderNumber))
                {
                    foreach (MarketPlaceOrderOrtakBarkod row in _dsCokluSatir.Where(x => x.OrderNumber == Tools.getstring(item.Key)))
                    {
                        row.sec = true;
                    }
                }

                //İlk Açılışta Tüm Ürünleri Tabloya Gönderiyorum
                foreach(MarketPlaceOrderOrtakBarkod item in _dsCokluSatir.Where(x => x.sec))
                {
                    // Each line starts with YeniMiktar 0.
                    _dsPaket.Add(new Paket()
                    {
                        OrderLineId = item.ItemId,
                        StokKodu = item.MerchantSku,
                        Miktar = item.Quantity,
                        Stok = item.ProductName,
                        YeniMiktar = 0,
                    });
                }

                dockPaketBöl.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
        }
    }
}
