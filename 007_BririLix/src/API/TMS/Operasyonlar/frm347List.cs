/*
 * Backs a ribbon form with three grids of despatch tracking data: active despatches, completed
 * despatches and a departure/arrival detail report. Each grid is filled for a date range through
 * an ApiHelper call, which replaces the matching list field and rebinds the grid through a Refresh
 * helper. Load first reads the parameters of menu 347, which decide the visible ribbon commands
 * and the users that can be assigned. It then sets the date ranges and restores per-user grid
 * layouts from XML files. Row actions use the focused row, or the rows whose Sec flag is set, and
 * post their changes back to the API. Switching ribbon pages shows the matching tab page, whose
 * tab headers are hidden.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Enums;
using BririLix.Sistem;
using BririLix.Sistem.PrintOptions;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.Sistem.Kartlar;
using ZallaNix.Sistem.Operasyonlar;
using ZallaNix.Sistem.PrintOptions;
using static JalmeRia.Params;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using static ZallaNix.Sistem.Kartlar.mdl_2_kullanicitanitim;
using Tools = TeldaRia.Tools;

namespace BririLix.API.TMS.Operasyonlar
{
    public partial class frm347List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Shared helper for the warning, information and error message boxes that every handler
        /// shows.
        /// </summary>
        private BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Backing list of the active grid, replaced by a new instance on each Listele.
        /// btnKullaniciyaAta and btnTeslimEdildi read the Sec flags straight from this list, so a
        /// pending grid edit must be posted into it first.
        /// </summary>
        private List<TMSVehicleTrackingListDto> _dataVehicleTrackingList;
        /// <summary>
        /// Backing list of the completed grid, replaced each time btnGetAllCompleted_ItemClick
        /// runs.
        /// </summary>
        private List<TMSVehicleTrackingListDto> _dataVehicleTrackingListCompleted;
        /// <summary>
        /// Backing list of the report grid; it is bound only when the report Listele runs.
        /// </summary>
        private List<TMSVehicleTrackingDetailReportDto> _dataTMSVehicleTrackingDetailReport;
        /// <summary>
        /// Supplies the print profile used by btnSeferHesapOzetiYazdir.
        /// </summary>
        private mdlprintfunctions _mdlprint;
        /// <summary>
        /// Every user returned by _mdluser.GetAll during Load.
        /// </summary>
        private List<KULLANICILARLISTESI> _datauser;
        /// <summary>
        /// The users from _datauser whose code matches the SecilebilirKullanicilar parameter; this
        /// is the data source of the user lookup in btnKullaniciyaAta.
        /// </summary>
        private List<KULLANICILARLISTESI> _datauserList;
        private mdl_2_kullanicitanitim _mdluser;
        /// <summary>
        /// Reads the menu parameters for _menuNo in SetParameters.
        /// </summary>
        public mdlparametreler _mdlparametreler;
        /// <summary>
        /// Permission flags set only by SetParameters; each stays false when its parameter is not
        /// defined for the menu.
        /// </summary>
        private bool _seferDurumDegistirebilir;
        private bool _silmeyetkisi;
        private bool _kullaniciAtayabilir;
        /// <summary>
        /// Raw text of the SecilebilirKullanicilar parameter. Load splits it on ';' and matches
        /// user codes against it; it stays null when the parameter is absent.
        /// </summary>
        private string _kullanicilar;
        private bool _teslimStatusYapabilir;
        private bool _SadeceGörüntülemeHakki;
        /// <summary>
        /// Each flag is true when a saved layout file existed for its grid at Load; while true, the
        /// Refresh helpers skip BestFitColumns so the saved column widths are kept.
        /// </summary>
        bool _isAppearanceExistVehicleTracking = false;
        bool _isAppearanceExistVehicleTrackingCompleted = false;
        bool _isAppearanceExistVehicleTrackingCompletedReport = false;
        /// <summary>
        /// Used both as the menu key for the parameters and as the prefix of every layout file
        /// name.
        /// </summary>
        int _menuNo = 347;
        public frm347List()
        {
            // Must run first, because the lines below use the grids the designer creates.
            InitializeComponent();

            // Helpers are built on the current session object Oturum.o and its session.
            _tl = new BririLix.Sistem.Tools();
            _mdlprint = new mdlprintfunctions(Oturum.o, Oturum.o.session);
            _mdlparametreler = new mdlparametreler(Oturum.o, Oturum.o.session);
            _mdluser = new mdl_2_kullanicitanitim(Oturum.o, Oturum.o.session);
            _dataVehicleTrackingList = new List<TMSVehicleTrackingListDto>();
            _dataVehicleTrackingListCompleted = new List<TMSVehicleTrackingListDto>();
            _dataTMSVehicleTrackingDetailReport = new List<TMSVehicleTrackingDetailReportDto>();
            // The grids are bound to empty typed lists, and PopulateColumns creates their columns
            // from the DTO properties. This way the columns exist before Load restores the saved
            // layouts and before RowCellStyle looks them up by field name.
            gridControlVehicleTracking.DataSource = _dataVehicleTrackingList;
            gridViewVehicleTracking.PopulateColumns();
            gridControlVehicleTrackingCompleted.DataSource = _dataVehicleTrackingListCompleted;
            gridViewVehicleTrackingCompleted.PopulateColumns();
     
            // Both start empty, so the assignment lookup has a data source even when the user
            // fetch in Load fails.
            _datauser = new List<KULLANICILARLISTESI>();
            _datauserList = new List<KULLANICILARLISTESI>();
        }

        /// <summary>
        /// Fetches the parameter list of the menu as JSON. For each known ParametreNo it stores a
        /// flag and sets the visibility of the matching ribbon item. A parameter that is not found
        /// leaves its flag at its current value, which is false on the first call, so the related
        /// command is hidden.
        /// </summary>
        private void SetParameters()
        {
            //menuden gelen parametreleri alıyoruz
            List<Parametre> sonuc = JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(_menuNo).Sonuc);

            //Sefer durumu degistirebilir
            Parametre tmp = sonuc.Find(x => x.parametreno == enumarations.ParametreNo.SeferDurumDeğiştirebilirmi);
            // tmp is null when the menu has no value for this parameter number.
            if (tmp != null)
            {
                _seferDurumDegistirebilir = Tools.getbool(tmp.sonuc);
            }
            // Visibility is set in both branches, so the button is hidden whenever the flag is
            // false.
            if (_seferDurumDegistirebilir)
            {
                btnChangeDespatchStatu.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                btnChangeDespatchStatu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // Teslim status yapabilir
            tmp = sonuc.Find(x => x.parametreno == enumarations.ParametreNo.TeslimStatusuYapabilir);
            if (tmp != null)
            {
                _teslimStatusYapabilir = Tools.getbool(tmp.sonuc);
            }
            // Controls the Teslim Edildi button, which also sits in KullaniciAtaPage, so that
            // group must be visible too for the button to show.
            if (_teslimStatusYapabilir)
            {
                btnTeslimEdildi.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                btnTeslimEdildi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // Silebilir
            tmp = sonuc.Find(x => x.parametreno == enumarations.ParametreNo.SilmeYetkisi);
            if (tmp != null)
            {
                _silmeyetkisi = Tools.getbool(tmp.sonuc);
            }
            // Only the button that deletes the tracking record of a despatch depends on this
            // permission.
            if (_silmeyetkisi)
            {
                btnGorusmeSil.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                btnGorusmeSil.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // Sadece Goruntuleme Hakki
            tmp = sonuc.Find(x => x.parametreno == enumarations.ParametreNo.EkrandakiAlanlaraSadeceGörüntülemeHakkı);
            if (tmp != null)
            {
                _SadeceGörüntülemeHakki = Tools.getbool(tmp.sonuc);
            }
            // Only the true case changes visibility. When the flag is false or absent, btnAddCity
            // and btnSeferHesapOzetiYazdir keep the visibility set in the designer.
            if (_SadeceGörüntülemeHakki)
            {
                btnAddCity.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnSeferHesapOzetiYazdir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            // Kullanici Atıyabilirmi?
            tmp = sonuc.Find(x => x.parametreno == enumarations.ParametreNo.KullaniciAtayabilirmi);
            if (tmp != null)
            {
                _kullaniciAtayabilir = Tools.getbool(tmp.sonuc);
            }
            // Hiding KullaniciAtaPage hides every item linked to it: assign, select all, none,
            // invert and Teslim Edildi, whatever _teslimStatusYapabilir says.
            if (_kullaniciAtayabilir)
            {
                KullaniciAtaPage.Visible = true;
            }
            else
            {
                KullaniciAtaPage.Visible = false;
            }

            // Kullanicilar
            tmp = sonuc.Find(x => x.parametreno == enumarations.ParametreNo.SecilebilirKullanicilar);
            // The text is kept as-is; Load does the matching.
            if (tmp != null)
            {
                _kullanicilar = Tools.getstring(tmp.sonuc);
            }
        }
        /// <summary>
        /// Posts the active tab's date range with Completed false and the session user id to
        /// GetAllTMSVehicleTracking. It unwraps the DataResult JSON carried in response.Message and
        /// returns its Data. On an unsuccessful response it shows the warning and returns null, and
        /// the caller stores that null in its list field.
        /// </summary>
        public async Task<List<TMSVehicleTrackingListDto>> GetAll()
        {
            List<TMSVehicleTrackingListDto> data = new List<TMSVehicleTrackingListDto>();
            TMSVehicleTrackingListParameterDto parameter = new TMSVehicleTrackingListParameterDto();
            // .Date drops the time of day, so both bounds are sent as midnight of the chosen days.
            parameter.StartDate = dtStartDate.DateTime.Date;
            parameter.EndDate = dtEndDate.DateTime.Date;
            parameter.Completed = false;
            parameter.UserId = Oturum.o.session.userid;

            Result response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.GetAllTMSVehicleTracking, parameter);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return null;
            }
            // A successful response carries its payload as JSON text in Message and not as a typed
            // object.
            DataResult<List<TMSVehicleTrackingListDto>> responseModel = JsonConvert.DeserializeObject<DataResult<List<TMSVehicleTrackingListDto>>>(response.Message);
            data = responseModel.Data;

            return data;
        }
        /// <summary>
        /// Same request as GetAll, but it uses the completed tab's dates and Completed set to true.
        /// </summary>
        public async Task<List<TMSVehicleTrackingListDto>> GetAllCompleted()
        {
            List<TMSVehicleTrackingListDto> data = new List<TMSVehicleTrackingListDto>();
            TMSVehicleTrackingListParameterDto parameter = new TMSVehicleTrackingListParameterDto();
            parameter.StartDate = dtCompletedStartDate.DateTime.Date;
            parameter.EndDate = dtCompletedEndDate.DateTime.Date;
            parameter.Completed = true;
            parameter.UserId = Oturum.o.session.userid;

            Result response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.GetAllTMSVehicleTracking, parameter);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return null;
            }
            DataResult<List<TMSVehicleTrackingListDto>> responseModel = JsonConvert.DeserializeObject<DataResult<List<TMSVehicleTrackingListDto>>>(response.Message);
            data = responseModel.Data;

            return data;
        }
        /// <summary>
        /// Uses the report tab's dates with Completed true, and calls the separate
        /// GetAllTMSVehicleTrackingReport route, which returns detail report rows instead of list
        /// rows.
        /// </summary>
        public async Task<List<TMSVehicleTrackingDetailReportDto>> GetAllCompletedReport()
        {
            List<TMSVehicleTrackingDetailReportDto> data = new List<TMSVehicleTrackingDetailReportDto>();
            TMSVehicleTrackingListParameterDto parameter = new TMSVehicleTrackingListParameterDto();
            parameter.StartDate = dtReportStartDate.DateTime.Date;
            parameter.EndDate = dtReportEndDate.DateTime.Date;
            parameter.Completed = true;
            parameter.UserId = Oturum.o.session.userid;

            Result response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.GetAllTMSVehicleTrackingReport, parameter);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return null;
            }
            DataResult<List<TMSVehicleTrackingDetailReportDto>> responseModel = JsonConvert.DeserializeObject<DataResult<List<TMSVehicleTrackingDetailReportDto>>>(response.Message);
            data = responseModel.Data;

            return data;
        }
        /// <summary>
        /// Order matters here: SetParameters has to fill _kullanicilar before the user filtering
        /// below uses it.
        /// </summary>
        private void frm347List_Load(object sender, EventArgs e)
        {
            SetParameters();
            // All three date ranges start from the same values, produced by Tools.AyinIlkGunu and
            // Tools.AyinSonGunu applied to today's date.
            dtStartDate.EditValue = Tools.AyinIlkGunu(DateTime.Now.Date);
            dtEndDate.EditValue = Tools.AyinSonGunu(DateTime.Now.Date);
            dtCompletedStartDate.EditValue = Tools.AyinIlkGunu(DateTime.Now.Date);
            dtCompletedEndDate.EditValue = Tools.AyinSonGunu(DateTime.Now.Date);
            dtReportStartDate.EditValue = Tools.AyinIlkGunu(DateTime.Now.Date);
            dtReportEndDate.EditValue = Tools.AyinSonGunu(DateTime.Now.Date);

            DefaultReturn tmpKullanicilar = _mdluser.GetAll();
            string[] kullaniciListesi;
            // When the user fetch fails, only an error box is shown. The layout restore sits in
            // the else branch, so it is skipped too, and every grid keeps automatic best-fit
            // widths.
            if (!tmpKullanicilar.Basarili)
            {
                _tl.MesajGoster(this.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                _datauser = JsonConvert.DeserializeObject<List<KULLANICILARLISTESI>>(tmpKullanicilar.Sonuc);
                kullaniciListesi = _kullanicilar.Split(';');
                foreach (KULLANICILARLISTESI tmpKullanici in _datauser)
                {
                    // Each user whose user_kod occurs in the parameter text is added to the
                    // assignment lookup list.
                    if (_kullanicilar.Contains(tmpKullanici.user_kod))
                    {
                        _datauserList.Add(tmpKullanici);
                    }
                }
                // One try covers all three restores. An exception in an earlier restore skips the
                // later ones, leaving their flags false, and the exception is discarded.
                try
                {
                    _isAppearanceExistVehicleTracking = false;
                    // The path is built as LayOutFolder\347_{userid}_{grid name}.xml; for user id
                    // 12 the file name is 347_12_gridViewVehicleTracking.xml. The save and delete
                    // handlers build the same string, so all three must stay in step.
                    string optionsLayoutPath = Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewVehicleTracking.Name + ".xml";
                    // The restore is called before the existence check, so the flag records only
                    // whether the file was there.
                    gridViewVehicleTracking.RestoreLayoutFromXml(optionsLayoutPath);
                    if (System.IO.File.Exists(optionsLayoutPath))
                    {
                        _isAppearanceExistVehicleTracking = true;
                    }
                    _isAppearanceExistVehicleTrackingCompleted = false;
                    string optionsLayoutPath2 = Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewVehicleTrackingCompleted.Name + ".xml";
                    gridViewVehicleTrackingCompleted.RestoreLayoutFromXml(optionsLayoutPath2);
                    if (System.IO.File.Exists(optionsLayoutPath2))
                    {
                        _isAppearanceExistVehicleTrackingCompleted = true;
                    }
                    // Same pattern for the report grid, keyed by the name gridViewReport.
                    _isAppearanceExistVehicleTrackingCompletedReport = false; // Sevkiyat Raporu
                    string optionsLayoutPath3 = Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewReport.Name + ".xml";
                    gridViewReport.RestoreLayoutFromXml(optionsLayoutPath3);
                    if (System.IO.File.Exists(optionsLayoutPath3))
                    {
                        _isAppearanceExistVehicleTrackingCompletedReport = true;
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }
        /// <summary>
        /// Shows the loading indicator, loads the active list through GetAll and rebinds the grid.
        /// btnTeslimEdildi also calls this handler with null arguments, which are never read.
        /// </summary>
        private async void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);
                _dataVehicleTrackingList = new List<TMSVehicleTrackingListDto>();
                // On an API failure this assigns null, and the grid is then bound to null and
                // shows no rows.
                _dataVehicleTrackingList = await GetAll();
                RefreshGridVehicleTrackingList();
                Loading.Close();
            }
            catch (Exception ex)
            {
                // The full exception text, stack included, is shown to the user.
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Clearing DataSource and then setting it makes the grid rebind to whatever list object
        /// the field holds now, which is a new instance after each fetch. The select-all style
        /// handlers also use it to redraw after changing Sec values.
        /// </summary>
        private void RefreshGridVehicleTrackingList()
        {
            gridControlVehicleTracking.DataSource = null;
            gridControlVehicleTracking.DataSource = _dataVehicleTrackingList;
            // Auto-fitting runs only when no saved layout existed at Load, so the saved widths are
            // not overwritten.
            if (!_isAppearanceExistVehicleTracking)
            {
                gridViewVehicleTracking.BestFitColumns();
            }
        }
        /// <summary>
        /// Same rebinding rule for the completed grid and its layout flag.
        /// </summary>
        private void RefreshGridVehicleTrackingListCompleted()
        {
            gridControlVehicleTrackingCompleted.DataSource = null;
            gridControlVehicleTrackingCompleted.DataSource = _dataVehicleTrackingListCompleted;
            if (!_isAppearanceExistVehicleTrackingCompleted)
            {
                gridViewVehicleTrackingCompleted.BestFitColumns();
            }
        }
        /// <summary>
        /// Same rebinding rule for the report grid and its layout flag.
        /// </summary>
        private void RefreshGridTMSVehicleTrackingDetailReport()
        {
            gridControlReport.DataSource = null;
            gridControlReport.DataSource = _dataTMSVehicleTrackingDetailReport;
            if (!_isAppearanceExistVehicleTrackingCompletedReport)
            {
                gridViewReport.BestFitColumns();
            }
        }

        /// <summary>
        /// Opens the detail form for the focused active row.
        /// </summary>
        private void btnDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //veri seçilmemiş
            if (gridViewVehicleTracking.FocusedRowHandle < 0)
            {
                // A negative handle means no data row is focused, for example an empty grid or a
                // focused group row.
                return;
            }
            // The cast holds because the grid is bound to a List<TMSVehicleTrackingListDto>.
            TMSVehicleTrackingListDto dto = (TMSVehicleTrackingListDto)gridViewVehicleTracking.GetFocusedRow();

            // The detail form gets the whole row DTO and is shown maximized and modal. The list is
            // not reloaded after it closes.
            frm347Detail frm = new frm347Detail(dto);
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();

        }

        private void btnAddCity_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //veri seçilmemiş
            if (gridViewVehicleTracking.FocusedRowHandle < 0)
            {
                return;
            }
            TMSVehicleTrackingListDto dto = (TMSVehicleTrackingListDto)gridViewVehicleTracking.GetFocusedRow();

            // frm347Add receives only the despatch id and opens as a centred modal dialog. The
            // grid is not reloaded afterwards.
            frm347Add frm = new frm347Add(dto.TMSDespatchId);
            frm.WindowState = FormWindowState.Normal;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }

        /// <summary>
        /// Runs for every cell of the active grid. Priority: rows with tracking entries
        /// (VehicleTrackings &gt; 0) are Turquoise whatever their status; otherwise three statuses
        /// get Yellow, Orange or Green and all other statuses keep the default colour; the focused
        /// row overrides both. A Loaded row with 2 trackings is Turquoise, with 0 it is Orange, and
        /// when focused it is DarkOrange and bold.
        /// </summary>
        private void gridViewVehicleTracking_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative handles belong to group and other non-data rows, and they are left
            // unstyled.
            if (e.RowHandle >= 0)
            {
                TMSOrderStatus despatchStatus;
                // The column is found by field name. It must exist in the view, which
                // PopulateColumns ensures unless a restored layout removes it.
                object value = View.GetRowCellValue(e.RowHandle, View.Columns["DespatchStatu"]);
                despatchStatus = (TMSOrderStatus)Tools.Tamsayi(value);

                int VehicleTrakingCount = Tools.Tamsayi(View.GetRowCellValue(e.RowHandle, View.Columns["VehicleTrackings"]));

                if (Tools.Tamsayi(VehicleTrakingCount) > 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Turquoise;
                }
                else
                {
                    if (despatchStatus == TMSOrderStatus.LoadingWaiting)//yükleme bekliyor
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    }
                    else if (despatchStatus == TMSOrderStatus.Loaded)//yüklendi
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Orange;
                    }
                    else if (despatchStatus == TMSOrderStatus.TransportationCompleted)//yükleme tamamlandı
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Green;
                    }
                }

                // Checked last, so the focus highlight replaces any colour chosen above.
                if (e.RowHandle == View.FocusedRowHandle)
                {
                    e.Appearance.BackColor = System.Drawing.Color.DarkOrange;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    // A new bold font is created from the current appearance font for every cell
                    // of the focused row.
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Same colouring rules as gridViewVehicleTracking_RowCellStyle, applied to the completed
        /// grid; changes to one should be mirrored in the other.
        /// </summary>
        private void gridViewVehicleTrackingCompleted_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle >= 0)
            {
                TMSOrderStatus despatchStatus;
                object value = View.GetRowCellValue(e.RowHandle, View.Columns["DespatchStatu"]);
                despatchStatus = (TMSOrderStatus)Tools.Tamsayi(value);

                int VehicleTrakingCount = Tools.Tamsayi(View.GetRowCellValue(e.RowHandle, View.Columns["VehicleTrackings"]));

                if (Tools.Tamsayi(VehicleTrakingCount) > 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Turquoise;
                }
                else
                {
                    if (despatchStatus == TMSOrderStatus.LoadingWaiting)//yükleme bekliyor
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    }
                    else if (despatchStatus == TMSOrderStatus.Loaded)//yüklendi
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Orange;
                    }
                    else if (despatchStatus == TMSOrderStatus.TransportationCompleted)//yükleme tamamlandı
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Green;
                    }
                }

                if (e.RowHandle == View.FocusedRowHandle)
                {
                    e.Appearance.BackColor = System.Drawing.Color.DarkOrange;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Exports the active grid to XLS at the chosen path, then offers to open the file through
        /// Process.Start.
        /// </summary>
        private void btnxls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Excel|*.xls";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string name = "";
                    // The export path is the dialog's file name with ".xls" appended to it.
                    name = dialog.FileName + ".xls";

                    XlsExportOptionsEx XLSexportOptions1 = new XlsExportOptionsEx();
                    XLSexportOptions1.ExportType = DevExpress.Export.ExportType.DataAware;
                    XLSexportOptions1.SheetName = "ORNEK YAZILIM";
                    // Turning off print auto-width keeps the grid's column widths in the export
                    // instead of fitting them to a page. The setting stays on the view after the
                    // export.
                    gridViewVehicleTracking.OptionsPrint.AutoWidth = false;

                    gridViewVehicleTracking.ExportToXls(name, XLSexportOptions1);

                    DialogResult result = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        //dosyayıaçma
                        Process.Start(name);
                    }
                }
                dialog.Dispose();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Writes the current layout of the active grid to the same path that Load restores from.
        /// _isAppearanceExistVehicleTracking is not changed, so best-fit on refresh continues until
        /// the form is opened again. Any error is silently ignored.
        /// </summary>
        private void btngorunumkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string optionsLayoutPath = Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewVehicleTracking.Name + ".xml";
                gridViewVehicleTracking.SaveLayoutToXml(optionsLayoutPath);
                _tl.ShowInformationMessage(this, this.Text, "Görünüm Kaydedilmiştir!");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Deletes the saved layout file when it exists. The message is shown even if there was no
        /// file, and the layout on screen and the flag stay as they are until the next Load.
        /// </summary>
        private void btngorunumSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string optionsLayoutPath = Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewVehicleTracking.Name + ".xml";
                if (System.IO.File.Exists(optionsLayoutPath))
                {
                    System.IO.File.Delete(optionsLayoutPath);
                }
                _tl.ShowInformationMessage(this, this.Text, "Görünüm Silinmiştir!");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The tab control's headers are hidden in the designer, so the ribbon pages are the only
        /// way to switch tab pages. Any ribbon page other than the active and report pages shows
        /// the completed page.
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            if (ribbon.SelectedPage == ribbonPageAktifSeferler)
            {
                pageAktifSeferler.PageVisible = true;
                pageTamamlanmisSeferler.PageVisible = false;
                pageReport.PageVisible = false;
            }
            else if (ribbon.SelectedPage == ribbonPageReport)
            {
                pageAktifSeferler.PageVisible = false;
                pageTamamlanmisSeferler.PageVisible = false;
                pageReport.PageVisible = true;
            }
            else
            {
                pageAktifSeferler.PageVisible = false;
                pageTamamlanmisSeferler.PageVisible = true;
                pageReport.PageVisible = false;
            }

        }

        /// <summary>
        /// Loads the completed list through GetAllCompleted and rebinds it. The status change and
        /// user assignment handlers also call it with null arguments.
        /// </summary>
        private async void btnGetAllCompleted_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);
                _dataVehicleTrackingListCompleted = new List<TMSVehicleTrackingListDto>();
                _dataVehicleTrackingListCompleted = await GetAllCompleted();
                RefreshGridVehicleTrackingListCompleted();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Lets the user set a new status on the focused completed despatch through an input box,
        /// posts it to UpdateStatu and then reloads the completed list.
        /// </summary>
        private async void btnChangeDespatchStatu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                //veri seçilmemiş
                if (gridViewVehicleTrackingCompleted.FocusedRowHandle < 0)
                {
                    return;
                }
                TMSVehicleTrackingListDto row = (TMSVehicleTrackingListDto)gridViewVehicleTrackingCompleted.GetFocusedRow();

                #region VehicleValueSelectInput

                XtraInputBoxArgs args = new XtraInputBoxArgs();
                args.Caption = this.Text;
                args.Prompt = "Sefer Durumu";
                args.DefaultButtonIndex = 0;

                //Lookup Edit
                ImageComboBoxEdit editor = new ImageComboBoxEdit();
                // Only these three statuses are offered; the others cannot be chosen here.
                List<int> despatchStatus = new List<int>();
                despatchStatus.Add((int)TMSOrderStatus.Created);
                despatchStatus.Add((int)TMSOrderStatus.Cancelled);
                despatchStatus.Add((int)TMSOrderStatus.LoadingWaiting);
                string description = string.Empty;
                foreach (var item in despatchStatus)
                {
                    description = Tools.GetEnumDescription((TMSOrderStatus)item);
                    // Each item shows the enum description, holds the enum value itself and uses
                    // the enum's integer value as its image index.
                    editor.Properties.Items.Add(new ImageComboBoxItem(description, (TMSOrderStatus)item, item));

                }
                args.Editor = editor;
                args.DefaultResponse = TMSOrderStatus.Created;
                // Returns the chosen item's value, a TMSOrderStatus, or null when the box is
                // cancelled.
                var statu = XtraInputBox.Show(args);

                #endregion

                if (statu == null)
                {
                    return;
                }

                TMSDespatchUpdateStatu parameter = new TMSDespatchUpdateStatu();
                parameter.CreatedBy = Oturum.o.session.userid;
                // The cast holds because the editor items store boxed TMSOrderStatus values.
                parameter.DespatchStatu = (TMSOrderStatus)statu;
                parameter.TMSDespatchId = row.TMSDespatchId;

                Result response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.UpdateStatu, parameter);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }

                _tl.ShowInformationMessage(this, Text, InformationMessage.SaveCompleted);

                // The reload is an async void call that is not awaited, so this handler finishes
                // while the list is still loading.
                btnGetAllCompleted_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Exports the completed grid to XLSX at the path exactly as the dialog returns it, then
        /// offers to open the file.
        /// </summary>
        private void btnCompletedxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Excel|*.xlsx";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string name = dialog.FileName;
                    XlsxExportOptionsEx XLSexportOptions1 = new XlsxExportOptionsEx();
                    XLSexportOptions1.ExportType = DevExpress.Export.ExportType.DataAware;
                    XLSexportOptions1.SheetName = "ORNEK YAZILIM";
                    gridViewVehicleTrackingCompleted.OptionsPrint.AutoWidth = false;

                    gridViewVehicleTrackingCompleted.ExportToXlsx(name, XLSexportOptions1);

                    DialogResult result = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        //dosyayıaçma
                        Process.Start(name);
                    }
                }
                dialog.Dispose();

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Prints the account summary of the focused active despatch. It gets a DataSet for the
        /// despatch from PrintDespatch, loads print profile 241 "HESAPOZETI" through _mdlprint and
        /// hands both to PrintFunctions.FormYazdir.
        /// </summary>
        private async void btnSeferHesapOzetiYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                //veri seçilmemiş
                if (gridViewVehicleTracking.FocusedRowHandle < 0)
                {
                    return;
                }
                TMSVehicleTrackingListDto row = (TMSVehicleTrackingListDto)gridViewVehicleTracking.GetFocusedRow();

                PrintDespatchRequest printDespatchRequest = new PrintDespatchRequest();
                printDespatchRequest.TMSDespatchId = row.TMSDespatchId;
                printDespatchRequest.PrintedBy = Oturum.o.session.userid;

                Result response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.PrintDespatch, printDespatchRequest);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }
                // The DataSet is deserialized from the DataResult JSON in response.Message.
                DataSet dataSet = JsonConvert.DeserializeObject<DataResult<DataSet>>(response.Message).Data;

                //Default Print Profil
                DefaultReturn result = _mdlprint.PrintProfile(241, "HESAPOZETI");
                if (!result.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, result.Sonuc);
                    return;
                }

                // The profile arrives as JSON text in result.Sonuc and is deserialized into a
                // TeldaRia.PrintProfile.
                TeldaRia.PrintProfile profile = JsonConvert.DeserializeObject<TeldaRia.PrintProfile>(result.Sonuc);
                PrintFunctions print = new PrintFunctions();
                result = print.FormYazdir(Oturum.o, profile, dataSet, this, 1);

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Fetches the tracking history of the focused active despatch and shows it in a modal F10
        /// form.
        /// </summary>
        private async void btnSeferGorusmeler_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewVehicleTracking.FocusedRowHandle < 0)
                {
                    return;
                }
                TMSVehicleTrackingListDto dto = (TMSVehicleTrackingListDto)gridViewVehicleTracking.GetFocusedRow();

                // The loading indicator is shown only after a row is confirmed focused, so the
                // early return above needs no Close.
                Loading.Show(Oturum.o, this);

                Result response = await ApiHelper.GetByIdAsync(ApiRoutes.TMSVehicleTrackings.GetAllByTmsDespatchId, dto.TMSDespatchId);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }

                List<TMSVehicleTrackingHistoryDto> data = JsonConvert.DeserializeObject<DataResult<List<TMSVehicleTrackingHistoryDto>>>(response.Message).Data;
                UserControl.F10 frm = new UserControl.F10(data);

                Loading.Close();
                // This form stays disabled while the history dialog is open; it is re-enabled
                // after the dialog is disposed.
                Enabled = false;
                frm.ShowDialog();
                frm.Dispose();
                Enabled = true;

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Same history view as btnSeferGorusmeler_ItemClick, but it uses the focused row of the
        /// completed grid.
        /// </summary>
        private async void btnSeferGorusmeler2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewVehicleTrackingCompleted.FocusedRowHandle < 0)
                {
                    return;
                }
                TMSVehicleTrackingListDto dto = (TMSVehicleTrackingListDto)gridViewVehicleTrackingCompleted.GetFocusedRow();

                Loading.Show(Oturum.o, this);

                Result response = await ApiHelper.GetByIdAsync(ApiRoutes.TMSVehicleTrackings.GetAllByTmsDespatchId, dto.TMSDespatchId);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }

                List<TMSVehicleTrackingHistoryDto> data = JsonConvert.DeserializeObject<DataResult<List<TMSVehicleTrackingHistoryDto>>>(response.Message).Data;
                UserControl.F10 frm = new UserControl.F10(data);

                Loading.Close();
                Enabled = false;
                frm.ShowDialog();
                frm.Dispose();
                Enabled = true;

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Saves the completed grid layout under its own file name; the layout flag is not updated.
        /// </summary>
        private void btngorunumkaydet2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string optionsLayoutPath = Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewVehicleTrackingCompleted.Name + ".xml";
                gridViewVehicleTrackingCompleted.SaveLayoutToXml(optionsLayoutPath);
                _tl.ShowInformationMessage(this, this.Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Deletes the completed grid's layout file if present and always shows the message.
        /// </summary>
        private void btngorunumSil2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string optionsLayoutPath = Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewVehicleTrackingCompleted.Name + ".xml";
                if (System.IO.File.Exists(optionsLayoutPath))
                {
                    System.IO.File.Delete(optionsLayoutPath);
                }
                _tl.ShowInformationMessage(this, this.Text, "Görünüm Silinmiştir!");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sets Sec to true on row handles 0 through RowCount-1 of the active view, then rebinds to
        /// redraw. PostEditor first commits a cell that is still being edited, so the loop does not
        /// lose or overwrite it.
        /// </summary>
        private void btnHepsi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewVehicleTracking.PostEditor();
            for (int i = 0; i < gridViewVehicleTracking.RowCount; i++)
            {
                gridViewVehicleTracking.SetRowCellValue(i, "Sec", true);
            }
            RefreshGridVehicleTrackingList();
        }

        /// <summary>
        /// Same loop as btnHepsi_ItemClick, but it sets Sec to false.
        /// </summary>
        private void btnHicBiri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewVehicleTracking.PostEditor();
            for (int i = 0; i < gridViewVehicleTracking.RowCount; i++)
            {
                gridViewVehicleTracking.SetRowCellValue(i, "Sec", false);
            }
            RefreshGridVehicleTrackingList();
        }

        /// <summary>
        /// Inverts Sec on each row handle in the same range, reading the current value through
        /// Tools.getbool before negating it.
        /// </summary>
        private void btnTersi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewVehicleTracking.PostEditor();
            for (int i = 0; i < gridViewVehicleTracking.RowCount; i++)
            {
                gridViewVehicleTracking.SetRowCellValue(i, "Sec", !Tools.getbool(gridViewVehicleTracking.GetRowCellValue(i, "Sec")));
            }
            RefreshGridVehicleTrackingList();
        }

        /// <summary>
        /// Assigns every checked active despatch to a user chosen from _datauserList, in one
        /// AppointDespatch call.
        /// </summary>
        private async void btnKullaniciyaAta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewVehicleTracking.PostEditor();
                //veri seçilmemiş
                if (!_dataVehicleTrackingList.Any(x => x.Sec == true))
                {
                    _tl.ShowWarningMessage(this, Text, "Seçili Satır Bulunamadı!");
                    return;
                }

                #region VehicleValueSelectInput

                XtraInputBoxArgs args = new XtraInputBoxArgs();
                args.Caption = this.Text;
                args.Prompt = "Kullaniciya Sefer Atama";
                args.DefaultButtonIndex = 0;

                //Lookup Edit
                GridLookUpEdit editor = new GridLookUpEdit();
                // The lookup shows the filtered users, returns user_id as its value and displays
                // user_adi.
                editor.Properties.DataSource = _datauserList;
                editor.Properties.PopulateViewColumns();
                editor.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                editor.Properties.ValueMember = "user_id";
                editor.Properties.DisplayMember = "user_adi";
                editor.Properties.NullText = "Seçiniz..";
                args.Editor = editor;
                args.DefaultResponse = null;
                var statu = XtraInputBox.Show(args);

                #endregion

                // A null result stops the assignment without a message.
                if (statu == null)
                {
                    return;
                }

                AppointedRequest parameter = new AppointedRequest();
                parameter.AppointBy = Oturum.o.session.userid;
                // The chosen user_id is converted to an integer through Tools.Tamsayi.
                parameter.AppointedBy = Tools.Tamsayi(statu);

                // Reads the backing list directly, so checked rows hidden by a grid filter are
                // assigned too.
                foreach (TMSVehicleTrackingListDto item in _dataVehicleTrackingList.Where(x => x.Sec == true))
                {
                    parameter.TMSDespatchIds.Add(item.TMSDespatchId);
                }

                Result response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.AppointDespatch, parameter);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }

                _tl.ShowInformationMessage(this, Text, InformationMessage.SaveCompleted);
                // Reloads the completed list, not the active one, without awaiting it.
                btnGetAllCompleted_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Joins the chosen visible column's value from each selected row, one per line. Two
        /// selected rows with "A" and "B" give "A\r\nB".
        /// </summary>
        private string GetSelectedColumnValues(DevExpress.XtraGrid.Views.Grid.GridView view, int columnIndex)
        {
            string values = "";
            // intent to get only the selected cells
            int[] selectedRows = view.GetSelectedRows();
            foreach (int rowHandle in selectedRows)
            {
                // columnIndex is a visible index, so it is resolved through VisibleColumns and not
                // through Columns.
                object value = view.GetRowCellValue(rowHandle, view.VisibleColumns[columnIndex]);
                values += value.ToString() + Environment.NewLine;
            }
            // TrimEnd removes the last line break and also any trailing whitespace of the last
            // value.
            return values.TrimEnd(); // remove trailing line break
        }

        /// <summary>
        /// Right-click copies the clicked column's values from the selected rows to the clipboard.
        /// </summary>
        private void gridViewVehicleTracking_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                int rowHandle = view.CalcHitInfo(e.Location).RowHandle;
                // VisibleIndex of the column under the mouse, taken from a second hit test at the
                // same point.
                int columnIndex = view.CalcHitInfo(e.Location).Column.VisibleIndex;
                // Copies only when the clicked row is part of the selection and the clicked column
                // is the focused one; any other right click does nothing here.
                if (view.IsRowSelected(rowHandle) && view.FocusedColumn == view.VisibleColumns[columnIndex])
                {
                    string cellValues = GetSelectedColumnValues(view, columnIndex);
                    Clipboard.SetText(cellValues);
                    System.Windows.Forms.MessageBox.Show("Seçili sütun değerleri panoya kopyalandı.",
                        "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Same right-click copy behaviour for the completed grid.
        /// </summary>
        private void gridViewVehicleTrackingCompleted_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                int rowHandle = view.CalcHitInfo(e.Location).RowHandle;
                int columnIndex = view.CalcHitInfo(e.Location).Column.VisibleIndex;
                if (view.IsRowSelected(rowHandle) && view.FocusedColumn == view.VisibleColumns[columnIndex])
                {
                    string cellValues = GetSelectedColumnValues(view, columnIndex);
                    Clipboard.SetText(cellValues);
                    System.Windows.Forms.MessageBox.Show("Seçili sütun değerleri panoya kopyalandı.",
                        "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Posts DeleteVehicleTracking for the focused active despatch. There is no confirmation
        /// prompt, and the grid is not reloaded, so the row keeps its Turquoise colour until the
        /// next Listele.
        /// </summary>
        private async void btnGorusmeSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewVehicleTracking.FocusedRowHandle < 0)
                {
                    return;
                }
                TMSVehicleTrackingListDto dto = (TMSVehicleTrackingListDto)gridViewVehicleTracking.GetFocusedRow();

                Loading.Show(Oturum.o, this);

                TMSDespatchDeleteParameterDto parameter = new TMSDespatchDeleteParameterDto();
                parameter.TMSDespatchId = dto.TMSDespatchId;

                Result response = await ApiHelper.PostAsync(ApiRoutes.TMSVehicleTrackings.DeleteVehicleTracking, parameter);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }
                _tl.ShowInformationMessage(this, Text, InformationMessage.DeleteCompleted);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Loads the report rows through GetAllCompletedReport and rebinds the report grid; a
        /// failed call binds null.
        /// </summary>
        private async void btnRefreshReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);
                _dataTMSVehicleTrackingDetailReport = new List<TMSVehicleTrackingDetailReportDto>();
                _dataTMSVehicleTrackingDetailReport = await GetAllCompletedReport();
                RefreshGridTMSVehicleTrackingDetailReport();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Exports the report grid to XLSX at the chosen path, then offers to open the file.
        /// </summary>
        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Excel|*.xlsx";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string name = dialog.FileName;
                    XlsxExportOptionsEx XLSexportOptions1 = new XlsxExportOptionsEx();
                    XLSexportOptions1.ExportType = DevExpress.Export.ExportType.DataAware;
                    XLSexportOptions1.SheetName = "ORNEK YAZILIM";
                    gridViewReport.OptionsPrint.AutoWidth = false;

                    gridViewReport.ExportToXlsx(name, XLSexportOptions1);

                    DialogResult result = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        //dosyayıaçma
                        Process.Start(name);
                    }
                }
                dialog.Dispose();

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Saves the report grid layout to the path Load restores from; the layout flag is not
        /// updated.
        /// </summary>
        private void btngorunumkaydet3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string optionsLayoutPath = Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewReport.Name + ".xml";
                gridViewReport.SaveLayoutToXml(optionsLayoutPath);
                _tl.ShowInformationMessage(this, this.Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Deletes the report grid's layout file if present and always shows the message.
        /// </summary>
        private void btngorunumSil3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string optionsLayoutPath = Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridViewReport.Name + ".xml";
                if (System.IO.File.Exists(optionsLayoutPath))
                {
                    System.IO.File.Delete(optionsLayoutPath);
                }
                _tl.ShowInformationMessage(this, this.Text, "Görünüm Silinmiştir!");
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Marks every checked active despatch as DeliveryCompleted with the session user and the
        /// current time, sends them as one list to TotalUpdateStatuWithTMSOrder, then reloads the
        /// active grid.
        /// </summary>
        private async void btnTeslimEdildi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewVehicleTracking.PostEditor();

                List<TMSDespatchUpdateStatu> status = new List<TMSDespatchUpdateStatu>();

                // Reads the backing list, so checked rows hidden by a filter are included. When
                // nothing is checked, an empty list is still posted.
                foreach (TMSVehicleTrackingListDto item in _dataVehicleTrackingList.Where(x => x.Sec == true))
                {
                    TMSDespatchUpdateStatu statu = new TMSDespatchUpdateStatu();
                    statu.CreatedBy = Oturum.o.session.userid;
                    statu.CreatedDate = DateTime.Now;
                    statu.DespatchStatu = TMSOrderStatus.DeliveryCompleted;
                    statu.TMSDespatchId = item.TMSDespatchId;

                    status.Add(statu);
                }

                Result response = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.TotalUpdateStatuWithTMSOrder, status);
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }

                _tl.ShowInformationMessage(this, Text, InformationMessage.SaveCompleted);
                // Reloads the active list through its Listele handler without awaiting it.
                btnRefresh_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
