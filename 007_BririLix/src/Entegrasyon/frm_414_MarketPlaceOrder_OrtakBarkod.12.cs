/*
 * Marks market-place orders for label printing and shows product images fetched from the market
 * place for the focused order. The select buttons tick the `sec` flag on up to 200 or 300 of the
 * oldest unselected rows in `_ds` that match the cargo text and, if given, the quantity. The image
 * handlers build a `MarketPlaceManagementService` and ask it for the focused row's product
 * details. They fill `listBoxControl1` with the image URLs and page through them with the shared
 * `ResimInt` index. The filtered multi-print handler walks the summary grid, ticks matching detail
 * lines and hands each summary row to the package-info or multi-print handler.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ReelClassLibrary;
using static ZallaNix.Entegrasyon.mdl_414_MarketPlaceOrder_OrtakBarkod;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using TeldaRia;
using DevExpress.XtraReports.UI;
using System;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Rows;
using DevExpress.XtraEditors;
using JalmeRia;
using DevExpress.Pdf.Native;
using DevExpress.Office.Utils;
using System.Drawing;
using DevExpress.Spreadsheet;
using DevExpress.XtraExport;
using Newtonsoft.Json;
using System.Net.Http;
using Reel.Application.Interfaces;
using Reel.Infrastructure.MarketPlaces;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Core.Utilities.Results;
using ZallaNix.Entegrasyon;


namespace BririLix.Entegrasyon
{
    public partial class frm_414_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Selects at most 200 unselected orders, oldest first, whose cargo provider contains the
        /// cargo text, compared case-insensitively through `ToUpper`. When the quantity box is
        /// above zero, only orders with exactly that quantity qualify. For example, with 350
        /// eligible orders the 200 earliest are ticked and the other 150 stay unticked; with 50
        /// eligible orders all 50 are ticked.
        /// </summary>
        private void btnSecTekli200li_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int Toplam = 0;
            // Commits any value still being edited in the grid, so a checkbox the user just
            // clicked is already in `sec` before the filter reads it.
            gridViewMarketOrder.PostEditor();
            if (clcMiktar.Value > 0)
            {
                // `OrderBy` buffers the filtered rows before the loop starts, so setting `sec`
                // inside the loop does not change which rows are enumerated.
                foreach (MarketPlaceOrderOrtakBarkod item in _ds.Where(x => x.sec == false && x.Quantity == Tools.Tamsayi(clcMiktar.EditValue) && x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper())).OrderBy(x => x.OrderCreatedDate))
                {
                    Toplam++;
                    item.sec = true;
                    // The counter is raised before this check, so the loop stops right after the
                    // 200th row is ticked.
                    if (Toplam == 200)
                    {
                        break;
                    }
                }
            }
            else
            {
                foreach (MarketPlaceOrderOrtakBarkod item in _ds.Where(x => x.sec == false && x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper())).OrderBy(x => x.OrderCreatedDate))
                {
                    Toplam++;
                    item.sec = true;
                    if (Toplam == 200)
                    {
                        break;
                    }
                }
            }
            // Redraws the grid so the `sec` values changed directly on the objects become visible.
            gridViewMarketOrder.RefreshData();
        }
        /// <summary>
        /// Does the same as the 200-row selector with a limit of 300. Here the quantity test
        /// converts `EditValue` through `Tools.Tamsayi` instead of reading `Value`.
        /// </summary>
        private void btnSecTekli300li_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int Toplam = 0;
            gridViewMarketOrder.PostEditor();
            if (Tools.Tamsayi(clcMiktar.EditValue) > 0)
            {
                foreach (MarketPlaceOrderOrtakBarkod item in _ds.Where(x => x.sec == false && x.Quantity == Tools.Tamsayi(clcMiktar.EditValue) && x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper())).OrderBy(x => x.OrderCreatedDate))
                {
                    Toplam++;
                    item.sec = true;
                    if (Toplam == 300)
                    {
                        break;
                    }
                }
            }
            else
            {
                foreach (MarketPlaceOrderOrtakBarkod item in _ds.Where(x => x.sec == false && x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper())).OrderBy(x => x.OrderCreatedDate))
                {
                    Toplam++;
                    item.sec = true;
                    if (Toplam == 300)
                    {
                        break;
                    }
                }
            }
            gridViewMarketOrder.RefreshData();
        }
        /// <summary>
        /// Ticks `sec` on every row handle from 0 to `RowCount - 1` of the print grid, going
        /// through the grid so the bound objects are updated.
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
        #region Menu Aksiyonları
        #region StokResmiSistemdenAl
        /// <summary>
        /// Shows the images of the product behind the focused order in the stock-image dock. It
        /// does nothing when no data row is focused or when the market-place call reports failure.
        /// Any exception is swallowed by the empty catch.
        /// </summary>
        private void btnUrunResmiGöster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A negative handle means no row or a group row is focused, so there is no order
                // object to read.
                if (gridViewMarketOrder.FocusedRowHandle < 0)
                {
                    return;
                }

                MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridViewMarketOrder.GetFocusedRow();
                // Resets the image index that the next and previous buttons share. Paging
                // therefore always starts from the first URL of the newly loaded list.
                ResimInt = 0;
                IHepsiBuradaService hepsiBuradaService = new HepsiBuradaService();
                ITrendyolService trendyolService = new TrendyolService();
                IN11Service n11Service = new N11Service();
                IPazaramaService pazaramaService = new PazaramaService();
                IIdeaSoftService ideaSoftService = new IdeaSoftService();
                ICicekSepetiService cicekSepetiService = new CicekSepetiService();
                IShopifyService shopifyService = new ShopifyService();
                IIkasService ikasService = new IkasService();
                IIdefixService idefixService = new IdefixService();
                IKoctasService koctasService = new KoctasService();
                IPttAvmService pttAvmService = new Reel.Infrastructure.MarketPlaces.PttAvmService();

                // The management service receives one instance of each market-place service and
                // chooses among them using `MarketPlaceType`, which is set further down.
                MarketPlaceManagementService marketPlaceManagement = new MarketPlaceManagementService(
                    hepsiBuradaService,
                    trendyolService,
                    n11Service,
                    pazaramaService,
                    ideaSoftService,
                    cicekSepetiService,
                    shopifyService,
                    ikasService,
                    idefixService,
                    koctasService,
                    pttAvmService);

                // The request carries the row's own API key, secret and merchant id, so each order
                // is queried with the credentials of the store it came from.
                GetProductDetailParameterDto MarketSiparis = new GetProductDetailParameterDto();
                MarketSiparis.User = new UserDto();
                MarketSiparis.User.ApiKey = row.ApiKey;
                MarketSiparis.User.ApiSecret = row.ApiSecret;
                MarketSiparis.User.MerchantId = row.MerchantId;


                pictureEditView.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
                pictureEditView.Properties.NullText = "Resim Yok";
                pictureEditView.Properties.ShowMenu = false;
                pictureEditView.Properties.ZoomAccelerationFactor = 1.5;


                MarketSiparis.MarketPlaceType = row.Pazaryeri;
                MarketSiparis.Barkod = row.Barcode;

                // On failure the handler returns before the dock is shown or the list is cleared.
                // The previous product's images stay on screen.
                var kontrol = marketPlaceManagement.GetProductDetail(MarketSiparis);
                if (!kontrol.Success)
                {
                    return;
                }

                dockStokResim.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                dockStokResim.Text = row.MerchantSku + " / " + row.Barcode + " / " + row.ProductName;

                // The list box is the only store of the image URLs. The paging buttons read from
                // it by index.
                listBoxControl1.Items.Clear();




                // URLs from every returned product are appended in order, so several products
                // matching one barcode produce one combined list.
                foreach (Product item in kontrol.Data)
                {
                    foreach (Reel.Entities.Dtos.MarketPlaces.Image o in item.images)
                    {
                        listBoxControl1.Items.Add(o.url.ToString());
                    }

                }
                // Loads the first URL. If no URLs were returned, indexing item 0 throws; the catch
                // ends the handler with the dock already shown and the list empty.
                pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());



            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Moves to the next image. If the index passes the last item it is stepped back, so it
        /// stays at the end. For example, with 3 URLs and index 2, it becomes 3, 3 is greater than
        /// 2, and it returns to 2 without loading anything.
        /// </summary>
        private void btnSonraki_Click(object sender, EventArgs e)
        {
            ResimInt++;
            if (!(listBoxControl1.Items.Count - 1 < ResimInt))
            {
                pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());

            }
            else
            {
                ResimInt--;
            }

        }

        /// <summary>
        /// Moves to the previous image. If the index drops below zero it is restored, so at the
        /// first image nothing happens.
        /// </summary>
        private void btnIOnceki_Click(object sender, EventArgs e)
        {
            ResimInt--;
            if (!(ResimInt < 0))
            {
                pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());
            }
            else
            {
                ResimInt++;
            }
        }
        /// <summary>
        /// Multi-line version of the image viewer. The source grid depends on the selected tab: the
        /// summary tab reads the focused row of `gridView2`, and any other tab reads
        /// `gridViewCokluSatir`. After that, both branches run the same fetch, fill and load steps
        /// as the single-order handler, sharing its list box, picture editor and `ResimInt`.
        /// </summary>
        private void btnUrunResmiGösterCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The tab check decides which grid's focused row supplies the order.
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    if (gridView2.FocusedRowHandle < 0)
                    {
                        return;
                    }
                    MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridView2.GetFocusedRow();
                    ResimInt = 0;
                    IHepsiBuradaService hepsiBuradaService = new HepsiBuradaService();
                    ITrendyolService trendyolService = new TrendyolService();
                    IN11Service n11Service = new N11Service();
                    IPazaramaService pazaramaService = new PazaramaService();
                    IIdeaSoftService ideaSoftService = new IdeaSoftService();
                    ICicekSepetiService cicekSepetiService = new CicekSepetiService();
                    IShopifyService shopifyService = new ShopifyService();
                    IIkasService ikasService = new IkasService();
                    IIdefixService idefixService = new IdefixService();
                    IKoctasService koctasService = new KoctasService();
                    IPttAvmService pttAvmService = new Reel.Infrastructure.MarketPlaces.PttAvmService();

                    MarketPlaceManagementService marketPlaceManagement = new MarketPlaceManagementService(
                        hepsiBuradaService,
                        trendyolService,
                        n11Service,
                        pazaramaService,
                        ideaSoftService,
                        cicekSepetiService,
                        shopifyService,
                        ikasService,
                        idefixService,
                        koctasService,
                        pttAvmService);

                    GetProductDetailParameterDto MarketSiparis = new GetProductDetailParameterDto();
                    MarketSiparis.User = new UserDto();
                    MarketSiparis.User.ApiKey = row.ApiKey;
                    MarketSiparis.User.ApiSecret = row.ApiSecret;
                    MarketSiparis.User.MerchantId = row.MerchantId;


                    pictureEditView.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
                    pictureEditView.Properties.NullText = "Resim Yok";
                    pictureEditView.Properties.ShowMenu = false;
                    pictureEditView.Properties.ZoomAccelerationFactor = 1.5;


                    MarketSiparis.MarketPlaceType = row.Pazaryeri;
                    MarketSiparis.Barkod = row.Barcode;

                    var kontrol = marketPlaceManagement.GetProductDetail(MarketSiparis);
                    if (!kontrol.Success)
                    {
                        return;
                    }

                    dockStokResim.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    dockStokResim.Text = row.MerchantSku + " / " + row.Barcode + " / " + row.ProductName;

                    listBoxControl1.Items.Clear();




                    foreach (Product item in kontrol.Data)
                    {
                        foreach (Reel.Entities.Dtos.MarketPlaces.Image o in item.images)
                        {
                            listBoxControl1.Items.Add(o.url.ToString());
                        }

                    }
                    pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());
                }
                else
                {
                    // Branch for any tab other than the summary tab; the focused row comes from
                    // the multi-line grid.
                    if (gridViewCokluSatir.FocusedRowHandle < 0)
                    {
                        return;
                    }
                    MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetFocusedRow();
                    ResimInt = 0;
                    IHepsiBuradaService hepsiBuradaService = new HepsiBuradaService();
                    ITrendyolService trendyolService = new TrendyolService();
                    IN11Service n11Service = new N11Service();
                    IPazaramaService pazaramaService = new PazaramaService();
                    IIdeaSoftService ideaSoftService = new IdeaSoftService();
                    ICicekSepetiService cicekSepetiService = new CicekSepetiService();
                    IShopifyService shopifyService = new ShopifyService();
                    IIkasService ikasService = new IkasService();
                    IIdefixService idefixService = new IdefixService();
                    IKoctasService koctasService = new KoctasService();
                    IPttAvmService pttAvmService = new Reel.Infrastructure.MarketPlaces.PttAvmService();

                    MarketPlaceManagementService marketPlaceManagement = new MarketPlaceManagementService(
                        hepsiBuradaService,
                        trendyolService,
                        n11Service,
                        pazaramaService,
                        ideaSoftService,
                        cicekSepetiService,
                        shopifyService,
                        ikasService,
                        idefixService,
                        koctasService,
                        pttAvmService);

                    GetProductDetailParameterDto MarketSiparis = new GetProductDetailParameterDto();
                    MarketSiparis.User = new UserDto();
                    MarketSiparis.User.ApiKey = row.ApiKey;
                    MarketSiparis.User.ApiSecret = row.ApiSecret;
                    MarketSiparis.User.MerchantId = row.MerchantId;


                    pictureEditView.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
                    pictureEditView.Properties.NullText = "Resim Yok";
                    pictureEditView.Properties.ShowMenu = false;
                    pictureEditView.Properties.ZoomAccelerationFactor = 1.5;


                    MarketSiparis.MarketPlaceType = row.Pazaryeri;
                    MarketSiparis.Barkod = row.Barcode;

                    var kontrol = marketPlaceManagement.GetProductDetail(MarketSiparis);
                    if (!kontrol.Success)
                    {
                        return;
                    }

                    dockStokResim.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    dockStokResim.Text = row.MerchantSku + " / " + row.Barcode + " / " + row.ProductName;

                    listBoxControl1.Items.Clear();




                    foreach (Product item in kontrol.Data)
                    {
                        foreach (Reel.Entities.Dtos.MarketPlaces.Image o in item.images)
                        {
                            listBoxControl1.Items.Add(o.url.ToString());
                        }

                    }
                    pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());
                }


            }
            catch (Exception)
            {


            }
        }
        #endregion

        #endregion
        /// <summary>
        /// Prints, one summary row at a time, the detail lines whose cargo matches the cargo text.
        /// `FYazidrma` is raised for the duration and both flags are lowered at the end.
        /// </summary>
        private void btnFilitreliOlanlariYazdirCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FYazidrma = true;
            TYazidrma = false;
            // Clears every detail line in all summaries first, so only lines ticked by this run
            // are printed.
            foreach (Ozet h in _dsCokluOzet)
            {
                foreach (MarketPlaceOrderOrtakBarkod item in h.Detay)
                {
                    item.sec = false;
                }
            }
            // Walks the summary grid by visible row index, so rows hidden by a grid filter are
            // skipped.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                Ozet row = (Ozet)gridView1.GetRow(i);
                if (row.Cargo.ToUpper().Contains(txtCargo.Text.ToUpper()))
                {
                    String Stokkodu = "";
                    int Adet = 0;
                    // With a quantity given, a line needs both a matching cargo and that exact
                    // quantity.
                    if (Tools.Tamsayi(clcMiktar.EditValue) > 0)
                    {
                        foreach (MarketPlaceOrderOrtakBarkod item in row.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) && x.Quantity == Tools.getdeci(clcMiktar.Value)))
                        {
                            item.sec = true;
                            Stokkodu = item.MerchantSku;
                            Adet = Tools.Tamsayi(item.Quantity);
                        }
                    }
                    else
                    {
                        // With no quantity given, the condition is an OR. A line qualifies if its
                        // cargo matches or if its quantity equals the quantity box value converted
                        // by `Tools.getdeci`.
                        foreach (MarketPlaceOrderOrtakBarkod item in row.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) || x.Quantity == Tools.getdeci(clcMiktar.Value)))
                        {
                            item.sec = true;
                            Stokkodu = item.MerchantSku;
                            Adet = Tools.Tamsayi(item.Quantity);
                        }
                    }
                    // Focuses the row being processed, then calls the focus-change handler
                    // directly with null sender and args. That handler must therefore not depend
                    // on its arguments.
                    gridView1.FocusedRowHandle = i;

                    gridView1_FocusedRowChanged(null, null);
                    // If any ticked line is a package (`PaketMi`) whose package value reads as
                    // empty, the package-info handler opens and the method returns at once. The
                    // remaining summary rows are not processed, and `FYazidrma` is left true
                    // because the reset at the end is skipped.
                    if (row.Detay.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == "").Count() > 0)
                    {
                        btnPaketBilgisiCoklu_ItemClick(null, null);
                        return;
                    }
                    else if (row.Detay.Where(x => x.sec == true).Count() > 0)
                    {
                        // Prints this summary only when at least one of its lines was ticked.
                        btnCokluYazdir_ItemClick(null, null);
                    }
                }
            }
            // Reached only when every summary row was handled without stopping for package info.
            FYazidrma = false;
            TYazidrma = false;
        }
    }
}
