/*
 * Backs a multi-order marketplace form: it previews product images, batch-prints cargo labels
 * filtered by cargo name and quantity, marks or clears rows in the print list, loads and exports
 * stock leaving the warehouse, and shows cargo movement details for a shipment. Image preview
 * builds a MarketPlaceManagementService from every platform service and asks it for product
 * details using the focused order's credentials. Filtered printing walks the summary grid, marks
 * matching detail rows through their sec flag, and hands each summary to the package-info or
 * batch-print handler. The FYazidrma and TYazidrma fields are set for the duration of that batch
 * pass.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using BririLix.SharedForms;
using ZallaNix.Entegrasyon;
using static ZallaNix.Entegrasyon.mdl_460_MarketPlaceOrder_OrtakBarkod;
using TeldaRia;
using TeldaRia.Utilities;
using Reel.Infrastructure.MarketPlaces;
using Reel.Application.Interfaces;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Core.Utilities.Results;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using tl = TeldaRia.Tools;

namespace BririLix.Entegrasyon
{
    public partial class frm_460_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Ürün Resmi Göster
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUrunResmiGösterCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Both branches do the same work and differ only in which grid supplies the
                // focused order: the summary grid on the summary tab, the line grid everywhere
                // else.
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {

                    // A negative handle means no data row is focused, for example in an empty
                    // grid, so there is nothing to look up.
                    if (gridView2.FocusedRowHandle < 0) return;
                    MarketPlaceOrderOrtakBarkod _x = (MarketPlaceOrderOrtakBarkod)gridView2.GetFocusedRow();
                    // Resets the image index so the preview always opens on the first URL in the
                    // list.
                    ResimInt = 0;

                    var _entHepsiburada = new HepsiBuradaService();
                    var _entTrendyol = new TrendyolService();
                    var _entN11 = new N11Service();
                    var _entPazarama = new PazaramaService();
                    var _entIdeaSoft = new IdeaSoftService();
                    var _entCicekSepeti = new CicekSepetiService();
                    var _entShopify = new ShopifyService();
                    var _entIdefix = new IdefixService();
                    var _entIkas = new IkasService();
                    var _entKoctas = new KoctasService();
                    var _entPttAvm = new PttAvmService();

                    // Every platform service is passed in, and the request built below carries the
                    // platform in MarketPlaceType, taken from the row's Pazaryeri.
                    var _marketPlaceManagementService = new MarketPlaceManagementService(_entHepsiburada, _entTrendyol, _entN11, _entPazarama, _entIdeaSoft, _entCicekSepeti, _entShopify, _entIkas, _entIdefix, _entKoctas, _entPttAvm);

                    //Resim Kısmı********
                    GetProductDetailParameterDto param_getProductDetail = new()
                    {
                        User = new()
                        {
                            ApiKey = _x.ApiKey,
                            ApiSecret = _x.ApiSecret,
                            MerchantId = _x.MerchantId
                        }
                    };

                    // Preview settings are reapplied on each click; NullText is the caption shown
                    // while no image is loaded.
                    pictureEditView.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
                    pictureEditView.Properties.NullText = "Resim Yok";
                    pictureEditView.Properties.ShowMenu = false;
                    pictureEditView.Properties.ZoomAccelerationFactor = 1.5;

                    param_getProductDetail.MarketPlaceType = _x.Pazaryeri;
                    // PTTAvm products are looked up by the row's SKU, every other platform by its
                    // Barcode.
                    if (param_getProductDetail.MarketPlaceType == MarketPlaceTypes.PTTAvm)
                    {
                        param_getProductDetail.Barkod = _x.SKU;
                    }
                    else
                    {
                        param_getProductDetail.Barkod = _x.Barcode;
                    }

                    IDataResult<List<Product>> rs = _marketPlaceManagementService.GetProductDetail(param_getProductDetail);
                    // On a failed lookup nothing is shown, so the dock and list keep whatever they
                    // held before.
                    if (rs.Success == false)
                    {
                    }
                    else
                    {
                        dockStokResim.Visibility = DockVisibility.Visible;
                        // The dock caption reads merchant SKU / barcode / product name, joined
                        // with slashes.
                        dockStokResim.Text = _x.MerchantSku + " / " + _x.Barcode + " / " + _x.ProductName;

                        listBoxControl1.Items.Clear();
                        // Image URLs from all returned products are flattened in order. For
                        // example, products with 2 and 3 images give 5 entries, and entry 0 is the
                        // first product's first image.
                        foreach (var item2 in rs.Data)
                        {
                            foreach (var itemResimler in item2.images)
                            {
                                listBoxControl1.Items.Add(itemResimler.url.ToString());
                            }
                        }

                        // LoadAsync fetches the image at the URL in the background, so the form
                        // stays responsive while it downloads.
                        pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());
                    }

                }
                else
                {
                    // Any tab other than the summary tab takes the order from the line grid.
                    if (gridViewCokluSatir.FocusedRowHandle < 0) return;
                    MarketPlaceOrderOrtakBarkod _x = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetFocusedRow();
                    ResimInt = 0;

                    var _entHepsiburada = new HepsiBuradaService();
                    var _entTrendyol = new TrendyolService();
                    var _entN11 = new N11Service();
                    var _entPazarama = new PazaramaService();
                    var _entIdeaSoft = new IdeaSoftService();
                    var _entCicekSepeti = new CicekSepetiService();
                    var _entShopify = new ShopifyService();
                    var _entIdefix = new IdefixService();
                    var _entIkas = new IkasService();
                    var _entKoctas = new KoctasService();
                    var _entPttAvm = new PttAvmService();

                    var _marketPlaceManagementService = new MarketPlaceManagementService(_entHepsiburada, _entTrendyol, _entN11, _entPazarama, _entIdeaSoft, _entCicekSepeti, _entShopify, _entIkas, _entIdefix, _entKoctas, _entPttAvm);

                    //Resim Kısmı********
                    GetProductDetailParameterDto param_getProductDetail = new()
                    {
                        User = new()
                        {
                            ApiKey = _x.ApiKey,
                            ApiSecret = _x.ApiSecret,
                            MerchantId = _x.MerchantId
                        }
                    };

                    pictureEditView.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
                    pictureEditView.Properties.NullText = "Resim Yok";
                    pictureEditView.Properties.ShowMenu = false;
                    pictureEditView.Properties.ZoomAccelerationFactor = 1.5;

                    param_getProductDetail.MarketPlaceType = _x.Pazaryeri;
                    if (param_getProductDetail.MarketPlaceType == MarketPlaceTypes.PTTAvm)
                    {
                        param_getProductDetail.Barkod = _x.SKU;
                    }
                    else
                    {
                        param_getProductDetail.Barkod = _x.Barcode;
                    }

                    IDataResult<List<Product>> rs = _marketPlaceManagementService.GetProductDetail(param_getProductDetail);
                    if (rs.Success == false)
                    {
                    }
                    else
                    {
                        dockStokResim.Visibility = DockVisibility.Visible;
                        dockStokResim.Text = _x.MerchantSku + " / " + _x.Barcode + " / " + _x.ProductName;

                        listBoxControl1.Items.Clear();
                        foreach (var item2 in rs.Data)
                        {
                            foreach (var itemResimler in item2.images)
                            {
                                listBoxControl1.Items.Add(itemResimler.url.ToString());
                            }
                        }

                        pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());
                    }

                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Filitreli Olanlarıda Yazdır
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFilitreliOlanlariYazdirCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // FYazidrma marks that a filtered batch print is in progress; both flags are cleared
            // again once the loop completes.
            FYazidrma = true;
            TYazidrma = false;
            // Clears every earlier selection across all summaries, so only the rows matched in
            // this pass get printed.
            foreach (Ozet _ozet in _dsCokluOzet)
            {
                foreach (var _item in _ozet.Detay)
                    _item.sec = false;
            }

            for (int i = 0; i < gridView1.RowCount; i++)
            {
                var _x = (Ozet)gridView1.GetRow(i);
                // Matching is case-insensitive and by substring. An empty cargo box matches every
                // summary, because Contains("") is true.
                if (_x.Cargo.ToUpper().Contains(txtCargo.Text.ToUpper()))
                {
                    string sMerchantSku = "";
                    int iQuantity = 0;
                    // With a quantity above zero, a detail must match both the cargo name and that
                    // quantity. With zero, either condition is enough. Example: cargo box "yurt"
                    // and quantity 0 select every detail whose cargo contains "YURT", plus every
                    // detail with quantity 0.
                    if (tl.Tamsayi(clcMiktar.EditValue) > 0)
                    {
                        foreach (var _detay in _x.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) && x.Quantity == tl.getdeci(clcMiktar.Value)))
                        {
                            _detay.sec = true; sMerchantSku = _detay.MerchantSku; iQuantity = tl.Tamsayi(_detay.Quantity);
                        }
                    }
                    else
                    {
                        foreach (var _detay in _x.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) || x.Quantity == tl.getdeci(clcMiktar.Value)))
                        {
                            _detay.sec = true; sMerchantSku = _detay.MerchantSku; iQuantity = tl.Tamsayi(_detay.Quantity);
                        }
                    }
                    // Moves focus to this summary and runs the focus-change handler by hand, as a
                    // user click would, before the print step runs.
                    gridView1.FocusedRowHandle = i;
                    gridView1_FocusedRowChanged(null, null);
                    // If any selected detail is a package whose Paket value is empty after
                    // tl.getstring, package info is requested and the whole pass stops. Returning
                    // here skips the flag reset at the end of the method.
                    if (_x.Detay.Where(x => x.sec == true && x.PaketMi == true && tl.getstring(x.Paket) == "").Count() > 0)
                    {
                        btnPaketBilgisiCoklu_ItemClick(null, null);
                        return;
                    }
                    else if (_x.Detay.Where(x => x.sec == true).Count() > 0)
                    {
                        btnCokluYazdir_ItemClick(null, null);

                    }

                }
            }
            FYazidrma = false;
            TYazidrma = false;
        }

        /// <summary>
        /// Yazdırlanları Seç
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnYazdirlanlariSec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // PostEditor commits any value still in an open cell editor first, so it cannot
            // overwrite the flags set below.
            gridViewPrint.PostEditor();
            // RowCount covers only the rows currently visible in the view, so rows hidden by a
            // filter keep their sec value.
            for (int i = 0; i < gridViewPrint.RowCount; i++)
                gridViewPrint.SetRowCellValue(i, "sec", true);
            gridViewPrint.RefreshData();
        }
        /// <summary>
        /// Farklı Depodan Gönder
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFarkliDepodanGönder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The clipboard text is put into a MemoEdit so that its Lines property splits it into
            // rows; each row is then split into tab-separated cells, as pasted from a spreadsheet.
            MemoEdit kopyala = new MemoEdit { Text = Clipboard.GetText() };

            foreach (var _line in kopyala.Lines)
            {
                if (String.IsNullOrEmpty(_line))
                    continue;
                var cells = _line.Split('\t');
            }
        }
        /// <summary>
        /// Çıkış Yapacak Stoklar Getir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCikisYapacakStoklar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The model call returns a result object: Success decides the path, Message
                // explains a failure, and Data holds the rows.
                var rs = _mdl.CikisYapacakStoklar();

                if (rs.Success == false)
                {
                    _tl.ShowWarningMessage(this, Text, rs.Message);
                    return;
                }
                _dsCikisYapacakStok = rs.Data;
                // Clearing the DataSource before reassigning it makes the grid rebind even when
                // the same list instance comes back.
                gridControlCikisYapılacakStoklar.DataSource = null;
                gridControlCikisYapılacakStoklar.DataSource = _dsCikisYapacakStok;
                gridViewlCikisYapılacakStoklar.RefreshData();
                // Columns are resized to fit the newly loaded content.
                gridViewlCikisYapılacakStoklar.BestFitColumns();

            }
            catch (Exception) { }
        }
        /// <summary>
        /// Çıkış Yapacaklar Exceleaktar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCikisYapacaklarExceleAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports the stock grid as it is currently shown to an XLSX file.
            _tl.ExportToXLSX(this, gridViewlCikisYapılacakStoklar);
        }
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mirror of the select-all handler: it posts any pending edit, then sets sec to false on
        /// every visible print row.
        /// </summary>
        private void btnYazdirlanlariTemizle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewPrint.PostEditor();
            for (int i = 0; i < gridViewPrint.RowCount; i++)
                gridViewPrint.SetRowCellValue(i, "sec", false);
            gridViewPrint.RefreshData();
        }


        private void btnKargoHareketDetay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                // Works on the focused print row; with nothing focused it returns before the
                // loading screen opens.
                if (gridViewPrint.FocusedRowHandle < 0) return;
                CargoPrintList _x = (CargoPrintList)gridViewPrint.GetFocusedRow();
                Loading.Show(Oturum.o, this);
                // Movements are requested by the row's ReferenceId and ShipmentId. Sonuc carries
                // JSON on success and the error text on failure.
                DefaultReturn r = _mdl.KargoDetayHareket(_x.ReferenceId, _x.ShipmentId);
                if (r.Basarili == false)
                {
                    Loading.Close();
                    // The form is disabled while the message box is open and enabled again after
                    // it closes.
                    Enabled = false; _tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); Enabled = true;
                    return;
                }
                // The JSON is turned into a DataTable and passed, with this form's size and
                // location, to the detail dialog.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                UserControl.F10 frm = new UserControl.F10(dt, Size, Location);
                Loading.Close();
                // The dialog is modal and is disposed as soon as it closes.
                frm.ShowDialog(); frm.Dispose();
            }
            catch (Exception ex)
            {
                // The loading screen is closed here too, so an exception never leaves it open; the
                // full exception text is shown.
                Loading.Close();
                Enabled = false; _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error); Enabled = true;
            }
        }

        /// <summary>
        /// Disposes the designer components container only when disposing is true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
