/*
 * Edits one transport order line: the pickup firm and its address, the receiving firm and order
 * number, the delivery firm and its address, a goods value, a description, a grid of load-detail
 * rows and a list of waybill numbers with quantities. The constructor runs Start, which sets up
 * the ribbon and grid editors, loads packing types from the API, wires the lookup editors' events
 * and presets the goods value from menu parameters. The Load handler initialises the lookups and,
 * when an existing line was passed in, copies it into the controls with SetData. btnAdd validates
 * the input, GetData writes everything back into the line object and sets IsSelected, and the form
 * closes; the caller then reads TMSOrderLineSelectDto and IsSelected. The two grids are bound to
 * the _dataSource and _dataSourceWaybills lists, and the lookup controls' Tag values hold the
 * selected account ids or address view models that GetData reads.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using CurrencyType = Reel.Entities.Enums.TMSCurrencyTypes;
using Reel.Core.Constants.Messages;
using Reel.Entities.Dtos.Products;
using Reel.Entities.Dtos.TMSDespatchIncomeExpenses;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.ViewModels.DeliveryAdressViewModels;
using Reel.Entities.ViewModels.PackingTypeViewModels;
using BririLix.API.SatisYonetimi.Kartlar;
using BririLix.UserControl;
using ZallaNix.Sistem.Operasyonlar;
using BririLix.SharedForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TeldaRia;
using static JalmeRia.Params;
using BarButtonItem = DevExpress.XtraBars.BarButtonItem;
using BarCheckItem = DevExpress.XtraBars.BarCheckItem;
using BarManager = DevExpress.XtraBars.BarManager;
using ComboBox = System.Windows.Forms.ComboBox;
using DataTable = System.Data.DataTable;
using Exception = System.Exception;
using Form = System.Windows.Forms.Form;
using TextBox = System.Windows.Forms.TextBox;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;

namespace BririLix.API.TMS.Evraklar
{
    public partial class frm168Detail : RibbonForm
    {
        /// <summary>
        /// Helper used for every warning and error dialog on this form; it is created in Start.
        /// </summary>
        Sistem.Tools _tl;
        /// <summary>
        /// _id is written into the line's Id in GetData. _currentAccountId filters the product
        /// picker, is the default filter for pickup addresses, and is stamped on each new detail
        /// row.
        /// </summary>
        int _id = 0, _currentAccountId = 0;
        /// <summary>
        /// The line object being edited. Read it after the form closes, and only when IsSelected is
        /// true.
        /// </summary>
        public Reel.Entities.Dtos.TMSOrders.TMSOrderLineSelectDto TMSOrderLineSelectDto { get { return _orderLineSelectDto; } }
        /// <summary>
        /// Becomes true only when btnAdd passes every check and GetData has run. Closing the form
        /// any other way leaves it false.
        /// </summary>
        public bool IsSelected { get { return _isSelected; } }
        public ZallaNix.Sistem.Operasyonlar.mdlparametreler _mdlparametreler;
        /// <summary>
        /// Rows of the load-detail grid. SetData replaces this reference with the incoming line's
        /// own list, so edits then go straight into that list.
        /// </summary>
        List<Reel.Entities.Dtos.TMSOrders.TMSOrderLineDetailSelectDto> _dataSource;
        /// <summary>
        /// Rows of the waybill grid. SetData replaces this with the line's own waybill list in the
        /// same way as _dataSource.
        /// </summary>
        List<Reel.Entities.Dtos.TMSOrders.TMSOrderLineWaybillNumberSelectDto> _dataSourceWaybills;

        /// <summary>
        /// Base of the window title; Start appends either the add or the edit suffix to it.
        /// </summary>
        string _formAdi = "Yük Detayı";
        /// <summary>
        /// _setData is true when the constructor received an existing line, which makes the Load
        /// handler call SetData.
        /// </summary>
        bool _setData = false, _isSelected = false;
        /// <summary>
        /// Menu number passed to MenuParametreleri in SetParameters.
        /// </summary>
        int menuNo = 168;

        /// <summary>
        /// Either the caller's object or a fresh one created in Start. GetData fills this same
        /// instance, so a caller that passed its own object sees the changes in it.
        /// </summary>
        Reel.Entities.Dtos.TMSOrders.TMSOrderLineSelectDto _orderLineSelectDto;

        /// <summary>
        /// Pass id 0 and a null line to create a new line. Pass an existing line to edit it, with
        /// its fields loaded when the form opens.
        /// </summary>
        public frm168Detail(int id, int currentAccountId, Reel.Entities.Dtos.TMSOrders.TMSOrderLineSelectDto orderLineSelectDto)
        {
            InitializeComponent();
            Start(id, currentAccountId, orderLineSelectDto);
        }
        /// <summary>
        /// Runs once from the constructor, after InitializeComponent, because it configures
        /// controls that the designer code creates.
        /// </summary>
        private void Start(int id, int currentAccountId, Reel.Entities.Dtos.TMSOrders.TMSOrderLineSelectDto orderLineSelectDto)
        {
            ribbon.Manager.UseF10KeyForMenu = false;
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false; _tl = new Sistem.Tools();

            _dataSource = new List<TMSOrderLineDetailSelectDto>();
            _dataSourceWaybills = new List<TMSOrderLineWaybillNumberSelectDto>();

            _mdlparametreler = new mdlparametreler(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);

            _id = id; _currentAccountId = currentAccountId;
            _setData = false;

            // An id of 0 gives the "Ekle" (add) title; any other id gives "Düzenle" (edit).
            if (id == 0) this.Text = _formAdi + " Ekle"; else this.Text = _formAdi + " Düzenle";
            // A new line gets a fresh RowId Guid and _setData stays false, so the form opens
            // empty.
            if (orderLineSelectDto == null)
            {
                _orderLineSelectDto = new TMSOrderLineSelectDto();
                _orderLineSelectDto.RowId = Guid.NewGuid();
            }
            else
            {
                _orderLineSelectDto = orderLineSelectDto;
                _setData = true;
            }

            // PopulateColumns creates one column per property of TMSOrderLineDetailSelectDto, even
            // while the list is empty. The editor assignments below look columns up by property
            // name ("Quantity", "Weight", "Volume", "Desi", "ProductName", "PackingTypeId"), so
            // renaming one of those properties breaks this setup.
            gridControlDetail.DataSource = _dataSource; gridViewDetail.PopulateColumns();
            RepositoryItemCalcEdit clcQuantity = new RepositoryItemCalcEdit();
            // Each numeric cell editor selects all its text on mouse-up, so a click followed by
            // typing replaces the old value. Quantity is shown with "N0" (no decimals); weight,
            // volume and desi are shown with "N2".
            clcQuantity.MouseUp += new MouseEventHandler(clcQuantity_MouseUp);
            clcQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            clcQuantity.DisplayFormat.FormatString = "N0";
            gridViewDetail.Columns["Quantity"].ColumnEdit = clcQuantity;
            RepositoryItemCalcEdit clcWeight = new RepositoryItemCalcEdit();
            clcWeight.MouseUp += new MouseEventHandler(clcWeight_MouseUp);
            clcWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            clcWeight.DisplayFormat.FormatString = "N2";
            gridViewDetail.Columns["Weight"].ColumnEdit = clcWeight;
            RepositoryItemCalcEdit clcVolume = new RepositoryItemCalcEdit();
            clcVolume.MouseUp += new MouseEventHandler(clcVolume_MouseUp);
            clcVolume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            clcVolume.DisplayFormat.FormatString = "N2";
            gridViewDetail.Columns["Volume"].ColumnEdit = clcVolume;
            RepositoryItemCalcEdit clcDesi = new RepositoryItemCalcEdit();
            clcDesi.MouseUp += new MouseEventHandler(clcDesi_MouseUp);
            clcDesi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            clcDesi.DisplayFormat.FormatString = "N2";
            gridViewDetail.Columns["Desi"].ColumnEdit = clcDesi;

            // Product cells can't be typed into; a name arrives only through the picker in
            // btnProduct_ButtonClick, opened by the button or by F10.
            RepositoryItemButtonEdit btnProduct = new RepositoryItemButtonEdit();
            btnProduct.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F10);
            btnProduct.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Redo;
            btnProduct.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btnProduct.ButtonClick += new ButtonPressedEventHandler(btnProduct_ButtonClick);
            gridViewDetail.Columns["ProductName"].ColumnEdit = btnProduct;

            //TMS Ambalaj Tipleri
            Result resultIncExpBas = ApiHelper.Get(ApiRoutes.Packingtypes.GetGridLookup);
            // If the packing-type request fails, Start returns here. The waybill grid columns, the
            // lookup event wiring and SetParameters below are then skipped for this form instance.
            if (!resultIncExpBas.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, resultIncExpBas.Message);
                return;
            }

            // The response's Message carries the JSON body, which is parsed as a DataResult list.
            // The lookup stores the chosen item's Id in the row's PackingTypeId and shows its
            // Name. The extra Delete button is handled by cmbPackingType_ButtonClick.
            var responsePackingTypes = JsonConvert.DeserializeObject<DataResult<List<PackingTypeGridLookupViewModel>>>(resultIncExpBas.Message);
            RepositoryItemGridLookUpEdit tMSPackingTypes = new RepositoryItemGridLookUpEdit();
            tMSPackingTypes.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            tMSPackingTypes.DataSource = responsePackingTypes.Data;
            tMSPackingTypes.ValueMember = "Id";
            tMSPackingTypes.DisplayMember = "Name";
            tMSPackingTypes.PopulateViewColumns();
            tMSPackingTypes.View.OptionsView.ShowAutoFilterRow = true;
            tMSPackingTypes.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            tMSPackingTypes.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete));
            tMSPackingTypes.ButtonClick += new ButtonPressedEventHandler(cmbPackingType_ButtonClick);
            tMSPackingTypes.NullText = "Seçiniz..";
            gridViewDetail.Columns["PackingTypeId"].ColumnEdit = tMSPackingTypes;

            // The waybill grid gets columns from TMSOrderLineWaybillNumberSelectDto plus an
            // unbound "btnsil" column. With HideTextEditor, that column shows only the delete
            // glyph button, which calls BtndelWayBillOuantity_ButtonClick.
            gridControlWayBills.DataSource = _dataSourceWaybills; gridViewWayBills.PopulateColumns();
            RepositoryItemButtonEdit btnDelWayBill = new RepositoryItemButtonEdit();
            btnDelWayBill.ButtonClick += new ButtonPressedEventHandler(BtndelWayBillOuantity_ButtonClick);
            btnDelWayBill.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btnDelWayBill.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btnDelWayBill.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");
            GridColumn colDelete = gridViewWayBills.Columns.AddVisible("btnsil", "Sil");
            colDelete.ColumnEdit = btnDelWayBill;
            colDelete.Width = 15;

            // In each lookup, ButtonSearchClick loads the choices and Selected fires after the
            // user picks one. The handlers below copy the picked DeliveryAdressViewModel into the
            // related controls.
            txtPickupCurrentAccount.ButtonSearchClick += new EventHandler(txtPickupCurrentAccount_ButtonSearchClick);
            txtPickupCurrentAccount.Selected += new EventHandler(txtPickupCurrentAccount_Selected);
            txtPickupCityCountyName.ButtonSearchClick += new EventHandler(txtPickupCityCountyName_ButtonSearchClick);
            txtPickupCityCountyName.Selected += new EventHandler(txtPickupCityCountyName_Selected);
            txtReceivingCurrentAccount.ButtonSearchClick += new EventHandler(txtReceivingCurrentAccount_ButtonSearchClick);
            txtReceivingCurrentAccount.Selected += new EventHandler(txtReceivingCurrentAccount_Selected);
            txtDeliveryCurrentAccount.ButtonSearchClick += new EventHandler(txtDeliveryCurrentAccount_ButtonSearchClick);
            txtDeliveryCurrentAccount.Selected += new EventHandler(txtDeliveryCurrentAccount_Selected);

            // This runs before the Load handler, so for an existing line SetData later overwrites
            // the preset goods value with the stored one.
            SetParameters();
        }
        private void SetParameters()
        {
            // The parameter result for menu 168 arrives as a JSON list. When an entry with
            // parametreno 20308 exists, its sonuc, converted with Tools.getdeci, becomes the
            // default goods value. When no such entry exists, the field keeps its designer value.
            List<Parametre> parameters = JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(menuNo).Sonuc);
            Parametre policyValueParameter = parameters.Find(x => (int)x.parametreno == 20308);
            if (policyValueParameter != null)
            {
                clcPolicyValue.EditValue = Tools.getdeci(policyValueParameter.sonuc);
            }
        }
        /// <summary>
        /// Asks for confirmation first; the dialog's default button is No. A waybill with Id above
        /// 0 already exists on the server, so it is deleted through the API first, and on failure
        /// the row stays in the grid. A row added in this session has Id 0 and is only removed from
        /// the grid.
        /// </summary>
        async private void BtndelWayBillOuantity_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show($"{InformationMessage.RowWillBeDeleted}{Environment.NewLine}{InformationMessage.DoYouApprove}", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                var selectedRow = (TMSOrderLineWaybillNumberSelectDto)gridViewWayBills.GetFocusedRow();
                if (selectedRow.Id > 0)
                {
                    SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                    var parameter = new TMSDespatchIncomeExpenseDeleteParameterDto();
                    parameter.Id = selectedRow.Id;
                    Result response = await ApiHelper.PostAsync(ApiRoutes.TMSOrderLineWaybillNumbers.Delete, parameter);
                    // The loading overlay is closed on both the failure and success paths before
                    // the method continues.
                    if (!response.Success) { SharedForms.Loading.Close(); _tl.ShowWarningMessage(this, this.Text, response.Message); return; }
                    SharedForms.Loading.Close();
                }

                // The grid is bound to _dataSourceWaybills, so the deleted row is also gone from
                // the list that GetData joins into WaybillNumbers.
                gridViewWayBills.DeleteRow(((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewWayBills).FocusedRowHandle);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void clcDesi_MouseUp(object sender, MouseEventArgs e)
        {
            var clcDesi = (DevExpress.XtraEditors.CalcEdit)sender;
            clcDesi.SelectAll();
        }
        private void clcVolume_MouseUp(object sender, MouseEventArgs e)
        {
            var clcVolume = (DevExpress.XtraEditors.CalcEdit)sender;
            clcVolume.SelectAll();
        }
        private void clcWeight_MouseUp(object sender, MouseEventArgs e)
        {
            var clcWeight = (DevExpress.XtraEditors.CalcEdit)sender;
            clcWeight.SelectAll();
        }
        /// <summary>
        /// Only the lookup's Delete button does anything here. It sets the focused row's
        /// PackingTypeId to null, so the cell shows the "Seçiniz.." null text again until a type is
        /// picked.
        /// </summary>
        private void cmbPackingType_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    var row = (TMSOrderLineDetailSelectDto)gridViewDetail.GetFocusedRow();
                    row.PackingTypeId = null;
                    RefreshGridDetail();
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Lists the products of _currentAccountId, which is the form's account, not the chosen
        /// pickup firm. The picker runs modally with its Id column hidden, and this form is
        /// disabled until the picker closes.
        /// </summary>
        async private void btnProduct_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Result response = await ApiHelper.GetByIdAsync(ApiRoutes.Products.GetByCurrentAccountId, _currentAccountId);
                if (!response.Success) { _tl.ShowWarningMessage(this, this.Text, response.Message); return; }
                var dataSource = JsonConvert.DeserializeObject<DataResult<List<ProductViewDto>>>(response.Message).Data;
                UserControl.F10 f10 = new UserControl.F10(dataSource);
                Loading.Close(); this.Enabled = false;
                f10.gridviewf10.Columns["Id"].VisibleIndex = -1;
                f10.ShowDialog();
                // The chosen product is copied into the focused detail row: the product's Width
                // goes to the line's Length and its Size to the line's Width. A non-zero ProductId
                // is what keeps the row from being treated as blank by AddLine and
                // DeleteEmptyRows.
                if (f10.selected)
                {
                    var row = (ProductViewDto)f10.gridviewf10.GetFocusedRow();
                    var line = (TMSOrderLineDetailSelectDto)gridViewDetail.GetFocusedRow();

                    line.ProductId = row.Id;
                    line.ProductName = row.Name;
                    line.CategoryName = row.CategoryName;
                    line.Length = row.Width;
                    line.Width = row.Size;
                    line.Height = row.Height;

                    gridViewDetail.RefreshData();
                    gridViewDetail.BestFitColumns();

                    gridViewDetail.ShowEditor();
                }
                f10.Dispose(); this.Enabled = true;
            }
            catch (Exception)
            {
                // Exceptions are rethrown to the caller rather than shown in a dialog.
                throw;
            }
        }
        private void clcQuantity_MouseUp(object sender, MouseEventArgs e)
        {
            var clcQuantity = (DevExpress.XtraEditors.CalcEdit)sender;
            clcQuantity.SelectAll();
        }
        /// <summary>
        /// Clearing DataSource and assigning it again makes the grid bind afresh to whatever list
        /// _dataSourceWaybills holds now, which matters after SetData swaps in the line's own list.
        /// </summary>
        private void RefreshGridWayBill()
        {
            gridControlWayBills.DataSource = null; gridControlWayBills.DataSource = _dataSourceWaybills;
            gridViewWayBills.BestFitColumns();
        }
        /// <summary>
        /// Rebinds the grid in the same way as RefreshGridWayBill, then refreshes and best-fits the
        /// columns. AddLine, SetData, DeleteEmptyRows and the packing-type clear all rely on it to
        /// show list changes.
        /// </summary>
        private void RefreshGridDetail()
        {
            gridControlDetail.DataSource = null; gridControlDetail.DataSource = _dataSource;
            gridViewDetail.RefreshData();
            gridViewDetail.BestFitColumns();
        }
        /// <summary>
        /// The picked row's CurrentAccountId goes into the delivery lookup's Tag and its Unvan into
        /// the text. The full view model goes into txtDeliveryAddressCode.Tag, where GetData reads
        /// the address id, city, county and code.
        /// </summary>
        private void txtDeliveryCurrentAccount_Selected(object sender, EventArgs e)
        {
            try
            {
                if (((BririLix.API.Modules.ButtonEditCommon)sender).IsSelected)
                {
                    ((BririLix.API.Modules.ButtonEditCommon)sender).Tag = ((DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow).CurrentAccountId;
                    ((BririLix.API.Modules.ButtonEditCommon)sender).txtButtonEdit.Text = ((DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow).Unvan;

                    txtDeliveryAddressCode.Tag = (DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow;
                    txtDeliveryAddressCode.Text = ((DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow).Code;
                    txtDeliveryCityCountyName.Text = ((DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow).AdresIlIlce;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Delivery firms can be searched only after a receiving firm is chosen, meaning the
        /// receiving lookup's Tag converts to a non-zero value with Tools.Tamsayi. Otherwise the
        /// user is warned and sent back to that field.
        /// </summary>
        async private void txtDeliveryCurrentAccount_ButtonSearchClick(object sender, EventArgs e)
        {
            try
            {
                if (Tools.Tamsayi(txtReceivingCurrentAccount.Tag) == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Alıcı Firma Seçiniz!");
                    txtReceivingCurrentAccount.SelectText();
                    return;
                }
                await txtDeliveryCurrentAccount.GetAllDeliveryAddreses();

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Picking a receiving firm also fills the delivery firm, delivery address and delivery
        /// city/county from the same row. Delivery therefore defaults to the receiver's address
        /// until the user picks a different one, and focus moves to the delivery lookup for that.
        /// </summary>
        private void txtReceivingCurrentAccount_Selected(object sender, EventArgs e)
        {
            try
            {
                if (((BririLix.API.Modules.ButtonEditCommon)sender).IsSelected)
                {
                    ((BririLix.API.Modules.ButtonEditCommon)sender).Tag = ((DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow).CurrentAccountId;
                    ((BririLix.API.Modules.ButtonEditCommon)sender).txtButtonEdit.Text = ((DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow).Unvan;

                    txtDeliveryCurrentAccount.Tag = ((DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow).CurrentAccountId;
                    txtDeliveryCurrentAccount.txtButtonEdit.Text = ((DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow).Unvan;

                    txtDeliveryAddressCode.Tag = (DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow;
                    txtDeliveryAddressCode.Text = ((DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow).Code;
                    txtDeliveryCityCountyName.Text = ((DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow).AdresIlIlce;

                    txtDeliveryCurrentAccount.SelectText();
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Passes 0 as the account filter. This is the same value
        /// txtPickupCurrentAccount_ButtonSearchClick passes when chkPickupCurrentAccountAll is
        /// checked.
        /// </summary>
        async private void txtReceivingCurrentAccount_ButtonSearchClick(object sender, EventArgs e)
        {
            try
            {
                await txtReceivingCurrentAccount.GetDeliveryAddreses(0);

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Changes only the pickup address and city/county. The pickup firm Tag is left as it was,
        /// because this lookup lists addresses of the firm already chosen.
        /// </summary>
        private void txtPickupCityCountyName_Selected(object sender, EventArgs e)
        {
            try
            {
                if (((BririLix.API.Modules.ButtonEditCommon)sender).IsSelected)
                {

                    txtPickupAddressCode.Tag = (DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow;
                    txtPickupAddressCode.Text = ((DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow).Code;
                    txtPickupCityCountyName.txtButtonEdit.Text = ((DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow).AdresIlIlce;

                    txtReceivingCurrentAccount.SelectText();
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Requires a pickup firm first, then lists only the addresses of that firm by passing its
        /// Tag id.
        /// </summary>
        async private void txtPickupCityCountyName_ButtonSearchClick(object sender, EventArgs e)
        {
            try
            {
                if (Tools.Tamsayi(txtPickupCurrentAccount.Tag) == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Yükleme Firmasını Seçiniz!");
                    txtPickupCurrentAccount.SelectText();
                    return;
                }

                await txtPickupCityCountyName.GetDeliveryAddreses(Tools.Tamsayi(txtPickupCurrentAccount.Tag));

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// A single picked row sets the pickup firm id and name, the address view model and code,
        /// and the city/county together, then moves focus to the receiving firm.
        /// </summary>
        private void txtPickupCurrentAccount_Selected(object sender, EventArgs e)
        {
            try
            {
                if (((BririLix.API.Modules.ButtonEditCommon)sender).IsSelected)
                {

                    txtPickupAddressCode.Tag = (DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow;
                    txtPickupAddressCode.Text = ((DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow).Code;
                    txtPickupCurrentAccount.Tag = ((DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow).CurrentAccountId;
                    txtPickupCurrentAccount.txtButtonEdit.Text = ((DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow).Unvan;
                    txtPickupCityCountyName.txtButtonEdit.Text = ((DeliveryAdressViewModel)((BririLix.API.Modules.ButtonEditCommon)sender).GetRow).AdresIlIlce;

                    txtReceivingCurrentAccount.SelectText();
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// When chkPickupCurrentAccountAll is checked, the search is made with 0. Otherwise it is
        /// limited to _currentAccountId.
        /// </summary>
        async private void txtPickupCurrentAccount_ButtonSearchClick(object sender, EventArgs e)
        {
            try
            {
                int id = 0;
                if (chkPickupCurrentAccountAll.Checked)
                {
                    id = 0;
                }
                else
                {
                    id = _currentAccountId;
                }
                await txtPickupCurrentAccount.GetDeliveryAddreses(id);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// The editor's button runs the same checks as pressing Enter. The sender is null, which
        /// the key handler does not use.
        /// </summary>
        private void txtWayBillNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            txtWayBillNo_KeyDown(null, new KeyEventArgs(Keys.Return));
        }
        /// <summary>
        /// On Enter, this only validates the number and moves focus to the quantity field;
        /// clcWayBillQuantity_KeyDown does the actual adding. The trimmed text must be exactly 16
        /// characters, and MaxLength 16 stops anything longer from being typed. A number is a
        /// duplicate if its upper-cased form is already in the list, so a lower-case entry of a
        /// number stored in upper case ("abc…" against "ABC…") counts as a duplicate.
        /// </summary>
        private void txtWayBillNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtWayBillNo.Text.Trim().Length != 16)
                {
                    _tl.ShowWarningMessage(this, this.Text, "İrsaliye No 16 Karakter Olmalı!");
                    txtWayBillNo.SelectAll();
                    return;
                }

                string waybillNo = txtWayBillNo.Text.Trim().ToUpper();
                bool booCheck = _dataSourceWaybills.Any(x => x.WaybillNumber == waybillNo);
                if (booCheck)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Bu İrsaliye Daha Önce Eklenmiştir!");
                    txtWayBillNo.SelectAll();
                    return;
                }

                clcWayBillQuantity.Focus();
            }
        }
        /// <summary>
        /// The four lookups are initialised with this form before SetData writes into them. SetData
        /// runs only when the constructor received an existing line.
        /// </summary>
        async private void frm168Detail_Load(object sender, EventArgs e)
        {
            try
            {
                txtPickupCurrentAccount.Init(this, true);
                txtPickupCityCountyName.Init(this, true);
                txtDeliveryCurrentAccount.Init(this, true);
                txtReceivingCurrentAccount.Init(this, true);

                if (_setData) SetData();

                txtPickupCurrentAccount.SelectText();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        private void btnAddDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddLine();
        }
        /// <summary>
        /// Keeps at most one blank row, meaning one with ProductId 0. If one already exists,
        /// nothing is added and the method only moves focus to the last row's first visible column
        /// and opens its editor.
        /// </summary>
        private void AddLine()
        {
            var odln = _dataSource.Find(f => f.ProductId == 0);
            if (odln == null)
            {
                _dataSource.Add(new TMSOrderLineDetailSelectDto
                {
                    Id = 0,
                    CurrentAccountId = _currentAccountId,
                    ProductName = string.Empty
                });

                RefreshGridDetail();
            }
            gridViewDetail.FocusedRowHandle = gridViewDetail.RowCount - 1;
            gridViewDetail.FocusedColumn = gridViewDetail.GetVisibleColumn(0);
            gridViewDetail.ShowEditor();

        }
        /// <summary>
        /// Rebuilds pickup and delivery address view models from the stored line, filling only Id,
        /// city, county and code, and puts them in the address Tags. If the user doesn't pick new
        /// addresses, GetData reads the same values back unchanged.
        /// </summary>
        private void SetData()
        {
            DeliveryAdressViewModel pickAddress = new DeliveryAdressViewModel();
            pickAddress.Id = _orderLineSelectDto.PickupAddressId;
            pickAddress.CityId = _orderLineSelectDto.PickupCityId;
            pickAddress.CityName = _orderLineSelectDto.PickupCityName;
            pickAddress.CountyId = _orderLineSelectDto.PickupCountyId;
            pickAddress.CountyName = _orderLineSelectDto.PickupCountyName;
            pickAddress.Code = _orderLineSelectDto.PickupAddressCode;

            DeliveryAdressViewModel deliveryAddress = new DeliveryAdressViewModel();
            deliveryAddress.Id = _orderLineSelectDto.DeliveryAddressId;
            deliveryAddress.CityId = _orderLineSelectDto.DeliveryCityId;
            deliveryAddress.CityName = _orderLineSelectDto.DeliveryCityName;
            deliveryAddress.CountyId = _orderLineSelectDto.DeliveryCountyId;
            deliveryAddress.CountyName = _orderLineSelectDto.DeliveryCountyName;
            deliveryAddress.Code = _orderLineSelectDto.DeliveryAddressCode;

            txtPickupCurrentAccount.Tag = _orderLineSelectDto.PickupCurrentAccountId;
            txtPickupCurrentAccount.txtButtonEdit.Text = _orderLineSelectDto.PickupCurrentAccountName;
            txtPickupAddressCode.Tag = pickAddress;
            txtPickupAddressCode.Text = pickAddress.Code;
            txtPickupCityCountyName.txtButtonEdit.Text = _orderLineSelectDto.PickupCityCountyName;

            txtReceivingCurrentAccount.Tag = _orderLineSelectDto.ReceivingCurrentAccountId;
            txtReceivingCurrentAccount.txtButtonEdit.Text = _orderLineSelectDto.ReceivingCurrentAccountName;
            txtReceivingOrderNumber.Text = _orderLineSelectDto.ReceivingOrderNumber;

            txtDeliveryCurrentAccount.Tag = _orderLineSelectDto.DeliveryCurrentAccountId;
            txtDeliveryCurrentAccount.txtButtonEdit.Text = _orderLineSelectDto.DeliveryCurrentAccountName;
            txtDeliveryAddressCode.Tag = deliveryAddress;
            txtDeliveryAddressCode.Text = deliveryAddress.Code;
            txtDeliveryCityCountyName.Text = _orderLineSelectDto.DeliveryCityCountyName;

            clcPolicyValue.EditValue = _orderLineSelectDto.PolicyValue;

            txtDescription.Text = _orderLineSelectDto.Description;

            // From here on, the grids edit the line's own detail and waybill lists, not the empty
            // lists created in Start.
            _dataSource = _orderLineSelectDto.TMSOrderLineDetails;
            _dataSourceWaybills = _orderLineSelectDto.TMSOrderLineWaybillNumbers;
            RefreshGridDetail();
            RefreshGridWayBill();
        }
        /// <summary>
        /// Copies the controls back into _orderLineSelectDto. Both address Tags are cast to
        /// DeliveryAdressViewModel and their fields read, so each must hold a view model, set
        /// either by SetData or by a lookup selection.
        /// </summary>
        private void GetData()
        {
            var pickupAddress = (DeliveryAdressViewModel)txtPickupAddressCode.Tag;
            var deliveryAddress = (DeliveryAdressViewModel)txtDeliveryAddressCode.Tag;

            _orderLineSelectDto.Id = _id;
            _orderLineSelectDto.PickupCurrentAccountId = Tools.Tamsayi(txtPickupCurrentAccount.Tag);
            _orderLineSelectDto.PickupCurrentAccountName = txtPickupCurrentAccount.txtButtonEdit.Text;
            _orderLineSelectDto.PickupAddressId = pickupAddress.Id;
            _orderLineSelectDto.PickupAddressCode = pickupAddress.Code;
            _orderLineSelectDto.PickupCityId = pickupAddress.CityId;
            _orderLineSelectDto.PickupCityName = pickupAddress.CityName;
            _orderLineSelectDto.PickupCountyId = pickupAddress.CountyId;
            _orderLineSelectDto.PickupCountyName = pickupAddress.CountyName;
            _orderLineSelectDto.ReceivingCurrentAccountId = Tools.Tamsayi(txtReceivingCurrentAccount.Tag);
            _orderLineSelectDto.ReceivingCurrentAccountName = txtReceivingCurrentAccount.txtButtonEdit.Text;
            _orderLineSelectDto.DeliveryCurrentAccountId = Tools.Tamsayi(txtDeliveryCurrentAccount.Tag);
            _orderLineSelectDto.DeliveryCurrentAccountName = txtDeliveryCurrentAccount.txtButtonEdit.Text;
            _orderLineSelectDto.DeliveryAddressId = deliveryAddress.Id;
            _orderLineSelectDto.DeliveryAddressCode = deliveryAddress.Code;
            _orderLineSelectDto.DeliveryCityId = deliveryAddress.CityId;
            _orderLineSelectDto.DeliveryCityName = deliveryAddress.CityName;
            _orderLineSelectDto.DeliveryCountyId = deliveryAddress.CountyId;
            _orderLineSelectDto.DeliveryCountyName = deliveryAddress.CountyName;
            _orderLineSelectDto.ReceivingOrderNumber = txtReceivingOrderNumber.Text;
            // The waybill numbers are joined with ";"; for example, two numbers A and B give
            // "A;B". The same rows are also stored whole in TMSOrderLineWaybillNumbers.
            _orderLineSelectDto.WaybillNumbers = string.Join(";", _dataSourceWaybills.Select(x => x.WaybillNumber).ToArray());
            _orderLineSelectDto.PolicyValue = clcPolicyValue.Value;
            // The currency is always set to TRY here, whatever the line held before.
            _orderLineSelectDto.Currency = (byte)CurrencyType.TRY;
            _orderLineSelectDto.Description = txtDescription.Text;
            _orderLineSelectDto.TMSOrderLineDetails = _dataSource;
            _orderLineSelectDto.TMSOrderLineWaybillNumbers = _dataSourceWaybills;

            _isSelected = true;
        }
        /// <summary>
        /// Removes detail rows that have no product picked (ProductId 0), such as the blank row
        /// AddLine creates, then rebinds the grid.
        /// </summary>
        private void DeleteEmptyRows()
        {
            for (int i = 0; i < gridViewDetail.RowCount; i++)
            {
                var row = (TMSOrderLineDetailSelectDto)gridViewDetail.GetRow(i);
                if (row.ProductId == 0)
                {
                    gridViewDetail.DeleteRow(i);
                }
            }
            RefreshGridDetail();
        }

        /// <summary>
        /// Checks run in order, and the first failure shows a warning and returns with the form
        /// still open. Firms must have ids above 0. The goods value, converted with Tools.Tamsayi,
        /// must lie between 1 and 1,500,000; for example, 0 fails the first value check and
        /// 1,500,001 fails the second.
        /// </summary>
        private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (Tools.Tamsayi(txtPickupCurrentAccount.Tag) <= 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Yükleme Firması Seçiniz!");
                    txtPickupCurrentAccount.SelectText();
                    return;
                }

                if (Tools.Tamsayi(txtReceivingCurrentAccount.Tag) <= 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Alıcı Firma Seçiniz!");
                    return;
                }

                if (Tools.Tamsayi(txtDeliveryCurrentAccount.Tag) <= 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Teslim Firması Seçiniz!");
                    return;
                }

                if (Tools.Tamsayi(clcPolicyValue.Value) <= 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Mal Değerini Giriniz!");
                    clcPolicyValue.Focus();
                    return;
                }

                if (Tools.Tamsayi(clcPolicyValue.Value) > 1500000)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Mal Değeri Maksimum 1.500.000 TL Olmalıdır!");
                    clcPolicyValue.Focus();
                    return;
                }

                // Commits any cell still being edited into the bound lists, so the checks below
                // see the typed values.
                gridViewDetail.PostEditor();
                gridViewWayBills.PostEditor();

                DeleteEmptyRows();
                if (_dataSource.Count == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Yük Detayı Giriniz!");
                    return;
                }

                // Each remaining detail row needs non-zero length, width and height, a quantity
                // above 0, a packing type and a weight above 0. One bad row is enough to block
                // saving.
                if (_dataSource.Any(x => Tools.Tamsayi(x.Length) == 0))
                {
                    _tl.ShowWarningMessage(this, this.Text, "En Bilgisi Girilmemiş Satır Bulunmaktadır!");
                    return;
                }

                if (_dataSource.Any(x => Tools.Tamsayi(x.Width) == 0))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Boy Bilgisi Girilmemiş Satır Bulunmaktadır!");
                    return;
                }

                if (_dataSource.Any(x => Tools.Tamsayi(x.Height) == 0))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Yükseklik Bilgisi Girilmemiş Satır Bulunmaktadır!");
                    return;
                }

                if (_dataSource.Any(x => x.Quantity <= 0))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Kap/Adet Bilgisi Girilmemiş Satır Bulunmaktadır!");
                    return;
                }

                if (_dataSource.Any(x => Tools.Tamsayi(x.PackingTypeId) == 0))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Ambalaj Tipi Seçilmemiş Satır Bulunmaktadır!");
                    return;
                }

                if (_dataSource.Any(x => x.Weight <= 0))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Brüt Kilo Girilmemiş Satır Bulunmaktadır!");
                    return;
                }

                // GetData sets IsSelected before the form closes, which is how the caller knows
                // the line was confirmed.
                GetData();

                this.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Opens frm219Add modally with (0, 0) and disposes it afterwards. Nothing from that dialog
        /// is read back into this form.
        /// </summary>
        private void btnAddDeliveryAccount_ItemClick(object sender, ItemClickEventArgs e)
        {
            var fo = new frm219Add(0, 0);
            fo.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            fo.ShowDialog(); fo.Dispose();
        }

        /// <summary>
        /// A negative FocusedRowHandle means no data row is focused. Unlike waybill deletion,
        /// removing a detail row makes no API call; the row only leaves the bound list.
        /// </summary>
        async private void btnDeleteDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridViewDetail.FocusedRowHandle < 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, InformationMessage.SelectRowForDelete);
                    return;
                }
                if (XtraMessageBox.Show($"{InformationMessage.RowWillBeDeleted}{Environment.NewLine}{InformationMessage.DoYouApprove}", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                gridViewDetail.DeleteRow(gridViewDetail.FocusedRowHandle);
            }

            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Adds the waybill. The 16-character and duplicate checks from txtWayBillNo_KeyDown are
        /// repeated because this handler can be reached without passing through that one, and the
        /// quantity must also be above 0.
        /// </summary>
        private void clcWayBillQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtWayBillNo.Text.Trim().Length != 16)
                {
                    _tl.ShowWarningMessage(this, this.Text, "İrsaliye No 16 Karakter Olmalı!");
                    txtWayBillNo.SelectAll();
                    return;
                }

                if (Tools.getdeci(clcWayBillQuantity.EditValue) <= 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "İrsaliye Miktarı Giriniz !");
                    clcWayBillQuantity.SelectAll();
                    return;
                }

                string waybillNo = txtWayBillNo.Text.Trim().ToUpper();
                bool booCheck = _dataSourceWaybills.Any(x => x.WaybillNumber == waybillNo);
                if (booCheck)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Bu İrsaliye Daha Önce Eklenmiştir.!");
                    txtWayBillNo.SelectAll();
                    return;
                }


                // The new row's Id stays at its default of 0, so deleting it later removes it only
                // from the grid without calling the API.
                var waybillLine = new TMSOrderLineWaybillNumberSelectDto();
                waybillLine.WaybillNumber = waybillNo;
                waybillLine.WaybillWeight = Tools.getdeci(clcWayBillQuantity.EditValue);
                _dataSourceWaybills.Add(waybillLine);

                RefreshGridWayBill();
                // Clears the number field and selects it so the next waybill can be typed straight
                // away.
                txtWayBillNo.Text = string.Empty;
                txtWayBillNo.SelectAll();

            }
        }
    }
}
