/*
 * Imports transport orders from the first sheet of an .xlsx workbook, checks each row against
 * reference lists fetched from the API, shows the rows in a grid with failing rows highlighted,
 * and posts the valid ones as new orders. Import first loads customers, projects, vehicle types,
 * current accounts, addresses, products and packing types into the form's lists. It then reads
 * columns A to T row by row into TMSOrderExcelimportDto items, giving all rows of one order the
 * same OrderId. A row with a tax number in column A opens a new order, and the rows below it with
 * column A empty are further lines of that order. Save groups the error-free rows by OrderId and
 * sends one order per header row, so it depends on an import having filled the shared list first.
 * New clears that list and turns back on the buttons that Save turns off.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Data.Mask;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using Reel.Core.Constants;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using Reel.Entities.ViewModels.DeliveryAdressViewModels;
using Reel.Entities.ViewModels.PackingTypeViewModels;
using Reel.Entities.ViewModels.ProductViewModels;
using Reel.Entities.ViewModels.ProjectViewModels;
using Reel.Entities.ViewModels.TMSOrderLineDetailViewModels;
using Reel.Entities.ViewModels.TMSOrderLineViewModels;
using Reel.Entities.ViewModels.TMSOrderViewModels;
using Reel.Entities.ViewModels.VehicleTypeViewModels;
using BririLix.Sistem;
using BririLix.SharedForms;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Tools = TeldaRia.Tools;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Messages = Reel.Core.Constants.Messages;

namespace BririLix.TMS.Operasyon
{
    public partial class frm_383_TMSExcelAktarim : RibbonForm
    {
        /// <summary>
        /// Helper that shows the warning, error and information dialogs used throughout the form.
        /// </summary>
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Rows produced by the last import. The grid is bound to this list and the save handler
        /// reads it, so after the reference is replaced RefreshGrid must run before the grid shows
        /// the change.
        /// </summary>
        List<TMSOrderExcelimportDto> _dataTMSOrderExcelImportDto;

        /// <summary>
        /// Searched by tax number from column A to find the order's customer. This is separate from
        /// _dataCurrentAccounts, which is searched by id for the receiving firm in column K.
        /// </summary>
        List<CurrentAccountGridLookupViewModel> _dataCustomers;
        /// <summary>
        /// Searched by id together with the customer's id, so a project only matches when it
        /// belongs to the row's customer.
        /// </summary>
        List<ProjectViewModel> _dataProjects;
        List<VehicleTypeGridLookupViewModel> _dataVehicleTypes;
        /// <summary>
        /// Searched by id together with the customer's id, like the projects list.
        /// </summary>
        List<ProductViewModel> _dataProducts;
        List<PackingTypeGridLookupViewModel> _dataPackingTypes;
        /// <summary>
        /// One address list serves both the pickup id in column J and the delivery id in column L.
        /// </summary>
        List<DeliveryAdressViewModel> _dataDeliveryAddresses;
        List<CurrentAccountGridLookupViewModel> _dataCurrentAccounts;
        /// <summary>
        /// Multi-line editor for the ErrorMessage column, so a message built from several
        /// AppendLine calls can be read in full.
        /// </summary>
        RepositoryItemMemoExEdit _memoErrorMessage;
        public frm_383_TMSExcelAktarim()
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            _dataCustomers = new List<CurrentAccountGridLookupViewModel>();
            _dataCurrentAccounts = new List<CurrentAccountGridLookupViewModel>();
            _dataProjects = new List<ProjectViewModel>();
            _dataVehicleTypes = new List<VehicleTypeGridLookupViewModel>();
            _dataProducts = new List<ProductViewModel>();
            _dataPackingTypes = new List<PackingTypeGridLookupViewModel>();
            _dataDeliveryAddresses = new List<DeliveryAdressViewModel>();
            _memoErrorMessage = new RepositoryItemMemoExEdit();

            _dataTMSOrderExcelImportDto = new List<TMSOrderExcelimportDto>();
            // The empty list is bound before PopulateColumns so that the columns are generated
            // from the DTO's properties.
            gridControlList.DataSource = _dataTMSOrderExcelImportDto;
            gridViewList.PopulateColumns();
            // This needs the DTO to have an ErrorMessage property, because PopulateColumns is what
            // creates the column named here.
            gridViewList.Columns["ErrorMessage"].ColumnEdit = _memoErrorMessage;
        }

        #region Gets
        /// <summary>
        /// Each Get method follows the same pattern. On failure it shows the API message and keeps
        /// the current list, which on the first import is the empty list from the constructor, so
        /// every lookup against it fails and rows get "not found" messages. On success the response
        /// text is deserialized as a DataResult and its Data replaces the list.
        /// </summary>
        public void GetPackingTypes()
        {
            var result = ApiHelper.Get(ApiRoutes.Packingtypes.GetGridLookup);
            if (!result.Success)
            {
                _tl.ShowWarningMessage(this, Text, result.Message);
                return;
            }
            else
            {
                _dataPackingTypes = new List<PackingTypeGridLookupViewModel>();
                _dataPackingTypes = JsonConvert.DeserializeObject<DataResult<List<PackingTypeGridLookupViewModel>>>(result.Message).Data;
            }
        }
        public void GetProducts()
        {
            // Loads the product list that the import later matches by product id and customer id.
            var result = ApiHelper.Get(ApiRoutes.Products.Get);
            if (!result.Success)
            {
                _tl.ShowWarningMessage(this, Text, result.Message);
                return;
            }
            else
            {
                _dataProducts = new List<ProductViewModel>();
                _dataProducts = JsonConvert.DeserializeObject<DataResult<List<ProductViewModel>>>(result.Message).Data;
            }
        }
        public void GetDeliveryAddresses()
        {
            // Loads the address list that the import searches for both the pickup and the delivery
            // address ids.
            var result = ApiHelper.Get(ApiRoutes.DeliveryAdresses.GetAllAddresses);
            if (!result.Success)
            {
                _tl.ShowWarningMessage(this, Text, result.Message);
                return;
            }
            else
            {
                _dataDeliveryAddresses = new List<DeliveryAdressViewModel>();
                _dataDeliveryAddresses = JsonConvert.DeserializeObject<DataResult<List<DeliveryAdressViewModel>>>(result.Message).Data;
            }
        }
        public void GetVehicleTypes()
        {
            // Unlike most of the loaders, this one calls GetById, passing the argument 1.
            var result = ApiHelper.GetById(ApiRoutes.VehicleTypes.GetGridLookup, 1);
            if (!result.Success)
            {
                _tl.ShowWarningMessage(this, Text, result.Message);
                return;
            }
            else
            {
                _dataVehicleTypes = new List<VehicleTypeGridLookupViewModel>();
                _dataVehicleTypes = JsonConvert.DeserializeObject<DataResult<List<VehicleTypeGridLookupViewModel>>>(result.Message).Data;
            }
        }
        public void GetCustomers()
        {
            // Also calls GetById with 1, and fills the customer list that is matched by tax
            // number.
            var result = ApiHelper.GetById(ApiRoutes.CurrentAccounts.GetGridLookup, 1);
            if (!result.Success)
            {
                _tl.ShowWarningMessage(this, Text, result.Message);
                return;
            }
            else
            {
                _dataCustomers = new List<CurrentAccountGridLookupViewModel>();
                _dataCustomers = JsonConvert.DeserializeObject<DataResult<List<CurrentAccountGridLookupViewModel>>>(result.Message).Data;
            }
        }
        public void GetCurrentAccounts()
        {
            // Fills the current-account list that the receiving firm id in column K is matched
            // against.
            var result = ApiHelper.Get(ApiRoutes.CurrentAccounts.Get);
            if (!result.Success)
            {
                _tl.ShowWarningMessage(this, Text, result.Message);
                return;
            }
            else
            {
                _dataCurrentAccounts = new List<CurrentAccountGridLookupViewModel>();
                _dataCurrentAccounts = JsonConvert.DeserializeObject<DataResult<List<CurrentAccountGridLookupViewModel>>>(result.Message).Data;
            }
        }
        /// <summary>
        /// Only this loader catches exceptions itself. In the others, an exception such as a JSON
        /// parse failure propagates to the import handler's catch and stops the whole import.
        /// </summary>
        public void GetProjects()
        {
            try
            {
                var result = ApiHelper.Get(ApiRoutes.Projects.Get);
                if (!result.Success)
                {
                    _tl.ShowWarningMessage(this, Text, result.Message);
                    return;
                }
                _dataProjects = new List<ProjectViewModel>();
                _dataProjects = JsonConvert.DeserializeObject<DataResult<List<ProjectViewModel>>>(result.Message).Data;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
                return;
            }
        }
        #endregion


        #region Yenile
        private void RefreshGrid()
        {
            // Clearing the data source first makes the grid rebind even when the same list
            // instance is assigned again.
            gridControlList.DataSource = null;
            gridControlList.DataSource = _dataTMSOrderExcelImportDto;
            // Column auto-width is off in the designer, so the columns are sized to their content
            // here instead.
            gridViewList.BestFitColumns();
        }
        #endregion
        /// <summary>
        /// Starts over with an empty row list and turns Save and Import back on, since Save turns
        /// both off once it starts posting.
        /// </summary>
        private void btnYeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataTMSOrderExcelImportDto = new List<TMSOrderExcelimportDto>();
            RefreshGrid();
            btnKaydet.Enabled = true;
            btnImport.Enabled = true;
        }

        /// <summary>
        /// Posts one order for each error-free header row, built from that header and every
        /// error-free row with the same OrderId. Orders are sent one at a time, and the document
        /// numbers the API returns are collected and shown at the end.
        /// </summary>
        private async void btnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // Commits any value still open in a cell editor to its row before the list is
                // read.
                gridViewList.PostEditor();

                // Counts the header rows that passed validation. Line rows are not counted because
                // they are only sent as part of their header's order.
                int count = _dataTMSOrderExcelImportDto.Where(x => x.HasError == false && x.IsOrderLine == false).Count();
                if (count == 0)
                {
                    _tl.ShowWarningMessage(this, Text, Messages.InformationMessage.NoRecordsFoundtoSave);
                    return;
                }

                // The buttons stay off after the loop, even when a post fails. Only New turns them
                // back on.
                btnKaydet.Enabled = false;
                btnImport.Enabled = false;

                StringBuilder sb = new StringBuilder();

                // Header rows with errors are skipped here, so their line rows are never sent,
                // even when those lines have no errors.
                foreach (var item in _dataTMSOrderExcelImportDto.Where(x => x.HasError == false && x.IsOrderLine == false))
                {
                    List<TMSOrderLineUpsertDto> orderLines = new List<TMSOrderLineUpsertDto>();
                    // Numbers the order's lines from 1, in the order the rows appear in the list.
                    int rowNumber = 1;

                    // The header row shares its own OrderId, so it becomes the first line. For
                    // example, a header with two valid lines sends three lines with RowNo 1, 2 and
                    // 3. A line row that has errors is left out, but the order is still posted.
                    foreach (var order in _dataTMSOrderExcelImportDto.Where(x => x.OrderId == item.OrderId && x.HasError == false))
                    {
                        List<TMSOrderLineDetailUpsertDto> orderLineDetails = new List<TMSOrderLineDetailUpsertDto>();
                        // Each line gets exactly one detail with RowNo 1. Width, Height and Length
                        // are fixed values here, not values read from the sheet.
                        TMSOrderLineDetailUpsertDto orderLineDetail = new TMSOrderLineDetailUpsertDto()
                        {
                            Id = 0,
                            CurrentAccountId = order.CustomerId,
                            ProductId = order.ProductId,
                            UnitId = order.UnitId,
                            PackingTypeId = order.PackingTypeId,
                            Quantity = order.Quantity,
                            Weight = order.Weight,
                            Volume = order.Volume,
                            Desi = order.Desi,
                            Width = 120,
                            Height = 180,
                            Length = 80,
                            RowNo = 1,
                        };

                        orderLineDetails.Add(orderLineDetail);

                        List<TMSOrderLineWaybillNumberUpsertDto> wayBills = new List<TMSOrderLineWaybillNumberUpsertDto>();
                        // Waybill entries come from the DTO's Waybills only when the
                        // WaybillNumbers text is not blank. Otherwise the line is sent with an
                        // empty waybill list.
                        if (!string.IsNullOrWhiteSpace(order.WaybillNumbers))
                            wayBills = order.Waybills.Select(x => new TMSOrderLineWaybillNumberUpsertDto()
                            {
                                Id = 0,
                                WaybillNumber = x.WaybillNumber,
                                Weight = x.WaybillWeight,
                            }).ToList();

                        // The pickup, receiving and delivery ids are the ones resolved from the
                        // address and account lookups during import. PolicyValue, Currency and the
                        // status are fixed values.
                        TMSOrderLineUpsertDto orderLine = new TMSOrderLineUpsertDto
                        {
                            Id = 0,
                            PickupCurrentAccountId = order.PickupCurrentAccountId,
                            PickupAddressId = order.PickupAddressId,
                            PickupCityId = order.PickupCityId,
                            PickupCountyId = order.PickupCountyId,
                            ReceivingCurrentAccountId = order.ReceivingCurrentAccountId,
                            DeliveryCurrentAccountId = order.DeliveryCurrentAccountId,
                            DeliveryAddressId = order.DeliveryAddressId,
                            DeliveryCityId = order.DeliveryCityId,
                            DeliveryCountyId = order.DeliveryCountyId,                     
                            ReceivingOrderNumber = string.Empty,
                            WaybillNumbers = order.WaybillNumbers,
                            PolicyValue = 1500000,
                            Currency = 0,
                            Description = string.Empty,
                            OrderLineStatu = 0,
                            RowNo = rowNumber,
                            TMSOrderLineDetails = orderLineDetails,
                            TMSOrderLineWaybillNumbers = wayBills,
                        };
                        orderLines.Add(orderLine);
                        rowNumber++;
                    }

                    // The order-level fields come from the header row only. The session's user id
                    // is used as both creator and last modifier.
                    TMSOrderUpsertDto orderUpsertDto = new TMSOrderUpsertDto
                    {
                        Id = 0,
                        CreatedBy = Utilities.Oturum.o.session.userid,
                        LastModifiedBy = Utilities.Oturum.o.session.userid,
                        CurrentAccountId = item.CustomerId,
                        ProjectId = item.ProjectId,
                        ServiceId = item.ServiceId,
                        VehicleTypeId = item.VehicleTypeId,
                        OrderDate = item.OrderDate,
                        PickupDate = item.PickupDate,
                        DeliveryDate = item.DeliveryDate,
                        CustomerOrderNumber = item.CustomerOrderNumber,
                        CustomerDocumentNumber = item.CustomerDocumentNumber,
                        PolicyValue = 0,
                        Currency = 0,
                        Description = item.Description,
                        TMSOrderLines = orderLines
                    };
                    // Each post is awaited before the next one starts. On the first failure the
                    // handler warns and returns, so orders already posted stay created and their
                    // document numbers are not shown.
                    var response = await ApiHelper.PostAsync(ApiRoutes.TMSOrders.Add, orderUpsertDto);
                    if (!response.Success)
                    {
                        _tl.ShowWarningMessage(this, Text, response.Message);
                        return;
                    }
                    // The response body is parsed as a DataResult of TMSOrder, and the new order's
                    // document number is added to the summary.
                    TMSOrder orderResponse = JsonConvert.DeserializeObject<DataResult<TMSOrder>>(response.Message).Data;
                    sb.AppendLine(orderResponse.DocumentNo);
                }
                // The summary is only shown if at least one order was created in this run.
                if (sb.ToString().Length > 0)
                {
                    _tl.ShowInformationMessage(this, Text, "Oluşan Sipariş Listesi:" + Environment.NewLine + sb.ToString());
                }

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Asks for an .xlsx file, loads the reference lists, then reads and validates every data
        /// row of the first worksheet into a fresh row list. Each row is kept whether or not it is
        /// valid, with its problems joined into ErrorMessage.
        /// </summary>
        private void btnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A spreadsheet control that is never shown, used only to load the file and expose
                // its workbook.
                DevExpress.XtraSpreadsheet.SpreadsheetControl control = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Excel Dosyası(*.xlsx) |*.xlsx";
                openFileDialog.Title = "Excel dosya yolunu seçiniz!";
                // Cancelling the dialog returns before any lookup data is loaded or the current
                // rows are replaced.
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                // The lookups are loaded before the sheet is read so every row can be matched
                // against them.
                Loading.Show(Utilities.Oturum.o, this);
                Loading.Description("Müşteri Bilgileri");
                GetCustomers();
                Loading.Description("Proje Bilgileri");
                GetProjects();
                Loading.Description("Araç Tip Bilgileri");
                GetVehicleTypes();
                Loading.Description("Alıcı Firma Bilgileri");
                GetCurrentAccounts();
                Loading.Description("Adres Bilgileri");
                GetDeliveryAddresses();
                Loading.Description("Ürün Bilgileri");
                GetProducts();
                Loading.Description("Ambalaj Tipleri");
                GetPackingTypes();

                Loading.Description("Siparişler Eşleştiriliyor..");
                control.LoadDocument(openFileDialog.FileName);
                control.Visible = false;

                DevExpress.Spreadsheet.IWorkbook book = control.Document;
                // Only the first worksheet is read. Row 0 is treated as the header, which is why
                // the loop below starts at 1.
                DevExpress.Spreadsheet.Worksheet worksheet = book.Worksheets[0];
                // The first empty cell in zero-based column 9, which is column J, marks the end of
                // the data. For example, a header in row 0, data in rows 1 to 5 and an empty J6
                // give 6, so count is 5 and the loop reads rows 1 to 5.
                int count = GetEmptyCellRowIndex(worksheet, 9);
                count = count - 1;

                // Kept across iterations so that line rows take the OrderId of the last header
                // above them.
                var orderId = Guid.Empty;
                _dataTMSOrderExcelImportDto = new List<TMSOrderExcelimportDto>();

                // These variables are declared outside the loop so their values carry from one row
                // to the next. currentAccount is only reassigned on header rows, so line rows look
                // up products using the customer of their header.
                CurrentAccountGridLookupViewModel currentAccount = new CurrentAccountGridLookupViewModel();
                ProjectViewModel project = new ProjectViewModel();
                VehicleTypeGridLookupViewModel vehicleType = new VehicleTypeGridLookupViewModel();
                DeliveryAdressViewModel pickupAddress = new DeliveryAdressViewModel();
                CurrentAccountGridLookupViewModel currentAccountReceiving = new CurrentAccountGridLookupViewModel();
                DeliveryAdressViewModel deliveryAddress = new DeliveryAdressViewModel();
                ProductViewModel product = new ProductViewModel();
                PackingTypeGridLookupViewModel packingtype = new PackingTypeGridLookupViewModel();

                for (int i = 1; i <= count; i++)
                {
                    var sbError = new StringBuilder();
                    bool isOrderLine = false;

                    string taxNumber = Tools.getstring(worksheet.Rows[i]["A"].Value); //Müşteri VkntcKimlik
                    int projectId = Tools.Tamsayi(Tools.getstring(worksheet.Rows[i]["B"].Value));
                    DateTime orderDate = Tools.getdate(Tools.getstring(worksheet.Rows[i]["C"].Value));
                    DateTime pickupDate = Tools.getdate(Tools.getstring(worksheet.Rows[i]["D"].Value));
                    DateTime deliveryDate = Tools.getdate(Tools.getstring(worksheet.Rows[i]["E"].Value));
                    string customerOrderNumber = Tools.getstring(worksheet.Rows[i]["F"].Value);
                    string customerDocumentNumber = Tools.getstring(worksheet.Rows[i]["G"].Value);

                    int vehicleTypeId = Tools.Tamsayi(Tools.getstring(worksheet.Rows[i]["H"].Value));
                    string description = Tools.getstring(worksheet.Rows[i]["I"].Value);

                    int pickupAddressId = Tools.Tamsayi(Tools.getstring(worksheet.Rows[i]["J"].Value));
                    int receivingCurrentAccountId = Tools.Tamsayi(Tools.getstring(worksheet.Rows[i]["K"].Value));
                    int deliveryAddressId = Tools.Tamsayi(Tools.getstring(worksheet.Rows[i]["L"].Value));

                    string waybillNumbers = Tools.getstring(worksheet.Rows[i]["M"].Value);
                    string waybillNumberQuantity = Tools.getstring(worksheet.Rows[i]["N"].Value);

                    int productId = Tools.Tamsayi(Tools.getstring(worksheet.Rows[i]["O"].Value));
                    decimal quantity = Tools.getdeci(Tools.getstring(worksheet.Rows[i]["P"].Value));
                    int packingTypeId = Tools.Tamsayi(Tools.getstring(worksheet.Rows[i]["Q"].Value));
                    decimal weight = Tools.getdeci(Tools.getstring(worksheet.Rows[i]["R"].Value));
                    decimal volume = Tools.getdeci(Tools.getstring(worksheet.Rows[i]["S"].Value));
                    decimal desi = Tools.getdeci(Tools.getstring(worksheet.Rows[i]["T"].Value));

                    // A non-empty column A starts a new order with a fresh Guid. An empty A marks
                    // the row as a line of the current order.
                    if (!string.IsNullOrEmpty(taxNumber))
                    {
                        orderId = Guid.NewGuid();
                        isOrderLine = false;
                        // Find returns null when no customer has this tax number, and that leads
                        // to the customer error below.
                        currentAccount = _dataCustomers.Find(x => x.TaxNumber == taxNumber);
                    }
                    else
                    {
                        isOrderLine = true;
                    }

                    if (currentAccount == null && isOrderLine == false)
                        sbError.AppendLine("Cari Bulunamadı!");

                    // The project is only checked on header rows that have a matched customer, and
                    // it must belong to that customer.
                    if (projectId > 0 && !isOrderLine)
                    {
                        if (currentAccount != null)
                        {
                            project = _dataProjects.Find(x => x.Id == projectId && x.CurrentAccountId == currentAccount.Id);
                            if (project == null)
                            {
                                sbError.AppendLine("Müşteriye Ait Proje Bulunamadı!");
                                sbError.AppendLine("Hizmet Tipi Bulunamadı!");
                            }
                        }
                    }
                    else if (projectId == 0 && !isOrderLine)
                    {
                        sbError.AppendLine("Proje Giriniz!");
                    }

                    // The vehicle type is checked on header rows only. Line rows leave it
                    // unchecked.
                    if (vehicleTypeId > 0 && !isOrderLine)
                    {
                        vehicleType = _dataVehicleTypes.Find(x => x.Id == vehicleTypeId);
                        if (vehicleType == null)
                        {
                            sbError.AppendLine("Araç Tipi Bulunamadı!");
                        }
                    }
                    else if (vehicleTypeId == 0 && !isOrderLine)
                    {
                        sbError.AppendLine("Araç Tipi Giriniz!");
                    }

                    // The checks from here to the weight check run on every row, header or line,
                    // because each row becomes its own order line.
                    if (pickupAddressId > 0)
                    {
                        pickupAddress = _dataDeliveryAddresses.Find(x => x.Id == pickupAddressId);
                        if (pickupAddress == null)
                        {
                            sbError.AppendLine("Yükleme Firması Bulunamadı!");
                        }
                    }
                    else
                    {
                        sbError.AppendLine("Yükleme Firması Giriniz!");
                    }

                    if (receivingCurrentAccountId > 0)
                    {
                        currentAccountReceiving = _dataCurrentAccounts.Find(x => x.Id == receivingCurrentAccountId);
                        if (currentAccountReceiving == null)
                        {
                            sbError.AppendLine("Alıcı Firma Bulunamadı!");
                        }
                    }
                    else
                    {
                        sbError.AppendLine("Alıcı Firma Giriniz!");
                    }

                    if (deliveryAddressId > 0)
                    {
                        deliveryAddress = _dataDeliveryAddresses.Find(x => x.Id == deliveryAddressId);
                        if (deliveryAddress == null)
                        {
                            sbError.AppendLine("Teslim Firması Bulunamadı!");
                        }
                    }
                    else
                    {
                        sbError.AppendLine("Teslim Firması Giriniz!");
                    }

                    // When the customer is null, the product lookup is skipped and no product
                    // error is added; the header still carries the customer error.
                    if (productId > 0)
                    {
                        if (currentAccount != null)
                        {
                            product = _dataProducts.Find(x => x.Id == productId && x.CurrentAccountId == currentAccount.Id);
                            if (product == null)
                            {
                                sbError.AppendLine("Yük Detayı Bulunamadı!");
                            }
                        }
                    }
                    else
                    {
                        sbError.AppendLine("Yük Detayı Giriniz!");
                    }

                    // A quantity of zero or less is rejected, including a blank cell if the
                    // conversion gives 0.
                    if (quantity <= 0)
                    {
                        sbError.AppendLine("Kap/Adet Bilgisi Giriniz!");
                    }
                    if (packingTypeId > 0)
                    {
                        packingtype = _dataPackingTypes.Find(x => x.Id == packingTypeId);
                        if (packingtype == null)
                        {
                            sbError.AppendLine("Ambalaj Tipi Bulunamadı!");
                        }
                    }
                    else
                    {
                        sbError.AppendLine("Ambalaj Tipi Giriniz!");
                    }

                    if (weight <= 0)
                    {
                        sbError.AppendLine("Brüt Kilo Giriniz!");
                    }

                    // Only the year is compared. For example, if the current year is 2025, a date
                    // in December 2024 is rejected, while any 2025 date passes, even one in the
                    // past.
                    if (orderDate.Year < DateTime.Now.Year && isOrderLine == false)
                        sbError.AppendLine("Geçersiz Sipariş Tarihi!");
                    if (pickupDate.Year < DateTime.Now.Year && isOrderLine == false)
                        sbError.AppendLine("Geçersiz Yükleme Tarihi!");
                    if (deliveryDate.Year < DateTime.Now.Year && isOrderLine == false)
                        sbError.AppendLine("Geçersiz Teslim Tarihi!");
                    if (string.IsNullOrEmpty(customerOrderNumber) && isOrderLine == false)
                        sbError.AppendLine("Müşteri Sipariş No Zorunlu!");


                    // Each field is only copied when its lookup object is not null, so fields
                    // whose lookups failed keep the DTO's default values.
                    var newitem = new TMSOrderExcelimportDto();

                    if (currentAccount != null)
                    {
                        newitem.CustomerId = currentAccount.Id;
                        newitem.CustomerTaxNumber = currentAccount.TaxNumber;
                        newitem.CustomerFullTitle = currentAccount.Unvan;
                    }

                    // On line rows project is null, because it was reset after the header row, so
                    // lines carry no project fields. The saved order takes its project from the
                    // header row.
                    if (project != null)
                    {
                        if (project.ServiceId == 0)
                            sbError.AppendLine("Hizmet Tipi Bulunamadı!");
                        newitem.ProjectId = project.Id;
                        newitem.ProjectName = project.Name;
                        newitem.ServiceId = project.ServiceId;
                        newitem.ServiceName = project.ServiceName;
                    }

                    if (vehicleType != null)
                    {
                        newitem.VehicleTypeId = vehicleType.Id;
                        newitem.VehicleTypeName = vehicleType.Name;
                    }

                    if (pickupAddress != null)
                    {
                        // An address that exists but has CurrentAccountId 0 is still rejected,
                        // because the pickup account id is sent with the line.
                        if (pickupAddress.CurrentAccountId == 0)
                            sbError.AppendLine("Yükleme Firması Giriniz!");
                        newitem.PickupCurrentAccountId = pickupAddress.CurrentAccountId;
                        newitem.PickupAddressId = pickupAddress.Id;
                        newitem.PickupAddressCode = pickupAddress.Code;
                        newitem.PickupCityId = pickupAddress.CityId;
                        newitem.PickupCountyId = pickupAddress.CountyId;
                        newitem.PickupCityName = pickupAddress.CityName;
                        newitem.PickupCountyName = pickupAddress.CountyName;
                    }

                    if (currentAccountReceiving != null)
                    {
                        newitem.ReceivingCurrentAccountId = currentAccountReceiving.Id;
                        newitem.ReceivingCurrentAccountName = currentAccountReceiving.Unvan;
                    }

                    if (deliveryAddress != null)
                    {
                        newitem.DeliveryCurrentAccountId = deliveryAddress.CurrentAccountId;
                        newitem.DeliveryAddressId = deliveryAddress.Id;
                        newitem.DeliveryAddressCode = deliveryAddress.Code;
                        newitem.DeliveryCityId = deliveryAddress.CityId;
                        newitem.DeliveryCityName = deliveryAddress.CityName;
                        newitem.DeliveryCountyId = deliveryAddress.CountyId;
                        newitem.DeliveryCountyName = deliveryAddress.CountyName;
                    }

                    if (product != null)
                    {
                        newitem.ProductId = product.Id;
                        newitem.ProductName = product.Name;
                        newitem.UnitId = product.UnitId;
                    }

                    if (packingtype != null)
                    {
                        newitem.PackingTypeId = packingtype.Id;
                        newitem.PackingTypeName = packingtype.Name;
                    }

                    // Line rows copy the dates and order numbers from the first row with the same
                    // OrderId, which is the header because it was added earlier. The description
                    // is not copied.
                    if (isOrderLine)
                    {
                        var parent = _dataTMSOrderExcelImportDto.Find(x => x.OrderId == orderId);
                        newitem.OrderDate = parent.OrderDate;
                        newitem.PickupDate = parent.PickupDate;
                        newitem.DeliveryDate = parent.DeliveryDate;
                        newitem.CustomerOrderNumber = parent.CustomerOrderNumber;
                        newitem.CustomerDocumentNumber = parent.CustomerDocumentNumber;
                    }
                    else
                    {
                        newitem.OrderDate = orderDate;
                        newitem.PickupDate = pickupDate;
                        newitem.DeliveryDate = deliveryDate;
                        newitem.CustomerOrderNumber = customerOrderNumber;
                        newitem.CustomerDocumentNumber = customerDocumentNumber;
                        newitem.Description = description;
                    }

                    // OrderId is what links a header and its lines when saving.
                    newitem.OrderId = orderId;
                    newitem.IsOrderLine = isOrderLine;

                    newitem.WaybillNumbers = waybillNumbers;
                    newitem.WaybillNumberQuantity = waybillNumberQuantity;
                    newitem.Quantity = quantity;
                    newitem.Weight = weight;
                    newitem.Volume = volume;
                    newitem.Desi = desi;
                    // The waybill number and quantity collections that the DTO exposes must have
                    // the same length. When the waybill text is not blank, every number must also
                    // be exactly 16 characters long.
                    if (newitem.WaybillNumber.Length != newitem.WaybillQuantity.Length)
                        sbError.AppendLine("İrsaliye No ile Miktarı Uyuşmamaktadır!");

                    if (!string.IsNullOrWhiteSpace(newitem.WaybillNumbers))
                    {
                        if (newitem.WaybillNumber.Any(x => x.Length != 16))
                        {
                            sbError.AppendLine("İrsaliye No 16 Karakter Olmalıdır!");
                        }
                    }

                    // HasError depends only on whether any message was added. Save and the row
                    // colouring both read HasError.
                    if (sbError.ToString().Length > 0)
                    {
                        newitem.HasError = true;
                        newitem.ErrorMessage = sbError.ToString();
                    }
                    else
                    {
                        newitem.HasError = false;
                        newitem.ErrorMessage = string.Empty;
                    }

                    // After a header row the lookups are cleared, so the header's results do not
                    // fill in fields on the following line rows.
                    if (!isOrderLine)
                    {
                        project = null;
                        vehicleType = null;

                        pickupAddress = null;
                        currentAccountReceiving = null;
                        deliveryAddress = null;
                        product = null;
                        packingtype = null;
                    }


                    // Rows with errors are added too, so the grid can show them with their
                    // messages.
                    _dataTMSOrderExcelImportDto.Add(newitem);

                }
                // Because the list was replaced with a new instance, the grid has to be rebound to
                // show it.
                RefreshGrid();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Reads down the given zero-based column from row 0 and returns the index of the first
        /// empty cell. Cells beyond the used range read as empty, so the loop stops there.
        /// </summary>
        private int GetEmptyCellRowIndex(DevExpress.Spreadsheet.Worksheet ws, int column)
        {
            int rowIndex = 0;
            while (true)
            {
                DevExpress.Spreadsheet.Cell cell = ws.Columns[column][rowIndex];
                bool cellIsEmpty = cell.Value.IsEmpty;
                if (cellIsEmpty) return rowIndex;
                rowIndex++;
            }
        }

        private void gridViewList_ShowingEditor(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Paints every cell of a row whose HasError is true with a red background and an italic
        /// font.
        /// </summary>
        private void gridViewList_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative row handles, such as the auto-filter row, are not data rows, so they are
            // left unstyled.
            if (e.RowHandle >= 0)
            {
                // The flag is read through the grid's HasError column, which PopulateColumns
                // created from the DTO.
                var hasError = Tools.getbool(view.GetRowCellValue(e.RowHandle, view.Columns["HasError"]));
                if (hasError)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic);
                }
            }
        }
    }
}
