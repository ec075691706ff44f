/*
 * Bulk-selects marketplace order rows, shows product images fetched from the marketplace services,
 * and prints filtered multi-line orders. The selection buttons set the `sec` flag on unselected
 * items in `_ds`, oldest first, and stop after 200 or 300. The image buttons build a
 * `MarketPlaceManagementService` and ask it for product detail using the focused row's
 * credentials, marketplace type and barcode. They then fill `listBoxControl1` with image URLs and
 * load the one at `ResimInt`, and the next and previous buttons move `ResimInt` within that list.
 * The bulk print handler raises `FYazidrma` around a loop over `gridView1` and calls other
 * handlers of this form directly with null arguments.
 */
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraPivotGrid.Data;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces;
using static ZallaNix.Entegrasyon.mdl_456_MarketPlaceOrder_OrtakBarkod;
using TeldaRia;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Entegrasyon
{
    public partial class frm_456_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Marks up to 200 unselected rows, ordered by `OrderCreatedDate`, whose cargo provider
        /// name contains `txtCargo` text ignoring case. A positive `clcMiktar` also requires an
        /// exact `Quantity` match. Rows already marked are skipped, so repeated clicks take the
        /// next batch: with 450 matches, the clicks mark 200, then 200, then 50.
        /// </summary>
        private void btnSecTekli200li_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int Sayi = 0;
            // Commits any cell still being edited into the row objects, so a checkbox changed by
            // hand counts before the filter runs.
            gridViewMarketOrder.PostEditor();
            if (clcMiktar.Value > 0)
            {
                // `OrderBy` buffers and sorts all matching items before yielding the first one, so
                // setting `sec` inside the loop does not change which items are visited.
                foreach (MarketPlaceOrderOrtakBarkod item in _ds.Where(x => x.sec == false && x.Quantity == Tools.Tamsayi(clcMiktar.EditValue) && x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper())).OrderBy(x => x.OrderCreatedDate))
                {
                    Sayi += 1;
                    item.sec = true;
                    // The counter is checked after marking, so the loop breaks right after the
                    // 200th row; fewer matches simply end the loop.
                    if (Sayi == 200)
                        break;
                }
            }
            else
            {
                // Without a quantity only the cargo filter applies; an empty `txtCargo` matches
                // every name, because `Contains("")` is true for any string.
                foreach (MarketPlaceOrderOrtakBarkod item in _ds.Where(x => x.sec == false && x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper())).OrderBy(x => x.OrderCreatedDate))
                {
                    Sayi += 1;
                    item.sec = true;
                    if (Sayi == 200)
                        break;
                }
            }
            // Redraws the grid so the newly set `sec` values appear.
            gridViewMarketOrder.RefreshData();
        }
        /// <summary>
        /// Same as the 200 button but with a limit of 300; here the quantity test converts
        /// `EditValue` with `Tools.Tamsayi`, the same conversion the filter uses.
        /// </summary>
        private void btnSecTekli300li_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int Sayi = 0;
            gridViewMarketOrder.PostEditor();
            if (Tools.Tamsayi(clcMiktar.EditValue) > 0)
            {
                foreach (MarketPlaceOrderOrtakBarkod item in _ds.Where(x => x.sec == false && x.Quantity == Tools.Tamsayi(clcMiktar.EditValue) && x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper())).OrderBy(x => x.OrderCreatedDate))
                {
                    Sayi += 1;
                    item.sec = true;
                    if (Sayi == 300)
                        break;
                }
            }
            else
            {
                foreach (MarketPlaceOrderOrtakBarkod item in _ds.Where(x => x.sec == false && x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper())).OrderBy(x => x.OrderCreatedDate))
                {
                    Sayi += 1;
                    item.sec = true;
                    if (Sayi == 300)
                        break;
                }
            }
            gridViewMarketOrder.RefreshData();
        }
        private void btnUrunResmiGöster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example a group row or an
                // empty grid.
                if (gridViewMarketOrder.FocusedRowHandle < 0)
                    return;
                var ProductData = (MarketPlaceOrderOrtakBarkod)gridViewMarketOrder.GetFocusedRow();
                // Resets the image index so the first URL is shown and the previous and next
                // buttons start from 0.
                ResimInt = 0;
                HepsiBuradaService _hepsiBuradaService = new HepsiBuradaService();
                TrendyolService _trendyolService = new TrendyolService();
                N11Service _n11Service = new N11Service();
                PazaramaService _pazaramaService = new PazaramaService();
                IdeaSoftService _ideaSoftService = new IdeaSoftService();
                CicekSepetiService _CicekSepetiService = new CicekSepetiService();
                ShopifyService _ShopifyService = new ShopifyService();
                IkasService _IkasService = new IkasService();
                IdefixService _IdefixService = new IdefixService();

                KoctasService _KoctasService = new KoctasService();
                PttAvmService _PttAvmService = new PttAvmService();

                // One new instance of each marketplace client is created on every click and passed
                // to the management service; the row's `Pazaryeri` goes in as `MarketPlaceType`.
                MarketPlaceManagementService _service = new MarketPlaceManagementService(_hepsiBuradaService, _trendyolService, _n11Service, _pazaramaService, _ideaSoftService, _CicekSepetiService, _ShopifyService, _IkasService, _IdefixService, _KoctasService, _PttAvmService);

                GetProductDetailParameterDto parametre = new GetProductDetailParameterDto();
                parametre.User = new UserDto
                {
                    ApiKey = ProductData.ApiKey,
                    ApiSecret = ProductData.ApiSecret,
                    MerchantId = ProductData.MerchantId
                };
                // The picture editor is configured again on each click; `NullText` is what the
                // editor shows while no image is loaded.
                pictureEditView.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
                pictureEditView.Properties.NullText = "Resim Yok";
                pictureEditView.Properties.ShowMenu = false;
                pictureEditView.Properties.ZoomAccelerationFactor = 1.50D;
                parametre.MarketPlaceType = ProductData.Pazaryeri;
                parametre.Barkod = ProductData.Barcode;
                var Result = _service.GetProductDetail(parametre);
                // `Success` is cast from a nullable value, so a null value throws and lands in the
                // catch. On failure the dock is left as it was, together with the previous URL
                // list.
                if (!(bool)Result.Success)
                    return;
                dockStokResim.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                dockStokResim.Text = ProductData.MerchantSku + " / " + ProductData.Barcode + " / " + ProductData.ProductName;
                // The list is rebuilt with every image URL of every returned product, in order,
                // and it is the only index the previous and next buttons use.
                listBoxControl1.Items.Clear();
                foreach (var item in Result.Data)
                {
                    foreach (var item1 in item.images)
                    {
                        listBoxControl1.Items.Add(item1.url.ToString());
                    }
                }
                // If no URLs came back, reading item 0 throws and the catch ends the handler,
                // leaving the dock visible with an empty list.
                pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());

            }
            catch (Exception)
            {
                // Any exception, whether from the cast, the service call or the index, ends the
                // handler with no message.
                return;
            }
        }

        /// <summary>
        /// Steps forward and undoes the step when it passes the end: with 3 URLs, `ResimInt` 2
        /// becomes 3, the check 2 &gt;= 3 fails, and it goes back to 2.
        /// </summary>
        private void btnSonraki_Click(object sender, EventArgs e)
        {
            ResimInt++;
            if (listBoxControl1.Items.Count - 1 >= ResimInt)
            {
                pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());
            }
            else
            {
                ResimInt--;
            }
        }
        /// <summary>
        /// Steps back and undoes the step below zero: `ResimInt` 0 becomes -1 and is restored to 0,
        /// so index 0 stays loaded.
        /// </summary>
        private void btnIOnceki_Click(object sender, EventArgs e)
        {
            ResimInt--;
            if (ResimInt >= 0)
            {
                pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());
            }
            else
            {
                ResimInt++;
            }
        }

        /// <summary>
        /// Same image flow as the single-grid button, but the source row comes from `gridView2`
        /// when the summary tab is selected and from `gridViewCokluSatir` otherwise.
        /// </summary>
        private void btnUrunResmiGösterCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    if (gridView2.FocusedRowHandle < 0)
                        return;

                    var ProductData = (MarketPlaceOrderOrtakBarkod)gridView2.GetFocusedRow();
                    ResimInt = 0;
                    HepsiBuradaService _hepsiBuradaService = new HepsiBuradaService();
                    TrendyolService _trendyolService = new TrendyolService();
                    N11Service _n11Service = new N11Service();
                    PazaramaService _pazaramaService = new PazaramaService();
                    IdeaSoftService _ideaSoftService = new IdeaSoftService();
                    CicekSepetiService _CicekSepetiService = new CicekSepetiService();
                    ShopifyService _ShopifyService = new ShopifyService();
                    IkasService _IkasService = new IkasService();
                    IdefixService _IdefixService = new IdefixService();
 
                    KoctasService _KoctasService = new KoctasService();
                    PttAvmService _PttAvmService = new PttAvmService();

                    MarketPlaceManagementService _service = new MarketPlaceManagementService(_hepsiBuradaService, _trendyolService, _n11Service, _pazaramaService, _ideaSoftService, _CicekSepetiService, _ShopifyService, _IkasService, _IdefixService, _KoctasService, _PttAvmService);

                    GetProductDetailParameterDto parametre = new GetProductDetailParameterDto();
                    parametre.User = new UserDto
                    {
                        ApiKey = ProductData.ApiKey,
                        ApiSecret = ProductData.ApiSecret,
                        MerchantId = ProductData.MerchantId
                    };
                    pictureEditView.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
                    pictureEditView.Properties.NullText = "Resim Yok";
                    pictureEditView.Properties.ShowMenu = false;
                    pictureEditView.Properties.ZoomAccelerationFactor = 1.50D;
                    parametre.MarketPlaceType = ProductData.Pazaryeri;
                    parametre.Barkod = ProductData.Barcode;
                    var Result = _service.GetProductDetail(parametre);
                    if (!(bool)Result.Success)
                        return;
                    dockStokResim.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    dockStokResim.Text = ProductData.MerchantSku + " / " + ProductData.Barcode + " / " + ProductData.ProductName;
                    listBoxControl1.Items.Clear();
                    foreach (var item in Result.Data)
                    {
                        foreach (var item1 in item.images)
                        {
                            listBoxControl1.Items.Add(item1.url.ToString());
                        }
                    }
                    pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());
                }
                else
                {
                    // Any tab other than `pageCokluOzet` reads the focused row of the per-line
                    // grid.
                    if (gridViewCokluSatir.FocusedRowHandle < 0)
                        return;

                    var ProductData = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetFocusedRow();
                    ResimInt = 0;
                    HepsiBuradaService _hepsiBuradaService = new HepsiBuradaService();
                    TrendyolService _trendyolService = new TrendyolService();
                    N11Service _n11Service = new N11Service();
                    PazaramaService _pazaramaService = new PazaramaService();
                    IdeaSoftService _ideaSoftService = new IdeaSoftService();
                    CicekSepetiService _CicekSepetiService = new CicekSepetiService();
                    ShopifyService _ShopifyService = new ShopifyService();
                    IkasService _IkasService = new IkasService();
                    IdefixService _IdefixService = new IdefixService();
 
                    KoctasService _KoctasService = new KoctasService();
                    PttAvmService _PttAvmService = new PttAvmService();

                    MarketPlaceManagementService _service = new MarketPlaceManagementService(_hepsiBuradaService, _trendyolService, _n11Service, _pazaramaService, _ideaSoftService, _CicekSepetiService, _ShopifyService, _IkasService, _IdefixService, _KoctasService, _PttAvmService);

                    GetProductDetailParameterDto parametre = new GetProductDetailParameterDto();
                    parametre.User = new UserDto
                    {
                        ApiKey = ProductData.ApiKey,
                        ApiSecret = ProductData.ApiSecret,
                        MerchantId = ProductData.MerchantId
                    };
                    pictureEditView.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
                    pictureEditView.Properties.NullText = "Resim Yok";
                    pictureEditView.Properties.ShowMenu = false;
                    pictureEditView.Properties.ZoomAccelerationFactor = 1.50D;
                    parametre.MarketPlaceType = ProductData.Pazaryeri;
                    parametre.Barkod = ProductData.Barcode;
                    var Result = _service.GetProductDetail(parametre);
                    if (!(bool)Result.Success)
                        return;
                    dockStokResim.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    dockStokResim.Text = ProductData.MerchantSku + " / " + ProductData.Barcode + " / " + ProductData.ProductName;
                    listBoxControl1.Items.Clear();
                    foreach (var item in Result.Data)
                    {
                        foreach (var item1 in item.images)
                        {
                            listBoxControl1.Items.Add(item1.url.ToString());
                        }
                    }
                    pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// For each `gridView1` summary row whose cargo matches, marks the matching details and
        /// then either opens package entry or prints. `FYazidrma` is true during the loop and is
        /// cleared at the end, but the early return after opening package entry skips that reset.
        /// </summary>
        private void btnFilitreliOlanlariYazdirCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FYazidrma = true;
            TYazidrma = false;
            // Clears every detail's `sec` first, so only details chosen in this run are printed.
            foreach (var item in _dsCokluOzet)
            {
                foreach (var item2 in item.Detay)
                {
                    item2.sec = false;
                }
            }

            // Visits `gridView1` rows by handle from 0 to `RowCount` - 1 and casts each to `Ozet`.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                var item = (Ozet)gridView1.GetRow(i);
                if (item.Cargo.ToUpper().Contains(txtCargo.Text.ToUpper()))
                {
                    string title = "";
                    int OSayi = 0;
                    // With a positive quantity, a detail must match both the cargo text and that
                    // quantity. `title` and `OSayi` end up holding the last matched detail's
                    // values.
                    if (Tools.Tamsayi(clcMiktar.EditValue) > 0)
                    {
                        foreach (var item2 in item.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) && x.Quantity == clcMiktar.Value.getdeci()))
                        {
                            item2.sec = true;
                            title = item2.MerchantSku;
                            OSayi = item2.Quantity.Tamsayi();
                        }
                    }
                    else
                    {
                        // With no positive quantity the test is an OR, so a detail matches on
                        // cargo alone or when its `Quantity` equals the converted `clcMiktar`
                        // value.
                        foreach (var item2 in item.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) || x.Quantity == clcMiktar.Value.getdeci()))
                        {
                            item2.sec = true;
                            title = item2.MerchantSku;
                            OSayi = item2.Quantity.Tamsayi();
                        }
                    }

                    // The focus-changed handler is called directly because setting
                    // `FocusedRowHandle` raises the event only on a change. This way it also runs
                    // when row i was already focused, before the package or print handler acts on
                    // it.
                    gridView1.FocusedRowHandle = i;
                    gridView1_FocusedRowChanged(null, null);
                    // A marked package detail with an empty `Paket` stops the whole run and opens
                    // package entry; later summary rows are not processed.
                    if (item.Detay.Where(x => x.sec == true && x.PaketMi == true && x.Paket.getstring() == "").Count() > 0)
                    {
                        btnPaketBilgisiCoklu_ItemClick(null, null);
                        return;
                    }
                    else if (item.Detay.Where(x => x.sec == true).Count() > 0)//Yazdırmadan evvel icerik icin 
                    {
                        // Prints only when at least one detail of this summary row was marked.
                        btnCokluYazdir_ItemClick(null, null);
                    }

                }
            }
            FYazidrma = false;
            TYazidrma = false;
        }

        /// <summary>
        /// Sets `sec` to true on every row of `gridViewPrint` by handle. `PostEditor` runs first so
        /// an open editor cannot later write its old value over these.
        /// </summary>
        private void btnYazdirlanlariSec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewPrint.PostEditor();
            for (int i = 0; i < gridViewPrint.RowCount; i++)
            {
                gridViewPrint.SetRowCellValue(i, "sec", true);
            }
            gridViewPrint.RefreshData();
        }
    }
}
