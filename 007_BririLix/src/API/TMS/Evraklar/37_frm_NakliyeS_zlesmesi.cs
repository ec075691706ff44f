/*
 * Builds a transport contract from a header (name, firm, project, start and end dates), a list of
 * vehicle types and a grid of point lines, then posts all three to the contracts API. Every
 * handler edits two in-memory lists, _dataSource for point lines and _dataSourceVehicleTypes for
 * vehicle types, and RefreshGrid rebinds both grids after a change. Vehicle types must be added
 * with Ekle first, because Satir Ekle makes one point line per vehicle type. City and district
 * cells open F10 pickers filled from the API, and a district needs its row's city first.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Entities.Concrete;
using Reel.Entities.Enums;
using Reel.Entities.Dtos.TMSContract;
using Reel.Entities.ViewModels.CityViewModels;
using Reel.Entities.ViewModels.CountyViewModels;
using Reel.Entities.ViewModels.CurrencyViewModels;
using Reel.Entities.ViewModels.TMSContractViewModels;
using Reel.Entities.ViewModels.VehicleTypeViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BririLix.API.Modules;
using Reel.Entities.Dtos.Projects;


namespace BririLix.API.TMS.Evraklar
{
    public partial class frm_237_NakliyeSözlesmesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Shared helper used for every warning, error and information message box on this form.
        /// </summary>
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Contract id being edited; while it is 0 the form works as a new entry, while it is
        /// nonzero Load fetches that record and a successful save reports an update instead of a
        /// save.
        /// </summary>
        int _id = 0;
        /// <summary>
        /// Firm id last read from gridLookupFirma, used to filter the project lookup.
        /// </summary>
        int _currentAccountId = 0;

        /// <summary>
        /// Point lines shown in gridControlNoktalar; the same list instance stays bound and is sent
        /// as the detail lines on save.
        /// </summary>
        List<TMSContractDetailDto> _dataSource;
        /// <summary>
        /// Vehicle type lines shown in gridControlAracTipFiyati; Satir Ekle copies each entry into
        /// a new point line, and the list is sent as the contract's vehicle types on save.
        /// </summary>
        List<TMSContractVehicleTypesDto> _dataSourceVehicleTypes; 
        public frm_237_NakliyeSözlesmesi()
        {
            InitializeComponent();
            _tl = new Sistem.Tools();
        }

        /// <summary>
        /// The steps run in order: the grids are bound and their columns built before the lookups
        /// load, and the column editors are attached last, because they look up columns that only
        /// exist after PopulateColumns. Any exception in these steps is shown in full in an error
        /// box and the rest of the setup is skipped.
        /// </summary>
        private async void frm_237_NakliyeSözlesmesi_Load(object sender, EventArgs e)
        {
            try
            {
                // Both dates default to today, so a new contract starts as a single-day range
                // until the user changes it.
                dtBaslangic.DateTime = DateTime.Now.Date;
                dtbitis.DateTime = DateTime.Now.Date;
                _dataSource = new List<TMSContractDetailDto>();
                gridControlNoktalar.DataSource = _dataSource;
                // Builds the grid columns from the properties of TMSContractDetailDto even though
                // the list is empty; the four Columns[...] lookups below depend on these columns.
                gridViewNoktalar.PopulateColumns();

                _dataSourceVehicleTypes = new List<TMSContractVehicleTypesDto>();
                gridControlAracTipFiyati.DataSource = _dataSourceVehicleTypes;
                gridViewAracTipFiyati.PopulateColumns();


                gridLookupFirma.Init(this, TextEditStyles.Standard, false);
                gridLookupAracTipi.Init(this, TextEditStyles.Standard, false);

                gridLookupProje.Init(this, TextEditStyles.Standard, false);
                // Only current accounts of the customer type are loaded into the firm lookup; the
                // project lookup stays empty until a firm is chosen.
                await gridLookupFirma.GetCurrentAccounts(CurrentAccountTypes.MusteriFirmalari);
                await gridLookupAracTipi.GetVehicleTypes(1);



                if (_id != 0)//güncelle
                {
                    await GetById();
                }

                // Each of the four point columns gets its own ellipsis button editor with the text
                // box hidden, so the value can only be set through a picker, opened by the button
                // or by F10.
                RepositoryItemButtonEdit btnYuklemeNoktasi = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                btnYuklemeNoktasi.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
                btnYuklemeNoktasi.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
                btnYuklemeNoktasi.TextEditStyle = TextEditStyles.HideTextEditor;
                btnYuklemeNoktasi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnYuklemeNoktasi_ButtonClick);
                gridViewNoktalar.Columns["YuklemeNoktasiil"].ColumnEdit = btnYuklemeNoktasi;

                RepositoryItemButtonEdit btnYuklemeNoktasiilce = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                btnYuklemeNoktasiilce.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
                btnYuklemeNoktasiilce.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
                btnYuklemeNoktasiilce.TextEditStyle = TextEditStyles.HideTextEditor;
                btnYuklemeNoktasiilce.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BtnYuklemeNoktasiilce_ButtonClick);
                // These column names must match the DTO property names exactly, including the
                // dotless ı in the two district columns; a mismatch makes Columns return no column
                // and setup stops at this line.
                gridViewNoktalar.Columns["YuklemeNoktasıilce"].ColumnEdit = btnYuklemeNoktasiilce;

                RepositoryItemButtonEdit btnTeslimNoktasi = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                btnTeslimNoktasi.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
                btnTeslimNoktasi.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
                btnTeslimNoktasi.TextEditStyle = TextEditStyles.HideTextEditor;
                btnTeslimNoktasi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnTeslimNoktasi_ButtonClick);
                gridViewNoktalar.Columns["TeslimNoktasiil"].ColumnEdit = btnTeslimNoktasi;


                RepositoryItemButtonEdit btnTeslimNoktasiilce = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                btnTeslimNoktasiilce.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
                btnTeslimNoktasiilce.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
                btnTeslimNoktasiilce.TextEditStyle = TextEditStyles.HideTextEditor;
                btnTeslimNoktasiilce.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BtnTeslimNoktasiilce_ButtonClick);
                gridViewNoktalar.Columns["TeslimNoktasıilce"].ColumnEdit = btnTeslimNoktasiilce;

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }

        }

        /// <summary>
        /// Delivery district picker: it needs the focused row's delivery city id, asks the API for
        /// the districts of that city, and writes the chosen district's id and name back into the
        /// row.
        /// </summary>
        private async void BtnTeslimNoktasiilce_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {



            try
            {
                var selectedRow = (TMSContractDetailDto)gridViewNoktalar.GetFocusedRow();
                // A city id that reads as 0 means no delivery city is set yet, so the user is
                // warned and the cell editor is reopened instead of calling the API.
                if (TeldaRia.Tools.Tamsayi(selectedRow.TeslimNoktasiId) == 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Teslim Noktasi İl  Seçiniz!");
                    gridViewNoktalar.ShowEditor();
                    return;
                }
                var response = await ApiHelper.GetByIdAsync(ApiRoutes.Counties.GetGridLookup, TeldaRia.Tools.Tamsayi(selectedRow.TeslimNoktasiId));

                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }

                // The response message carries JSON wrapping the list in DataResult; only Data is
                // passed to the picker.
                var dataSource = JsonConvert.DeserializeObject<DataResult<List<CountyViewModel>>>(response.Message).Data;

                UserControl.F10 f10 = new UserControl.F10(dataSource);
                SharedForms.Loading.Close();
                // The form is disabled while the modal picker is open and enabled again once the
                // picker is disposed.
                this.Enabled = false;
                // Audit, status and parent-city columns are hidden so the picker shows only the
                // district's own fields; the names must exist on CountyViewModel or this line
                // throws.
                f10.gridviewf10.Columns["CreatedBy"].VisibleIndex = -1;
                f10.gridviewf10.Columns["CreatedDate"].VisibleIndex = -1;
                f10.gridviewf10.Columns["LastModifiedBy"].VisibleIndex = -1;
                f10.gridviewf10.Columns["LastModifiedDate"].VisibleIndex = -1;
                f10.gridviewf10.Columns["DeletedBy"].VisibleIndex = -1;
                f10.gridviewf10.Columns["DeletedDate"].VisibleIndex = -1;
                f10.gridviewf10.Columns["IsActive"].VisibleIndex = -1;
                f10.gridviewf10.Columns["CityId"].VisibleIndex = -1;

                f10.ShowDialog();

                // The grid is changed only when the picker reports a selection; closing it without
                // one leaves the row as it was.
                if (f10.selected)
                {
                    var row = (CountyViewModel)f10.gridviewf10.GetFocusedRow();
                    selectedRow.TeslimNoktasıilceId = row.Id;
                    selectedRow.TeslimNoktasıilce = row.Name;
                    // The DTO was changed directly, not through the grid, so the view must be
                    // refreshed to show the new values.
                    gridViewNoktalar.RefreshData();
                    gridViewNoktalar.BestFitColumns();
                    gridViewNoktalar.ShowEditor();

                }
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }

        }

        /// <summary>
        /// Loading district picker, the same flow as the delivery one but reading YuklemeNoktasiId
        /// and writing the YuklemeNoktasıilce fields.
        /// </summary>
        private async void BtnYuklemeNoktasiilce_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {



            try
            {
                var selectedRow = (TMSContractDetailDto)gridViewNoktalar.GetFocusedRow();
                if (TeldaRia.Tools.Tamsayi(selectedRow.YuklemeNoktasiId) == 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Yükleme Noktasi İl  Seçiniz!");
                    gridViewNoktalar.ShowEditor();
                    return;
                }
                var response = await ApiHelper.GetByIdAsync(ApiRoutes.Counties.GetGridLookup, TeldaRia.Tools.Tamsayi(selectedRow.YuklemeNoktasiId));

                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }

                var dataSource = JsonConvert.DeserializeObject<DataResult<List<CountyViewModel>>>(response.Message).Data;

                UserControl.F10 f10 = new UserControl.F10(dataSource);
                SharedForms.Loading.Close();
                this.Enabled = false;
                f10.gridviewf10.Columns["CreatedBy"].VisibleIndex = -1;
                f10.gridviewf10.Columns["CreatedDate"].VisibleIndex = -1;
                f10.gridviewf10.Columns["LastModifiedBy"].VisibleIndex = -1;
                f10.gridviewf10.Columns["LastModifiedDate"].VisibleIndex = -1;
                f10.gridviewf10.Columns["DeletedBy"].VisibleIndex = -1;
                f10.gridviewf10.Columns["DeletedDate"].VisibleIndex = -1;
                f10.gridviewf10.Columns["IsActive"].VisibleIndex = -1;
                f10.gridviewf10.Columns["CityId"].VisibleIndex = -1;

                f10.ShowDialog();

                if (f10.selected)
                {
                    var row = (CountyViewModel)f10.gridviewf10.GetFocusedRow();
                    selectedRow.YuklemeNoktasıilceId = row.Id;
                    selectedRow.YuklemeNoktasıilce = row.Name;
                    gridViewNoktalar.RefreshData();
                    gridViewNoktalar.BestFitColumns();
                    gridViewNoktalar.ShowEditor();

                }
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }

        }
        /// <summary>
        /// Delivery city picker: it loads the full city list with no filter and writes the chosen
        /// city's id and name into the focused row.
        /// </summary>
        private async void btnTeslimNoktasi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            try
            {
                // The focused row is read before the await, so the city goes to the row that was
                // focused when the button was pressed.
                var selectedRow = (TMSContractDetailDto)gridViewNoktalar.GetFocusedRow();
                var response = await ApiHelper.GetAsync(ApiRoutes.Cities.GetGridLookup);

                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }

                var dataSource = JsonConvert.DeserializeObject<DataResult<List<CityViewModel>>>(response.Message).Data;

                UserControl.F10 f10 = new UserControl.F10(dataSource);
                SharedForms.Loading.Close();
                this.Enabled = false;
                f10.gridviewf10.Columns["CreatedBy"].VisibleIndex = -1;
                f10.gridviewf10.Columns["CreatedDate"].VisibleIndex = -1;
                f10.gridviewf10.Columns["LastModifiedBy"].VisibleIndex = -1;
                f10.gridviewf10.Columns["LastModifiedDate"].VisibleIndex = -1;
                f10.gridviewf10.Columns["DeletedBy"].VisibleIndex = -1;
                f10.gridviewf10.Columns["DeletedDate"].VisibleIndex = -1;
                f10.gridviewf10.Columns["IsActive"].VisibleIndex = -1;

                f10.ShowDialog();

                if (f10.selected)
                {
                    var row = (CityViewModel)f10.gridviewf10.GetFocusedRow();
                    // Setting a new city leaves any district already chosen for the row unchanged.
                    selectedRow.TeslimNoktasiId = row.Id;
                    selectedRow.TeslimNoktasiil = row.Name;
                    gridViewNoktalar.RefreshData();
                    gridViewNoktalar.BestFitColumns();
                    gridViewNoktalar.ShowEditor();

                }
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }

        }

        /// <summary>
        /// Loading city picker; unlike the delivery version it reads the focused row only after the
        /// dialog closes, so the value goes to whatever row is focused at that moment.
        /// </summary>
        private async void btnYuklemeNoktasi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            try
            {

                var response = await ApiHelper.GetAsync(ApiRoutes.Cities.GetGridLookup);

                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }

                var dataSource = JsonConvert.DeserializeObject<DataResult<List<CityViewModel>>>(response.Message).Data;

                UserControl.F10 f10 = new UserControl.F10(dataSource);
                SharedForms.Loading.Close();
                this.Enabled = false;
                f10.gridviewf10.Columns["CreatedBy"].VisibleIndex = -1;
                f10.gridviewf10.Columns["CreatedDate"].VisibleIndex = -1;
                f10.gridviewf10.Columns["LastModifiedBy"].VisibleIndex = -1;
                f10.gridviewf10.Columns["LastModifiedDate"].VisibleIndex = -1;
                f10.gridviewf10.Columns["DeletedBy"].VisibleIndex = -1;
                f10.gridviewf10.Columns["DeletedDate"].VisibleIndex = -1;
                f10.gridviewf10.Columns["IsActive"].VisibleIndex = -1;

                f10.ShowDialog();

                if (f10.selected)
                {
                    var row = (CityViewModel)f10.gridviewf10.GetFocusedRow();
                    var selectedRow = (TMSContractDetailDto)gridViewNoktalar.GetFocusedRow();
                    selectedRow.YuklemeNoktasiId = row.Id;
                    selectedRow.YuklemeNoktasiil = row.Name;
                    gridViewNoktalar.RefreshData();
                    gridViewNoktalar.BestFitColumns();
                    gridViewNoktalar.ShowEditor();

                }
                f10.Dispose(); 
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }

        }


        /// <summary>
        /// Fetches the contract with id _id and deserializes it as DataResult of TMSContract; a
        /// failed response or exception is shown as an error and the form keeps its current values.
        /// </summary>
        private async Task GetById()
        {
            try
            {
                var response = await ApiHelper.GetByIdAsync(ApiRoutes.TmsContracts.GetById, _id);
                if (!response.Success)
                {
                    _tl.ShowErrorMessage(this, Text, response.Message);
                    return;
                }

                var result = JsonConvert.DeserializeObject<DataResult<TMSContract>>(response.Message);
                var data = result.Data;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }

        }

        /// <summary>
        /// Each time the firm changes, the project lookup is reloaded with only that firm's
        /// projects. If the new value reads as 0 or less, the earlier project list is kept.
        /// </summary>
        private async void gridLookupFirma_EditValueChanged(object sender, EventArgs e)
        {

            try
            {
                _currentAccountId= TeldaRia.Tools.Tamsayi(gridLookupFirma.EditValue);
                if (_currentAccountId> 0)
                {
                    var filter = new DataTableSearchFilter();
                    filter.CurrentAccountId = _currentAccountId;
                    await gridLookupProje.GetProjects(filter);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Resets the form for a new entry: the text, the three lookups and both lists are cleared,
        /// but the dates and _id stay as they were.
        /// </summary>
        private void btnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            txtSozlesmeAdi.Text = string.Empty;
            gridLookupFirma.SetEditValue(string.Empty);
            gridLookupProje.SetEditValue(string.Empty);
            gridLookupAracTipi.SetEditValue(string.Empty);
            // The lists are cleared in place rather than replaced, so the fields and grid bindings
            // keep pointing at the same instances.
            _dataSource.Clear();
            _dataSourceVehicleTypes.Clear();
            RefreshGrid();
        }
        /// <summary>
        /// Setting DataSource to null and back forces both grids to rebind, since a plain List does
        /// not tell the grid about added or removed items; BestFitColumns then sizes the columns to
        /// the new content.
        /// </summary>
        void RefreshGrid()
        {
            gridControlNoktalar.DataSource = null;
            gridControlNoktalar.DataSource = _dataSource;
            gridViewNoktalar.RefreshData();
            gridViewNoktalar.BestFitColumns();

            gridControlAracTipFiyati.DataSource = null;
            gridControlAracTipFiyati.DataSource = _dataSourceVehicleTypes;
            gridViewAracTipFiyati.RefreshData();
            gridViewAracTipFiyati.BestFitColumns();
        }

        private void btnSatirSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A negative handle means no data row is focused, as on an empty grid, so nothing is
            // deleted.
            if (gridViewNoktalar.FocusedRowHandle < 0)
                return;
            gridViewNoktalar.DeleteRow(gridViewNoktalar.FocusedRowHandle);

            RefreshGrid();
        }

        void UpsertLine(TMSContractDetailDto contractDetailDto)
        {
            // Lines are matched by SatirId; callers always pass a fresh Guid, so in practice each
            // call appends a new line.
            var existing = _dataSource.Find(x => x.SatirId == contractDetailDto.SatirId);
            if (existing == null)
                _dataSource.Add(contractDetailDto);
            else
                existing = contractDetailDto;

            RefreshGrid();
        }

        void UpsertVehicleTypesLine(TMSContractVehicleTypesDto contractVehicleTypesDto)
        {
            // Vehicle type lines are matched by SatirId; Ekle always gives a new Guid, so adding
            // the same vehicle type twice gives two lines.
            var existing = _dataSourceVehicleTypes.Find(x => x.SatirId == contractVehicleTypesDto.SatirId);
            if (existing == null)
                _dataSourceVehicleTypes.Add(contractVehicleTypesDto);
            else
                existing = contractVehicleTypesDto;

            RefreshGrid();
        }


        /// <summary>
        /// Adds one point line per entered vehicle type, with the vehicle type id and name copied
        /// over and the city and district cells left for the pickers. For example, with two vehicle
        /// types, one click adds two lines and a second click adds two more, four in all.
        /// </summary>
        private void btnSatirEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no vehicle types there would be nothing to copy, so the user is sent to the
            // vehicle type lookup instead.
            if (_dataSourceVehicleTypes.Count() == 0)
            {
                _tl.ShowWarningMessage(this, this.Text, "Arac Tipleri Girilmeden Noktalar Girilemez!");
                gridLookupAracTipi.Focus();
                return;
            }
            lytAracTipi.Enabled = true;
            foreach (var item in _dataSourceVehicleTypes)
            {
                var _orderLine = new TMSContractDetailDto()
                {
                    SatirId = Guid.NewGuid(),
                    AracTipiId=item.AracTipiId,
                    AracTipi=item.AracTipi
                    

                };
                
                var line = _orderLine;
                UpsertLine(line);
            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds the vehicle type selected in gridLookupAracTipi as a new line, taking its name from
        /// a fresh lookup list from the API.
        /// </summary>
        private async void btnEkle_Click(object sender, EventArgs e)
        {
            if (gridLookupAracTipi.EditValue == null)
            {
                _tl.ShowWarningMessage(this, Text, "Arac Tipi Zorunlu!");
                gridLookupAracTipi.Focus();
                return;
            }
            
            // The argument 1 matches the one Load passes to GetVehicleTypes, so the id chosen in
            // the lookup should be found in this list.
            var response = await ApiHelper.GetByIdAsync(ApiRoutes.VehicleTypes.GetGridLookup, 1);

            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return;
            }

            var dataSource = JsonConvert.DeserializeObject<DataResult<List<VehicleTypeGridLookupViewModel>>>(response.Message).Data;

            // If the selected id is no longer in the fetched list, the user is warned and nothing
            // is added.
            var customer = dataSource.Find(x => x.Id == TeldaRia.Tools.Tamsayi(gridLookupAracTipi.EditValue));
            if (customer == null)
            {
                _tl.ShowWarningMessage(this, Text, "Arac Tipi Bulunamadı!");
                return;
            }

            var _orderVehicleTypes = new TMSContractVehicleTypesDto()
            {
                SatirId = Guid.NewGuid(),
                AracTipi= TeldaRia.Tools.getstring(customer.Name),
                AracTipiId = TeldaRia.Tools.Tamsayi(gridLookupAracTipi.EditValue),
            };
            var line = _orderVehicleTypes;
            UpsertVehicleTypesLine(line);
        }

        /// <summary>
        /// Deleting a vehicle type line does not remove the point lines already made from it by
        /// Satir Ekle.
        /// </summary>
        private void btnAracSatirSil_Click(object sender, EventArgs e)
        {
            if (gridViewAracTipFiyati.FocusedRowHandle < 0)
                return;
            gridViewAracTipFiyati.DeleteRow(gridViewAracTipFiyati.FocusedRowHandle);

            RefreshGrid();
        }

        /// <summary>
        /// Checks the form in a fixed order (name, firm, project, start date, end date, at least
        /// one vehicle type, at least one point line) and stops at the first failure with a
        /// warning. If all checks pass, it posts the header and both lists in one request and
        /// closes the form on success.
        /// </summary>
        private async void btnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(txtSozlesmeAdi.Text))
                {
                    _tl.ShowWarningMessage(this, Text, "Sozlesme Adi Zorunlu!");
                    txtSozlesmeAdi.Focus();
                    return;
                }


                if (String.IsNullOrEmpty(Convert.ToString(gridLookupFirma.EditValue)))
                {
                    _tl.ShowWarningMessage(this, Text, "Firma  Seçiniz Zorunlu!");
                    gridLookupFirma.Focus();
                    return;
                }



                if (String.IsNullOrEmpty(Convert.ToString(gridLookupProje.EditValue)))
                {
                    _tl.ShowWarningMessage(this, Text, "Proje  Zorunlu!");
                    gridLookupProje.Focus();
                    return;
                }

                // These checks look only at the editor text, so a cleared date field fails while
                // any entered date passes.
                if (String.IsNullOrEmpty(dtBaslangic.Text))
                {
                    _tl.ShowWarningMessage(this, Text, "Sozlesme Başlanıc Tarihi Zorunlu!");
                    dtBaslangic.Focus();
                    return;
                }

                if (String.IsNullOrEmpty(dtbitis.Text))
                {
                    _tl.ShowWarningMessage(this, Text, "Sozlesme Bitiş Tarihi Zorunlu!");
                    dtbitis.Focus();
                    return;
                }

                if (_dataSourceVehicleTypes.Count() == 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Arac Tipleri Girmelisiniz!");
                    gridLookupAracTipi.Focus();
                    return;
                }

                if (_dataSource.Count() == 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Arac  Noktaları Girmelisiniz!");
                    return;
                }
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // The save button is disabled while the request runs so a second click cannot post
                // the same contract twice; it is enabled again only when the API rejects the
                // request.
                btnKaydet.Enabled = false;




                var TMSContracts = new Reel.Entities.Concrete.TMSContract();
                // The logged-in user id fills both CreatedBy and LastModifiedBy.
                TMSContracts.CreatedBy = TeldaRia.Utilities.Oturum.o.session.userid;
                TMSContracts.LastModifiedBy = TeldaRia.Utilities.Oturum.o.session.userid;
                TMSContracts.CurrentAccountId = TeldaRia.Tools.Tamsayi(gridLookupFirma.EditValue);
                TMSContracts.ProjectId = TeldaRia.Tools.Tamsayi(gridLookupProje.EditValue);
                // Only the date part is sent, so a time picked in either editor is dropped.
                TMSContracts.StartDate = dtBaslangic.DateTime.Date;
                TMSContracts.EndDate = dtbitis.DateTime.Date;
                // The contract name typed by the user is stored as the contract's Description.
                TMSContracts.Description = txtSozlesmeAdi.Text;



                // The bound lists themselves are sent, so every line currently in both grids goes
                // in the request, including point lines whose city or district is still empty.
                var model = new TMSContractAddViewModel
                {
                    TMSContract = TMSContracts,
                    TMSContractDetail = _dataSource,
                    TMSContractVehicleType= _dataSourceVehicleTypes

                    
                };
                var response = await ApiHelper.PostAsync(ApiRoutes.TmsContracts.Add, model);

                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    btnKaydet.Enabled = true;
                    return;
                }

                // The message shown depends on _id: nonzero reports an update, 0 reports a new
                // save.
                if (_id != 0)
                {
                    _tl.ShowInformationMessage(this, Text, Reel.Core.Constants.Messages.InformationMessage.UpdateCompleted);
                }
                else
                {
                    _tl.ShowInformationMessage(this, Text, Reel.Core.Constants.Messages.InformationMessage.SaveCompleted);
                }

                Close();
            }
            catch (Exception ex)
            {
                // Errors here are shown in a warning box, not the error box the other handlers
                // use.
                _tl.ShowWarningMessage(this, Text, ex.ToString());
            }
        }
    }
}
