/*
 * Handles batch label printing from the summary grid, splitting a marketplace package into a new
 * package, and choosing a printer, as event handlers of one order form. Both print batches set the
 * FYazidrma or TYazidrma flag, mark lines through their sec field, focus each summary row, refresh
 * the detail through gridViewOzet_FocusedRowChanged, and then call btnYazdir_ItemClick; they stop
 * at the first line that still needs a package. Splitting is a two-step flow: a preparation
 * handler fills _dsPaket from the selected lines and shows dockPaketBöl, and btnPaketiBöl_Click
 * sends the lines given a new quantity to the marketplace service. After a successful split it
 * records the split locally and reloads the list.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.MarketPlaces;
using ReelClassLibrary.Entegrasyon;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.Entegrasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.XPath;
using ZPLDotNet;
using static ZallaNix.Entegrasyon.mdl_456_MarketPlaceOrder_OrtakBarkod;

namespace BririLix.Entegrasyon
{
    public partial class frm_456_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Paket Bölme
        /// <summary>
        /// Prints the summary groups whose cargo matches txtCargo, under the FYazidrma flag. An
        /// empty txtCargo matches every row, because Contains with an empty string is true.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The flags are set before any print call, so btnYazdir_ItemClick and the focus
            // handler see the mode for the whole loop.
            FYazidrma = true;
            TYazidrma = false;
            // Clears every earlier selection so that only lines chosen in this run are printed.
            foreach (var d in _dsOzet)
            {
                foreach (var h in d.Detay)
                {
                    h.sec = false;
                }
            }

            for (int i = 0; i < gridViewOzet.RowCount; i++)
            {
                var odr = (Ozet)gridViewOzet.GetRow(i);
                // The match is case-insensitive because both sides are upper-cased, so "ara"
                // matches a cargo named "Aras".
                if (odr.Cargo.ToUpper().Contains(txtCargo.Text.ToUpper()))
                {
                    string MerchantSku = "";
                    int Adet = 0;
                    // A quantity above zero narrows the choice to lines that match both cargo and
                    // quantity. For example, with clcMiktar 2, only lines of that cargo with
                    // Quantity 2 are marked.
                    if (Tools.Tamsayi(clcMiktar.EditValue) > 0)
                    {
                        foreach (var h in odr.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) && x.Quantity == Tools.getdeci(clcMiktar.Value)))
                        {
                            h.sec = true;

                            //Baskı
                            MerchantSku = h.MerchantSku; Adet = Tools.Tamsayi(h.Quantity);
                        }
                    }
                    else
                    {
                        // With no quantity given, a line is marked if its cargo matches or its
                        // Quantity equals the editor's value, which is zero or less here.
                        foreach (var h in odr.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) || x.Quantity == Tools.getdeci(clcMiktar.Value)))
                        {
                            h.sec = true;

                            //Baskı
                            MerchantSku = h.MerchantSku; Adet = Tools.Tamsayi(h.Quantity);
                        }
                    }
                    // Focusing the row and calling the handler directly loads that group's detail
                    // before the package check and the print call use it.
                    gridViewOzet.FocusedRowHandle = i;
                    gridViewOzet_FocusedRowChanged(null, null);
                    //Paket Bölme
                    if (odr.Detay.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == "").Count() > 0)
                    {
                        btnPaketBilgisi_ItemClick(null, null);
                        return;
                    }

                    // Prints only if at least one line of this group was marked. A group with no
                    // matching line is focused but not printed.
                    if (odr.Detay.Where(x => x.sec == true).Count() > 0)
                    {
                        btnYazdir_ItemClick(null, null);
                    }
                }
            }
            // The flags are cleared only when the loop ends without an early return.
            FYazidrma = false;
            TYazidrma = false;
        }

        /// <summary>
        /// Prints every group the summary grid shows (TYazidrma batch); a group whose package is
        /// still to be chosen opens the package panel and stops the batch.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FYazidrma = false;
            TYazidrma = true;
            for (int i = 0; i < gridViewOzet.RowCount; i++)
            {
                var odr = (Ozet)gridViewOzet.GetRow(i);
                // Every line of every visible group is marked, so no cargo or quantity filter
                // applies in this batch.
                foreach (var h in odr.Detay)
                {
                    h.sec = true;
                }
                gridViewOzet.FocusedRowHandle = i;
                gridViewOzet_FocusedRowChanged(null, null);
                if (odr.Detay.Where(x => x.sec == true && x.PaketMi == true && Tools.getstring(x.Paket) == "").Count() > 0)
                {
                    btnPaketBilgisi_ItemClick(null, null);
                    return;
                }
                // Unlike the filtered batch, print is called for each group without checking that
                // any line is marked, because every line was marked above.
                btnYazdir_ItemClick(null, null);
            }
            FYazidrma = false;
            TYazidrma = false;
        }

        /// <summary>
        /// Prepares a split for the multi-line grid: it loads the lines of one order into _dsPaket
        /// and shows the split panel.
        /// </summary>
        private void btnPaketBöl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // PostEditor commits a check box still being edited, so the sec values read below are
            // current.
            gridViewCokluSatir.PostEditor();
            _dsPaket.Clear();

            // The selected lines are grouped by order number. More than one group means lines from
            // several orders are selected, and the split is refused.
            if (_dsCokluSatir.Where(x => x.sec == true).GroupBy(x => x.OrderNumber).Count() > 1)
            {
                _tl.MesajGoster(Text, "Paket Bölme İşlemi İçin Bir Siparis Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                // The selection is widened to every line of the chosen order, so the panel lists
                // the whole order even if only one line was ticked.
                foreach (var group in _dsCokluSatir.Where(x => x.sec == true).GroupBy(x => x.OrderNumber))
                {
                    foreach (var item2 in _dsCokluSatir.Where(x => x.OrderNumber == Tools.getstring(group.Key)))
                    {
                        item2.sec = true;
                    }
                }

                foreach (var row in _dsCokluSatir.Where(x => x.sec == true))
                {
                    // YeniMiktar starts at 0. btnPaketiBöl_Click sends only rows whose new
                    // quantity the user raised above zero.
                    _dsPaket.Add(new Paket
                    {
                        OrderLineId = row.ItemId,
                        StokKodu = row.MerchantSku,
                        Miktar = row.Quantity,
                        Stok = row.ProductName,
                        YeniMiktar = 0
                    });
                }
                // With nothing selected there are no groups, and the panel opens with an empty
                // list.
                dockPaketBöl.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                return;
            }
        }

        /// <summary>
        /// Sends the split request for the focused row of the active tab, then saves the result
        /// locally and reloads the list.
        /// </summary>
        private void btnPaketiBöl_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the pending edit in gridViewLine before _dsPaket is read.
                gridViewLine.PostEditor();
                if (xtraTabControl1.SelectedTabPage.Name == "pageCokluSatir")
                {
                    // Credentials, marketplace type and package number come from the focused row
                    // of the multi-line grid, while the lines to move come from _dsPaket.
                    var currentRow = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetFocusedRow();

                    var _hepsiBuradaService = new HepsiBuradaService();
                    var _trendyolService = new TrendyolService();
                    var _n11Service = new N11Service();
                    var _pazaramaService = new PazaramaService();
                    var _ideaSoftService = new IdeaSoftService();
                    var _cicekSepetiService = new CicekSepetiService();
                    var _shopifyService = new ShopifyService();
                    var _ikasService = new IkasService();
                    var _idefixService = new IdefixService();
                    var _koctasService = new KoctasService();
                    var _pttAvmService = new PttAvmService();

                    // The management service is built with one service per marketplace, and the
                    // MarketPlaceType set below decides which one receives the request.
                    var _marketPlaceManagement = new MarketPlaceManagementService(
                    _hepsiBuradaService,
                    _trendyolService,
                    _n11Service,
                    _pazaramaService,
                    _ideaSoftService,
                    _cicekSepetiService,
                    _shopifyService,
                    _ikasService,
                    _idefixService,
                    _koctasService,
                    _pttAvmService);

                    SplitPackageParameterDto splitPackageParameterDto = new SplitPackageParameterDto();
                    splitPackageParameterDto.User = new UserDto
                    {
                        ApiKey = currentRow.ApiKey,
                        ApiSecret = currentRow.ApiSecret,
                        MerchantId = currentRow.MerchantId
                    };

                    splitPackageParameterDto.MarketPlaceType = currentRow.Pazaryeri;
                    splitPackageParameterDto.PackageNumber = currentRow.PackageNumber;
                    splitPackageParameterDto.Details = new List<PackageDetail>();

                    // Each row with a positive YeniMiktar becomes one detail keyed by OrderLineId.
                    // Rows left at zero stay in the current package.
                    foreach (var row in _dsPaket.Where(x => x.YeniMiktar > 0))
                    {
                        PackageDetail packageDetailDto = new PackageDetail();
                        packageDetailDto.OrderLineId = row.OrderLineId;
                        packageDetailDto.Quantity = row.YeniMiktar;

                        splitPackageParameterDto.Details.Add(packageDetailDto);
                    }

                    IResult response = _marketPlaceManagement.SplitPackage(splitPackageParameterDto);

                    // The local record is updated only after the marketplace accepts the split.
                    if (response.Success)
                    {
                        // scope.Complete marks the transaction to commit. Leaving the using block
                        // without reaching it rolls back any work that joined the scope.
                        using (var scope = new TransactionScope())
                        {
                            MarketPlaceOrderUpsertDto marketPlaceOrderUpsert = new MarketPlaceOrderUpsertDto();
                            marketPlaceOrderUpsert.MarketPlaceOrder = new MarketPlaceOrder();
                            marketPlaceOrderUpsert.MarketPlaceType = currentRow.Pazaryeri;
                            marketPlaceOrderUpsert.MarketPlaceOrder.OrderNumber = currentRow.OrderNumber;
                            marketPlaceOrderUpsert.MarketPlaceSettingId = currentRow.MarketPlaceSettingId;
                            marketPlaceOrderUpsert.MarketPlaceOrder.PackageNumber = currentRow.PackageNumber;

                            var _response1 = _mdl.UpdateMarketPlaceOrderPackageSplit(marketPlaceOrderUpsert);

                            scope.Complete();
                        }
                        _tl.MesajGoster(Text, "Paket Bölme İşlemi Tamamlandı.!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        dockPaketBöl.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    }
                    else
                    {
                        // The service message is added to the text, and return skips the list
                        // reload.
                        _tl.MesajGoster(Text, "Paket Bölme İşlemi Yapılamadı.!" + Tools.getstring(response.Message), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        dockPaketBöl.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                        return;
                    }
                }
                else if (xtraTabControl1.SelectedTabPage.Name == "pageTekli")
                {
                    // The single-order tab takes the same steps, but reads the focused row from
                    // gridViewMarketOrder.
                    var currentRow = (MarketPlaceOrderOrtakBarkod)gridViewMarketOrder.GetFocusedRow();

                    var _hepsiBuradaService = new HepsiBuradaService();
                    var _trendyolService = new TrendyolService();
                    var _n11Service = new N11Service();
                    var _pazaramaService = new PazaramaService();
                    var _ideaSoftService = new IdeaSoftService();
                    var _cicekSepetiService = new CicekSepetiService();
                    var _shopifyService = new ShopifyService();
                    var _ikasService = new IkasService();
                    var _idefixService = new IdefixService();
                    var _koctasService = new KoctasService();
                    var _pttAvmService = new PttAvmService();

                    var _marketPlaceManagement = new MarketPlaceManagementService(
                    _hepsiBuradaService,
                    _trendyolService,
                    _n11Service,
                    _pazaramaService,
                    _ideaSoftService,
                    _cicekSepetiService,
                    _shopifyService,
                    _ikasService,
                    _idefixService,
                    _koctasService,
                    _pttAvmService);

                    SplitPackageParameterDto splitPackageParameterDto = new SplitPackageParameterDto();
                    splitPackageParameterDto.User = new UserDto
                    {
                        ApiKey = currentRow.ApiKey,
                        ApiSecret = currentRow.ApiSecret,
                        MerchantId = currentRow.MerchantId
                    };
                    splitPackageParameterDto.MarketPlaceType = currentRow.Pazaryeri;
                    splitPackageParameterDto.PackageNumber = currentRow.PackageNumber;
                    splitPackageParameterDto.Details = new List<PackageDetail>();

                    foreach (var row in _dsPaket.Where(x => x.YeniMiktar > 0))
                    {
                        PackageDetail packageDetailDto = new PackageDetail();
                        packageDetailDto.OrderLineId = row.OrderLineId;
                        packageDetailDto.Quantity = row.YeniMiktar;

                        splitPackageParameterDto.Details.Add(packageDetailDto);
                    }

                    IResult response = _marketPlaceManagement.SplitPackage(splitPackageParameterDto);

                    if (response.Success)
                    {
                        using (var scope = new TransactionScope())
                        {
                            MarketPlaceOrderUpsertDto marketPlaceOrderUpsert = new MarketPlaceOrderUpsertDto();
                            marketPlaceOrderUpsert.MarketPlaceOrder = new MarketPlaceOrder();
                            marketPlaceOrderUpsert.MarketPlaceType = currentRow.Pazaryeri;
                            marketPlaceOrderUpsert.MarketPlaceOrder.OrderNumber = currentRow.OrderNumber;
                            marketPlaceOrderUpsert.MarketPlaceSettingId = currentRow.MarketPlaceSettingId;
                            marketPlaceOrderUpsert.MarketPlaceOrder.PackageNumber = currentRow.PackageNumber;

                            var _response1 = _mdl.UpdateMarketPlaceOrderPackageSplit(marketPlaceOrderUpsert);

                            scope.Complete();
                        }
                        _tl.MesajGoster(Text, "Paket Bölme İşlemi Tamamlandı.!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        dockPaketBöl.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    }
                    else
                    {

                        _tl.MesajGoster(Text, "Paket Bölme İşlemi Yapılamadı.!" + Tools.getstring(response.Message), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        dockPaketBöl.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                        return;
                    }
                }
                // The list is reloaded only after a successful split, or when neither tab is
                // active and nothing was sent.
                btnListele_ItemClick(null, null);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Prepares a split on the single-order grid. Here the limit counts selected lines, not
        /// orders, so only one line can be split at a time.
        /// </summary>
        private void btnTekliSiparisPaketBol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewMarketOrder.PostEditor();
            _dsPaket.Clear();

            if (_ds.Where(x => x.sec == true).Count() > 1)
            {
                _tl.MesajGoster(Text, "Paket Bölme İşlemi İçin Bir Siparis Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                // With no line selected the loop adds nothing, and the panel still opens empty.
                foreach (var row in _ds.Where(x => x.sec == true))
                {
                    _dsPaket.Add(new Paket
                    {
                        OrderLineId = row.ItemId,
                        StokKodu = row.MerchantSku,
                        Miktar = row.Quantity,
                        Stok = row.ProductName,
                        YeniMiktar = 0
                    });
                }
                dockPaketBöl.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                return;
            }
        }

        /// <summary>
        /// Lists the installed printers in a one-column table and shows them in a modal picker. The
        /// chosen name is written to btnYazici.Text.
        /// </summary>
        private void Yazici()
        {
            DataTable dtf10 = new DataTable();
            dtf10.Columns.Add("Yazıcı");
            foreach (var yaz in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                dtf10.Rows.Add(yaz);
            }
            BririLix.UserControl.F10 F10 = new BririLix.UserControl.F10(dtf10, Size, Location);
            // The loading indicator opened by btnYazici_ButtonClick is closed before the modal
            // dialog is shown.
            SharedForms.Loading.Close();
            F10.ShowDialog();
            // If the dialog closes without a choice, the printer text stays as it was.
            if (F10.selected)
            {
                btnYazici.Text = Tools.getstring(F10.GetValue(0));
            }
            // The picker is disposed on the normal path only. If an exception is thrown, the
            // caller's catch handles it.
            F10.Dispose();
        }

        /// <summary>
        /// Opens the printer picker behind a loading indicator.
        /// </summary>
        private void btnYazici_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                Yazici();
            }
            catch (Exception ex)
            {
                // The indicator is closed here as well, because an exception may come before
                // Yazici closes it. The form is disabled while the message is shown.
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Turns a click on any line of the multi-line grid into a toggle for every line of the
        /// same order and package.
        /// </summary>
        private void gridViewCokluSatir_ShowingEditor(object sender, CancelEventArgs e)
        {
            gridViewCokluSatir.PostEditor();
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // The order, package and current sec value are read from the focused row before any
            // value is changed.
            string OrderNumber = Tools.getstring(gridViewCokluSatir.GetFocusedRowCellValue(gridViewCokluSatir.Columns["OrderNumber"]));
            string PackageNumber = Tools.getstring(gridViewCokluSatir.GetFocusedRowCellValue(gridViewCokluSatir.Columns["PackageNumber"]));
            bool sec = Tools.getbool(gridViewCokluSatir.GetFocusedRowCellValue(gridViewCokluSatir.Columns["sec"]));

            // Each line with the same OrderNumber and PackageNumber gets the inverse of the
            // focused line's sec. For example, if a package of three lines is all unticked, it
            // becomes all ticked.
            foreach (var row in _dsCokluSatir.Where(x => x.OrderNumber == OrderNumber && x.PackageNumber == PackageNumber))
            {
                row.sec = !sec;
            }
            // Refreshes every grid's data source so the toggled sec values show at once.
            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
        }
        #endregion
    }
}
