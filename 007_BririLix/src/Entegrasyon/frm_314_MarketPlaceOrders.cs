/*
 * Pulls orders from the marketplaces set up in the system through a MarketPlaceManagementManager
 * built from one service object per marketplace, and stores them through the _mdl model. The form
 * also prints an order to PDF, looks up orders pasted from the clipboard, saves grid rows, and
 * imports categories and brands. btnGetOrders_ItemClick walks every marketplace setting, upserts
 * each fetched order that has no invoice link, and may switch a qualifying order's cargo provider
 * and then save its new tracking data. timer1 and timer2 re-run the order and delivered-order
 * handlers on each tick; each handler stops its own timer while it works and restarts it at the
 * end, and closing the form stops both. The store-specific buttons read credentials from the row
 * selected in gridLookUpOrder, which the Load handler fills.
 */
using Newtonsoft.Json;
using BririLix.Sistem.PrintOptions;
using ZallaNix.Entegrasyon;
using ZallaNix.Sistem.PrintOptions;
using TeldaRia;
using static TeldaRia.enumarations;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.MarketPlaces;
using MideBex.Concrete;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Transactions;
using System.Windows.Forms;
using static ZallaNix.Entegrasyon.mdl_314_MarketPlaceOrders;
using TeldaRia.Utilities;
using DevExpress.XtraBars.Docking;

namespace BririLix.Entegrasyon
{
    public partial class frm_314_MarketPlaceOrders : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Class
        /// <summary>
        /// Data-access model bound to the current session; every read and write to the database in
        /// this form goes through it.
        /// </summary>
        mdl_314_MarketPlaceOrders _mdl;
        /// <summary>
        /// Helper used here only to show warning messages with the form's caption.
        /// </summary>
        Sistem.Tools _tl;
        /// <summary>
        /// Order-total threshold for the cargo switch in btnGetOrders_ItemClick; the comparison is
        /// strict, so a total of 350.00 does not qualify and 350.01 does.
        /// </summary>
        private decimal TrendyolBarem = 350.00m;
        #endregion
        #region Constructor
        public frm_314_MarketPlaceOrders()
        {
            InitializeComponent();
            // Built from Oturum.o before Load runs, because the Load handler calls
            // GetAllMarketPlaces on it at once.
            _mdl = new mdl_314_MarketPlaceOrders(Oturum.o, Oturum.o.session);
            _tl = new Sistem.Tools();
        }
        #endregion
        #region Methods
        /// <summary>
        /// Fetches orders for every configured marketplace setting and stores them. Each setting
        /// gets its own manager, its order list, and a per-order upsert. Trendyol orders above
        /// TrendyolBarem whose carrier name lacks "MNG" are switched to CargoCompanyTypes.MNGKargo,
        /// re-read and saved again. The timer tick reaches this handler too, with null arguments,
        /// which it does not read.
        /// </summary>
        private void btnGetOrders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // timer1 is not enabled at design time, so polling begins only once this handler
                // finishes a run. Stopping it here makes the next interval count from the end of
                // this run. An early return or an exception skips the restart, so polling stops
                // until the button is clicked again.
                timer1.Stop();
                IDataResult<List<MarketPlaceSettingList>> result = _mdl.GetAllMarketPlaces();

                // With no settings there is nothing to fetch; the message is shown and the timer
                // stays stopped.
                if (!result.Success)
                {
                    _tl.ShowWarningMessage(this, Text, result.Message);
                    return;
                }

                List<MarketPlaceSettingList> marketPlaceSettingLists = result.Data;

                // A new set of services and a new manager is created for every setting, so no
                // connection state carries from one store to the next.
                foreach (var item in marketPlaceSettingLists)
                {
                    #region Methods
                    HepsiBuradaService hepsiburadaService = new HepsiBuradaService();
                    TrendyolService trendyolService = new TrendyolService();
                    N11Service n11Service = new N11Service();
                    PazaramaService pazaramaService = new PazaramaService();
                    IdeaSoftService ideaSoftService = new IdeaSoftService();
                    CicekSepetiService cicekSepetiService = new CicekSepetiService();
                    ShopifyService shopifyService = new ShopifyService();
                    IkasService ikasService = new IkasService();
                    IdefixService idefixService = new IdefixService();
                    KoctasService koctasService = new KoctasService();
                    PttAvmService pttAvmService = new PttAvmService();

                    // The manager takes every marketplace service. Each call below passes the
                    // setting's MarketPlaceType in its parameter object, and that value is what
                    // the manager receives to pick the marketplace.
                    MideBex.Concrete.MarketPlaceManagementManager marketPlaceManagementManager = new MarketPlaceManagementManager(hepsiburadaService, trendyolService, n11Service, pazaramaService, ideaSoftService, cicekSepetiService, shopifyService, ikasService, idefixService, koctasService, pttAvmService);
                    #endregion

                    GetOrderParameter getOrderParameter = new GetOrderParameter();
                    // Credentials come from the setting row, so two settings of the same
                    // marketplace type are fetched with their own keys.
                    getOrderParameter.User = new UserDto { MerchantId = item.MerchantId, ApiKey = item.ApiKey, ApiSecret = item.ApiSecret };
                    getOrderParameter.MarketPlaceType = item.MarketPlaceType;

                    var getOrders = marketPlaceManagementManager.GetOrders(getOrderParameter);
                    // A failed fetch for one store skips only that store, with no message; the
                    // loop goes on to the next setting.
                    if (!getOrders.Success)
                    {

                        continue;
                    }

                    var orders = getOrders.Data;

                    // Only orders with no invoice link text are stored; orders that already have
                    // one are left out of the upsert and the cargo check, though they still appear
                    // in the grid below.
                    foreach (var orderItem in orders.Where(x => Tools.getstring(x.InvoiceLink) == string.Empty))
                    {

                        // Each order is saved in its own TransactionScope. Complete is called
                        // whatever add.Success says, so a failed add does not roll back this
                        // scope. An exception before Complete rolls back only this order and ends
                        // the whole run through the catch.
                        using (TransactionScope ts = new TransactionScope())
                        {

                            MarketPlaceOrderUpsertDto parm = new MarketPlaceOrderUpsertDto();
                            parm.MarketPlaceOrder = orderItem;
                            // The setting Id ties the stored order to the store it came from, not
                            // only to its marketplace type.
                            parm.MarketPlaceSettingId = item.Id;
                            parm.MarketPlaceType = item.MarketPlaceType;

                            var add = _mdl.AddMarketPlaceOrder(parm);

                            if (!add.Success)
                            {



                            }
                            ts.Complete();
                        }
                        // Runs after the order was first saved, so that first save holds the
                        // original carrier. Example: a Trendyol order of 420.00 with an
                        // empty-of-"MNG" carrier name qualifies; the same order at 300.00, or with
                        // a carrier name containing "MNG", is left as saved.
                        if (orderItem.TotalPrice > TrendyolBarem && item.MarketPlaceType == MarketPlaceTypes.Trendyol && !orderItem.CargoProviderName.Contains("MNG"))
                        {
                            ChangeCargoProviderParameterDto changeCargoProviderParameter = new ChangeCargoProviderParameterDto();
                            // The change request always names the Trendyol marketplace and the MNG
                            // cargo type; the condition above ensures it is only reached for
                            // Trendyol settings.
                            changeCargoProviderParameter.User = new UserDto { MerchantId = item.MerchantId, ApiKey = item.ApiKey, ApiSecret = item.ApiSecret };
                            changeCargoProviderParameter.MarketPlaceType = MarketPlaceTypes.Trendyol;
                            changeCargoProviderParameter.CargoCompanyType = CargoCompanyTypes.MNGKargo;
                            changeCargoProviderParameter.PackageNumber = orderItem.PackageNumber;

                            var changeCargoProviderResult = marketPlaceManagementManager.ChangeCargoProvider(changeCargoProviderParameter);

                            // A refused carrier change skips the re-read and the second save for
                            // this order only; continue moves to the next order of the same store.
                            if (!changeCargoProviderResult.Success)
                            {
                                continue;
                            }

                            GetByOrderNumberParameter byOrderNumberParameter = new GetByOrderNumberParameter();
                            byOrderNumberParameter.MarketPlaceType = item.MarketPlaceType;
                            // The order is fetched again by order number, package number and order
                            // id, so the second save uses the marketplace's data after the carrier
                            // change.
                            byOrderNumberParameter.OrderParameter = new OrderParameter { OrderNumber = orderItem.OrderNumber, PaketNumber = orderItem.PackageNumber, OrderId = orderItem.OrderId };
                            byOrderNumberParameter.User = new UserDto { MerchantId = item.MerchantId, ApiKey = item.ApiKey, ApiSecret = item.ApiSecret };

                            var getByOrderNumber = marketPlaceManagementManager.GetByOrderNumber(byOrderNumberParameter);

                            if (!getByOrderNumber.Success)
                            {
                                continue;
                            }

                            var getByOrderNumberData = getByOrderNumber.Data;

                            // The second save updates only the cargo tracking number of the stored
                            // order, in its own transaction; as above, Complete runs whatever the
                            // result.
                            using (TransactionScope ts = new TransactionScope())
                            {
                                MarketPlaceOrderUpsertDto parm = new MarketPlaceOrderUpsertDto();
                                parm.MarketPlaceOrder = getByOrderNumberData;
                                parm.MarketPlaceSettingId = item.Id;
                                parm.MarketPlaceType = item.MarketPlaceType;

                                var add = _mdl.UpdateMarketPlaceOrderCargoTrackingNumber(parm);

                                if (!add.Success)
                                {



                                }
                                ts.Complete();
                            }
                        }

                    }
                    // The grid's source is replaced once per setting, so after the loop it shows
                    // the full fetched list, invoiced orders included, of the last store that
                    // fetched successfully.
                    gridControl1.DataSource = orders;
                    gridView1.PopulateColumns();
                    gridView1.BestFitColumns();
                }
                timer1.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());

            }
        }
        #endregion

        /// <summary>
        /// Opens the report designer for the print data of one fixed order id. Tools.Tamsayi(Tag)
        /// converts the form's Tag to the integer key that PrintFunctions.FormTasarla receives,
        /// which btnPDF_ItemClick also passes to PrintProfile.
        /// </summary>
        private void btnDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The design session needs a filled DataSet so its fields can be bound; a failed
                // read shows the message and opens no designer.
                var getPrintData = _mdl.GetPrintDataByOrderId(1723072);

                if (!getPrintData.Success)
                {
                    _tl.ShowWarningMessage(this, Text, getPrintData.Message);
                    return;
                }

                DataSet ds = getPrintData.Data;

                PrintFunctions tasarla = new PrintFunctions();

                DefaultReturn s = tasarla.FormTasarla(Oturum.o, Tools.Tamsayi(Tag), "", ds, this);
            }
            catch (Exception ex)
            {


            }
        }

        /// <summary>
        /// Exports the order in the grid's focused row to a PDF file. The flow loads the print
        /// profile for this form, overrides its report name with the order's own one when there is
        /// one, points the output at a new file, loads the order's print data and prints it with
        /// FormYazdir.
        /// </summary>
        private void btnPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Reads the OrderId column of the focused row, so the grid must hold orders with
                // that column; Tools.Tamsayi turns the text into the id used for both the
                // report-name lookup and the data read.
                string id = Tools.getstring(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["OrderId"]));

                PrintFunctions printFunctions = new PrintFunctions();

                mdlprintfunctions mdl = new mdlprintfunctions(Oturum.o, Oturum.o.session);

                int orderId = Tools.Tamsayi(id);



                //Print Profil alma 

                DefaultReturn defaultReturn = mdl.PrintProfile(Tools.Tamsayi(Tag), string.Empty);
                // On success Sonuc carries the profile as JSON text; on failure it carries the
                // message that is shown.
                if (!defaultReturn.Basarili)
                {

                    _tl.ShowWarningMessage(this, Text, defaultReturn.Sonuc);
                    return;
                }

                // The JSON is turned into a PrintProfile whose fields are then overwritten below
                // before printing.
                PrintProfile printProfile = JsonConvert.DeserializeObject<PrintProfile>(defaultReturn.Sonuc);







                //Rapor Profil alma

                IDataResult<string> getProfil = _mdl.GetPrintRepxFormName(orderId);



                // The looked-up report form name is shown to the user before the success check.
                _tl.ShowWarningMessage(this, Text, getProfil.Data);
                if (!getProfil.Success)
                {
                    _tl.ShowWarningMessage(this, Text, getProfil.Message);
                    return;
                }

                // A per-order report form name replaces the profile's default only when it is
                // non-empty; otherwise the profile's own RepxFormName is printed.
                if (!String.IsNullOrEmpty(getProfil.Data))
                {
                    printProfile.RepxFormName = getProfil.Data;
                }
                // An upper-case GUID plus ".pdf" gives each export a new file name, so repeated
                // exports of the same order do not overwrite each other.
                string guid = Guid.NewGuid().ToString().ToUpper() + ".pdf";
                string file = Path.Combine(@"C:\Yeni Upload", guid);

                // Setting the export option to PDF and the file name makes FormYazdir write to
                // that file.
                printProfile.exp = exportoptions.PDF;
                printProfile.filename = file;

                // The loading window is shown before the print-data read and closed only after a
                // successful print.
                SharedForms.Loading.Show(Oturum.o, this);

                IDataResult<DataSet> getPrintData = _mdl.GetPrintDataByOrderId(orderId);

                if (!getPrintData.Success)
                {


                    _tl.ShowWarningMessage(this, Text, getPrintData.Message);
                    return;
                }
                // The DataSet from GetPrintDataByOrderId is the same kind of data the designer
                // handler loads, so a layout designed there binds to it here.
                DataSet data = getPrintData.Data;







                defaultReturn = printFunctions.FormYazdir(Oturum.o, printProfile, data, this, 1);

                if (!defaultReturn.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, defaultReturn.Sonuc);

                    return;
                }

                // Reached only when FormYazdir reports success.
                SharedForms.Loading.Close();



            }
            catch (Exception ex)
            {
                // The exception is shown and then rethrown, so it still propagates to the caller
                // of the click handler.
                _tl.ShowWarningMessage(this, Text, ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Fills the store picker with every marketplace setting; the buttons that need a store
        /// read the selected row as a MarketPlaceSettingList.
        /// </summary>
        private void frm_314_MarketPlaceOrders_Load(object sender, EventArgs e)
        {
            IDataResult<List<MarketPlaceSettingList>> result = _mdl.GetAllMarketPlaces();

            if (!result.Success)
            {
                _tl.ShowWarningMessage(this, Text, result.Message);
                return;
            }
            List<MarketPlaceSettingList> list = result.Data;
            // Setting the source to null first clears any earlier binding before the new list is
            // attached.
            gridLookUpOrder.Properties.DataSource = null;
            gridLookUpOrder.Properties.DataSource = list;
            // The picker shows each store by its MerchantId; the selected row object itself
            // carries the keys and the setting Id.
            gridLookUpOrder.Properties.DisplayMember = "MerchantId";
        }

        /// <summary>
        /// Stopping both timers keeps their ticks from calling the handlers after the form has
        /// closed.
        /// </summary>
        private void frm_314_MarketPlaceOrders_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Stop();
            timer2.Stop();
        }

        /// <summary>
        /// Runs the order fetch with null arguments; btnGetOrders_ItemClick does not read sender or
        /// e.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            btnGetOrders_ItemClick(null, null);
        }

        /// <summary>
        /// Handler driven by timer2 in the same way btnGetOrders_ItemClick is driven by timer1. It
        /// stops timer2, loads all marketplace settings and restarts timer2 at the end. A failed
        /// settings read or an exception leaves timer2 stopped.
        /// </summary>
        private void btnDeliveredOrders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                timer2.Stop();
                IDataResult<List<MarketPlaceSettingList>> result = _mdl.GetAllMarketPlaces();

                if (!result.Success)
                {
                    _tl.ShowWarningMessage(this, Text, result.Message);
                    return;
                }

                List<MarketPlaceSettingList> marketPlaceSettingLists = result.Data;

                foreach (var item in marketPlaceSettingLists)
                {
                }
                timer2.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());

            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the delivered-orders handler with null arguments; it does not read them.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            btnDeliveredOrders_ItemClick(null, null);
        }

        /// <summary>
        /// Looks up orders whose numbers were copied to the clipboard in the store selected in
        /// gridLookUpOrder, and shows the ones found in the grid. The grid then holds
        /// MarketPlaceOrder rows, which btnSiparisAktar_ItemClick reads back to save.
        /// </summary>
        private void btnSiparis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                List<MarketPlaceOrder> marketPlaceOrders = new List<MarketPlaceOrder>();

                #region Methods
                HepsiBuradaService hepsiburadaService = new HepsiBuradaService();
                TrendyolService trendyolService = new TrendyolService();
                N11Service n11Service = new N11Service();
                PazaramaService pazaramaService = new PazaramaService();
                IdeaSoftService ideaSoftService = new IdeaSoftService();
                CicekSepetiService cicekSepetiService = new CicekSepetiService();
                ShopifyService shopifyService = new ShopifyService();
                IkasService ikasService = new IkasService();
                IdefixService idefixService = new IdefixService();
                KoctasService koctasService = new KoctasService();
                PttAvmService pttAvmService = new PttAvmService();

                MideBex.Concrete.MarketPlaceManagementManager marketPlaceManagementManager = new MarketPlaceManagementManager(hepsiburadaService, trendyolService, n11Service, pazaramaService, ideaSoftService, cicekSepetiService, shopifyService, ikasService, idefixService, koctasService, pttAvmService);

                #endregion
                // A MemoEdit is used only to split the clipboard text into its Lines.
                DevExpress.XtraEditors.MemoEdit me = new DevExpress.XtraEditors.MemoEdit
                {
                    Text = Clipboard.GetText()
                };
                List<string> orders = new List<string>();

                // Blank lines are skipped; for each other line the first tab-separated column,
                // trimmed, is taken as the order number. Example: the text "111\tA\n\n222\tB"
                // yields the order numbers "111" and "222".
                foreach (var item in me.Lines)
                {
                    if (string.IsNullOrEmpty(item)) { continue; /* to exclude possible empty lines */ }


                    var cols = item.Split('\t');
                    string orderNumber = Tools.getstring(cols[0].Trim());


                    orders.Add(orderNumber);
                }

                GetByOrderNumberParameter parm = new GetByOrderNumberParameter();
                // The store is checked only after the clipboard is parsed; with no store selected
                // the message is shown and nothing is fetched.
                MarketPlaceSettingList list = gridLookUpOrder.GetSelectedDataRow() as MarketPlaceSettingList;
                if (list == null)
                {
                    MessageBox.Show("Mağaza Seçiniz!");

                    return;
                }
                parm.User = new UserDto { MerchantId = list.MerchantId, ApiKey = list.ApiKey, ApiSecret = list.ApiSecret };
                parm.MarketPlaceType = list.MarketPlaceType;


                foreach (var item in orders)
                {
                    // One parameter object is reused across the loop; only OrderParameter is
                    // replaced for each number, so user and marketplace type stay those of the
                    // selected store.
                    parm.OrderParameter = new OrderParameter { OrderNumber = item };
                    var getByOrderNumber = marketPlaceManagementManager.GetByOrderNumber(parm);
                    // Numbers the marketplace cannot find are dropped silently, so the grid may
                    // list fewer orders than the clipboard held.
                    if (!getByOrderNumber.Success)
                    {
                        continue;
                    }

                    MarketPlaceOrder marketPlaceOrder = getByOrderNumber.Data;

                    marketPlaceOrders.Add(marketPlaceOrder);



                }




                // The grid is rebound to the new list and its columns are rebuilt from the
                // MarketPlaceOrder properties.
                gridControl1.DataSource = marketPlaceOrders;
                gridView1.PopulateColumns();
                gridView1.BestFitColumns();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Saves every row in the grid as an order of the store selected in gridLookUpOrder. Each
        /// row gets its own transaction, and the store's setting Id and marketplace type go with
        /// it.
        /// </summary>
        private void btnSiparisAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                MarketPlaceSettingList list = gridLookUpOrder.GetSelectedDataRow() as MarketPlaceSettingList;
                if (list == null)
                {
                    MessageBox.Show("Mağaza Seçiniz!");

                    return;
                }

                // Walks row handles from 0 to RowCount minus one, so the rows the grid view
                // currently holds are the ones saved.
                for (int i = 0; i < gridView1.RowCount; i++)
                {



                    using (TransactionScope ts = new TransactionScope())
                    {

                        // The row object is cast with "as", so the save works on grids bound to
                        // MarketPlaceOrder lists such as the one btnSiparis_ItemClick builds.
                        MarketPlaceOrder marketPlaceOrder = gridView1.GetRow(i) as MarketPlaceOrder;

                        MarketPlaceOrderUpsertDto parm = new MarketPlaceOrderUpsertDto();
                        parm.MarketPlaceOrder = marketPlaceOrder;
                        parm.MarketPlaceSettingId = list.Id;
                        parm.MarketPlaceType = list.MarketPlaceType;

                        var add = _mdl.AddMarketPlaceOrder(parm);

                        if (!add.Success)
                        {



                        }
                        // As in btnGetOrders_ItemClick, Complete runs whatever add.Success says;
                        // only an exception rolls back the current row and ends the loop through
                        // the catch.
                        ts.Complete();
                    }

                }



            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Sends one cargo provider change, to CargoCompanyTypes.MNGKargo, for a fixed package
        /// number, using the credentials of the selected store. The marketplace type is set to
        /// Trendyol whatever the selected store's type is.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region Methods
            HepsiBuradaService hepsiburadaService = new HepsiBuradaService();
            TrendyolService trendyolService = new TrendyolService();
            N11Service n11Service = new N11Service();
            PazaramaService pazaramaService = new PazaramaService();
            IdeaSoftService ideaSoftService = new IdeaSoftService();
            CicekSepetiService cicekSepetiService = new CicekSepetiService();
            ShopifyService shopifyService = new ShopifyService();
            IkasService ikasService = new IkasService();
            IdefixService idefixService = new IdefixService();
            KoctasService koctasService = new KoctasService();
            PttAvmService pttAvmService = new PttAvmService();

            MarketPlaceManagementManager marketPlaceManagementManager = new MarketPlaceManagementManager(hepsiburadaService, trendyolService, n11Service, pazaramaService, ideaSoftService, cicekSepetiService, shopifyService, ikasService, idefixService, koctasService, pttAvmService);
            #endregion

            MarketPlaceSettingList list = gridLookUpOrder.GetSelectedDataRow() as MarketPlaceSettingList;
            if (list == null)
            {
                MessageBox.Show("Mağaza Seçiniz!");

                return;
            }
            ChangeCargoProviderParameterDto changeCargoProviderParameter = new ChangeCargoProviderParameterDto();
            changeCargoProviderParameter.User = new UserDto { MerchantId = list.MerchantId, ApiKey = list.ApiKey, ApiSecret = list.ApiSecret };
            changeCargoProviderParameter.MarketPlaceType = MarketPlaceTypes.Trendyol;
            changeCargoProviderParameter.CargoCompanyType = CargoCompanyTypes.MNGKargo;
            changeCargoProviderParameter.PackageNumber = "1607967275";

            var changeCargoProviderResult = marketPlaceManagementManager.ChangeCargoProvider(changeCargoProviderParameter);

            if (!changeCargoProviderResult.Success)
            {
                return;
            }
        }

        /// <summary>
        /// Imports one category mapping for the selected store. It fetches the store's categories
        /// and shows them in the F10 picker. When the user picks one, it fetches that category's
        /// details and saves the code, name and details through AddMarketPlaceCategoryMapping.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region Methods
            HepsiBuradaService hepsiburadaService = new HepsiBuradaService();
            TrendyolService trendyolService = new TrendyolService();
            N11Service n11Service = new N11Service();
            PazaramaService pazaramaService = new PazaramaService();
            IdeaSoftService ideaSoftService = new IdeaSoftService();
            CicekSepetiService cicekSepetiService = new CicekSepetiService();
            ShopifyService shopifyService = new ShopifyService();
            IkasService ikasService = new IkasService();
            IdefixService idefixService = new IdefixService();
            KoctasService koctasService = new KoctasService();
            PttAvmService pttAvmService = new PttAvmService();

            MarketPlaceManagementManager marketPlaceManagementManager = new MarketPlaceManagementManager(hepsiburadaService, trendyolService, n11Service, pazaramaService, ideaSoftService, cicekSepetiService, shopifyService, ikasService, idefixService, koctasService, pttAvmService);
            #endregion

            MarketPlaceSettingList list = gridLookUpOrder.GetSelectedDataRow() as MarketPlaceSettingList;
            if (list == null)
            {
                MessageBox.Show("Mağaza Seçiniz!");

                return;
            }
            GetCategoryParameter parm = new GetCategoryParameter();
            parm.User = new UserDto { MerchantId = list.MerchantId, ApiKey = list.ApiKey, ApiSecret = list.ApiSecret };
            parm.MarketPlaceType = list.MarketPlaceType;

            var getCategory = marketPlaceManagementManager.GetCategories(parm);

            if (!getCategory.Success)
            {
                _tl.ShowWarningMessage(this, Text, getCategory.Message);
                return;
            }
            List<Category> category = getCategory.Data;

            // The category list is turned into a DataTable because the F10 picker takes a table;
            // its columns follow the Category properties.
            DataTable dt = ToDataTable<Category>(category);
            UserControl.F10 f = new UserControl.F10(dt, Size, Location);
            // Any loading window is closed before the modal picker opens, so the picker is not
            // hidden behind it.
            SharedForms.Loading.Close();
            f.ShowDialog();
            // f.selected tells whether the user confirmed a row; cancelling skips the detail fetch
            // and the save.
            if (f.selected)
            {
                GetCategoryDetailParameter categoryDetailParameter = new GetCategoryDetailParameter();
                categoryDetailParameter.User = new UserDto { MerchantId = list.MerchantId, ApiKey = list.ApiKey, ApiSecret = list.ApiSecret };
                // The first value of the picked row is sent as the category to fetch details for;
                // the same value is stored as CategoryCode and the second value as CategoryName.
                categoryDetailParameter.Category = f.GetValue(0).ToString();
                categoryDetailParameter.MarketPlaceType = list.MarketPlaceType;

                var name = marketPlaceManagementManager.GetCategoryDetail(categoryDetailParameter);
                if (!name.Success)
                {

                }
                List<CategoryDetail> categoryName = name.Data;

                MarketPlaceCategoriUpsertDto p = new MarketPlaceCategoriUpsertDto();
                p.CategoryCode = f.GetValue(0).ToString();
                p.CategoryName = f.GetValue(1).ToString();
                p.MarketPlaceType = list.MarketPlaceType;
                p.CategoryDetail = categoryName;

                // The mapping is saved under the store's marketplace type, not under its setting
                // Id, and a success message follows only when the save succeeds.
                var add = _mdl.AddMarketPlaceCategoryMapping(p);
                if (!add.Success)
                {

                }
                else
                {
                    MessageBox.Show("İşlem  Başarılı!");
                }

            }
            // The picker is disposed whether a row was picked or not.
            f.Dispose();

        }

        /// <summary>
        /// Turns a list into a DataTable with one column per public property of T, named after the
        /// property, and one row per item. Columns are added by name only, so each one is a string
        /// column and the values are converted when the row is added. An empty list gives a table
        /// with columns and no rows.
        /// </summary>
        public static DataTable ToDataTable<T>(List<T> items)
        {
            DataTable dataTable = new DataTable(typeof(T).Name);

            PropertyInfo[] Props = typeof(T).GetProperties();
            foreach (PropertyInfo prop in Props)
                dataTable.Columns.Add(prop.Name);

            foreach (T item in items)
            {
                var values = new object[Props.Length];
                // The same Props array builds both the columns and each row's values, so the
                // values line up with the columns in whatever order GetProperties returns.
                values = Props.Select(p => p.GetValue(item, null)).ToArray();
                dataTable.Rows.Add(values);
            }

            return dataTable;
        }

        /// <summary>
        /// Fetches the brands of the selected store's marketplace and saves them as one brand
        /// mapping for that marketplace type through AddMarketPlaceBrandMapping. A success message
        /// is shown only when that save succeeds.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region Methods
            HepsiBuradaService hepsiburadaService = new HepsiBuradaService();
            TrendyolService trendyolService = new TrendyolService();
            N11Service n11Service = new N11Service();
            PazaramaService pazaramaService = new PazaramaService();
            IdeaSoftService ideaSoftService = new IdeaSoftService();
            CicekSepetiService cicekSepetiService = new CicekSepetiService();
            ShopifyService shopifyService = new ShopifyService();
            IkasService ikasService = new IkasService();
            IdefixService idefixService = new IdefixService();
            KoctasService koctasService = new KoctasService();
            PttAvmService pttAvmService = new PttAvmService();

            MarketPlaceManagementManager marketPlaceManagementManager = new MarketPlaceManagementManager(hepsiburadaService, trendyolService, n11Service, pazaramaService, ideaSoftService, cicekSepetiService, shopifyService, ikasService, idefixService, koctasService, pttAvmService);
            #endregion

            MarketPlaceSettingList list = gridLookUpOrder.GetSelectedDataRow() as MarketPlaceSettingList;
            if (list == null)
            {
                MessageBox.Show("Mağaza Seçiniz!");

                return;
            }
            GetBrandParameter parm = new GetBrandParameter();
            parm.User = new UserDto { MerchantId = list.MerchantId, ApiKey = list.ApiKey, ApiSecret = list.ApiSecret };
            parm.MarketPlaceType = list.MarketPlaceType;

            var getBrand = marketPlaceManagementManager.GetBrands(parm);

            if (!getBrand.Success)
            {


            }

            List<Brands> brand = getBrand.Data;

            MarketPlaceBrandUpsertDto p = new MarketPlaceBrandUpsertDto();
            p.MarketPlaceType = list.MarketPlaceType;
            // The whole brand list from the fetch is passed in a single upsert rather than brand
            // by brand.
            p.Brand = brand;


            var add = _mdl.AddMarketPlaceBrandMapping(p);
            if (!add.Success)
            {
                return;

            }
            else
            {
                MessageBox.Show("İşlem  Başarılı!");
            }
        }
    }
}
