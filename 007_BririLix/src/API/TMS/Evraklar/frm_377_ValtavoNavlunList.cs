/*
 * Shows freight purchasing terms from the API in two grids, one for active and one for passive
 * terms. It lets the user tick rows, open them in the add form, delete them, export each grid to
 * Excel and save a per-user grid layout. The constructor binds both grids to empty DTO lists to
 * build their columns, loads cities and counties, and attaches lookup editors so id columns show
 * names. The listing buttons call GetAll with true or false, store the result in the matching list
 * field and rebind through the refresh methods. Paired handlers keep the ribbon page and the tab
 * page in step.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZallaNix.Sistem.Operasyonlar;
using TeldaRia;
using System.IO;
using DevExpress.Mvvm;
using DevExpress.Data.Utils;
using static JalmeRia.Params;
using Newtonsoft.Json;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Utilities.Results;
using Reel.Core.Constants.Messages;
using BririLix.SharedForms;
using Reel.Entities.Dtos.FreightPurchasingTerm;
using System.Net.Http;
using Reel.Entities.ViewModels.CountyViewModels;
using Reel.Entities.ViewModels.CityViewModels;



namespace BririLix.API.TMS.Evraklar
{
    public partial class frm_377_ValtavoNavlunList : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Global Tanımlamalar
        /// <summary>
        /// Shared helper used for every warning, error and information message box on this form.
        /// </summary>
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Rows bound to the active grid. Listing replaces this with a new list, which is why the
        /// refresh method has to rebind the grid. Edit and delete read the ticked Sec rows from it.
        /// </summary>
        List<FreightPurchasingTermListDto> _dataFreightPurchasingTermList;
        /// <summary>
        /// Rows bound to the passive grid, filled by GetAll(false).
        /// </summary>
        List<FreightPurchasingTermListDto> _dataFreightPurchasingTermListPasif;
        /// <summary>
        /// Set only by SetParameters from menu parameter 20350. It stays false when that parameter
        /// is absent, which hides the row delete button.
        /// </summary>
        bool _Silebilirmi;
        public ZallaNix.Sistem.Operasyonlar.mdlparametreler _mdlparametreler;
        /// <summary>
        /// True only when a saved layout file exists for the active grid at load time. Both refresh
        /// methods skip BestFitColumns when it is set, so saved column widths are not overwritten.
        /// </summary>
        bool IsAppearanceExist = false;
        #endregion



        #region Tanımlamalar
        /// <summary>
        /// Menu number used both as the first part of every layout file name and as the key for
        /// MenuParametreleri.
        /// </summary>
        int _menuNo = 377;
        #endregion

        /// <summary>
        /// County list fetched by DeliveryCounty and used as the data source of the delivery county
        /// lookup.
        /// </summary>
        List<CountyGridLookupViewModel> deliveryCounties = new List<CountyGridLookupViewModel>();
        List<CountyGridLookupViewModel> counties = new List<CountyGridLookupViewModel>();
        /// <summary>
        /// City list shared by the pickup and delivery city lookups in both grids.
        /// </summary>
        List<CityGridLookupViewModel> dataCity = new List<CityGridLookupViewModel>();



        /// <summary>
        /// These two county lookups are fields, not locals, because County and DeliveryCounty later
        /// swap their DataSource. Both grids share the same instances, so a swap affects the county
        /// columns of both grids.
        /// </summary>
        RepositoryItemGridLookUpEdit cmbTeslimIlce = new RepositoryItemGridLookUpEdit();
        RepositoryItemGridLookUpEdit cmbYuklemeIlce = new RepositoryItemGridLookUpEdit();
        /// <summary>
        /// The order matters: columns must exist before they are looked up by name. If the city or
        /// county request fails, the constructor returns early, so no lookup editors are attached
        /// and no layout is restored.
        /// </summary>
        public frm_377_ValtavoNavlunList()
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            _dataFreightPurchasingTermList = new List<FreightPurchasingTermListDto>();
            _mdlparametreler = new mdlparametreler(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _Silebilirmi = false;

            // Binding an empty list and calling PopulateColumns creates one column per DTO
            // property before any data is loaded. The lookups by field name below, such as "Sec"
            // and "PickupCityId", depend on this.
            gridControlListAktif.DataSource = _dataFreightPurchasingTermList;
            gridViewListAktif.PopulateColumns();
            for (int i = 0; i < gridViewListAktif.Columns.Count; i++)
            {
                gridViewListAktif.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // Every column is read-only except Sec, the tick box that the select, edit and delete
            // buttons work from.
            gridViewListAktif.Columns["Sec"].OptionsColumn.AllowEdit = true;




            _dataFreightPurchasingTermListPasif = new List<FreightPurchasingTermListDto>();
            gridControlListPasif.DataSource = _dataFreightPurchasingTermListPasif;
            gridViewListPasif.PopulateColumns();
            for (int i = 0; i < gridViewListPasif.Columns.Count; i++)
            {
                gridViewListPasif.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridViewListPasif.Columns["Sec"].OptionsColumn.AllowEdit = true;


            // The response Message carries JSON that is unwrapped as a DataResult, and its Data
            // list becomes the city source.
            Result resultCities = ApiHelper.Get(ApiRoutes.Cities.GetGridLookup);
            if (!resultCities.Success)
            {
               _tl.ShowWarningMessage(this, this.Text, resultCities.Message);
                return;
            }
            dataCity = JsonConvert.DeserializeObject<DataResult<List<CityGridLookupViewModel>>>(resultCities.Message).Data;

            // Counties are requested with id 0 here and in County and DeliveryCounty. The returned
            // list is the initial source for both county lookups.
            Result counties = ApiHelper.GetById(ApiRoutes.Counties.GetGridLookup, 0);
            if (!counties.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, counties.Message);
                return;
            }
            this.counties = JsonConvert.DeserializeObject<DataResult<List<CountyGridLookupViewModel>>>(counties.Message).Data;

            // Lookup for pickup city, shown as Name and stored as Id. The text editor is disabled,
            // so a value can only be picked from the dropdown list. Its value change reloads the
            // pickup county list through County.
            RepositoryItemGridLookUpEdit cmbYuklemeIl = new RepositoryItemGridLookUpEdit();
            {
                cmbYuklemeIl.TextEditStyle = TextEditStyles.DisableTextEditor;
                cmbYuklemeIl.DataSource = dataCity;
                cmbYuklemeIl.ValueMember = "Id";
                cmbYuklemeIl.DisplayMember = "Name";
                cmbYuklemeIl.PopulateViewColumns();
                cmbYuklemeIl.EditValueChanged += CmbYuklemeIl_EditValueChanged;
            }

            cmbYuklemeIlce.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbYuklemeIlce.DataSource = this.counties;
            cmbYuklemeIlce.ValueMember = "Id";
            cmbYuklemeIlce.DisplayMember = "Name";
            cmbYuklemeIlce.PopulateViewColumns();

            // Delivery city lookup, set up like the pickup lookup; its value change goes through
            // DeliveryCounty instead.
            RepositoryItemGridLookUpEdit cmbTeslimIl = new RepositoryItemGridLookUpEdit();
            {
                cmbTeslimIl.TextEditStyle = TextEditStyles.DisableTextEditor;
                cmbTeslimIl.DataSource = dataCity;
                cmbTeslimIl.ValueMember = "Id";
                cmbTeslimIl.DisplayMember = "Name";
                cmbTeslimIl.PopulateViewColumns();
                cmbTeslimIl.EditValueChanged += CmbTeslimIl_EditValueChanged;
            }

            cmbTeslimIlce.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbTeslimIlce.DataSource = this.counties;
            cmbTeslimIlce.ValueMember = "Id";
            cmbTeslimIlce.DisplayMember = "Name";
            cmbTeslimIlce.PopulateViewColumns();



            //Aktif Grid
            gridViewListAktif.Columns["CurrentAccountTitleId"].VisibleIndex = -1;
            // VisibleIndex -1 hides the column. EndDate starts hidden on the active grid and is
            // shown or hidden again by the tab and ribbon handlers.
            gridViewListAktif.Columns["EndDate"].VisibleIndex = -1;
            gridViewListAktif.Columns["PickupCityId"].ColumnEdit = cmbYuklemeIl;
            gridViewListAktif.Columns["PickupCountyId"].ColumnEdit = cmbYuklemeIlce;
            gridViewListAktif.Columns["DeliveryCityId"].ColumnEdit = cmbTeslimIl;
            gridViewListAktif.Columns["DeliveryCountyId"].ColumnEdit = cmbTeslimIlce;


            //Pasif Grid
            gridViewListPasif.Columns["CurrentAccountTitleId"].VisibleIndex = -1;
            // The passive grid reuses the same lookup editors. EndDate stays visible here because
            // only CurrentAccountTitleId is hidden.
            gridViewListPasif.Columns["PickupCityId"].ColumnEdit = cmbYuklemeIl;
            gridViewListPasif.Columns["PickupCountyId"].ColumnEdit = cmbYuklemeIlce;
            gridViewListPasif.Columns["DeliveryCityId"].ColumnEdit = cmbTeslimIl;
            gridViewListPasif.Columns["DeliveryCountyId"].ColumnEdit = cmbTeslimIlce;


















            //Aktif Gridin Görünümünü Getirir
            try
            {
                // Layout files are named LayOutFolder\menu_user_gridName.xml, for example
                // "377_12_gridViewListAktif.xml" for user 12. The empty catch leaves the designer
                // layout in place when the file is missing or cannot be read.
                String xmlName = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewListAktif.Name + ".xml";
                gridViewListAktif.RestoreLayoutFromXml(xmlName);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs when a delivery city is picked in either grid. The sender is the in-place
        /// GridLookUpEdit, so the cast fails and nothing happens for any other sender.
        /// </summary>
        private void CmbTeslimIl_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit cmbTeslimIl = sender as GridLookUpEdit;
            if (cmbTeslimIl != null)
            {
                var editValue = cmbTeslimIl.EditValue;
                DeliveryCounty(Tools.Tamsayi(editValue), 0);
            }
        }

        /// <summary>
        /// Pickup counterpart of CmbTeslimIl_EditValueChanged; it refreshes the pickup county
        /// source through County.
        /// </summary>
        private void CmbYuklemeIl_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit cmbYuklemeIl = sender as GridLookUpEdit;
            if (cmbYuklemeIl != null)
            {
                var editValue = cmbYuklemeIl.EditValue;
                County(Tools.Tamsayi(editValue), 0);
            }
        }


        /// <summary>
        /// Restores the active layout a second time, records whether its file exists, then applies
        /// menu parameters. Any exception, including one from SetParameters, is swallowed.
        /// </summary>
        private void frm_377_ValtavoNavlunList_Load(object sender, EventArgs e)
        {
            try
            {
                IsAppearanceExist = false;
                //Aktif Grid
                string xmlName = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewListAktif.Name + ".xml";
                gridViewListAktif.RestoreLayoutFromXml(xmlName);

                // The flag reflects only the active grid's file, yet both refresh methods read it.
                if (File.Exists(xmlName))
                {
                    IsAppearanceExist = true;
                }
                SetParameters();
            }
            catch (Exception)
            {

            }
        }

        private void SetParameters()
        {
            // MenuParametreleri returns JSON in Sonuc, which is parsed as a Parametre list. The
            // parameter numbered 20350 is read with Tools.getbool.
            List<Parametre> pList = JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(_menuNo).Sonuc);
            Parametre row = pList.Find(x => (int)x.parametreno == 20350);
            if (row != null)
            {
                _Silebilirmi = Tools.getbool(row.sonuc);
            }


            // Applied on every load, so the button is hidden unless the parameter resolves to
            // true.
            if (_Silebilirmi)
            {
                btnSil.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btnSil.Visibility = BarItemVisibility.Never;
            }
        }
        /// <summary>
        /// Posts the Aktif flag to the freight purchasing term list route: true fills the active
        /// grid, false fills the passive one. When the request fails it shows the warning and
        /// returns null, and the caller stores that null in its list field.
        /// </summary>
        public async Task<List<FreightPurchasingTermListDto>> GetAll(bool Aktif)
        {
            List<FreightPurchasingTermListDto> data = new List<FreightPurchasingTermListDto>();


            FreightPurchasingTermListParametreDto parameter = new FreightPurchasingTermListParametreDto
            {
                Aktif = Aktif
            };

            Result response = await ApiHelper.PostAsync(ApiRoutes.FreightPurchasingTerms.Get, parameter);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return null;
            }

            // Message holds the serialized DataResult, and only its Data list is returned.
            var data_result = JsonConvert.DeserializeObject<DataResult<List<FreightPurchasingTermListDto>>>(response.Message);
            data = data_result.Data;

            return data;
        }

        /// <summary>
        /// Shows the loading indicator, awaits the active list and rebinds the grid. Loading.Close
        /// is on the success path only, and errors are shown with their full exception text. btnSil
        /// also calls this with null arguments to reload the list after deleting.
        /// </summary>
        private async void btnListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                _dataFreightPurchasingTermList = new List<FreightPurchasingTermListDto>();
                _dataFreightPurchasingTermList = await GetAll(true);
                RefreshGridTMSDespatchList();
                Loading.Close();
                

            }
            catch (Exception Ex)
            {
                _tl.ShowErrorMessage(this, this.Text, Ex.ToString());
            }
        }

        /// <summary>
        /// Setting DataSource to null first forces the grid to drop its old binding before it
        /// attaches the new list instance.
        /// </summary>
        private void RefreshGridTMSDespatchList()
        {
            gridControlListAktif.DataSource = null;
            gridControlListAktif.DataSource = _dataFreightPurchasingTermList;
            if (!IsAppearanceExist)
            {
                gridViewListAktif.BestFitColumns();
            }

            // The CurrentAccountTitle column gets N2 numeric formatting and a Count summary, which
            // appears in the footer turned on in the designer.
            for (int i = 0; i < gridViewListAktif.Columns.Count; i++)
            {
                if (gridViewListAktif.Columns[i].FieldName == "CurrentAccountTitle")
                {
                    gridViewListAktif.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewListAktif.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewListAktif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                }
            }
        }
        /// <summary>
        /// Same rebind, best-fit and formatting steps as RefreshGridTMSDespatchList, applied to the
        /// passive grid and list.
        /// </summary>
        private void RefreshGridTMSDespatchPasifList()
        {
            gridControlListPasif.DataSource = null;
            gridControlListPasif.DataSource = _dataFreightPurchasingTermListPasif;
            if (!IsAppearanceExist)
            {
                gridViewListPasif.BestFitColumns();
            }

            for (int i = 0; i < gridViewListPasif.Columns.Count; i++)
            {
                if (gridViewListPasif.Columns[i].FieldName == "CurrentAccountTitle")
                {
                    gridViewListPasif.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewListPasif.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewListPasif.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                }
            }
        }
        /// <summary>
        /// PostEditor commits any open cell edit first. The form then opens the add form with no
        /// rows, maximized and modal, and any exception is swallowed.
        /// </summary>
        private void btnYeniKayit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridViewListAktif.PostEditor();
                FreightPurchasingTermListDto dr;
                dr = (FreightPurchasingTermListDto)gridViewListAktif.GetFocusedRow();

                frm_377_ValtavoNavlunAdd frm = new frm_377_ValtavoNavlunAdd();
                frm.WindowState = FormWindowState.Maximized;
                frm.ShowDialog();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Passive counterpart of btnListele_ItemClick, requesting GetAll(false) and rebinding the
        /// passive grid.
        /// </summary>
        private async void btnListelePasif_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                _dataFreightPurchasingTermListPasif = new List<FreightPurchasingTermListDto>();
                _dataFreightPurchasingTermListPasif = await GetAll(false);
                RefreshGridTMSDespatchPasifList();
                Loading.Close();
            }
            catch (Exception Ex)
            {
                _tl.ShowErrorMessage(this, this.Text, Ex.ToString());
            }
        }

        /// <summary>
        /// Paired with ribbon_SelectedPageChanged: each handler selects the matching page on the
        /// other control. Both change EndDate visibility on the active grid view only.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageAktif)
            {
                gridViewListAktif.Columns["EndDate"].VisibleIndex = -1;
                ribbon.SelectedPage = ribbonPage1;
            }
            else
            {
                // Index 1 puts EndDate in the second visible position of the active grid.
                gridViewListAktif.Columns["EndDate"].VisibleIndex = 1;
                ribbon.SelectedPage = ribbonPage2;
            }
        }

        /// <summary>
        /// Matches the ribbon page by its Name string, so any page other than "ribbonPage1" selects
        /// the passive tab.
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            if (ribbon.SelectedPage.Name == "ribbonPage1")
            {
                gridViewListAktif.Columns["EndDate"].VisibleIndex = -1;
                xtraTabControl1.SelectedTabPage = pageAktif;
            }
            else
            {
                gridViewListAktif.Columns["EndDate"].VisibleIndex = 1;
                xtraTabControl1.SelectedTabPage = pagePasif;
            }
        }

        /// <summary>
        /// Fetches the county list with id 0, stores it in counties and makes it the new source of
        /// the pickup county lookup. The parameters are not used in the shown body.
        /// </summary>
        private void County(int cityId, object countyId)
        {
            var responseCounty = ApiHelper.GetById(ApiRoutes.Counties.GetGridLookup, 0);
            if (!responseCounty.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, responseCounty.Message);
                return;
            }

            counties = JsonConvert.DeserializeObject<DataResult<List<CountyGridLookupViewModel>>>(responseCounty.Message).Data;
            // Because cmbYuklemeIlce is shared, this replaces the pickup county source in both
            // grids.
            cmbYuklemeIlce.DataSource = counties;
        }
        /// <summary>
        /// Delivery counterpart of County; it stores the list in deliveryCounties and rebinds
        /// cmbTeslimIlce.
        /// </summary>
        private void DeliveryCounty(int cityId, object countyId)
        {
            var responseCounty = ApiHelper.GetById(ApiRoutes.Counties.GetGridLookup, 0);
            if (!responseCounty.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, responseCounty.Message);
                return;
            }

            deliveryCounties = JsonConvert.DeserializeObject<DataResult<List<CountyGridLookupViewModel>>>(responseCounty.Message).Data;
            cmbTeslimIlce.DataSource = deliveryCounties;
        }








        #region GörünümButonları
        /// <summary>
        /// Deletes the active grid's layout file if it exists. The grid on screen and
        /// IsAppearanceExist are left unchanged, so the default layout appears only the next time
        /// the form is built.
        /// </summary>
        private void btngorunumSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //Aktif Grid
                string xmlName = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewListAktif.Name + ".xml";
                if (File.Exists(xmlName))
                {
                    File.Delete(xmlName);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Writes the active grid's current layout to the per-user file that the constructor and
        /// Load restore from.
        /// </summary>
        private void btngorunumkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //Aktif Grid
                string xmlName = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewListAktif.Name + ".xml";
                gridViewListAktif.SaveLayoutToXml(xmlName);
                _tl.ShowInformationMessage(this, this.Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Writes the passive grid's layout using the same naming scheme, with the passive view's
        /// name as the last part.
        /// </summary>
        private void btngorunumPasifkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //Pasif Grid
                string xmlName = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewListPasif.Name + ".xml";
                gridViewListPasif.SaveLayoutToXml(xmlName);
                _tl.ShowInformationMessage(this, this.Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Removes the passive grid's layout file, if present. Errors are swallowed, as in the
        /// other layout buttons.
        /// </summary>
        private void btngorunumPasifSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //Pasif Grid
                string xmlName = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewListPasif.Name + ".xml";
                if (File.Exists(xmlName))
                {
                    File.Delete(xmlName);
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        /// <summary>
        /// Passes every row whose Sec is true to the add form. An empty list is passed when nothing
        /// is ticked.
        /// </summary>
        private void btnDüzenle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridViewListAktif.PostEditor();
                FreightPurchasingTermListDto dr;
                dr = (FreightPurchasingTermListDto)gridViewListAktif.GetFocusedRow();
                // SetRowCellValue and the Sec editor write into these same DTO objects, which is
                // why filtering the list here sees the ticks made in the grid.
                frm_377_ValtavoNavlunAdd frm = new frm_377_ValtavoNavlunAdd(_dataFreightPurchasingTermList.Where(x => x.Sec).ToList());
                frm.WindowState = FormWindowState.Maximized;
                frm.ShowDialog();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Ticks every row the view currently shows. RowCount counts rows that pass the auto filter
        /// row, so rows hidden by a filter keep their value.
        /// </summary>
        private void btnHepsi_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewListAktif.PostEditor();
            for (int i = 0; i < gridViewListAktif.RowCount; i++)
            {
                gridViewListAktif.SetRowCellValue(i, "Sec", true);
            }
            // Rebinds the grid so the changed Sec values are redrawn, and reapplies the column
            // formatting.
            RefreshGridTMSDespatchList();
        }

        private void btnHicBiri_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewListAktif.PostEditor();
            for (int i = 0; i < gridViewListAktif.RowCount; i++)
            {
                gridViewListAktif.SetRowCellValue(i, "Sec", false);
            }
            RefreshGridTMSDespatchList();
        }

        /// <summary>
        /// Inverts Sec per visible row. The cell value is read through Tools.getbool before it is
        /// negated.
        /// </summary>
        private void btnTersi_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewListAktif.PostEditor();
            for (int i = 0; i < gridViewListAktif.RowCount; i++)
            {
                gridViewListAktif.SetRowCellValue(i, "Sec", !Tools.getbool(gridViewListAktif.GetRowCellValue(i, "Sec")));
            }
            RefreshGridTMSDespatchList();
        }

        /// <summary>
        /// Exports the active grid as .xls in WYSIWYG mode, so the file follows what the view
        /// shows, including filters and formatting. Cancelling the dialog skips the export.
        /// </summary>
        private void btnExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel|*.xls";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string file = "";
                    file = sfd.FileName;
                    DevExpress.XtraPrinting.XlsExportOptionsEx exportOptionsEx = new DevExpress.XtraPrinting.XlsExportOptionsEx();
                    exportOptionsEx.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    exportOptionsEx.SheetName = "ÖRNEK YAZILIM";
                    // Turning off print auto width keeps the grid's own column widths instead of
                    // squeezing the columns to page width.
                    gridViewListAktif.OptionsPrint.AutoWidth = false;
                    this.gridViewListAktif.ExportToXls(file, exportOptionsEx);

                    DialogResult dialogResult = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // Opens the saved file with the program Windows associates with .xls.
                        System.Diagnostics.Process.Start(file);
                    }
                }
                sfd.Dispose();
            }
            catch (Exception Ex)
            {
                _tl.ShowErrorMessage(this, this.Text, Ex.ToString());
            }
        }

        /// <summary>
        /// Same export flow as btnExcel_ItemClick, applied to the passive grid.
        /// </summary>
        private void btnExcelPasif_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel|*.xls";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string file = "";
                    file = sfd.FileName;
                    DevExpress.XtraPrinting.XlsExportOptionsEx exportOptionsEx = new DevExpress.XtraPrinting.XlsExportOptionsEx();
                    exportOptionsEx.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    exportOptionsEx.SheetName = "ÖRNEK YAZILIM";
                    gridViewListPasif.OptionsPrint.AutoWidth = false;
                    this.gridViewListPasif.ExportToXls(file, exportOptionsEx);

                    DialogResult dialogResult = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(file);
                    }
                }
                sfd.Dispose();
            }
            catch (Exception Ex)
            {
                _tl.ShowErrorMessage(this, this.Text, Ex.ToString());
            }
        }

        /// <summary>
        /// Deletes every ticked row of the active list after confirmation, one awaited request at a
        /// time. On the first failure it shows the response and stops, so rows deleted before it
        /// stay deleted and the list is not reloaded.
        /// </summary>
        private async void btnSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Button2 makes No the default answer, so pressing Enter cancels the deletion.
                if (XtraMessageBox.Show(InformationMessage.RowWillBeDeleted + Environment.NewLine + InformationMessage.DoYouApprove, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                gridViewListAktif.PostEditor();
                foreach (FreightPurchasingTermListDto item in _dataFreightPurchasingTermList.Where(x => x.Sec))
                {







                    // Each request carries the row Id and the session user id converted with
                    // Tools.Tamsayi.
                    FreightPurchasingTermParametreDto parameter = new FreightPurchasingTermParametreDto
                    {
                        Id = item.Id,
                        UserId = Tools.Tamsayi(Utilities.Oturum.o.session.userid)
                    };

                    Result response = await ApiHelper.PostAsync(ApiRoutes.FreightPurchasingTerms.DeleteFreightPurchasingTerm, parameter);
                    if (!response.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, response);
                        return;
                    }
                    Loading.Close();
                }
                _tl.ShowInformationMessage(this, this.Text, InformationMessage.DeleteCompleted);
                // Reloads the active list from the API so deleted rows disappear and the Sec ticks
                // are cleared.
                btnListele_ItemClick(null, null);
            }
            catch (Exception Ex)
            {
                _tl.ShowErrorMessage(this, this.Text, Ex.ToString());
            }
        }
    }
}
