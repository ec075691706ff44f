/*
 * Handles ribbon buttons for two order grids: the invoice grid (gridViewMarketOrderInvoice, with
 * _dataOrderListEFatura) and the order grid (gridViewMarketOrder, with _dataOrderList). The
 * select-all, select-none and invert buttons write the Sec cell of every grid row and then call
 * that grid's refresh method. The link-removal buttons pass each list row whose Sec is true to
 * TrendyolInvoiceRemoveLink with its package number and credentials. The order-fetch button reads
 * order numbers from the clipboard, asks the marketplace of the focused order-grid row for each
 * one, and stores every returned order through _mdl.AddMarketPlaceOrder.
 */
using DevExpress.LookAndFeel;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using ReelClassLibrary;
using ZallaNix.Entegrasyon;
using TeldaRia;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Core.Utilities.Results;
using Reel.Infrastructure.MarketPlaces;
using MideBex.Concrete;

namespace BririLix.Entegrasyon
{
    public partial class frm_322_MarketPlaceOrder_EIslemler : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Değişkenler
        private void btnHepsi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // PostEditor commits any value still open in a cell editor first, so that value is not
            // left pending while the loop rewrites Sec.
            gridViewMarketOrderInvoice.PostEditor();
            // RowCount counts the rows the view shows, so only visible rows change.
            for (int i = 0; i < gridViewMarketOrderInvoice.RowCount; i++)
            {
                gridViewMarketOrderInvoice.SetRowCellValue(i, "Sec", true);
            }
            RefreshGridListEfatura();
        }
        private void btnHicBiri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewMarketOrderInvoice.PostEditor();
            for (int i = 0; i < gridViewMarketOrderInvoice.RowCount; i++)
            {
                gridViewMarketOrderInvoice.SetRowCellValue(i, "Sec", false);
            }
            RefreshGridListEfatura();
        }
        private void btnTersi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewMarketOrderInvoice.PostEditor();
            for (int i = 0; i < gridViewMarketOrderInvoice.RowCount; i++)
            {
                // Tools.getbool turns the cell value into a bool before it is negated, so each row
                // flips from its own current state.
                gridViewMarketOrderInvoice.SetRowCellValue(i, "Sec", !(Tools.getbool(gridViewMarketOrderInvoice.GetRowCellValue(i, "Sec"))));
            }
            RefreshGridListEfatura();
        }
        private async void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only rows whose Sec flag is true are sent, one TrendyolInvoiceRemoveLink call per
            // row, in list order.
            foreach (var row in _dataOrderListEFatura.Where(x => x.Sec))
            {
                TrendyolInvoiceRemoveLink(row.PackageNumber, row.CustomerId, row.ApiKey, row.ApiSecret, row.MarketPlaceType, row.MerchantId);
            }
        }
        private async void btnTrendyolLinkSilmeEarsiv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same as the e-invoice removal above, but it reads the order list, _dataOrderList,
            // instead.
            foreach (var row in _dataOrderList.Where(x => x.Sec))
            {
                TrendyolInvoiceRemoveLink(row.PackageNumber, row.CustomerId, row.ApiKey, row.ApiSecret, row.MarketPlaceType, row.MerchantId);
            }
        }

        private void btnHepsiEArsiv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // These three handlers repeat the invoice-grid select, clear and invert logic on
            // gridViewMarketOrder and end with RefreshGridList.
            gridViewMarketOrder.PostEditor();
            for (int i = 0; i < gridViewMarketOrder.RowCount; i++)
            {
                gridViewMarketOrder.SetRowCellValue(i, "Sec", true);
            }
            RefreshGridList();
        }
        private void btnHicBiriEArsiv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewMarketOrder.PostEditor();
            for (int i = 0; i < gridViewMarketOrder.RowCount; i++)
            {
                gridViewMarketOrder.SetRowCellValue(i, "Sec", false);
            }
            RefreshGridList();
        }
        private void btnTersiEArsiv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewMarketOrder.PostEditor();
            for (int i = 0; i < gridViewMarketOrder.RowCount; i++)
            {
                gridViewMarketOrder.SetRowCellValue(i, "Sec", !(Tools.getbool(gridViewMarketOrder.GetRowCellValue(i, "Sec"))));
            }
            RefreshGridList();
        }

        private void Args_Showing(object sender, XtraMessageShowingArgs e)
        {
            // Gives every XtraMessageBox shown with this handler the form's own icon.
            e.Form.Icon = Icon;
        }

        private void btnSiparisGetir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The MemoEdit only splits the clipboard text into lines; for example "12345\tabc", ""
            // and "67890" give the order numbers "12345" and "67890", and the empty line is
            // skipped.
            MemoEdit memoEdit = new DevExpress.XtraEditors.MemoEdit();
            memoEdit.Text = System.Windows.Forms.Clipboard.GetText();
            string[] lines = memoEdit.Lines;
            foreach (string line in lines)
            {
                if (string.IsNullOrEmpty(line))
                    continue;
            
                // Clipboard rows copied from a spreadsheet are tab-separated, and only the first
                // column is used as the order number.
                string[] sutunlar = line.Split('\t');


                // With no focused row the loop stops at the first non-empty line, so nothing is
                // fetched.
                if (gridViewMarketOrder.FocusedRowHandle < 0)
                    break;

                // The focused row is read again for each line, and it supplies the merchant id,
                // API key, secret, marketplace type and setting id for every line.
                var _currentmdl = (MarketPlaceOrderListDto)gridViewMarketOrder.GetFocusedRow();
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

                // A new set of marketplace services and a new manager are built for every
                // clipboard line.
                var _manager = new MarketPlaceManagementManager(_hepsiBuradaService, _trendyolService, _n11Service, _pazaramaService, _ideaSoftService, _cicekSepetiService, _shopifyService,_ikasService, _idefixService, _koctasService, _pttAvmService);

                var columnValue = new GetOrderParameter();
                columnValue.User = new UserDto { MerchantId = _currentmdl.MerchantId, ApiKey = _currentmdl.ApiKey, ApiSecret = _currentmdl.ApiSecret };
                columnValue.MarketPlaceType = (MarketPlaceTypes)_currentmdl.MarketPlaceType;
                columnValue.OrderListParameter = new OrderListParameter();

                columnValue.OrderListParameter.OrderNumber = Tools.getstring(sutunlar[0].Trim());

                // GetOrders gets the focused row's credentials and marketplace type, and only the
                // order number as the list filter.
                var ordersResult = _manager.GetOrders(columnValue);

                List<MarketPlaceOrder> dataOrderList = ordersResult.Data;
                
                foreach (var marketPlaceOrder in dataOrderList)
                {
                    bool isExist = false;
                    // Each order gets its own TransactionScope, so its writes commit apart from
                    // the other orders'.
                    using (var ts = new System.Transactions.TransactionScope())
                    {
                        MarketPlaceOrderUpsertDto upsertData = new MarketPlaceOrderUpsertDto();
                        upsertData.MarketPlaceOrder = marketPlaceOrder;
                        upsertData.MarketPlaceSettingId = _currentmdl.MarketPlaceSettingId;
                        upsertData.MarketPlaceType = (MarketPlaceTypes)_currentmdl.MarketPlaceType;
                        IResult result;
                        // The call is repeated every 10 ms until it reports success, with no limit
                        // on attempts, so the handler stays here until a call succeeds.
                        while (true)
                        {
                            result = _mdl.AddMarketPlaceOrder(upsertData);
                            if (result.Success)
                                break;
                            Thread.Sleep(10);
                        }
                        // Complete only marks the scope; the commit happens when the using block
                        // disposes it, after the 100 ms pause and the message check below.
                        ts.Complete();
                        Thread.Sleep(100);
                        // The loop only exits on success, so this reads the message of the
                        // successful call.
                        if (result.Message == "IsExist")
                        {
                            isExist = true;
                        }
                    }
                }
            }           
        }


        #endregion



    }


}
