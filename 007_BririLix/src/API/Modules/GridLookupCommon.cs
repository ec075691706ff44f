/*
 * Wraps a DevExpress GridLookUpEdit as a reusable picker that loads its rows from the API. The
 * host form first calls one of the Init overloads, which stores the form used as owner and caption
 * for warning messages, the text-editing style and whether an Add button may appear, and then
 * calls one loader method. Each loader records an entity name, fetches JSON through ApiHelper,
 * deserializes it into a DataResult, binds its Data with key and display members, and hands off to
 * SetGridLookup, which rebuilds the popup columns, applies filter and typing options and clears
 * the selection. The Add button opens a form found through the EntityForms map and then reloads
 * the list. Selection changes in the inner editor are re-raised through this control's own
 * EditValueChanged event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using BririLix.Sistem;
using BririLix.API.SatinAlmaYonetimi.Kartlar;
using System.Threading.Tasks;
using DevExpress.XtraEditors.Registrator;
using Reel.Entities.ViewModels.RegionViewModels;
using Newtonsoft.Json;
using Reel.Core.Constants;
using Reel.Entities.Concrete;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Entities.ViewModels.BranchViewModels;
using Reel.Entities.ViewModels.CompanyViewModels;
using Reel.Entities.ViewModels.BrandViewModels;
using Reel.Entities.ViewModels.ModelViewModels;
using Reel.Entities.ViewModels.CategoryViewModels;
using Reel.Entities.ViewModels.FuelCompanyViewModels;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.TMSBlackListGroupViewModels;
using Reel.Entities.ViewModels.CityViewModels;
using Reel.Entities.ViewModels.CountyViewModels;
using Reel.Entities.ViewModels.FuelCompanyProductViewModels;
using Reel.Entities.ViewModels.VehicleTypeViewModels;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using Reel.Entities.ViewModels.TaxOfficeViewModels;
using Reel.Entities.Dtos.Drivers;
using Reel.Entities.Dtos.Vehicles;
using DevExpress.XtraTab;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Dtos.Projects;
using DevExpress.XtraTreeList;
using Reel.Entities.ViewModels.ConsumerViewModels;
using System.Data;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.VehicleBrandViewModels;
using Reel.Entities.ViewModels.CountryViewModels;
using Reel.Entities.ViewModels.EDocumentSettingViewModels;
using Reel.Entities.ViewModels.SubServiceViewModels;
using Reel.Entities.ViewModels.ServiceViewModels;
using Reel.Entities.ViewModels.ProjectViewModels;
using Reel.Entities.ViewModels.UnitViewModels;
using DevExpress.XtraEditors.Repository;

namespace BririLix.API.Modules
{
    public partial class GridLookupCommon : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created by Init and used only to show the warning when a request fails, so Init must run
        /// before any loader is awaited.
        /// </summary>
        private Tools _tl;
        /// <summary>
        /// Owner and caption source for those warning dialogs; also set only by Init.
        /// </summary>
        private Form _form;
        /// <summary>
        /// Read by SetGridLookup: only TextEditStyles.Standard changes the editor's filtering and
        /// typing options, and any other value leaves them as they are.
        /// </summary>
        private TextEditStyles _textEditStyles;
        /// <summary>
        /// Holds the Data list from the most recent loader that stores it; exposed read-only
        /// through DataSource.
        /// </summary>
        private object _dataSource;
        /// <summary>
        /// Key into EntityForms that decides whether the Add button may show and which form Add
        /// opens; while it is empty no entry matches.
        /// </summary>
        private string _entityName = string.Empty;
        /// <summary>
        /// Both Init overloads set this back to true and nothing else here changes it, so the popup
        /// shows its auto filter row after each load.
        /// </summary>
        private bool _showAutoFilterRow = true;
        /// <summary>
        /// Only the second Init overload assigns this; the first leaves the current value, which is
        /// false on a new control.
        /// </summary>
        private bool _showAddButton = false;

        /// <summary>
        /// The designer builds the inner editor, its popup grid view and three buttons in order:
        /// drop-down, Clear and a hidden Add.
        /// </summary>
        public GridLookupCommon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the list stored by the last loader that assigns _dataSource. GetVehicleTypes,
        /// GetProjects(filter) and GetCurrentAccounts bind the editor without assigning it, so
        /// after them this still returns the earlier list, or null.
        /// </summary>
        public object DataSource
        {
            get { return _dataSource; }
        }

        /// <summary>
        /// Raised with this control as sender each time the inner editor's value changes, including
        /// when SetGridLookup or the Clear button sets it to null.
        /// </summary>
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Default setup: stores the DisableTextEditor style and turns the filter row on, so
        /// SetGridLookup leaves typing options alone; _showAddButton is not touched.
        /// </summary>
        public void Init(Form form)
        {
            _tl = new Tools();
            _form = form;
            _textEditStyles = TextEditStyles.DisableTextEditor;
            _showAutoFilterRow = true;
        }

        /// <summary>
        /// showAddButton only permits the Add button; SetGridLookup still shows it only for an
        /// entity listed in EntityForms.
        /// </summary>
        public void Init(Form form, TextEditStyles textEditStyles, bool showAddButton = false)
        {
            _tl = new Tools();
            _form = form;
            _textEditStyles = textEditStyles;
            _showAutoFilterRow = true;
            _showAddButton = showAddButton;
        }

        /// <summary>
        /// The value must match a ValueMember value of the bound rows. Call it after a loader's
        /// task has completed, because every successful load ends by resetting the value to null.
        /// </summary>
        public void SetEditValue(object value)
        {
            gridLookUp.EditValue = value;
        }

        public string GetText
        {
            get
            {
                // Text the inner editor currently shows for the selection.
                return gridLookUp.Text;
            }
        }

        public object EditValue
        {
            get
            {
                // Key of the selected row, read from the column named by ValueMember; null when
                // nothing is selected and right after each successful load.
                return gridLookUp.EditValue;
            }
        }

        private void gridLookUp_EditValueChanged(object sender, EventArgs e)
        {
            // Skips raising when no handler is attached.
            if (EditValueChanged != null)
            {
                EditValueChanged(this, e);
            }
        }

        /// <summary>
        /// Pattern shared by every loader below. The entity name is set before the request, so it
        /// changes even when the request fails. On failure the warning shows response.Message and
        /// the method returns without touching the binding, so the previous rows and selection
        /// stay.
        /// </summary>
        public async Task GetRegions()
        {
            _entityName = nameof(Region);

            var response = await ApiHelper.GetAsync(ApiRoutes.Regions.GetGridLookup);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            // On success response.Message carries the JSON body; its Data list becomes the rows,
            // keyed by Id and shown by Name.
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<RegionGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(RegionGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(RegionGridLookupViewModel.Name);
            _dataSource = dataSource.Data;

            // Must follow the DataSource assignment, because SetGridLookup builds the popup
            // columns from the bound row type.
            SetGridLookup();
        }
        /// <summary>
        /// Loads every fuel company with no filter argument; FuelCompany(int) uses the same route
        /// with an id.
        /// </summary>
        public async Task GetFuelCompanies()
        {
            _entityName = nameof(FuelCompany);

            var response = await ApiHelper.GetAsync(ApiRoutes.FuelCompanies.GetGridLookup);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<FuelCompanyGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(FuelCompanyGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(FuelCompanyGridLookupViewModel.Name);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// Loads all companies, keyed by Id and shown by Name.
        /// </summary>
        public async Task Companies()
        {
            _entityName = nameof(Company);

            var response = await ApiHelper.GetAsync(ApiRoutes.Companies.GetGridLookup);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<CompanyGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(CompanyGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(CompanyGridLookupViewModel.Name);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// CompanyId is passed to GetByIdAsync, so the rows are whatever the branch route returns
        /// for that company.
        /// </summary>
        public async Task Branch(int CompanyId)
        {
            _entityName = nameof(Branch);

            var response = await ApiHelper.GetByIdAsync(ApiRoutes.Branches.GetGridLookup, CompanyId);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<BranchGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(BranchGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(BranchGridLookupViewModel.Name);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// ValueMember is not assigned here, so it keeps the value set by an earlier loader on this
        /// control, or its default; rows are shown by ApplicationDB.
        /// </summary>
        public async Task GetEDocumentSettings()
        {
            _entityName = nameof(EDocumentSetting);

            var response = await ApiHelper.GetAsync(ApiRoutes.EDocumentSettings.GetGridLookup);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<EDocumentSettingGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.DisplayMember = nameof(EDocumentSettingGridLookupViewModel.ApplicationDB);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// Loads all brands, keyed by Id and shown by Name.
        /// </summary>
        public async Task GetBrands()
        {
            _entityName = nameof(Brand);

            var response = await ApiHelper.GetAsync(ApiRoutes.Brands.GetGridLookup);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<BrandGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(BrandGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(BrandGridLookupViewModel.Name);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// Vehicle brands are shown by their Description rather than a Name.
        /// </summary>
        public async Task GetVehicleBrands()
        {
            _entityName = nameof(VehicleBrand);

            var response = await ApiHelper.GetAsync(ApiRoutes.VehicleBrands.GetGridLookup);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<VehicleBrandGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(VehicleBrandGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(VehicleBrandGridLookupViewModel.Description);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// brandId is sent as the id argument, so the rows depend on the chosen brand; reload after
        /// the brand changes.
        /// </summary>
        public async Task GetModels(int brandId)
        {
            _entityName = nameof(Model);

            var response = await ApiHelper.GetByIdAsync(ApiRoutes.Models.GetGridLookup, brandId);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<ModelGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(ModelGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(ModelGridLookupViewModel.Name);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// Rows are deserialized into the same VehicleBrandGridLookupViewModel type as
        /// GetVehicleBrands and shown by Description.
        /// </summary>
        public async Task GetVehicleModels(int VehiclebrandId)
        {
            _entityName = nameof(VehicleModel);

            var response = await ApiHelper.GetByIdAsync(ApiRoutes.VehicleModels.GetGridLookup, VehiclebrandId);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<VehicleBrandGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(VehicleBrandGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(VehicleBrandGridLookupViewModel.Description);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// Parameterless overload loading all projects through the grid lookup route; the overload
        /// taking a filter posts it instead.
        /// </summary>
        public async Task GetProjects()
        {
            _entityName = nameof(Project);

            var response = await ApiHelper.GetAsync(ApiRoutes.Projects.GetGridLookup);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<ProjectGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(ProjectGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(ProjectGridLookupViewModel.Name);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// Loads all units, keyed by Id and shown by Name.
        /// </summary>
        public async Task GetUnits()
        {
            _entityName = nameof(Unit);

            var response = await ApiHelper.GetAsync(ApiRoutes.Units.GetGridLookup);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<UnitGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(UnitGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(UnitGridLookupViewModel.Name);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// Shares the Category entity name with GetMainCategories, so both follow the same
        /// Add-button rule.
        /// </summary>
        public async Task GetCategories()
        {
            _entityName = nameof(Category);

            var response = await ApiHelper.GetAsync(ApiRoutes.Categories.GetGridLookup);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<CategoryGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(CategoryGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(CategoryGridLookupViewModel.Name);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }
        /// <summary>
        /// Same binding as GetCategories but from the MainGetGridLookup route.
        /// </summary>
        public async Task GetMainCategories()
        {
            _entityName = nameof(Category);

            var response = await ApiHelper.GetAsync(ApiRoutes.Categories.MainGetGridLookup);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<CategoryGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(CategoryGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(CategoryGridLookupViewModel.Name);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// Loads all services, keyed by Id and shown by Name.
        /// </summary>
        public async Task GetServices()
        {
            _entityName = nameof(Service);

            var response = await ApiHelper.GetAsync(ApiRoutes.Services.GetGridLookup);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<ServiceGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(ServiceGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(ServiceGridLookupViewModel.Name);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// Uses the general SubServices.Get route and SubServiceViewModel rows instead of a grid
        /// lookup route and view model.
        /// </summary>
        public async Task GetSubServices()
        {
            _entityName = nameof(SubService);

            var response = await ApiHelper.GetAsync(ApiRoutes.SubServices.Get);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<SubServiceViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(SubServiceViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(SubServiceViewModel.Name);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        public async Task GetBlackListGroup(BlackListTableNames blackListTable)
        {
            // The enum value is turned into its description text, and that string is sent as the
            // id argument, so groups are selected by table name.
            var tableName = TeldaRia.Tools.GetEnumDescription(blackListTable);
            _entityName = nameof(TMSBlackListGroup);

            var response = await ApiHelper.GetByIdAsync(ApiRoutes.TMSBlackListGroups.GetGridLookup, tableName);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<TMSBlackListGroupGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(TMSBlackListGroupGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(TMSBlackListGroupGridLookupViewModel.Name);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// Loads all cities; GetCounties then narrows by a city id.
        /// </summary>
        public async Task GetCities()
        {
            _entityName = nameof(City);

            var response = await ApiHelper.GetAsync(ApiRoutes.Cities.GetGridLookup);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<CityGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(CityGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(CityGridLookupViewModel.Name);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// Consumers are shown by FirstName only.
        /// </summary>
        public async Task GetConsumer()
        {
            _entityName = nameof(Consumer);

            var response = await ApiHelper.GetAsync(ApiRoutes.Consumers.GetGridLookup);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<ConsumerGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(ConsumerGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(ConsumerGridLookupViewModel.FirstName);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// cityId is the id argument, so counties reload per selected city.
        /// </summary>
        public async Task GetCounties(int cityId)
        {
            _entityName = nameof(County);

            var response = await ApiHelper.GetByIdAsync(ApiRoutes.Counties.GetGridLookup, cityId);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<CountyGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(CountyGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(CountyGridLookupViewModel.Name);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }
        /// <summary>
        /// Products of one fuel company, shown by FuelTypeName.
        /// </summary>
        public async Task GetFuelCompanyProduct(int fuelcompanyId)
        {
            _entityName = nameof(FuelCompanyProduct);

            var response = await ApiHelper.GetByIdAsync(ApiRoutes.FuelCompanyProducts.GetGridLookup, fuelcompanyId);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<FuelCompanyProductGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(FuelCompanyProductGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(FuelCompanyProductGridLookupViewModel.FuelTypeName);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// Same route and binding as GetFuelCompanies, but with fuelcompanyId passed as the id
        /// argument.
        /// </summary>
        public async Task FuelCompany(int fuelcompanyId)
        {
            _entityName = nameof(FuelCompany);

            var response = await ApiHelper.GetByIdAsync(ApiRoutes.FuelCompanies.GetGridLookup, fuelcompanyId);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<FuelCompanyGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(FuelCompanyGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(FuelCompanyGridLookupViewModel.Name);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// Same route, entity name and binding as GetFuelCompanyProduct; the id is passed the same
        /// way.
        /// </summary>
        public async Task FuelCompanyProduct(int fuelcompanyproductId)
        {
            _entityName = nameof(FuelCompanyProduct);

            var response = await ApiHelper.GetByIdAsync(ApiRoutes.FuelCompanyProducts.GetGridLookup, fuelcompanyproductId);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<FuelCompanyProductGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(FuelCompanyProductGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(FuelCompanyProductGridLookupViewModel.FuelTypeName);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// vehicleType goes to the route as the id; this loader does not assign _dataSource.
        /// </summary>
        public async Task GetVehicleTypes(int vehicleType)
        {
            _entityName = nameof(VehicleType);

            var response = await ApiHelper.GetByIdAsync(ApiRoutes.VehicleTypes.GetGridLookup, vehicleType);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<VehicleTypeGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(VehicleTypeGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(VehicleTypeGridLookupViewModel.Name);

            SetGridLookup();
        }

        /// <summary>
        /// Posts the filter and deserializes Data as a DataTable, so the columns come from the JSON
        /// and must include Id and Proje. _entityName is not set, so SetGridLookup checks whatever
        /// name the previous loader left, or an empty one.
        /// </summary>
        public async Task GetProjects(DataTableSearchFilter filter)
        {
            var response = await ApiHelper.PostAsync(ApiRoutes.Projects.GetProjectsByCurrentAccountId, filter);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<DataTable>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = "Id";
            gridLookUp.Properties.DisplayMember = "Proje";

            SetGridLookup();
        }

        /// <summary>
        /// The enum is cast to its int value to serve as the id argument.
        /// </summary>
        public async Task GetCurrentAccounts(CurrentAccountTypes currentAccountType)
        {
            _entityName = nameof(CurrentAccount);

            var response = await ApiHelper.GetByIdAsync(ApiRoutes.CurrentAccounts.GetGridLookup, (int)currentAccountType);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<CurrentAccountGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(CurrentAccountGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(CurrentAccountGridLookupViewModel.Unvan);

            SetGridLookup();

            // Runs after SetGridLookup because PopulateViewColumns recreates the columns;
            // VisibleIndex -1 hides them. This needs the row type to expose properties named Title
            // and Title2.
            gridLookUp.Properties.View.Columns["Title"].VisibleIndex = -1;
            gridLookUp.Properties.View.Columns["Title2"].VisibleIndex = -1;
        }

        /// <summary>
        /// Loads all tax offices, keyed by Id and shown by Name.
        /// </summary>
        public async Task GetTaxOffices()
        {
            _entityName = nameof(TaxOffice);

            var response = await ApiHelper.GetAsync(ApiRoutes.TaxOffices.GetGridLookup);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<TaxOfficeGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(TaxOfficeGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(TaxOfficeGridLookupViewModel.Name);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// Drivers are keyed by DriverId, so EditValue returns that value, and shown by FullName.
        /// </summary>
        public async Task GetDriver()
        {
            _entityName = nameof(Driver);

            var response = await ApiHelper.GetAsync(ApiRoutes.Drivers.GetGridLookup);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<DriverGridSelectDto>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(DriverGridSelectDto.DriverId);
            gridLookUp.Properties.DisplayMember = nameof(DriverGridSelectDto.FullName);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// Despatches are keyed by TMSDespatchId and shown by DocumentNo.
        /// </summary>
        public async Task GetTMSDespatchList()
        {
            _entityName = nameof(TMSDespatch);
            var response = await ApiHelper.GetAsync(ApiRoutes.TMSDespatches.GetGridLookup);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<TMSDespatchDtoGridLookup>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(TMSDespatchDtoGridLookup.TMSDespatchId);
            gridLookUp.Properties.DisplayMember = nameof(TMSDespatchDtoGridLookup.DocumentNo);
            _dataSource = dataSource.Data;
            SetGridLookup();

        }
        /// <summary>
        /// Vehicles are keyed by VehicleId and shown by PlateNumber.
        /// </summary>
        public async Task GetPlakaList()
        {
            _entityName = nameof(Vehicle);

            var response = await ApiHelper.GetAsync(ApiRoutes.Vehicles.GetGridLookup);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<VehicleGridSelectDto>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(VehicleGridSelectDto.VehicleId);
            gridLookUp.Properties.DisplayMember = nameof(VehicleGridSelectDto.PlateNumber);
            _dataSource = dataSource.Data;
            SetGridLookup();

        }

        /// <summary>
        /// Countries are keyed by Id and shown by FullName.
        /// </summary>
        public async Task GetCountry()
        {
            _entityName = nameof(Country);

            var response = await ApiHelper.GetAsync(ApiRoutes.Countries.GetGridLookup);
            if (response.Success == false)
            {
                _tl.ShowWarningMessage(_form, _form.Text, response.Message);
                return;
            }
            var dataSource = JsonConvert.DeserializeObject<DataResult<List<CountryGridLookupViewModel>>>(response.Message);
            gridLookUp.Properties.DataSource = dataSource.Data;
            gridLookUp.Properties.ValueMember = nameof(CountryGridLookupViewModel.Id);
            gridLookUp.Properties.DisplayMember = nameof(CountryGridLookupViewModel.FullName);
            _dataSource = dataSource.Data;

            SetGridLookup();
        }

        /// <summary>
        /// Common finish for every successful load; it reads _entityName, _showAddButton,
        /// _showAutoFilterRow and _textEditStyles, so Init and the loader's own assignments must
        /// come first.
        /// </summary>
        private void SetGridLookup()
        {
            // The Add button shows only when the entity has a form in EntityForms and Init allowed
            // it. Nothing here hides it again, so once shown it stays visible across later loads.
            if (EntityForms().Any(x => x.EntityName == _entityName))
            {
                if (_showAddButton)
                {
                    // Index 2 is the Add button, by the order the designer adds the buttons:
                    // drop-down, Clear, Add.
                    gridLookUp.Properties.Buttons[2].Visible = true;
                }
            }
            // Rebuilds the popup grid's columns from the data source bound just before.
            gridLookUp.Properties.PopulateViewColumns();
            gridLookUp.Properties.View.OptionsView.ShowAutoFilterRow = _showAutoFilterRow;
            // Best-fits the columns and resizes the popup to match them.
            gridLookUp.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;

            // With Standard style, typing filters the popup to rows whose text starts with the
            // input, and the popup opens as soon as the user types.
            if (_textEditStyles == TextEditStyles.Standard)
            {
                gridLookUp.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
                gridLookUp.Properties.ImmediatePopup = true;
                gridLookUp.Properties.TextEditStyle = TextEditStyles.Standard;
            }
            // Every successful load ends with no selection; if a value was set before, this raises
            // EditValueChanged.
            gridLookUp.EditValue = null;
        }
        private void gridLookUp_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Buttons are told apart by the captions set in the designer; the drop-down button has
            // no caption, so it matches neither branch.
            if (e.Button.Caption == "Add")
            {
                Add();
            }
            else if (e.Button.Caption == "Clear")
            {
                // Clearing sets the value to null, which AllowNullInput permits and which shows
                // the editor's null text.
                gridLookUp.EditValue = null;
            }
        }

        /// <summary>
        /// Called from the click handler without being awaited, so the handler returns as soon as
        /// this method reaches its first await.
        /// </summary>
        private async void Add()
        {
            var findForm = EntityForms().Find(x => x.EntityName == _entityName);
            // With no form mapped for the current entity, nothing opens.
            if (findForm == null) return;

            // Creates the mapped form by passing 0 as its single constructor argument, so the form
            // type needs a matching constructor; for Region this builds frm200Add with 0.
            Form form = Activator.CreateInstance(findForm.Form, 0) as Form;
            form.StartPosition = FormStartPosition.CenterScreen;
            // Shown modally: the lines below wait until the user closes it, and then the form is
            // disposed.
            form.ShowDialog();
            form.Dispose();
            // Only Region is reloaded after the form closes; GetRegions binds the fresh list and,
            // like every load, clears the selection.
            switch (_entityName)
            {
                case (nameof(Region)):

                    await GetRegions();
                    break;
            }
        }

        /// <summary>
        /// Links an entity name set by a loader to the form type that Add opens for it.
        /// </summary>
        class EntityForm
        {
            public string EntityName { get; set; }
            public Type Form { get; set; }
        }
        /// <summary>
        /// Builds a new list on each call, with one entry for Region. An entry added here enables
        /// both the Add button and the form for that entity, but Add only reloads the list for
        /// names handled in its switch.
        /// </summary>
        private List<EntityForm> EntityForms()
        {
            return new List<EntityForm>()
            {
                new EntityForm(){EntityName=nameof(Region),Form=typeof(frm200Add)},  
            };
        }

    }
}
