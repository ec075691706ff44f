/*
 * Loads despatch rows (TMSDespatchListDto) from the API using the filter panel and shows them in
 * gridViewTMSDespatchList, then runs per-row or multi-row actions against that grid. Those actions
 * are detail, delete, date-change request, working-type change, empty despatch, estimated arrival
 * time and period lock or unlock. On Load the form seeds the date range, restores the saved grid
 * layout, runs SetParameters, and then starts SetGrid without awaiting it. SetParameters reads
 * menu 241's parameters and decides which ribbon buttons and groups are visible. SetGrid fills the
 * lookups, the working-type list and the change-reason list. _dataTMSDespatchList is shared by
 * every action: listing replaces it, the select buttons write IsSelected into it, and
 * TMSDespatchLock reads it back. Most handlers report API failures with a warning and report
 * exceptions through _tl.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using ZallaNix.Sistem.Operasyonlar;
using ZallaNix.TMS.Operasyonlar;
using Newtonsoft.Json;
using System.IO;
using System.Diagnostics;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using static JalmeRia.Params;
using Reel.Core.Constants;
using Reel.Entities.Dtos.CurrentAccounts;
using Reel.Entities.ViewModels.VehicleWorkingTypeViewModels;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.TMSVehicleRequests;
using BririLix.SharedForms;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Concrete;
using Reel.Entities.Enums;
using TeldaRia;
using BririLix.TMS.Operasyon;

using BririLix.Sistem;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;

namespace BririLix.TMS.Operasyon
{
    public partial class frm_241_SeferListesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Set in SetParameters from menu parameter 10038 and decides whether btnSeferSil is shown;
        /// it stays false if that parameter is absent.
        /// </summary>
        private bool _seferSilebilirmi;

        /// <summary>
        /// Filled from parameter 20325; when true, btnVehicleWorkingType is shown.
        /// </summary>
        private bool _AracYonetim;
        /// <summary>
        /// Filled from parameter 20332; when true, btnCreateEmptyDespatch is shown, and its Enabled
        /// state then follows the focused row.
        /// </summary>
        private bool _BosSeferAcabilir;
        /// <summary>
        /// Text value of parameter 10037, kept as read by SetParameters.
        /// </summary>
        private string _Projects;
        /// <summary>
        /// Text value of parameter 10036, kept as read by SetParameters.
        /// </summary>
        private string _CurrentAccounts;

        /// <summary>
        /// Message helper used for warning, information and error boxes throughout the form.
        /// </summary>
        BririLix.Sistem.Tools _tl;

        /// <summary>
        /// Data source of the despatch grid. btnListele replaces it with a new list, so code that
        /// holds the old reference does not see new rows. IsSelected flags set through the grid
        /// live on these objects.
        /// </summary>
        private List<TMSDespatchListDto> _dataTMSDespatchList;
        /// <summary>
        /// Built once in the constructor with the session; SetParameters reads menu 241's
        /// parameters through it.
        /// </summary>
        public mdlparametreler _mdlparametreler;
        /// <summary>
        /// Built once in the constructor with the session; SetGrid loads the change-reason list
        /// through it.
        /// </summary>
        public mdl_241 _mdl241;
        /// <summary>
        /// Working types from the API, bound to chkWorkingTypes and offered in the input box of
        /// btnVehicleWorkingType.
        /// </summary>
        private List<VehicleWorkingTypeListDto> _datavehicleWorkingTypes;

        /// <summary>
        /// Filled from parameter 20351. While false, RefreshGridTMSDespatchList clears
        /// FreightAmount on every listed row.
        /// </summary>
        private bool _GiderGörebilsinmi;
        /// <summary>
        /// Filled from parameter 20376; shows or hides the ribbonPageDonem group.
        /// </summary>
        private bool _DonemAcmaKapama;
        /// <summary>
        /// Semicolon-separated user codes taken from parameter 20377.
        /// </summary>
        private string _DonemKullanicilar;
        /// <summary>
        /// Becomes true only on the branch where ribbonPageDonem is hidden and the session's
        /// userkod equals one entry of _DonemKullanicilar.
        /// </summary>
        private bool _DonemKullanicilarAktif;

        /// <summary>
        /// Used both as the menu number for parameter lookup and as the prefix of the per-user
        /// layout file name.
        /// </summary>
        private int _menuNo = 241;
        /// <summary>
        /// True when a saved layout file existed at Load; it stops RefreshGridTMSDespatchList from
        /// best-fitting columns and overwriting the saved widths.
        /// </summary>
        private bool IsAppearanceExist = false;

        /// <summary>
        /// Sets up the ribbon and the data modules, binds an empty list so the grid has columns,
        /// and tries to restore the user's saved layout before the form is shown.
        /// </summary>
        public frm_241_SeferListesi()
        {
            InitializeComponent();
            ribbon.Manager.UseF10KeyForMenu = false;
            _tl = new BririLix.Sistem.Tools();
            _mdl241 = new mdl_241(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            _mdlparametreler = new mdlparametreler(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            ribbon.Manager.UseF10KeyForMenu = false;
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersMode = ShowPageHeadersMode.Show;
            ribbon.AllowMinimizeRibbon = false;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;

            _datavehicleWorkingTypes = new List<VehicleWorkingTypeListDto>();

            _dataTMSDespatchList = new List<TMSDespatchListDto>();
            // Binding the empty list and then populating columns gives the view its column set, so
            // the restored layout has columns to apply to.
            gridControlTMSDespatchList.DataSource = _dataTMSDespatchList;
            gridViewTMSDespatchList.PopulateColumns();

            // Permission flags start false, so every gated button stays hidden unless
            // SetParameters finds a parameter that enables it.
            _seferSilebilirmi = false;
            _AracYonetim = false;
            _BosSeferAcabilir = false;
            _GiderGörebilsinmi = false;
            try
            {
                // Builds the per-user layout path as
                // LayOutFolder\241_<userid>_gridViewTMSDespatchList.xml. For userid 7 the file
                // name is 241_7_gridViewTMSDespatchList.xml; save, delete and Load use the same
                // pattern.
                string layOutPath = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewTMSDespatchList.Name + ".xml";

                // Any exception from the restore is caught and ignored, so the form still opens
                // with default columns.
                gridViewTMSDespatchList.RestoreLayoutFromXml(layOutPath);

            }
            catch (Exception ex)
            {


            }
        }
        /// <summary>
        /// Rebinds the grid to the current list and applies the display rules that depend on the
        /// session's permissions.
        /// </summary>
        private void RefreshGridTMSDespatchList()
        {
            // Setting the source to null first forces a full rebind, which is needed after
            // btnListele assigns a new list object to the field.
            gridControlTMSDespatchList.DataSource = null;
            gridControlTMSDespatchList.DataSource = _dataTMSDespatchList;

            // Columns are best-fitted only when no saved layout was found, so a user's saved
            // widths are kept.
            if (!IsAppearanceExist)
            {
                gridViewTMSDespatchList.BestFitColumns();
            }
            // The rows are the same objects the grid is bound to, so nulling FreightAmount here
            // hides the amount in the grid and in any Excel export.
            if (!_GiderGörebilsinmi)
            {
                foreach (var item in _dataTMSDespatchList)
                {
                    item.FreightAmount = null;
                }
            }
            // Scans the columns by field name; only a column bound to "Customer" gets the numeric
            // N2 format and a Count summary in the footer.
            for (int i = 0; i < gridViewTMSDespatchList.Columns.Count; i++)
            {
                if (gridViewTMSDespatchList.Columns[i].FieldName == "Customer")
                {
                    gridViewTMSDespatchList.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewTMSDespatchList.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewTMSDespatchList.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                }
            }

        }
        /// <summary>
        /// Reloads the grid from the API with the current filters and shows the elapsed time and
        /// start time in the status bar.
        /// </summary>
        private async void btnListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Disabling the button keeps a second click from starting an overlapping load
                // while the await is pending; both the success path and the catch path enable it
                // again.
                btnListele.Enabled = false;
                Stopwatch watch = Stopwatch.StartNew();
                this.lblTimer.Caption = string.Empty;
                this.lblTimer.Visibility = BarItemVisibility.Never;
                // Captured before the request, so the status text shows when the listing started,
                // not when it finished.
                var Zaman = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                _dataTMSDespatchList = new List<TMSDespatchListDto>();
                // GetAll returns null after a failed call; the coalesce turns that into an empty
                // list, so the grid is cleared instead of keeping stale rows.
                _dataTMSDespatchList = await GetAll() ?? new List<TMSDespatchListDto>();
                RefreshGridTMSDespatchList();
                watch.Stop();
                this.lblTimer.Visibility = BarItemVisibility.Always;
                // For a load that took 1.234 seconds, the caption starts with "1.23 s " and then
                // the start time captured above.
                this.lblTimer.Caption = watch.Elapsed.TotalSeconds.ToString("N2") + " s " + Zaman;
                BririLix.SharedForms.Loading.Close();
                btnListele.Enabled = true;
            }
            catch (Exception ex)
            {
                btnListele.Enabled = true;
                Loading.Close();
                this._tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Builds the filter parameter from the panel controls, posts it to the GetAll route, and
        /// returns the Data list from the DataResult envelope, or null after a failed call.
        /// </summary>
        public async Task<List<TMSDespatchListDto>> GetAll()
        {
            List<int> workingTypes = new List<int>();
            // Only checked items are sent; when nothing is checked, WorkingTypesId is an empty
            // list.
            foreach (var workingType in chkWorkingTypes.Properties.Items.Where(x => x.CheckState == CheckState.Checked))
            {
                // Each checked item's Value is the VehicleWorkingTypeId bound in SetGrid,
                // converted to int.
                workingTypes.Add(TeldaRia.Tools.Tamsayi(workingType.Value));
            }

            var data = new List<TMSDespatchListDto>();
            // Dates are sent as date parts only; each lookup's EditValue goes through Tamsayi and
            // the radio value through getstring.
            var parameter = new TMSDespatchListParameterDto()
            {
                StartDate = dtIlkTarih.DateTime.Date,
                EndDate = dtSonTarih.DateTime.Date,
                UserId = Utilities.Oturum.o.session.userid,
                WorkingTypesId = workingTypes,
                CustomerId = TeldaRia.Tools.Tamsayi(gridLookupMusteri.EditValue),
                SupplierId = TeldaRia.Tools.Tamsayi(gridLookupTedarikciList.EditValue),
                DriverId = TeldaRia.Tools.Tamsayi(gridLookupSürücü.EditValue),
                TMSDespatchId = TeldaRia.Tools.Tamsayi(gridLookupSeferListesi.EditValue),
                DocumentPrint = TeldaRia.Tools.getstring(radioSeferHesapOzeti.EditValue),
                VehicleId = TeldaRia.Tools.Tamsayi(gridLookupPlaka.EditValue)
            };

            var response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.GetAll, parameter);
            if (!response.Success)
            {
                // The failure message is shown here, so the caller only has to handle the null
                // return.
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return null;
            }
            // The response body arrives in Message and is read as a DataResult wrapping the list.
            var dataRes = JsonConvert.DeserializeObject<DataResult<List<TMSDespatchListDto>>>(response.Message);
            data = dataRes.Data;
            return data;
        }

        /// <summary>
        /// Opens the detail form, maximised and modal, for the focused row's TMSDespatchId; without
        /// a focused row it does nothing.
        /// </summary>
        private void btnSeferDetay_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridViewTMSDespatchList.FocusedRowHandle < 0) return;

                TMSDespatchListDto row = (TMSDespatchListDto)gridViewTMSDespatchList.GetFocusedRow();
                frm_241_SeferDetay frm = new frm_241_SeferDetay(row.TMSDespatchId);
                frm.WindowState = FormWindowState.Maximized;
                frm.ShowDialog();

            }
            catch (Exception ex)
            {


            }
        }

        private void btnPaymentRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void gridControlTMSDespatchList_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Seeds the filters, restores the layout and records whether it exists, then applies the
        /// permissions and fills the lookups.
        /// </summary>
        private async void frm_241_SeferListesi_Load(object sender, EventArgs e)
        {
            // The date range is set from today's date through AyinIlkGunu and AyinSonGunu, so a
            // first Listele has a range without user input.
            dtIlkTarih.EditValue = TeldaRia.Tools.AyinIlkGunu(DateTime.Now.Date);
            dtSonTarih.EditValue = TeldaRia.Tools.AyinSonGunu(DateTime.Now.Date);
            dtIlkTarih.Select();
            // Selects the first radio item, the one captioned Hepsi.
            radioSeferHesapOzeti.SelectedIndex = 0;
            try
            {
                // The flag is reset and set again only after the restore call; if the restore
                // throws, it stays false and columns are best-fitted on listing.
                IsAppearanceExist = false;
                string FileName = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewTMSDespatchList.Name + ".xml";

                gridViewTMSDespatchList.RestoreLayoutFromXml(FileName);
                if (File.Exists(FileName))
                {
                    IsAppearanceExist = true;
                }
            }
            catch (Exception ex)
            {

            }

            // SetParameters runs to completion first. SetGrid is async void and is not awaited, so
            // Load returns while the lookups are still loading.
            SetParameters();
            SetGrid();
        }
        /// <summary>
        /// Fills the filter lookups, the working-type checklist and the change-reason lookup.
        /// Exceptions are caught inside because callers cannot await an async void method.
        /// </summary>
        private async void SetGrid()
        {
            try
            {
                // Each lookup is initialised before its list is fetched; the fetches are awaited
                // one after another.
                gridLookupMusteri.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor, false);
                gridLookupTedarikciList.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor, false);
                gridLookupSürücü.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor, false);
                gridLookupSeferListesi.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor, false);
                gridLookupPlaka.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor, false);
                await gridLookupPlaka.GetPlakaList();
                await gridLookupSeferListesi.GetTMSDespatchList();
                await gridLookupSürücü.GetDriver();
                await gridLookupTedarikciList.GetCurrentAccounts(CurrentAccountTypes.Supplier);
                await gridLookupMusteri.GetCurrentAccounts(CurrentAccountTypes.Customer);
                // This call is synchronous, unlike the awaited lookup loads above, and blocks
                // until the working types arrive.
                var responseWork = ApiHelper.Get(ApiRoutes.VehicleWorkingTypes.Get);
                if (!responseWork.Success)
                {
                    this._tl.ShowWarningMessage(this, this.Text, responseWork);
                }
                _datavehicleWorkingTypes = new List<VehicleWorkingTypeListDto>();
                _datavehicleWorkingTypes = JsonConvert.DeserializeObject<DataResult<List<VehicleWorkingTypeListDto>>>(responseWork.Message).Data;
                // Items are cleared before rebinding so the checklist holds only entries from the
                // new data source; GetAll later reads their CheckState and Value.
                chkWorkingTypes.Properties.Items.Clear();
                chkWorkingTypes.Properties.DataSource = null;
                chkWorkingTypes.Properties.DataSource = _datavehicleWorkingTypes;
                chkWorkingTypes.Properties.DisplayMember = "VehicleWorkingTypeName";
                chkWorkingTypes.Properties.ValueMember = "VehicleWorkingTypeId";


                // The date-change panel stays hidden until btnSeferTarihDegisikligi shows it for a
                // focused row.
                dockSeferDegisikligi.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                // On failure the form is disabled while the message is shown and enabled again
                // afterwards; the return skips the reason list and the second working-type fetch.
                DefaultReturn sorg = _mdl241.DegisiklikTalebiListele();
                if (!sorg.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();

                    this.Enabled = false;

                    _tl.MesajGoster(this.Text, sorg.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    this.Enabled = true;
                    return;
                }

                DataTable dt = new DataTable();
                // The result text is JSON for a table with Name and Id columns, used as the
                // display and value members below.
                dt = JsonConvert.DeserializeObject<DataTable>(sorg.Sonuc);
                this.gridLookUpDegissiklikSebebi.Properties.DataSource = dt;
                this.gridLookUpDegissiklikSebebi.Properties.DisplayMember = "Name";
                this.gridLookUpDegissiklikSebebi.Properties.ValueMember = "Id";
                // The placeholder text leaves EditValue without a numeric Id, so btnTalepEt's
                // check that Tamsayi of EditValue is 0 asks the user to choose a reason.
                this.gridLookUpDegissiklikSebebi.Text = "Seçiniz...";

                // Working types are fetched again and replace the list used by
                // btnVehicleWorkingType's input box; if this fetch fails, a warning is shown and
                // the list from the first fetch is kept.
                var responseWorkingType = ApiHelper.Get(ApiRoutes.VehicleWorkingTypes.Get);
                if (!responseWorkingType.Success)
                {
                    this._tl.ShowWarningMessage(this, this.Text, responseWorkingType.Message);
                    return;
                }
                _datavehicleWorkingTypes = JsonConvert.DeserializeObject<DataResult<List<VehicleWorkingTypeListDto>>>(responseWorkingType.Message).Data;

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Reads menu 241's parameters as a JSON list and looks each one up by parametreno. A
        /// parameter that is not present leaves its field unchanged, so it stays at false or null
        /// from construction.
        /// </summary>
        private void SetParameters()
        {
            List<JalmeRia.Params.Parametre> parametres = JsonConvert.DeserializeObject<List<JalmeRia.Params.Parametre>>(_mdlparametreler.MenuParametreleri(_menuNo).Sonuc);
            // Find returns null when no entry has that number, which is why every lookup below is
            // null-checked.
            Parametre itmSeferSilebilirmi = parametres.Find(x => (int)x.parametreno == 10038);

            if (itmSeferSilebilirmi != null)
            {
                _seferSilebilirmi = TeldaRia.Tools.getbool(itmSeferSilebilirmi.sonuc);
            }
            Parametre TMSGiderGörebilsinmi = parametres.Find(x => (int)x.parametreno == 20351);
            if (TMSGiderGörebilsinmi != null)
            {
                _GiderGörebilsinmi = TeldaRia.Tools.getbool(TMSGiderGörebilsinmi.sonuc);

            }
            Parametre DonemKullanicilari = parametres.Find(x => (int)x.parametreno == 20377);
            if (DonemKullanicilari != null)
            {
                _DonemKullanicilar = TeldaRia.Tools.getstring(DonemKullanicilari.sonuc);

            }
            Parametre DonemAcmakapama = parametres.Find(x => (int)x.parametreno == 20376);
            if (DonemAcmakapama != null)
            {
                _DonemAcmaKapama = TeldaRia.Tools.getbool(DonemAcmakapama.sonuc);

            }
            // The Donem group is visible only when parameter 20376 is true; the user-list scan
            // runs only on the hidden branch.
            if (_DonemAcmaKapama)
            {
                this.ribbonPageDonem.Visible = true;
            }
            else
            {
                this.ribbonPageDonem.Visible = false;
                _DonemKullanicilarAktif = false;
                // getstring is applied before the split because _DonemKullanicilar stays null when
                // parameter 20377 is absent.
                string[] UserList = TeldaRia.Tools.getstring(_DonemKullanicilar).Split(';');
                if (UserList.Length > 0)
                {
                    foreach (string user in UserList)
                    {
                        // Each entry must equal userkod exactly; with "AB;CD" and userkod "CD",
                        // the second entry matches and the flag becomes true.
                        if (TeldaRia.Tools.getstring(user) == TeldaRia.Utilities.Oturum.o.session.userkod)
                        {
                            _DonemKullanicilarAktif = true;

                        }

                    }


                }

            }
            Parametre itmAracYonetim = parametres.Find(x => (int)x.parametreno == 20325);

            if (itmAracYonetim != null)
            {
                _AracYonetim = TeldaRia.Tools.getbool(itmAracYonetim.sonuc);
            }
            Parametre itmCurrentAccounts = parametres.Find(x => (int)x.parametreno == 10036);

            if (itmCurrentAccounts != null)
            {
                _CurrentAccounts = TeldaRia.Tools.getstring(itmCurrentAccounts.sonuc);
            }
            Parametre itmProjects = parametres.Find(x => (int)x.parametreno == 10037);

            if (itmProjects != null)
            {
                _Projects = TeldaRia.Tools.getstring(itmProjects.sonuc);
            }

            Parametre itmBosSeferAcabilir = parametres.Find(x => (int)x.parametreno == 20332);

            if (itmBosSeferAcabilir != null)
            {
                _BosSeferAcabilir = TeldaRia.Tools.getbool(itmBosSeferAcabilir.sonuc);
            }

            // Each gated button is set to Always or Never explicitly, so every call leaves its
            // visibility matching the current flag.
            if (this._BosSeferAcabilir)
            {
                btnCreateEmptyDespatch.Visibility = BarItemVisibility.Always;

            }
            else
            {
                btnCreateEmptyDespatch.Visibility = BarItemVisibility.Never;
            }


            if (this._AracYonetim)
            {
                btnVehicleWorkingType.Visibility = BarItemVisibility.Always;

            }
            else
            {
                btnVehicleWorkingType.Visibility = BarItemVisibility.Never;

            }


            if (this._seferSilebilirmi)
            {
                btnSeferSil.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btnSeferSil.Visibility = BarItemVisibility.Never;
            }
        }



        /// <summary>
        /// Exports the grid as the user sees it to an .xls file and offers to open it.
        /// </summary>
        private void btnxls_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Excel|*.xls";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string path = "";
                    // The extension is appended to the name returned by the dialog.
                    path = saveFileDialog1.FileName + ".xls";

                    XlsExportOptionsEx exportOptions = new XlsExportOptionsEx();
                    // WYSIWYG export writes the view as displayed, so the current filters, layout
                    // and cleared FreightAmount values carry over.
                    exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    exportOptions.SheetName = "ÖRNEK YAZILIM";
                    // Turning off print auto-width keeps the exported column widths the same as on
                    // screen.
                    gridViewTMSDespatchList.OptionsPrint.AutoWidth = false;
                    gridViewTMSDespatchList.ExportToXls(path, exportOptions);




                    DialogResult soru = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (soru == DialogResult.Yes)
                    {
                        // The file is opened only if the user answers Yes.
                        Process.Start(path);
                    }

                }
                saveFileDialog1.Dispose();
            }
            catch (Exception hata)
            {
                _tl.ShowErrorMessage(this, this.Text, hata.ToString());
            }
        }

        /// <summary>
        /// Same flow as btnxls_ItemClick, using the .xlsx format and XlsxExportOptionsEx.
        /// </summary>
        private void btnxlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Excel|*.xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string path = "";
                    path = saveFileDialog1.FileName + ".xlsx";

                    XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx();
                    exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    exportOptions.SheetName = "ÖRNEK YAZILIM";
                    gridViewTMSDespatchList.OptionsPrint.AutoWidth = false;
                    gridViewTMSDespatchList.ExportToXlsx(path, exportOptions);




                    DialogResult soru = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (soru == DialogResult.Yes)
                    {
                        Process.Start(path);
                    }

                }
                saveFileDialog1.Dispose();
            }
            catch (Exception hata)
            {
                _tl.ShowErrorMessage(this, this.Text, hata.ToString());
            }
        }

        /// <summary>
        /// Saves the grid layout to the same per-user path that the constructor and Load restore
        /// from, so it applies the next time the form opens.
        /// </summary>
        private void btngorunumkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var layOutPath = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewTMSDespatchList.Name + ".xml";
                gridViewTMSDespatchList.SaveLayoutToXml(layOutPath);
                _tl.ShowInformationMessage(this, this.Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception ex)
            {


            }
        }

        /// <summary>
        /// Deletes the per-user layout file if it exists. The open grid keeps its current layout
        /// and IsAppearanceExist is not changed, so the effect shows only after the form is
        /// reopened.
        /// </summary>
        private void btngorunumSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var layOutPath = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewTMSDespatchList.Name + ".xml";

                if (File.Exists(layOutPath))
                {
                    File.Delete(layOutPath);


                }
            }
            catch (Exception ex)
            {


            }
        }

        /// <summary>
        /// Asks for confirmation with No as the default button, deletes the focused despatch
        /// through the API, and then relists.
        /// </summary>
        private async void btnSeferSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DialogResult asama = XtraMessageBox.Show(Reel.Core.Constants.Messages.InformationMessage.RowWillBeDeleted + Environment.NewLine +
                                                                     Reel.Core.Constants.Messages.InformationMessage.DoYouApprove,
                                                                     this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (asama == DialogResult.No)
                    return;
                // The cast assumes a focused row. A null row throws, and the exception is reported
                // by the catch below.
                TMSDespatchListDto row = (TMSDespatchListDto)gridViewTMSDespatchList.GetFocusedRow();
                // When TMSDespatchId is not positive, no request is sent, but the completion
                // message and the relist below still run.
                if (row.TMSDespatchId > 0)
                {
                    var parameter = new TMSDespatchDeleteParameterDto
                    {
                        TMSDespatchId = row.TMSDespatchId
                    };
                    var response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.DeleteDespatch, parameter);
                    if (!response.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, response);
                        return;
                    }
                    Loading.Close();
                }
                _tl.ShowInformationMessage(this, this.Text, Reel.Core.Constants.Messages.InformationMessage.DeleteCompleted);
                // Calls the listing handler directly; that handler does not use its sender or
                // event arguments, so nulls are accepted.
                btnListele_ItemClick(null, null);
            }
            catch (Exception hata)
            {
                _tl.ShowErrorMessage(this,this.Text, hata.ToString());
            }
        }

        /// <summary>
        /// Shows the floating date-change panel labelled with the focused row's DocumentNo, or asks
        /// the user to choose a despatch when the row's id is not positive.
        /// </summary>
        private void btnSeferTarihDegisikligi_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                TMSDespatchListDto row = (TMSDespatchListDto)gridViewTMSDespatchList.GetFocusedRow();
                if (row.TMSDespatchId > 0)
                {
                    // Only the label is filled here; btnTalepEt reads the focused row again, so
                    // whichever row has focus when Talep Et is pressed is the one submitted.
                    this.lblseferNo.Text = row.DocumentNo;
                    dockSeferDegisikligi.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

                }
                else
                {
                    _tl.ShowInformationMessage(this, this.Text, "Sefer Seçiniz !");
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Validates the requested date and reason, posts a date-change record for the focused
        /// despatch, then clears and hides the panel.
        /// </summary>
        private async void btnTalepEt_Click(object sender, EventArgs e)
        {
            try
            {

                if (this.dtIstenilenSeferTarihi.EditValue == null)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Değiştirilcek Sefer  Tarihi Zorunlu!");
                    this.dtIstenilenSeferTarihi.Focus();
                    return;
                }
                // A reason counts as chosen only when Tamsayi of the lookup's EditValue is
                // non-zero.
                if (TeldaRia.Tools.Tamsayi(this.gridLookUpDegissiklikSebebi.EditValue) == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Sebeb Zorunlu!");
                    this.gridLookUpDegissiklikSebebi.Focus();
                    return;
                }
                TMSDespatchListDto row = (TMSDespatchListDto)gridViewTMSDespatchList.GetFocusedRow();
                if (row.TMSDespatchId > 0)
                {
                    var model = new TMSDespachDateChange();
                    model.CreatedBy = TeldaRia.Utilities.Oturum.o.session.userid;
                    model.TMSDespatchId = row.TMSDespatchId;
                    model.CreatedDate = DateTime.Now;
                    model.Description = TeldaRia.Tools.getstring(this.txtAciklama.Text);
                    // Reason receives the lookup's display text, not its Id.
                    model.Reason = TeldaRia.Tools.getstring(this.gridLookUpDegissiklikSebebi.Text);
                    model.StatuDescription = "";
                    model.StatuTypeId = 0;
                    // Only the date part of the chosen value is sent.
                    model.TransactionDate = this.dtIstenilenSeferTarihi.DateTime.Date;

                    var response = await ApiHelper.PostAsync(ApiRoutes.TMSDespachDateChanges.Add, model);
                    if (!response.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, response.Message);
                        return;
                    }
                    // The inputs are cleared only after a successful post, so after a failure the
                    // user can correct them and retry.
                    this.txtAciklama.Text = string.Empty;
                    this.dtIstenilenSeferTarihi.EditValue = null;
                    this.gridLookUpDegissiklikSebebi.Text = string.Empty;
                    dockSeferDegisikligi.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    Loading.Close();
                }
                // Reached also when TMSDespatchId is not positive, in which case nothing was
                // posted.
                _tl.ShowInformationMessage(this, this.Text, Reel.Core.Constants.Messages.InformationMessage.SaveCompleted);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }

        }

        private void txtDegisiklikSebebi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prompts for a working type with a lookup bound to _datavehicleWorkingTypes and posts the
        /// chosen id for the focused despatch; the grid is not relisted afterwards.
        /// </summary>
        private async void btnVehicleWorkingType_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (this.gridViewTMSDespatchList.FocusedRowHandle < 0) return;
                TMSDespatchListDto row = (TMSDespatchListDto)gridViewTMSDespatchList.GetFocusedRow();

                var args = new DevExpress.XtraEditors.XtraInputBoxArgs();
                // set required Input Box options
                args.Caption = this.Text;
                args.Prompt = "Araç Çalışma Tipi";
                args.DefaultButtonIndex = 0;

                // The popup shows names but returns the VehicleWorkingTypeId value member, which
                // is converted with Tamsayi below.
                DevExpress.XtraEditors.GridLookUpEdit editor = new DevExpress.XtraEditors.GridLookUpEdit();
                editor.Properties.DataSource = _datavehicleWorkingTypes;
                editor.Properties.PopulateViewColumns();
                editor.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                editor.Properties.ValueMember = "VehicleWorkingTypeId";
                editor.Properties.DisplayMember = "VehicleWorkingTypeName";
                editor.Properties.NullText = "Seçiniz..";

                args.Editor = editor;
                // set a default response
                args.DefaultResponse = null;
                var statu = DevExpress.XtraEditors.XtraInputBox.Show(args);
                if (statu == null)
                    return;

                var parameter = new TMSDespatchWorkingTypeUpdateDto
                {
                    CreatedBy = Utilities.Oturum.o.session.userid,
                    VehicleWorkingTypeId = TeldaRia.Tools.Tamsayi(statu),
                    TMSDespatchId = row.TMSDespatchId,
                };

                var response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.UpdateWorkingType, parameter);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, response.Message);
                    return;
                }
                _tl.ShowInformationMessage(this, this.Text, Reel.Core.Constants.Messages.InformationMessage.SaveCompleted);


            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());

            }
        }

        /// <summary>
        /// After the server accepts the focused row's despatch and vehicle pair, opens
        /// frm_241_BosSefer modally with that row.
        /// </summary>
        private async void btnCreateEmptyDespatch_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (this.gridViewTMSDespatchList.FocusedRowHandle < 0) return;
                TMSDespatchListDto row = (TMSDespatchListDto)gridViewTMSDespatchList.GetFocusedRow();
                var parameter = new VehicleLastDespatchParameterDto
                {
                    TMSDespatchId = row.TMSDespatchId,
                    VehicleId =  row.VehicleId
                };
                // The form opens only when this check succeeds; otherwise the server's reply is
                // shown as a warning.
                var response = await ApiHelper.PostAsync(ApiRoutes.TMSVehicleRequests.CheckLastDespatchByVehicle, parameter);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, response);
                    return;
                }
                frm_241_BosSefer _frm241bosSefer = new frm_241_BosSefer(row);
                _frm241bosSefer.StartPosition = FormStartPosition.CenterParent;
                _frm241bosSefer.ShowDialog();

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());

            }
        }

        /// <summary>
        /// Enables or disables row-dependent ribbon buttons to match the newly focused row.
        /// </summary>
        private void gridViewTMSDespatchList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                TMSDespatchListDto row = (TMSDespatchListDto)gridViewTMSDespatchList.GetFocusedRow();

                // The empty-despatch button follows the row's CreateEmptyDespatch flag.
                if (row.CreateEmptyDespatch)
                {
                    btnCreateEmptyDespatch.Enabled = true;
                }
                else
                {
                    btnCreateEmptyDespatch.Enabled = false;

                }
                // A row that already has EstimatedArrivalTime disables the button, so only rows
                // without one can be given a value.
                if (row.EstimatedArrivalTime.HasValue)
                {
                    btnEstimatedArrivalTime.Enabled = false;
                }
                else
                {
                    btnEstimatedArrivalTime.Enabled = true;
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Unlocks the selected despatches by passing false.
        /// </summary>
        private void btnDonemAc_ItemClick(object sender, ItemClickEventArgs e)
        {
            TMSDespatchLock(false);
        }
        /// <summary>
        /// Sends every despatch whose IsSelected is true, together with the lock state, in a single
        /// request. Because the method is async void, the calling handlers return before the
        /// request completes.
        /// </summary>
        private async void TMSDespatchLock(bool locked)
        {
            // PostEditor commits a checkbox edit that is still open, so the row being edited is
            // counted.
            gridViewTMSDespatchList.PostEditor();
            // Selection is read from the bound list, not from the view, so rows hidden by the
            // auto-filter row are included if their IsSelected is true.
            if (!_dataTMSDespatchList.Any(x => x.IsSelected))
            {
                _tl.ShowWarningMessage(this, this.Text, "Seçili Satır Bulunamadı!");
                return;
            }
            var request = new LockTMSDespatchRequest();
            request.CreatedBy = Utilities.Oturum.o.session.userid;
            request.IsLocked = locked;
            foreach (var item in _dataTMSDespatchList.Where(x => x.IsSelected))
            {
                request.TMSDespatches.Add(item.TMSDespatchId);

            }
            var responseMessage = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.LockTMSDespatch, request);
            if (!responseMessage.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, responseMessage);
                return;
            }
            _tl.ShowInformationMessage(this, this.Text, "İşlem Tamamlanmiştır.");
        }
        /// <summary>
        /// Locks the selected despatches by passing true.
        /// </summary>
        private void btnDonemKapa_ItemClick(object sender, ItemClickEventArgs e)
        {
            TMSDespatchLock(true);
        }

        /// <summary>
        /// Sets IsSelected to true for each row the view shows.
        /// </summary>
        private void btnTümüSec_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewTMSDespatchList.PostEditor();

            // RowCount covers the rows visible after filtering, so rows hidden by a filter keep
            // their previous IsSelected value.
            for (int i = 0; i < gridViewTMSDespatchList.RowCount; i++)
            {
                gridViewTMSDespatchList.SetRowCellValue(i, "IsSelected", true);
            }
            // The refresh rebinds the grid and applies the column and FreightAmount rules again.
            RefreshGridTMSDespatchList();
        }

        /// <summary>
        /// Clears IsSelected on each row the view shows, with the same filtering behaviour as
        /// btnTümüSec_ItemClick.
        /// </summary>
        private void btnKaldir_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewTMSDespatchList.PostEditor();

            for (int i = 0; i < gridViewTMSDespatchList.RowCount; i++)
            {
                gridViewTMSDespatchList.SetRowCellValue(i, "IsSelected", false);
            }
            RefreshGridTMSDespatchList();
        }
        /// <summary>
        /// Inverts IsSelected on each row the view shows. A null value reads as false through
        /// getbool, so that row becomes selected.
        /// </summary>
        private void btnTersi_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewTMSDespatchList.PostEditor();

            for (int i = 0; i < gridViewTMSDespatchList.RowCount; i++)
            {
                gridViewTMSDespatchList.SetRowCellValue(i, "IsSelected", !TeldaRia.Tools.getbool(gridViewTMSDespatchList.GetRowCellValue(i, "IsSelected")));
            }
            RefreshGridTMSDespatchList();

        }

        /// <summary>
        /// Asks for an arrival date and time for the focused row, warns when the date is not today,
        /// and posts it with the current user.
        /// </summary>
        private async void btnEstimatedArrivalTime_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (this.gridViewTMSDespatchList.FocusedRowHandle < 0) return;
                TMSDespatchListDto row = (TMSDespatchListDto)gridViewTMSDespatchList.GetFocusedRow();

                var args = new DevExpress.XtraEditors.XtraInputBoxArgs();
                // set required Input Box options
                args.Caption = this.Text;
                args.Prompt = "Yükleme Noktası TVZ";
                args.DefaultButtonIndex = 0;

                // The editor takes minutes as well as the date, using the pattern dd.MM.yyyy HH:mm
                // for both input and display.
                DevExpress.XtraEditors.DateEdit editor = new DevExpress.XtraEditors.DateEdit();
                editor.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
                editor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
                editor.Properties.Mask.UseMaskAsDisplayFormat = true;
                editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                editor.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
                args.Editor = editor;

                // The default is today at midnight; a cancelled box returns null.
                args.DefaultResponse = DateTime.Now.Date;
                var result = DevExpress.XtraEditors.XtraInputBox.Show(args);

                if (result == null)
                {
                    return;
                }
                // Reads the editor's own value; a value that is not a DateTime becomes null and is
                // rejected below.
                DateTime? secilenTarih = editor.EditValue as DateTime?;
                // 2. Boşluk Kontrolü
                if (!secilenTarih.HasValue)
                {
                    MessageBox.Show("Tarih girmek zorunludur!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // 3. Geriye Dönük veya Farklı Tarih Uyarısı
                if (secilenTarih.Value.Date != DateTime.Now.Date)
                {
                    string mesaj = secilenTarih < DateTime.Now.Date
                        ? "Girmiş olduğunuz tarih bulunduğumuz günden ÖNCEDİR. Devam etmek istiyor musunuz?"
                        : "Girmiş olduğunuz tarih bulunduğumuz günden SONRADIR. Devam etmek istiyor musunuz?";

                    DialogResult resultMes = MessageBox.Show(mesaj, "Tarih Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (resultMes == DialogResult.No)
                    {
                        return;
                    }
                }
                // LoadingDocumentPrintedDate is taken from the input box's returned result, not
                // from the secilenTarih value checked above.
                var parameter = new PrintDespatchRequest
                {
                    TMSDespatchId = row.TMSDespatchId,
                    LoadingDocumentPrintedDate = TeldaRia.Tools.getdate(result),
                    PrintedBy = Utilities.Oturum.o.session.userid
                };

                var response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.UpdateEstimatedArrivalTime, parameter);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, response.Message);
                    return;
                }
                _tl.ShowInformationMessage(this, this.Text, Reel.Core.Constants.Messages.InformationMessage.SaveCompleted);


            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());

            }
        }
    }
}
