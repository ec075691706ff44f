/*
 * Edits a list of freight purchasing term lines in a grid and posts them to the
 * FreightPurchasingTerms.Add route. Each line holds a pickup and a delivery city and county, three
 * numeric rates (Towtruck, Tenwheels, Fouraxletruck), a customer account and a start date.
 * _dataFreightPurchasingTermList is the single shared store behind the grid. Manual row entry
 * (AddLine), Excel import (btnAktar_ItemClick) and the header date handler all change that list,
 * and then RefreshGridDetail or RefreshGrid rebinds it. The parameterless constructor starts empty
 * and takes the customer from txtCari. The list constructor binds existing rows, sets Update,
 * hides the customer picker and lets each row choose its own account. On save, rows are validated,
 * turned into FreightPurchasingTerm entities and sent in one request, and the grid layout is kept
 * per user in an XML file.
 */
using Messages = Reel.Core.Constants.Messages;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.FreightPurchasingTerm;
using Reel.Entities.Interfaces;
using BririLix.Sistem;
using TeldaRia.Utilities;
using BririLix.SharedForms;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.CityViewModels;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using Reel.Entities.ViewModels.CountyViewModels;
using BririLix.UserControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BririLix.API.TMS.Evraklar
{
    public partial class frm_377_ValtavoNavlunAdd : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region variable

        /// <summary>
        /// Set only by the Load handler, and true only when the per-user layout file exists at load
        /// time.
        /// </summary>
        bool IsAppearanceExist = false;
        Tools _tl;
        /// <summary>
        /// True only when the list constructor is used. Both the save check and the add-line check
        /// then accept a zero customer id in txtCari.Tag, because in that mode each row carries its
        /// own account.
        /// </summary>
        bool Update = false;
        /// <summary>
        /// Backing list for gridControlList. Every edit path changes this list and then rebinds it,
        /// so the grid and this list must stay the same object.
        /// </summary>
        List<FreightPurchasingTermListDto> _dataFreightPurchasingTermList;
        FreightPurchasingTermUpsertDto _upsertModel;

        /// <summary>
        /// The county and account lookups are fields rather than locals because County,
        /// DeliveryCounty and Cari swap their DataSource after the constructor has finished.
        /// </summary>
        RepositoryItemGridLookUpEdit cmbTeslimIlce = new RepositoryItemGridLookUpEdit();
        RepositoryItemGridLookUpEdit cmbYuklemeIlce = new RepositoryItemGridLookUpEdit();
        RepositoryItemGridLookUpEdit cmbCari = new RepositoryItemGridLookUpEdit();
        /// <summary>
        /// Filled only by DeliveryCounty, with the counties of the last delivery city it was asked
        /// for.
        /// </summary>
        List<CountyGridLookupViewModel> deliveryCounties = new List<CountyGridLookupViewModel>();
        /// <summary>
        /// Holds the counties of the last pickup city requested through County. The list
        /// constructor first fills it with the response for id 0.
        /// </summary>
        List<CountyGridLookupViewModel> counties = new List<CountyGridLookupViewModel>();
        List<CityGridLookupViewModel> dataCity = new List<CityGridLookupViewModel>();
        List<CurrentAccountGridLookupViewModel> dataCari = new List<CurrentAccountGridLookupViewModel>();
        #endregion variable

        #region METHOD
        /// <summary>
        /// Opens the form on an existing set of lines. The list is bound before PopulateColumns so
        /// the columns are generated from the DTO's properties. Every later Columns[nameof(...)]
        /// lookup relies on those generated columns. Cari is started without being awaited, so the
        /// account lookup fills in after the constructor returns.
        /// </summary>
        public frm_377_ValtavoNavlunAdd(List<FreightPurchasingTermListDto> List)
        {
            InitializeComponent();

            _tl = new Tools();
            Update = true;
            _dataFreightPurchasingTermList = new List<FreightPurchasingTermListDto>();
            // The caller's list is bound by reference, and the same reference is stored in the
            // field further down. Row edits, clears and deletions therefore change the caller's
            // list too.
            gridControlList.DataSource = List;
            gridViewList.PopulateColumns();
            Cari();

            // The three rate columns get calculator editors with the standard "N2" format, so a
            // value of 1234.5 displays with two decimals, such as 1,234.50 under a culture with
            // comma grouping. MouseUp selects the whole text so a click followed by typing
            // replaces the old rate.
            RepositoryItemCalcEdit spin1 = new RepositoryItemCalcEdit();
            spin1.MouseUp += ClcCekici_MouseUp;
            spin1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spin1.DisplayFormat.FormatString = "N2";
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.Towtruck)].ColumnEdit = spin1;

            RepositoryItemCalcEdit spin2 = new RepositoryItemCalcEdit();
            spin2.MouseUp += ClcOnkere_MouseUp;
            spin2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spin2.DisplayFormat.FormatString = "N2";
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.Tenwheels)].ColumnEdit = spin2;

            RepositoryItemCalcEdit spin3 = new RepositoryItemCalcEdit();
            // Only the Fouraxletruck editor, the last rate column, gets the Enter/Tab handler that
            // commits the value and moves on to a new line.
            spin3.MouseUp += ClcKırkAyak_MouseUp;
            spin3.KeyDown += ClcKırkAyak_KeyDown;
            spin3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spin3.DisplayFormat.FormatString = "N2";
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.Fouraxletruck)].ColumnEdit = spin3;

            // A VisibleIndex of -1 hides a column. Unlike the parameterless constructor, this one
            // leaves StartDate and CurrentAccountTitleId visible so each loaded row's date and
            // account can be edited.
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.CreatedDate)].VisibleIndex = -1;
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.LastModifiedDate)].VisibleIndex = -1;
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.CreatedByName)].VisibleIndex = -1;
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.LastModifiedByName)].VisibleIndex = -1;
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.EndDate)].VisibleIndex = -1;
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.Sec)].VisibleIndex = -1;
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.CurrentAccountTitle)].VisibleIndex = -1;
            // Lookup data is fetched synchronously during construction. On failure a warning is
            // shown and the constructor returns early, so the editors below are not assigned, the
            // saved layout is not restored and the grid is not rebound.
            Result response1 = ApiHelper.Get(ApiRoutes.Cities.GetGridLookup);
            if (!response1.Success)
            {
                _tl.ShowWarningMessage(this, Text, response1.Message);
                return;
            }
            // The response Message carries the JSON body, which is deserialized as a DataResult
            // whose Data is the city list.
            dataCity = JsonConvert.DeserializeObject<DataResult<List<CityGridLookupViewModel>>>(response1.Message).Data;

            // Loads the county list for id 0. Both county editors start bound to whatever this
            // returns until County or DeliveryCounty replaces their lists.
            Result response5 = ApiHelper.GetById(ApiRoutes.Counties.GetGridLookup, 0);
            if (!response5.Success)
            {
                _tl.ShowWarningMessage(this, Text, response5.Message);
                return;
            }
            counties = JsonConvert.DeserializeObject<DataResult<List<CountyGridLookupViewModel>>>(response5.Message).Data;

            // Pickup city editor. DisableTextEditor allows choosing only from the popup, and the
            // added Delete button is routed to CmbTeslimIl_ButtonClick.
            RepositoryItemGridLookUpEdit cmb = new RepositoryItemGridLookUpEdit();
            cmb.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmb.DataSource = dataCity;
            cmb.ValueMember = "Id";
            cmb.DisplayMember = "Name";
            cmb.PopulateViewColumns();
            cmb.View.OptionsView.ShowAutoFilterRow = true;
            cmb.BestFitMode = BestFitMode.BestFitResizePopup;
            cmb.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            cmb.ButtonClick += CmbTeslimIl_ButtonClick;
            cmb.EditValueChanged += CmbYuklemeIl_EditValueChanged;
            cmb.NullText = "Seçiniz..";
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.PickupCityId)].ColumnEdit = cmb;

            // Pickup county editor. Its Delete button resets the focused row's PickupCountyId
            // through CmbYuklemeIlce_ButtonClick.
            cmbYuklemeIlce.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbYuklemeIlce.DataSource = counties;
            cmbYuklemeIlce.ValueMember = "Id";
            cmbYuklemeIlce.DisplayMember = "Name";
            cmbYuklemeIlce.PopulateViewColumns();
            cmbYuklemeIlce.View.OptionsView.ShowAutoFilterRow = true;
            cmbYuklemeIlce.BestFitMode = BestFitMode.BestFitResizePopup;
            cmbYuklemeIlce.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            cmbYuklemeIlce.ButtonClick += CmbYuklemeIlce_ButtonClick;
            cmbYuklemeIlce.NullText = "Seçiniz..";
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.PickupCountyId)].ColumnEdit = cmbYuklemeIlce;

            // Delivery city editor. It shares the city list with the pickup city editor and the
            // same ButtonClick handler.
            RepositoryItemGridLookUpEdit cmbTeslim = new RepositoryItemGridLookUpEdit();
            cmbTeslim.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbTeslim.DataSource = dataCity;
            cmbTeslim.ValueMember = "Id";
            cmbTeslim.DisplayMember = "Name";
            cmbTeslim.PopulateViewColumns();
            cmbTeslim.View.OptionsView.ShowAutoFilterRow = true;
            cmbTeslim.BestFitMode = BestFitMode.BestFitResizePopup;
            cmbTeslim.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            cmbTeslim.ButtonClick += CmbTeslimIl_ButtonClick;
            cmbTeslim.EditValueChanged += CmbTeslimIl_EditValueChanged;
            cmbTeslim.NullText = "Seçiniz..";
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.DeliveryCityId)].ColumnEdit = cmbTeslim;

            // Delivery county editor, bound here to the shared county list and switched to
            // deliveryCounties when DeliveryCounty runs.
            cmbTeslimIlce.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbTeslimIlce.DataSource = counties;
            cmbTeslimIlce.ValueMember = "Id";
            cmbTeslimIlce.DisplayMember = "Name";
            cmbTeslimIlce.PopulateViewColumns();
            cmbTeslimIlce.View.OptionsView.ShowAutoFilterRow = true;
            cmbTeslimIlce.BestFitMode = BestFitMode.BestFitResizePopup;
            cmbTeslimIlce.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            cmbTeslimIlce.NullText = "Seçiniz..";
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.DeliveryCountyId)].ColumnEdit = cmbTeslimIlce;

            // Per-row account editor. It binds dataCari, which may still be the empty initial list
            // because Cari has not finished yet; Cari resets this DataSource once its data
            // arrives.
            cmbCari.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbCari.DataSource = dataCari;
            cmbCari.ValueMember = "Id";
            cmbCari.DisplayMember = "Title";

            cmbCari.PopulateViewColumns();
            cmbCari.View.OptionsView.ShowAutoFilterRow = true;
            cmbCari.BestFitMode = BestFitMode.BestFitResizePopup;
            cmbCari.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            cmbCari.ButtonClick += CmbTeslimIl_ButtonClick;
            cmbCari.EditValueChanged += CmbTeslimIl_EditValueChanged;
            cmbCari.NullText = "Seçiniz..";
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.CurrentAccountTitleId)].ColumnEdit = cmbCari;
            // Restores the user's saved grid layout. A missing or unreadable file throws, the
            // exception is swallowed and the form keeps the generated layout.
            try
            {
                // The path is LayOutFolder, a backslash, the form's FormNames value as an int,
                // then "_", the user id, "_" and the view name. For example, a form value of 12
                // and user 5 give "…\12_5_gridViewList.xml". The save, delete and load handlers
                // build the same string.
                string FileName = Oturum.o.session.folderpath.LayOutFolder + "\\" + ((int)FormNames.ValtavoNavlunFiyati).ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewList.Name + ".xml";
                gridViewList.RestoreLayoutFromXml(FileName);
            }
            catch (Exception)
            {

            }
            // Makes the field point to the caller's list so that saving, AddLine and deletion work
            // on the rows already shown.
            _dataFreightPurchasingTermList = List;

            // The header customer picker is hidden because in this mode the account comes from
            // each row's CurrentAccountTitleId column.
            txtCari.Visible = false;
            lblMusteri.Visible = false;

            RefreshGridDetail();
        }
        /// <summary>
        /// Loads customer-type accounts asynchronously and rebinds cmbCari when they arrive. On a
        /// failed response it shows a warning and leaves dataCari and the editor unchanged. Because
        /// it is async void and the constructor does not await it, the lookup can finish after the
        /// form is already shown.
        /// </summary>
        public async void Cari()
        {
            #region Cari

            Result responseCari = await ApiHelper.GetByIdAsync(ApiRoutes.CurrentAccounts.GetGridLookup, (int)Reel.Entities.Enums.CurrentAccountTypes.Customer);
            if (!responseCari.Success)
            {
                _tl.ShowWarningMessage(this, Text, responseCari.Message);
                return;
            }
            dataCari = JsonConvert.DeserializeObject<DataResult<List<CurrentAccountGridLookupViewModel>>>(responseCari.Message).Data;
            cmbCari.DataSource = dataCari;
            #endregion
        }
        /// <summary>
        /// Opens the form for entering new lines. The grid starts on a new empty list, and the
        /// header date and txtCari supply StartDate and the customer for every added or imported
        /// row.
        /// </summary>
        public frm_377_ValtavoNavlunAdd()
        {
            InitializeComponent();

            _tl = new Tools();
            _dataFreightPurchasingTermList = new List<FreightPurchasingTermListDto>();
            gridControlList.DataSource = _dataFreightPurchasingTermList;
            gridViewList.PopulateColumns();

            RepositoryItemCalcEdit spin1 = new RepositoryItemCalcEdit();
            spin1.MouseUp += ClcCekici_MouseUp;
            spin1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spin1.DisplayFormat.FormatString = "N2";
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.Towtruck)].ColumnEdit = spin1;


            RepositoryItemCalcEdit spin2 = new RepositoryItemCalcEdit();
            spin2.MouseUp += ClcOnkere_MouseUp;
            spin2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spin2.DisplayFormat.FormatString = "N2";
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.Tenwheels)].ColumnEdit = spin2;

            RepositoryItemCalcEdit spin3 = new RepositoryItemCalcEdit();
            spin3.MouseUp += ClcKırkAyak_MouseUp;
            spin3.KeyDown += ClcKırkAyak_KeyDown;
            spin3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spin3.DisplayFormat.FormatString = "N2";
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.Fouraxletruck)].ColumnEdit = spin3;

            gridViewList.Columns[nameof(FreightPurchasingTermListDto.CreatedDate)].VisibleIndex = -1;
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.LastModifiedDate)].VisibleIndex = -1;
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.CreatedByName)].VisibleIndex = -1;
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.LastModifiedByName)].VisibleIndex = -1;
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.EndDate)].VisibleIndex = -1;
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.Sec)].VisibleIndex = -1;
            // Here StartDate and CurrentAccountTitleId are hidden as well, since both come from
            // the header controls for every row.
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.StartDate)].VisibleIndex = -1;
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.CurrentAccountTitleId)].VisibleIndex = -1;
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.CurrentAccountTitle)].VisibleIndex = -1;
            // Only cities are loaded in this constructor. The county editors below bind the
            // still-empty counties list until a County or DeliveryCounty call fills them.
            Result response1 = ApiHelper.Get(ApiRoutes.Cities.GetGridLookup);
            if (!response1.Success)
            {
                _tl.ShowWarningMessage(this, Text, response1.Message);
                return;
            }
            dataCity = JsonConvert.DeserializeObject<DataResult<List<CityGridLookupViewModel>>>(response1.Message).Data;

            RepositoryItemGridLookUpEdit cmb = new RepositoryItemGridLookUpEdit();
            cmb.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmb.DataSource = dataCity;
            cmb.ValueMember = "Id";
            cmb.DisplayMember = "Name";
            cmb.PopulateViewColumns();
            cmb.View.OptionsView.ShowAutoFilterRow = true;
            cmb.BestFitMode = BestFitMode.BestFitResizePopup;
            cmb.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            cmb.ButtonClick += CmbTeslimIl_ButtonClick;
            cmb.EditValueChanged += CmbYuklemeIl_EditValueChanged;
            cmb.NullText = "Seçiniz..";
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.PickupCityId)].ColumnEdit = cmb;

            cmbYuklemeIlce.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbYuklemeIlce.DataSource = counties;
            cmbYuklemeIlce.ValueMember = "Id";
            cmbYuklemeIlce.DisplayMember = "Name";
            cmbYuklemeIlce.PopulateViewColumns();
            cmbYuklemeIlce.View.OptionsView.ShowAutoFilterRow = true;
            cmbYuklemeIlce.BestFitMode = BestFitMode.BestFitResizePopup;
            cmbYuklemeIlce.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            cmbYuklemeIlce.ButtonClick += CmbYuklemeIlce_ButtonClick;
            cmbYuklemeIlce.NullText = "Seçiniz..";
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.PickupCountyId)].ColumnEdit = cmbYuklemeIlce;

            RepositoryItemGridLookUpEdit cmbTeslim = new RepositoryItemGridLookUpEdit();
            cmbTeslim.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbTeslim.DataSource = dataCity;
            cmbTeslim.ValueMember = "Id";
            cmbTeslim.DisplayMember = "Name";
            cmbTeslim.PopulateViewColumns();
            cmbTeslim.View.OptionsView.ShowAutoFilterRow = true;
            cmbTeslim.BestFitMode = BestFitMode.BestFitResizePopup;
            cmbTeslim.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            cmbTeslim.ButtonClick += CmbTeslimIl_ButtonClick;
            cmbTeslim.EditValueChanged += CmbTeslimIl_EditValueChanged;
            cmbTeslim.NullText = "Seçiniz..";
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.DeliveryCityId)].ColumnEdit = cmbTeslim;

            cmbTeslimIlce.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbTeslimIlce.DataSource = counties;
            cmbTeslimIlce.ValueMember = "Id";
            cmbTeslimIlce.DisplayMember = "Name";
            cmbTeslimIlce.PopulateViewColumns();
            cmbTeslimIlce.View.OptionsView.ShowAutoFilterRow = true;
            cmbTeslimIlce.BestFitMode = BestFitMode.BestFitResizePopup;
            cmbTeslimIlce.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            cmbTeslimIlce.NullText = "Seçiniz..";
            gridViewList.Columns[nameof(FreightPurchasingTermListDto.DeliveryCountyId)].ColumnEdit = cmbTeslimIlce;

            // Same per-user layout restore as in the list constructor; any failure leaves the
            // default layout.
            try
            {
                string FileName = Oturum.o.session.folderpath.LayOutFolder + "\\" + ((int)FormNames.ValtavoNavlunFiyati).ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewList.Name + ".xml";
                gridViewList.RestoreLayoutFromXml(FileName);
            }
            catch (Exception)
            {

            }
        }

        #region CmbTeslimIl

        /// <summary>
        /// Enter or Tab in the Fouraxletruck cell writes the editor's value straight into the
        /// focused row, because the grid has not posted the edit yet. It then rebinds and calls
        /// AddLine so the user moves on to a fresh line. Convert.ToSingle turns a null EditValue
        /// into 0, which keeps the row from counting as empty when it is saved.
        /// </summary>
        private void ClcKırkAyak_KeyDown(object? sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                CalcEdit edit = sender as CalcEdit;
                if (edit is not null)
                {
                    FreightPurchasingTermListDto row = (FreightPurchasingTermListDto)gridViewList.GetFocusedRow();
                    row.Fouraxletruck = Convert.ToSingle(edit.EditValue);
                    RefreshGridDetail();
                }
                // Runs even when the sender is not a CalcEdit, so Enter or Tab always leads to
                // AddLine.
                AddLine();
            }
        }

        /// <summary>
        /// Only the Delete button acts. It sets the focused row's PickupCountyId to 0, the value
        /// the save validation reports as a missing pickup county. Exceptions are swallowed.
        /// </summary>
        private void CmbYuklemeIlce_ButtonClick(object? sender, ButtonPressedEventArgs e)
        {
            try
            {

                if (e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                    return;

                FreightPurchasingTermListDto row = (FreightPurchasingTermListDto)gridViewList.GetFocusedRow();
                row.PickupCountyId = 0;

                RefreshGridDetail();
            }
            catch (Exception)
            {


            }

        }
        /// <summary>
        /// Fetches the counties of one city into counties and rebinds the pickup county editor. A
        /// cityId of zero or less returns without a request. On API failure a warning is shown and
        /// counties keeps its previous contents. The Excel import calls it before matching each
        /// row's pickup county by name.
        /// </summary>
        void County(int cityId, Object? countyId)
        {
            if (cityId <= 0)
            {
                return;
            }
            Result response = ApiHelper.GetById(ApiRoutes.Counties.GetGridLookup, cityId);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return;
            }
            counties = JsonConvert.DeserializeObject<DataResult<List<CountyGridLookupViewModel>>>(response.Message).Data;
            cmbYuklemeIlce.DataSource = counties;
        }
        /// <summary>
        /// Works like County, but fills deliveryCounties and rebinds the delivery county editor, so
        /// pickup and delivery lookups do not overwrite each other during import.
        /// </summary>
        void DeliveryCounty(int cityId, Object? countyId)
        {
            if (cityId <= 0)
            {
                return;
            }
            Result response = ApiHelper.GetById(ApiRoutes.Counties.GetGridLookup, cityId);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return;
            }
            deliveryCounties = JsonConvert.DeserializeObject<DataResult<List<CountyGridLookupViewModel>>>(response.Message).Data;
            cmbTeslimIlce.DataSource = deliveryCounties;
        }
        private void CmbYuklemeIl_EditValueChanged(object? sender, EventArgs e)
        {
        }
        private void CmbTeslimIl_EditValueChanged(object? sender, EventArgs e)
        {
        }
        /// <summary>
        /// Shared by the pickup city, delivery city and account editors. Any button other than
        /// Delete is ignored. For Delete it sets the focused row's PickupCityId to 0 and rebinds,
        /// and exceptions are swallowed.
        /// </summary>
        private void CmbTeslimIl_ButtonClick(object? sender, ButtonPressedEventArgs e)
        {
            try
            {

                if (e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                    return;

                FreightPurchasingTermListDto row = (FreightPurchasingTermListDto)gridViewList.GetFocusedRow();
                row.PickupCityId = 0;

                RefreshGridDetail();
            }
            catch (Exception)
            {


            }

        }

        #region Spin Control
        /// <summary>
        /// Each of the three rate editors selects its whole text on mouse up so that typing
        /// replaces the current value instead of inserting into it.
        /// </summary>
        private void ClcKırkAyak_MouseUp(object? sender, MouseEventArgs e)
        {
            CalcEdit spin = (CalcEdit)sender;
            spin.SelectAll();
        }
        private void ClcOnkere_MouseUp(object? sender, MouseEventArgs e)
        {
            CalcEdit spin = (CalcEdit)sender;
            spin.SelectAll();
        }
        private void ClcCekici_MouseUp(object? sender, MouseEventArgs e)
        {
            CalcEdit spin = (CalcEdit)sender;
            spin.SelectAll();
        }
        #endregion Spin Control
        #endregion CmbTeslimIl

        #endregion method

        #region EVENTS

        /// <summary>
        /// Resets the header: Tag 0 is the "no customer" value the other handlers check, and the
        /// date becomes today. The list is cleared in place, which in list mode empties the
        /// caller's list too. The save button is re-enabled after a posted save, and this method is
        /// also called directly with null arguments after a successful save.
        /// </summary>
        private void btnYeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtCari.Text = String.Empty;
            txtCari.Tag = 0;
            // Setting the date raises dtBaslangicTarihi_EditValueChanged. Because it runs before
            // the Clear, it rewrites the old rows' dates just before they are removed.
            dtBaslangicTarihi.DateTime = DateTime.Now.Date;
            _dataFreightPurchasingTermList.Clear();
            RefreshGridDetail();
            btnKaydet.Enabled = true;
        }

        /// <summary>
        /// Commits any open cell edit and checks the header. It drops rows with no rate, validates
        /// the remaining rows in a fixed order, maps them to entities and posts them together. Any
        /// failed check returns before the Close at the end, so the user can correct the data.
        /// </summary>
        private async void btnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this);
                // PostEditor pushes the value still in an open cell editor into its DTO; without
                // it, the last typed rate or lookup would be missing from the checks and the
                // request.
                gridViewList.PostEditor();

                if (TeldaRia.Tools.getdate(dtBaslangicTarihi.DateTime) == null)
                {
                    _tl.ShowWarningMessage(this, Text, "Başlangiç Tarihi Seçiniz!");
                    dtBaslangicTarihi.Focus();
                    return;
                }

                // In list mode (Update true) the header customer is optional because each row
                // carries its own account id.
                if (TeldaRia.Tools.Tamsayi(txtCari.Tag) == 0 && !Update)
                {
                    _tl.ShowWarningMessage(this, Text, "Firma Seçiniz!");
                    txtCari.Focus();
                    return;
                }

                // Boş Yükleme Miktarları Tablodan Silindi
                _dataFreightPurchasingTermList.RemoveAll(x => x.Towtruck == null && x.Tenwheels == null && x.Fouraxletruck == null);
                RefreshGridDetail();
                // The first row failing any check stops the whole save. The order is: start date
                // before today, then a missing account, then pickup city, pickup county, delivery
                // city and delivery county, each missing when it is 0.
                foreach (FreightPurchasingTermListDto item in _dataFreightPurchasingTermList)
                {
                    // Only dates strictly before today are rejected, so a line starting today
                    // passes. For example, a row dated yesterday blocks the save even if every
                    // other field is set.
                    if (TeldaRia.Tools.getdate(item.StartDate) < DateTime.Now.Date)
                    {
                        _tl.ShowInformationMessage(this,"Başlangıç Tarihi Bugünden Küçük Olamaz ", Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                        return;
                    }
                    if (!(TeldaRia.Tools.Tamsayi(item.CurrentAccountTitleId) > 0))
                    {
                        _tl.ShowInformationMessage(this, "Cari Seçili Değil !", Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                        return;
                    }
                    if (TeldaRia.Tools.Tamsayi(item.PickupCityId) == 0)
                    {
                        _tl.ShowInformationMessage(this, "Yükleme İl", Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                        return;
                    }
                    if (TeldaRia.Tools.Tamsayi(item.PickupCountyId) == 0)
                    {
                        _tl.ShowInformationMessage(this, "Yükleme İlce", Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                        return;
                    }
                    if (TeldaRia.Tools.Tamsayi(item.DeliveryCityId) == 0)
                    {
                        _tl.ShowInformationMessage(this, "Teslim İli", Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                        return;
                    }
                    if (TeldaRia.Tools.Tamsayi(item.DeliveryCountyId) == 0)
                    {
                        _tl.ShowInformationMessage(this, "Teslim İlçesi", Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                        return;
                    }
                }
                // Each DTO becomes a FreightPurchasingTerm. The nullable float rates pass through
                // getdeci, and the account id comes from CurrentAccountTitleId.
                List<FreightPurchasingTerm> Lines = new List<FreightPurchasingTerm>();
                foreach (FreightPurchasingTermListDto item in _dataFreightPurchasingTermList)
                {
                    FreightPurchasingTerm line = new FreightPurchasingTerm();
                    line.Id = item.Id;
                    line.DeliveryCityId = item.DeliveryCityId;
                    line.Fouraxletruck = TeldaRia.Tools.getdeci(item.Fouraxletruck);
                    line.CurrentAccountId = TeldaRia.Tools.Tamsayi(item.CurrentAccountTitleId);
                    line.StartDate = item.StartDate;
                    line.Towtruck = TeldaRia.Tools.getdeci(item.Towtruck);
                    line.PickupCityId = item.PickupCityId;
                    line.Tenwheels = TeldaRia.Tools.getdeci(item.Tenwheels);
                    line.PickupCountyId = item.PickupCountyId;
                    line.DeliveryCountyId = item.DeliveryCountyId;

                    // Id decides which audit field is filled: rows created by AddLine or the
                    // import keep the default Id 0 and get CreatedBy. Rows loaded with an existing
                    // Id, for example 42, get LastModifiedBy instead.
                    if (line.Id == 0)
                    {
                        line.CreatedBy = Oturum.o.session.userid;
                    }
                    else
                    {
                        line.LastModifiedBy = Oturum.o.session.userid;
                    }

                    Lines.Add(line);
                }
                _upsertModel = new FreightPurchasingTermUpsertDto();
                // The button stays disabled while the request runs so a second click cannot post
                // the same lines twice. It is re-enabled only on an API failure, or later through
                // btnYeni_ItemClick.
                btnKaydet.Enabled = false;
                _upsertModel.FreightPurchasingLines = Lines;
                // New and existing lines go together in one upsert payload to the Add route.
                Result response = await ApiHelper.PostAsync(ApiRoutes.FreightPurchasingTerms.Add, _upsertModel);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    btnKaydet.Enabled = true;
                    return;
                }

                _tl.ShowInformationMessage(this, Text, Messages.InformationMessage.SaveCompleted);
                // After a successful save the header and grid are reset through the same path as
                // the Yeni button.
                btnYeni_ItemClick(null, null);

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
            // Reached after a successful save, an API failure, or an exception caught by the
            // handler. The validation returns inside the try leave the form open.
            this.Close();
        }

        /// <summary>
        /// Restores the saved layout again on load and records in IsAppearanceExist whether the
        /// layout file exists. It then puts focus on the customer picker. Errors are ignored.
        /// </summary>
        private async void frm_377_ValtavoNavlunAdd_Load(object sender, EventArgs e)
        {
            try
            {
                IsAppearanceExist = false;
                string FileName = Oturum.o.session.folderpath.LayOutFolder + "\\" + ((int)FormNames.ValtavoNavlunFiyati).ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewList.Name + ".xml";
                gridViewList.RestoreLayoutFromXml(FileName);
                if (File.Exists(FileName))
                {
                    IsAppearanceExist = true;
                }
                txtCari.Select();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Applies the same header checks as saving, in the opposite order, before a manual line is
        /// added.
        /// </summary>
        private void btnSatirEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (TeldaRia.Tools.Tamsayi(txtCari.Tag) == 0 && !Update)
            {
                _tl.ShowWarningMessage(this, Text, "Firma Seçiniz!");
                txtCari.Focus();
                return;
            }
            if (TeldaRia.Tools.getdate(dtBaslangicTarihi.DateTime) == null)
            {
                _tl.ShowWarningMessage(this, Text, "Başlangiç Tarihi Seçiniz!");
                dtBaslangicTarihi.Focus();
                return;
            }

            AddLine();
        }


        /// <summary>
        /// Adds a blank line unless a row whose CurrentAccountTitle is exactly "" already exists,
        /// in which case no row is added. Either way, focus moves to the last row and the first
        /// visible column, and the editor opens so the user can type at once.
        /// </summary>
        void AddLine()
        {
            FreightPurchasingTermListDto row = _dataFreightPurchasingTermList.Find(x => x.CurrentAccountTitle == "");

            if (row is null)
            {
                FreightPurchasingTermListDto line = new FreightPurchasingTermListDto();
                // The new line takes the header's date and customer. The location ids start at 0,
                // which the save validation rejects until they are chosen, and the rates start at
                // null, so a line left untouched is removed by the save's RemoveAll.
                line.StartDate = dtBaslangicTarihi.DateTime.Date;
                line.CurrentAccountTitle = txtCari.Text.ToString();
                line.CurrentAccountTitleId = TeldaRia.Tools.Tamsayi(txtCari.Tag);
                line.Towtruck = null;
                line.Tenwheels = null;
                line.Fouraxletruck = null;

                line.DeliveryCountyId = 0;
                line.DeliveryCityId = 0;
                line.PickupCityId = 0;
                line.PickupCountyId = 0;

                _dataFreightPurchasingTermList.Add(line);
                RefreshGridDetail();
            }
            // RowCount - 1 is the last data row, which is the line just appended when a new one
            // was added.
            gridViewList.FocusedRowHandle = gridViewList.RowCount - 1;
            gridViewList.FocusedColumn = gridViewList.GetVisibleColumn(0);
            gridViewList.ShowEditor();
        }

        /// <summary>
        /// Unbinding and rebinding the same list forces the grid to re-read it, because direct
        /// changes to a List&lt;T&gt; raise no change notifications. RefreshData and BestFitColumns
        /// then update the display and size the columns to the new content.
        /// </summary>
        private void RefreshGridDetail()
        {
            gridControlList.DataSource = null;
            gridControlList.DataSource = _dataFreightPurchasingTermList;

            gridViewList.RefreshData();
            gridViewList.BestFitColumns();
        }

        /// <summary>
        /// Deletes the focused grid row after the user confirms. A negative FocusedRowHandle means
        /// no data row is focused, such as the auto-filter row, and only produces a warning. The
        /// question defaults to No (Button2), so pressing Enter keeps the row.
        /// </summary>
        private void btnSatirSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewList.FocusedRowHandle < 0)
                {
                    _tl.ShowWarningMessage(this, Text, Messages.InformationMessage.SelectRowForDelete);

                    return;
                }

                if (XtraMessageBox.Show(Messages.InformationMessage.RowWillBeDeleted + Environment.NewLine + Messages.InformationMessage.DoYouApprove, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                // Deleting through the view removes the item from the bound list, so
                // _dataFreightPurchasingTermList shrinks without a rebind.
                gridViewList.DeleteRow(gridViewList.FocusedRowHandle);
            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }

        }

        /// <summary>
        /// Loads all current accounts, not only customers, and shows them in the F10 selection
        /// dialog with the contact, address and e-invoice columns hidden. The form is disabled
        /// while the dialog is open. When F10 reports a selection, the focused account's Id goes
        /// into txtCari.Tag and its Unvan into the text. Tag is the value the add, save and import
        /// handlers read as the customer id.
        /// </summary>
        private async void txtCari_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this);

                Result response = await ApiHelper.GetAsync(ApiRoutes.CurrentAccounts.Get);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }

                var dataSource = JsonConvert.DeserializeObject<DataResult<List<CurrentAccountViewModel>>>(response.Message).Data;
                F10 frm = new F10(dataSource);
                frm.gridviewf10.Columns[nameof(CurrentAccountViewModel.PhoneNumber)].VisibleIndex = -1;
                frm.gridviewf10.Columns[nameof(CurrentAccountViewModel.Email)].VisibleIndex = -1;
                frm.gridviewf10.Columns[nameof(CurrentAccountViewModel.Iban)].VisibleIndex = -1;
                frm.gridviewf10.Columns[nameof(CurrentAccountViewModel.PaymentPlanId)].VisibleIndex = -1;
                frm.gridviewf10.Columns[nameof(CurrentAccountViewModel.CityId)].VisibleIndex = -1;
                frm.gridviewf10.Columns[nameof(CurrentAccountViewModel.CountyId)].VisibleIndex = -1;
                frm.gridviewf10.Columns[nameof(CurrentAccountViewModel.RegionId)].VisibleIndex = -1;
                frm.gridviewf10.Columns[nameof(CurrentAccountViewModel.Adres)].VisibleIndex = -1;
                frm.gridviewf10.Columns[nameof(CurrentAccountViewModel.PostaKodu)].VisibleIndex = -1;
                frm.gridviewf10.Columns[nameof(CurrentAccountViewModel.AddressId)].VisibleIndex = -1;
                frm.gridviewf10.Columns[nameof(CurrentAccountViewModel.CitizenNumber)].VisibleIndex = -1;
                frm.gridviewf10.Columns[nameof(CurrentAccountViewModel.ConsensusEmail)].VisibleIndex = -1;
                frm.gridviewf10.Columns[nameof(CurrentAccountViewModel.KepEmail)].VisibleIndex = -1;
                frm.gridviewf10.Columns[nameof(CurrentAccountViewModel.IsEInvoice)].VisibleIndex = -1;
                frm.gridviewf10.Columns[nameof(CurrentAccountViewModel.EInvoiceStartDate)].VisibleIndex = -1;
                frm.gridviewf10.Columns[nameof(CurrentAccountViewModel.IsBlackList)].VisibleIndex = -1;
                SharedForms.Loading.Close();
                Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    CurrentAccountViewModel row = (CurrentAccountViewModel)frm.gridviewf10.GetFocusedRow();
                    txtCari.Tag = row.Id;
                    txtCari.Text = row.Unvan;
                }
                frm.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {

                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Builds a workbook whose first row holds the headers the import reads by column: A pickup
        /// city, B pickup county, C delivery city, D delivery county, and E–G the Towtruck,
        /// Tenwheels and Fouraxletruck rates. It saves the workbook as .xlsx to a path the user
        /// picks. The Console lines only report whether the file was saved or the dialog was
        /// cancelled.
        /// </summary>
        private void btnSablon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Workbook workbook = new Workbook();

            Worksheet ws = workbook.Worksheets[0];
            ws.Cells["A1"].Value = "Yükleme İli";
            ws.Cells["B1"].Value = "Yükleme İlçesi";
            ws.Cells["C1"].Value = "Teslim İli";
            ws.Cells["D1"].Value = "Teslim ilçesi";
            ws.Cells["E1"].Value = "ÇEKİCİ";
            ws.Cells["F1"].Value = "ONTEKER";
            ws.Cells["G1"].Value = "KIRKAYAK";

            // Kullanıcının Excel dosyasını kaydetmek için dosya yolunu seçmesini sağlar
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Excel Files|*.xlsx";
                saveFileDialog.Title = "Excel Dosyasını Kaydet";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string filePath = saveFileDialog.FileName;
                    workbook.SaveDocument(filePath, DocumentFormat.Xlsx);
                    Console.WriteLine($"Excel dosyası '{filePath}' olarak oluşturuldu.");
                }
                else
                {
                    Console.WriteLine("Dosya kaydetme işlemi iptal edildi.");
                }
            }


        }
        /// <summary>
        /// Rebinds and resizes the columns like RefreshGridDetail, but without the extra
        /// RefreshData call.
        /// </summary>
        void RefreshGrid()
        {
            gridControlList.DataSource = null;
            gridControlList.DataSource = _dataFreightPurchasingTermList;
            gridViewList.BestFitColumns();
        }

        /// <summary>
        /// Imports lines from the first sheet of an .xlsx file and fills each row with the header
        /// customer and date. Cell names are matched to ids through the city and county lookups,
        /// and every problem is collected into one message. If any row has a problem, the whole
        /// list is cleared rather than keeping part of the import.
        /// </summary>
        private void btnAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.XtraInputBoxArgs args = new DevExpress.XtraEditors.XtraInputBoxArgs();
                args.Caption = Text;
                args.Prompt = "Valtavo Navlun Şablonu";
                args.DefaultButtonIndex = 0;
                // Unlike saving and manual entry, the import needs a header customer even in list
                // mode, because every imported line takes its account from txtCari.
                if (TeldaRia.Tools.Tamsayi(txtCari.Tag) == 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Firma Seçiniz!");
                    txtCari.Focus();
                    return;
                }
                if (TeldaRia.Tools.getdate(dtBaslangicTarihi.DateTime) == null)
                {
                    _tl.ShowWarningMessage(this, Text, "Başlangiç Tarihi Seçiniz!");
                    dtBaslangicTarihi.Focus();
                    return;
                }
                // Disabling the layout root blocks grid and header input until the import
                // finishes.
                Root.Enabled = false;
                DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                SharedForms.Loading.Show(Oturum.o, this);
                SharedForms.Loading.Description("Lütfen Bekleyiniz");
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Excel Dosyası(*.xlsx) |*.xlsx";
                openFileDialog.Title = "Excel dosya yolunu seçiniz!";
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    spreadsheetControl.LoadDocument(openFileDialog.FileName);
                }
                spreadsheetControl.Visible = false;
                var workbook = spreadsheetControl.Document;
                var ws = workbook.Worksheets[0];
                SharedForms.Loading.Description("Lütfen Bekleyiniz");
                // startRow skips the header row. The loop runs RowCount times, which includes the
                // header. For a used range A1:G4, TopRowIndex is 0 and RowCount is 4, so
                // zero-based rows 1 to 4 are read. Row 4 lies past the data, has an empty column A
                // and is skipped.
                CellRange range = ws.GetUsedRange();
                int startRow = range.TopRowIndex + 1;
                int rowCount = range.RowCount;
                StringBuilder str = new StringBuilder();
                str.AppendLine("[Eksik İçerik]");
                bool eksikicerik = false;
                for (int i = 0; i < rowCount; i++)
                {
                    // The reported row number i + 2 is the one-based sheet row when the used range
                    // starts at A1. For example, i = 0 reads zero-based row 1, which is sheet row
                    // 2.
                    int row = i + startRow;
                    FreightPurchasingTermListDto line = new FreightPurchasingTermListDto();
                    line.CurrentAccountTitle = txtCari.Text.ToString();
                    line.CurrentAccountTitleId = TeldaRia.Tools.Tamsayi(txtCari.Tag);
                    line.StartDate = dtBaslangicTarihi.DateTime.Date;

                    SharedForms.Loading.Description("Lütfen Bekleyiniz");
                    // A row with an empty pickup city in column A is skipped silently and is not
                    // listed as a problem.
                    if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(ws.Rows[row]["A"].Value)))
                        continue;

                    // Names must match a lookup Name exactly, including case and spacing. The
                    // first match wins.
                    CityGridLookupViewModel il = dataCity.Where(x => x.Name == TeldaRia.Tools.getstring(ws.Rows[row]["A"].Value)).FirstOrDefault();
                    if (il == null)
                    {
                        str.AppendLine($"{i + 2} Nolu Satirda Yükleme İli {TeldaRia.Tools.getstring(ws.Rows[row]["A"].Value)}  Bulunamadı");
                        eksikicerik = true;
                        continue;
                    }

                    // Each row makes a synchronous API call for its pickup city's counties, and
                    // later another for its delivery city's. The county match below searches only
                    // the list this call just loaded.
                    County(TeldaRia.Tools.Tamsayi(il.Id), 0);

                    CountyGridLookupViewModel ilce = counties.Where(x => x.Name == TeldaRia.Tools.getstring(ws.Rows[row]["B"].Value)).FirstOrDefault();
                    if (ilce == null)
                    {
                        str.AppendLine($"{i + 2} Nolu Satirda  Yükleme {TeldaRia.Tools.getstring(ws.Rows[row]["A"].Value)} İlinin İlcesi {TeldaRia.Tools.getstring(ws.Rows[row]["B"].Value)}  Bulunamadı");
                        eksikicerik = true;
                        continue;
                    }
                    line.PickupCityId = il.Id;
                    line.PickupCountyId = ilce.Id;

                    CityGridLookupViewModel teslimil = dataCity.Where(x => x.Name == TeldaRia.Tools.getstring(ws.Rows[row]["C"].Value)).FirstOrDefault();
                    if (teslimil == null)
                    {
                        str.AppendLine($"{i + 2} Nolu Satirda Teslim İli {TeldaRia.Tools.getstring(ws.Rows[row]["C"].Value)}  Bulunamadı");
                        eksikicerik = true;
                        continue;
                    }
                    else
                    {
                        line.DeliveryCityId = teslimil.Id;
                    }


                    DeliveryCounty(TeldaRia.Tools.Tamsayi(line.DeliveryCityId), 0);

                    CountyGridLookupViewModel teslimilce = deliveryCounties.Where(x => x.Name == TeldaRia.Tools.getstring(ws.Rows[row]["D"].Value)).FirstOrDefault();
                    if (teslimilce == null)
                    {
                        str.AppendLine($"{i + 2} Nolu Satirda  Teslim {TeldaRia.Tools.getstring(ws.Rows[row]["C"].Value)} İlinin İlcesi {TeldaRia.Tools.getstring(ws.Rows[row]["D"].Value)}  Bulunamadı");
                        eksikicerik = true;
                        continue;
                    }
                    else
                    {
                        line.DeliveryCountyId = teslimilce.Id;
                    }


                    // The rate cells are read through NumericValue, converted by getdeci and
                    // stored as nullable floats in the Towtruck, Tenwheels and Fouraxletruck order
                    // of the template.
                    line.Towtruck = (float?)TeldaRia.Tools.getdeci(ws.Rows[row]["E"].Value.NumericValue);
                    line.Tenwheels = (float?)TeldaRia.Tools.getdeci(ws.Rows[row]["F"].Value.NumericValue);
                    line.Fouraxletruck = (float?)TeldaRia.Tools.getdeci(ws.Rows[row]["G"].Value.NumericValue);




                    // A line counts as a duplicate when the account and all four location ids
                    // equal those of a row already in the list. That includes rows present before
                    // the import and earlier rows from the same file; rates and dates are not
                    // compared.
                    int sayi = _dataFreightPurchasingTermList.Where(x => x.CurrentAccountTitleId == line.CurrentAccountTitleId && x.PickupCityId == line.PickupCityId && x.PickupCountyId == line.PickupCountyId && x.DeliveryCityId == line.DeliveryCityId && x.DeliveryCountyId == line.DeliveryCountyId).Count();
                    if (sayi > 0)
                    {
                        str.AppendLine($"{i + 2} Nolu Satirda  Aynı Müşteri  İl İlce Ait Veri Mevcut !!!");
                        eksikicerik = true;
                        continue;
                    }
                    _dataFreightPurchasingTermList.Add(line);
                }
                // Any problem shows every collected message and then empties the whole list. Rows
                // that were in the grid before the import are removed as well.
                if (eksikicerik)
                {
                    _tl.ShowWarningMessage(this, "Excel Eksik İçerik Bilgisisi", str.ToString());
                    _dataFreightPurchasingTermList.Clear();
                }
                spreadsheetControl.Visible = true;
                Root.Enabled = true;
                SharedForms.Loading.Close();
                // Rebinds the list so the grid shows either the imported rows or the emptied list.
                RefreshGrid();
            }
            catch (Exception ex)
            {
                // Errors close the loading indicator and show the exception text.
                SharedForms.Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Writes the current grid layout to the same per-user path the constructors and the Load
        /// handler restore from. Errors are ignored.
        /// </summary>
        private void btngorunumkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string FileName = Oturum.o.session.folderpath.LayOutFolder + "\\" + ((int)FormNames.ValtavoNavlunFiyati).ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewList.Name + ".xml";
                gridViewList.SaveLayoutToXml(FileName);
                _tl.ShowInformationMessage(this, Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Deletes only the saved layout file. The grid keeps its current layout until the form is
        /// opened again. Errors are ignored.
        /// </summary>
        private void btngorunumSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string FileName = Oturum.o.session.folderpath.LayOutFolder + "\\" + ((int)FormNames.ValtavoNavlunFiyati).ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewList.Name + ".xml";
                if (File.Exists(FileName))
                {
                    File.Delete(FileName);
                }
            }
            catch (Exception)
            {

            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the header date (date part only) onto every row, replacing any per-row start
        /// date, and then rebinds the grid. It also runs when btnYeni_ItemClick sets the date to
        /// today.
        /// </summary>
        private void dtBaslangicTarihi_EditValueChanged(object sender, EventArgs e)
        {
            foreach (FreightPurchasingTermListDto item in _dataFreightPurchasingTermList)
            {
                item.StartDate = dtBaslangicTarihi.DateTime.Date;
            }
            RefreshGrid();
        }

        #endregion
    }
}
