/*
 * Drives a ribbon form, titled "Servis Fişi", for creating or editing one technical service work
 * order and its detail rows against the API. The constructor binds an empty detail list to the
 * grid, adds edit and delete button columns, and picks the title from the id passed in. On load
 * the form reads menu parameters, fills the status and cargo enum combos, and loads one city list
 * into both city lookups. When the id is non-zero, GetById then fetches the record and SetDataRow
 * copies it into the editors. _id, _integrationType, _dataSource and _KargoMusteriNo carry state
 * between these steps.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Constants.Messages;
using static Reel.Core.Utilities.Extensions;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.TechnicalServiceWorkOrders;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.CityViewModels;
using Reel.Entities.ViewModels.ConsumerViewModels;
using Reel.Entities.ViewModels.CountyViewModels;
using Reel.Entities.ViewModels.ProductViewModels;
using Reel.Entities.ViewModels.TechnicalServiceWorkOrderViewModels;
using BririLix.SharedForms;
using BririLix.Sistem;
using ZallaNix.Sistem.Operasyonlar;
using ZallaNix.Sistem.PrintOptions;
using static JalmeRia.Params;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BririLix.API.TeknikServisYonetimi.Operasyonlar
{
    public partial class frm250Add : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private string _formAdi = "Servis Fişi";
        /// <summary>
        /// Menu number passed to MenuParametreleri in SetParameters to fetch this form's parameter
        /// list.
        /// </summary>
        private int _menuNo = 250;
        /// <summary>
        /// Zero means a new work order; any other value is the record fetched by GetById during
        /// load.
        /// </summary>
        private int _id;
        /// <summary>
        /// Starts at 1 in the constructor and is replaced by the record's IntegrationType in
        /// SetDataRow when an existing order is opened.
        /// </summary>
        private byte _integrationType;
        /// <summary>
        /// Stays empty unless SetParameters finds parameter 20387 in this menu's parameter list.
        /// </summary>
        private string _KargoMusteriNo = string.Empty;

        private BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Detail rows shown in gridControlDetail; the constructor creates it empty and SetDataRow
        /// replaces it with the fetched record's Details.
        /// </summary>
        List<ListDetailDto> _dataSource;
        private mdlprintfunctions _mdlprint;
        public mdlparametreler _mdlparametreler;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnNew;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private BririLix.UserControl.Reel_TextEdit reel_TextEdit7;
        private BririLix.UserControl.UC_DateEdit uC_DateEdit1;
        private BririLix.UserControl.UC_DateEdit uC_DateEdit2;
        private DevExpress.XtraEditors.ImageComboBoxEdit ımageComboBoxEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private BririLix.UserControl.Reel_TextEdit reel_TextEdit3;
        private BririLix.UserControl.Reel_TextEdit reel_TextEdit2;
        private BririLix.API.Modules.GridLookupCommon gridLookupCommon3;
        private BririLix.API.Modules.GridLookupCommon gridLookupCommon2;
        private BririLix.UserControl.Reel_TextEdit reel_TextEdit1;
        private BririLix.API.Modules.GridLookupCommon gridLookupCommon1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private BririLix.UserControl.Reel_TextEdit reel_TextEdit6;
        private BririLix.UserControl.Reel_TextEdit reel_TextEdit5;
        private BririLix.API.Modules.GridLookupCommon gridLookupCommon6;
        private BririLix.API.Modules.GridLookupCommon gridLookupCommon5;
        private BririLix.UserControl.Reel_TextEdit reel_TextEdit4;
        private BririLix.API.Modules.GridLookupCommon gridLookupCommon4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbStatuType;
        private DevExpress.XtraEditors.TextEdit txtWorkOrderNo;
        private DevExpress.XtraEditors.DateEdit dtWorkOrderDate;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbIncomingCargoPaymentType;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbIncomingCargoCompanyType;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.DateEdit dtDeliveryDateTime;
        private DevExpress.XtraEditors.TextEdit txtIncomingCargoTrackingNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbOutgoingCargoCompanyType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.TextEdit txtOutgoingCargoTrackingNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbOutgoingCargoPaymentType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraEditors.TextEdit txtSenderConsumerNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.TextEdit txtDeliveryConsumerNumber;
        private DevExpress.XtraEditors.TextEdit txtDeliveryConsumerMobileNumber;
        private DevExpress.XtraEditors.TextEdit txtSenderConsumerMobileNumber;
        private DevExpress.XtraEditors.MemoEdit txtSenderConsumerAddress;
        private DevExpress.XtraEditors.MemoEdit txtDeliveryConsumerAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraGrid.GridControl gridControlDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraBars.BarButtonItem btnAddStock;
        private DevExpress.XtraBars.BarButtonItem btnServisFormuTasarla;
        private DevExpress.XtraBars.BarButtonItem btnServisFormuYazdir;
        private DevExpress.XtraBars.BarButtonItem btnKargoEtiketiYazdir;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookupDeliveryConsumerCityId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookupDeliveryConsumerCountyId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookupSenderConsumerCityId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookupSenderConsumerCountyId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraBars.BarButtonItem btnKargoEtiketiTasarla;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnKaydetYazdir;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookupSenderConsumer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookDeliveryConsumer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private System.ComponentModel.IContainer components = null;

        public frm250Add(int id)
        {
            InitializeComponent();
            // Stops F10 from opening the ribbon's menu, so the key is not taken by the ribbon
            // while this form has focus.
            ribbon.Manager.UseF10KeyForMenu = false;
            _mdlprint = new mdlprintfunctions(Oturum.o, Oturum.o.session);
            _tl = new Sistem.Tools();
            _mdlparametreler = new mdlparametreler(Oturum.o, Oturum.o.session);
            // Stored before anything reads it, because the title below and frm250Add_Load both
            // branch on whether it is zero.
            this._id = id;
            // Default integration type for a new order; an edited order overwrites it in
            // SetDataRow.
            this._integrationType = 1;

            if (id == 0)
            {
                // For id 0 the title becomes "Yeni Servis Fişi"; for any other id it becomes
                // "Servis Fişi Düzenle".
                this.Text = "Yeni " + this._formAdi;
            }
            else
            {
                this.Text = this._formAdi + " Düzenle";
            }

            // The grid is bound to this list instance. PopulateColumns then builds its columns
            // from the ListDetailDto properties, before the two button columns are appended after
            // them.
            this._dataSource = new List<ListDetailDto>();
            this.gridControlDetail.DataSource = this._dataSource;
            this.gridViewDetail.PopulateColumns();

            // Düzenle buton kolonu
            var btnEdit = new RepositoryItemButtonEdit();
            // Clicking the glyph in this column edits the focused row through btnedit_ButtonClick.
            btnEdit.ButtonClick += new ButtonPressedEventHandler(btnedit_ButtonClick);
            // DisableTextEditor makes the cell show only the button, so the user cannot type into
            // the unbound column.
            btnEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btnEdit.Buttons[0].Kind = ButtonPredefines.Glyph;
            btnEdit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");

            // AddVisible creates an unbound column named "btnedit" with caption "Düzenle"; it
            // holds no data and only hosts the button editor.
            GridColumn colbtnedit = this.gridViewDetail.Columns.AddVisible("btnedit", "Düzenle");
            colbtnedit.ColumnEdit = btnEdit;
            colbtnedit.Width = 15;

            // Sil buton kolonu
            var btndel = new RepositoryItemButtonEdit();
            // Clicking this column's glyph runs btndel_ButtonClick on the focused row.
            btndel.ButtonClick += new ButtonPressedEventHandler(btndel_ButtonClick);
            btndel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btndel.Buttons[0].Kind = ButtonPredefines.Glyph;
            btndel.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");
            GridColumn colbtndel = this.gridViewDetail.Columns.AddVisible("btndel", "Sil");
            colbtndel.ColumnEdit = btndel;
            colbtndel.Width = 15;

            cmbOutgoingCargoCompanyType.Properties.Items.AddEnum<CargoCompanyTypes>();
            // Index 1, not 0, is preselected for both outgoing cargo combos; frm250Add_Load
            // selects the same indexes again after adding its items.
            cmbOutgoingCargoCompanyType.SelectedIndex = 1;
            cmbOutgoingCargoPaymentType.SelectedIndex = 1;
        }

        /// <summary>
        /// Removes the focused detail row after a Yes/No confirmation whose default button is No. A
        /// row with a positive TechnicalServiceWorkOrderDetailId already exists on the server, so
        /// DeleteDetail is posted first, and the row leaves the grid only if that call succeeds. A
        /// row whose id is 0 is removed from the grid alone. For example, id 15 posts a request
        /// carrying 15 and then deletes the row, while id 0 skips the request.
        /// </summary>
        private async void btndel_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                ListDetailDto row;
                // Without a valid focused row there is nothing to delete, so the user is warned
                // and no dialog opens.
                if (gridViewDetail.IsValidRowHandle(gridViewDetail.FocusedRowHandle) == false)
                {
                    _tl.ShowWarningMessage(this, this.Text, InformationMessage.SelectRowForDelete);
                    return;
                }
                DialogResult selresult;
                selresult = DevExpress.XtraEditors.XtraMessageBox.Show(InformationMessage.RowWillBeDeleted + Environment.NewLine + InformationMessage.DoYouApprove, this.Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                // MessageBoxDefaultButton.Button2 makes No the default answer, so pressing Enter
                // cancels the delete.
                if (selresult == DialogResult.No)
                {
                    return;
                }
                row = (ListDetailDto)gridViewDetail.GetFocusedRow();
                if(row.TechnicalServiceWorkOrderDetailId > 0)
                {
                    Loading.Show(Oturum.o, this);
                    var model = new TechnicalServiceWorkOrderDeleteRequest();
                    model.TechnicalServiceWorkOrderDetailId = row.TechnicalServiceWorkOrderDetailId;
                    var response = await ApiHelper.PostAsync(ApiRoutes.TechnicalServiceWorkOrders.DeleteDetail, model);
                    // On failure the loading indicator is closed before the message is shown and
                    // the row stays in the grid, so grid and server still agree.
                    if (!response.Success)
                    {
                        Loading.Close();
                        _tl.ShowErrorMessage(this, this.Text, response.Message);
                        return;
                    }
                    Loading.Close();
                }
                // Reached only for unsaved rows or after the server accepted the delete.
                gridViewDetail.DeleteRow(gridViewDetail.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Passes the focused row's detail id together with the row object to ShowForm; for a row
        /// not yet saved the id passed is 0.
        /// </summary>
        private void btnedit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                var model = (ListDetailDto)gridViewDetail.GetFocusedRow();

                ShowForm(model.TechnicalServiceWorkOrderDetailId, model);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Fetches the work order for _id. On failure the API message is shown and the editors keep
        /// their defaults. On success response.Message holds the JSON body, read as
        /// DataResult&lt;TechnicalServiceWorkOrderSelectDto&gt;, and its Data goes to SetDataRow.
        /// </summary>
        private async Task GetById()
        {
            try
            {
                var response = await ApiHelper.GetByIdAsync(ApiRoutes.TechnicalServiceWorkOrders.GetById, _id);
                if (!response.Success)
                {
                    _tl.ShowErrorMessage(this, this.Text, response.Message);
                    return;
                }
                var data = JsonConvert.DeserializeObject<DataResult<TechnicalServiceWorkOrderSelectDto>>(response.Message).Data;

                SetDataRow(data);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Copies a fetched work order into the editors and the detail grid, then locks some fields
        /// when the order came from the Resell integration.
        /// </summary>
        private void SetDataRow(TechnicalServiceWorkOrderSelectDto model)
        {
            txtWorkOrderNo.Text = model.WorkOrderNo;
            dtWorkOrderDate.EditValue = model.WorkOrderDate;
            cmbStatuType.EditValue = model.WorkOrderStatuType;
            dtDeliveryDateTime.EditValue = model.DeliveryDateTime;
            txtDescription.Text = model.Description;

            gridLookupSenderConsumer.EditValue = model.SenderConsumerId;
            // Each address memo keeps its address record id in Tag and the address text in Text,
            // so the id travels with the control.
            txtSenderConsumerAddress.Tag = model.SenderConsumerAddressId;
            txtSenderConsumerAddress.Text = model.SenderConsumerAddress;
            // The city is set first, and its EditValue, converted with Tamsayi, is then passed
            // with the saved county id, so the county lookup is filled for that city before the
            // county is selected.
            gridLookupSenderConsumerCityId.EditValue = model.SenderConsumerCityId;
            SenderConsumerCounty(TeldaRia.Tools.Tamsayi(gridLookupSenderConsumerCityId.EditValue), model.SenderConsumerCountyId);
            txtSenderConsumerMobileNumber.Text = model.SenderConsumerMobileNumber;

            gridLookDeliveryConsumer.EditValue = model.DeliveryConsumerId;
            txtDeliveryConsumerAddress.Tag = model.DeliveryConsumerAddressId;
            txtDeliveryConsumerAddress.Text = model.DeliveryConsumerAddress;
            gridLookupDeliveryConsumerCityId.EditValue = model.DeliveryConsumerCityId;
            // Same order as the sender block: the delivery city first, then the county for that
            // city.
            DeliveryConsumerCounty(TeldaRia.Tools.Tamsayi(gridLookupDeliveryConsumerCityId.EditValue), model.DeliveryConsumerCountyId);
            txtDeliveryConsumerMobileNumber.Text = model.DeliveryConsumerMobileNumber;

            cmbIncomingCargoCompanyType.EditValue = model.IncomingCargoCompanyType;
            txtIncomingCargoTrackingNumber.Text = model.IncomingCargoTrackingNumber;
            cmbIncomingCargoPaymentType.EditValue = model.IncomingCargoPaymentType;

            cmbOutgoingCargoCompanyType.EditValue = model.OutgoingCargoCompanyType;
            txtOutgoingCargoTrackingNumber.Text = model.OutgoingCargoTrackingNumber;
            cmbOutgoingCargoPaymentType.EditValue = model.OutgoingCargoPaymentType;

            // Kept in a byte field; the cast narrows the enum value.
            _integrationType = (byte)model.IntegrationType;

            // The grid was bound to the list made in the constructor, so assigning this field does
            // not by itself rebind gridControlDetail; RefreshGrid is called right after this.
            _dataSource = model.Details;
            RefreshGrid();

            // For a Resell order the work order number and date, the incoming cargo fields, the
            // outgoing tracking number and all sender fields are disabled. The outgoing company
            // and payment type and all delivery fields stay editable.
            if(model.IntegrationType == TechnicalServiceIntegrationTypes.Resell)
            {
                //  WORK ORDER
                txtWorkOrderNo.Enabled = false;
                dtWorkOrderDate.Enabled = false;

                //  KARGO BİLGİLERİ
                cmbIncomingCargoCompanyType.Enabled = false;
                cmbIncomingCargoPaymentType.Enabled = false;
                txtIncomingCargoTrackingNumber.Enabled = false;
                txtOutgoingCargoTrackingNumber.Enabled = false;

                //  GÖNDEREN BİLGİLERİ
                gridLookupSenderConsumer.Enabled = false;
                gridLookupSenderConsumerCityId.Enabled = false;
                gridLookupSenderConsumerCountyId.Enabled = false;
                txtSenderConsumerNumber.Enabled = false;
                txtSenderConsumerMobileNumber.Enabled = false;
                txtSenderConsumerAddress.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the parameter list for menu _menuNo as JSON and looks for entry number 20387. When
        /// it is found, its sonuc value is stored as a string in _KargoMusteriNo; when it is not
        /// found, the field stays at its current value, empty on a new form.
        /// </summary>
        public void SetParameters()
        {
            List<Parametre> list = JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(_menuNo).Sonuc);
            // Both sides are compared as uint, so the lookup matches on the numeric value of
            // parametreno.
            Parametre parametre = list.Find((Parametre x) => (uint)x.parametreno == 20387u);
            if (parametre != null)
            {
                _KargoMusteriNo = TeldaRia.Tools.getstring(parametre.sonuc);
            }
        }
        /// <summary>
        /// Prepares every editor before any record data arrives. It reads the parameters, fills the
        /// enum combos, loads cities into both city lookups and then loads the consumer lookups.
        /// Only after that does it fetch the record or set new-record defaults, so SetDataRow
        /// always writes into lookups that already have their data. Any exception is shown as an
        /// error message.
        /// </summary>
        private async void frm250Add_Load(object sender, EventArgs e)
        {
            try
            {
                SetParameters();
                //  WORK ORDER
                cmbStatuType.Properties.Items.AddEnum<TechnicalServiceStatuTypes>();
                // Index 0 is a temporary choice; a new order is set to Waiting below, and an
                // edited order takes its stored status in SetDataRow.
                cmbStatuType.SelectedIndex = 0;

                //  KARGO BİLGİLERİ
                cmbIncomingCargoCompanyType.Properties.Items.AddEnum<CargoCompanyTypes>();
                cmbIncomingCargoCompanyType.SelectedIndex = 0;
                cmbIncomingCargoPaymentType.Properties.Items.AddEnum<CargoPaymentTypes>();
                cmbIncomingCargoPaymentType.SelectedIndex = 0;

                cmbOutgoingCargoCompanyType.Properties.Items.AddEnum<CargoCompanyTypes>();
                cmbOutgoingCargoCompanyType.SelectedIndex = 1;

                cmbOutgoingCargoPaymentType.Properties.Items.AddEnum<CargoPaymentTypes>();
                cmbOutgoingCargoPaymentType.SelectedIndex = 1;


                //  TESLİM ALAN BİLGİLERİ
                var response = ApiHelper.Get(ApiRoutes.Cities.GetGridLookup);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, response.Message);
                    return;
                }
                // The same cities list serves as the data source for both the delivery and the
                // sender city lookup.
                var cities = JsonConvert.DeserializeObject<DataResult<List<CityGridLookupViewModel>>>(response.Message).Data;

                gridLookupDeliveryConsumerCityId.Properties.DataSource = cities;
                // Lookup values are city Ids, the text shown is Name, and the Id column is hidden
                // by setting VisibleIndex to -1.
                gridLookupDeliveryConsumerCityId.Properties.ValueMember = "Id";
                gridLookupDeliveryConsumerCityId.Properties.DisplayMember = "Name";
                gridLookupDeliveryConsumerCityId.Properties.PopulateViewColumns();
                gridLookupDeliveryConsumerCityId.Properties.View.OptionsView.ShowAutoFilterRow = true;
                gridLookupDeliveryConsumerCityId.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                gridLookupDeliveryConsumerCityId.Properties.View.Columns["Id"].VisibleIndex = -1;
           
                // Cleared so the lookup starts empty; SetDataRow fills it for an existing order.
                gridLookupDeliveryConsumerCityId.EditValue = null;

                //  GÖNDEREN BİLGİLERİ
                gridLookupSenderConsumerCityId.Properties.DataSource = cities;
                gridLookupSenderConsumerCityId.Properties.ValueMember = "Id";
                gridLookupSenderConsumerCityId.Properties.DisplayMember = "Name";
                gridLookupSenderConsumerCityId.Properties.PopulateViewColumns();
                gridLookupSenderConsumerCityId.Properties.View.OptionsView.ShowAutoFilterRow = true;
                gridLookupSenderConsumerCityId.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                gridLookupSenderConsumerCityId.Properties.View.Columns["Id"].VisibleIndex = -1;
           
                gridLookupSenderConsumerCityId.EditValue = null;

                // Both consumer lookups are loaded before GetById, so the consumer ids that
                // SetDataRow assigns arrive after these lookups are filled.
                RefleshSenderConsumer();
                RefleshDeliveryConsumer();
                // An existing order is awaited here; a new one gets the current date and Waiting
                // status instead of the index-0 status chosen above.
                if (_id != 0)
                {
                    await GetById();
                }
                else
                {
                    dtWorkOrderDate.EditValue = DateTime.Now;
                    cmbStatuType.EditValue = TechnicalServiceStatuTypes.Waiting;
                }
                // Focus goes to the description memo last, once all values are in place.
                txtDescription.Select();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
    }
}
