/*
 * Shows driver records from an API in a grid on a ribbon form, and lets the user add, edit,
 * delete, blacklist and unblacklist them, export the grid and keep a per-user grid layout. On
 * load, SetParameters turns the menu parameters for number 150 into four permission flags. GetAll
 * then fetches the list and the grid is initialised. Every action that may change data ends by
 * calling GetAll again and passing the result to RefreshGridView. Add and edit both go through
 * ShowForm, which opens frm150Add modally and reloads once it closes. The layout file path is
 * built the same way in three places: load, save and delete.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Reel.Core;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.DriverViewModels;
using BririLix.API.Modules;
using BririLix.API.SatinAlmaYonetimi.Kartlar;
using BririLix.SharedForms;
using BririLix.Sistem;
using ZallaNix.Sistem.Operasyonlar;
using static JalmeRia.Params;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace BririLix.API.TMS.Kartlar
{
    public class frm150ListYeni : RibbonForm
    {
        /// <summary>
        /// Helper used for every warning, error and information dialog this form shows.
        /// </summary>
        private BririLix.Sistem.Tools _tl;

        /// <summary>
        /// Built from the current session; SetParameters reads the menu parameters through it.
        /// </summary>
        public mdlparametreler _mdlparametreler;
        /// <summary>
        /// Checked by both blacklist handlers; set only in SetParameters and false until then.
        /// </summary>
        private bool _KaraListe;
        /// <summary>
        /// Checked by the two grey-list buttons; comes from parameter 20324.
        /// </summary>
        private bool _GriListe;
        /// <summary>
        /// Decides whether the add button is visible; comes from parameter 20354.
        /// </summary>
        private bool _YeniKayit;
        /// <summary>
        /// Checked before a grid delete; comes from parameter 20356.
        /// </summary>
        private bool _KayitSilme;

        /// <summary>
        /// Reset to false before each layout check on load, and set true only when the layout file
        /// exists.
        /// </summary>
        private bool IsAppearanceExist = false;
        public frm150ListYeni()
        {
            // Must run first, because listGridControl is created here and is subscribed to just
            // below.
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            _mdlparametreler = new mdlparametreler(Oturum.o, Oturum.o.session);
            listGridControl.EditClick += listGridControl_EditClick;
            listGridControl.DeleteClick += ListGridControl_DeleteClick;
            listGridControl.FocusedRowChanged += ListGridControl_FocusedRowChanged;
        }

        /// <summary>
        /// Enables only the blacklist button that fits the focused row: remove for a blacklisted
        /// driver, add for any other. Exceptions are swallowed, so a focus change with no usable
        /// row leaves both buttons as they were.
        /// </summary>
        private void ListGridControl_FocusedRowChanged(object sender, EventArgs e)
        {
            try
            {
                DriverViewModel selectDriver = (DriverViewModel)listGridControl.GetFocusedRow();
                if (selectDriver.IsBlackList)
                {
                    btnBlackListDelete.Enabled = true;
                    btnBlackListAdd.Enabled = false;
                }
                else
                {
                    btnBlackListDelete.Enabled = false;
                    btnBlackListAdd.Enabled = true;
                }
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Deletes the focused driver through the API once the delete permission flag allows it,
        /// then reloads the list.
        /// </summary>
        private async void ListGridControl_DeleteClick(object? sender, EventArgs e)
        {
            try
            {

                if (_KayitSilme == false)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Kayit Silme Hakkınız Bulunmamaktadır.");
                    return;
                }


                // The loading indicator is closed before each message box and shown again for the
                // reload, so it never sits over a dialog.
                Loading.Show(Oturum.o, this);
                DriverViewModel row = (DriverViewModel)listGridControl.GetFocusedRow();

                // Only the row's Id is sent; the response carries the success flag and the server
                // message.
                Result? response = await ApiHelper.DeleteAsync(ApiRoutes.Drivers.Delete, row.Id);

                // On failure the loading indicator is closed first, then the server's message is
                // shown and nothing is reloaded.
                if (response.Success == false)
                {
                    Loading.Close();
                    _tl.ShowErrorMessage(this, this.Text, response.Message);
                    return;
                }

                Loading.Close();
                _tl.ShowInformationMessage(this, this.Text, InformationMessage.DeleteCompleted);
                Loading.Show(Oturum.o, this);

                var data = await GetAll();
                listGridControl.RefreshGridView(data);
                Loading.Close();

            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Opens the editor for the focused row's Id; ShowForm reloads the list after the editor
        /// closes.
        /// </summary>
        private async void listGridControl_EditClick(object? sender, EventArgs e)
        {
            DriverViewModel row = (DriverViewModel)listGridControl.GetFocusedRow();
            await ShowForm(row.Id);


        }

        /// <summary>
        /// Reloads the whole list from the API; any exception is shown as its full text.
        /// </summary>
        private async void btnrefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);
                var data = await GetAll();
                listGridControl.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            await ShowForm();

        }
        /// <summary>
        /// Opens the editor modally. An id of 0, the default used by btnAdd, means a new record.
        /// ShowDialog blocks until the editor closes, and the form is disposed before the list is
        /// reloaded. The reload runs however the dialog was closed.
        /// </summary>
        private async Task ShowForm(int id = 0)
        {
            frm150Add frm = new frm150Add(id);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();

            try
            {
                Loading.Show(Oturum.o, this);
                var data = await GetAll();

                listGridControl.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }


        /// <summary>
        /// Fetches all drivers. On failure it shows the server message as a warning and returns
        /// null. On success it returns the Data of the deserialized result, which replaces the
        /// empty list created first.
        /// </summary>
        public async Task<List<DriverViewModel>?> GetAll()
        {
            List<DriverViewModel>? data = new List<DriverViewModel>();

            Result? response = await ApiHelper.GetAsync(ApiRoutes.Drivers.Get);

            if (response.Success == false)
            {
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return null; 
            }
            // On success the response Message holds the JSON body, wrapped as a DataResult around
            // the driver list.
            DataResult<List<DriverViewModel>?>? dataResult = JsonConvert.DeserializeObject<DataResult<List<DriverViewModel>?>>(response.Message);
            data = dataResult.Data;
            return data;

        }

        /// <summary>
        /// SetParameters runs before the fetch so the flags and add-button visibility are ready.
        /// The first fetch uses Init, while later reloads use RefreshGridView.
        /// </summary>
        private async void frm150ListYeni_Load(object sender, EventArgs e)
        {
            try
            {
                SetParameters();
                Loading.Show(Oturum.o, this);
                var data = await GetAll();
                listGridControl.Init(this, data);

                #region Görünüm
                try
                {
                    IsAppearanceExist = false;
                    // Example: with layout folder C:\L and user id 7 this gives
                    // C:\L\150_7_listGridControl.xml. The save and delete handlers build the same
                    // string, so any change must be made in all three places.
                    string FileName = Oturum.o.session.folderpath.LayOutFolder + "\\" + 150.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + listGridControl.Name + ".xml";
                    // Restore is tried before the existence check. The inner catch swallows any
                    // error, so a missing or unreadable layout never stops the form from loading.
                    listGridControl.RestoreLayoutFromXml(FileName);

                    if (File.Exists(FileName))
                    {
                        IsAppearanceExist = true;
                    }
                }
                catch (Exception ex)
                {

                }

                #endregion
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Parses the menu parameter list as JSON. For each of four parameter numbers, if an entry
        /// exists, its sonuc value is turned into a bool through getbool. A missing number leaves
        /// its flag unchanged, which is false on first load.
        /// </summary>
        private void SetParameters()
        {
            var parametreler = JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(150).Sonuc);
            // Find returns the first entry with a matching number, or null when there is none.
            var parmt = parametreler.Find(x => (int)x.parametreno == 20323);
            if (parmt != null)
                _KaraListe = TeldaRia.Tools.getbool(parmt.sonuc);
            var parmt2 = parametreler.Find(x => (int)x.parametreno == 20324);
            if (parmt2 != null)
                _GriListe = TeldaRia.Tools.getbool(parmt2.sonuc);
            var parmt3 = parametreler.Find(x => (int)x.parametreno == 20354);
            if (parmt3 != null)
                _YeniKayit = TeldaRia.Tools.getbool(parmt3.sonuc);
            var parmt4 = parametreler.Find(x => (int)x.parametreno == 20356);
            if (parmt4 != null)
                _KayitSilme = TeldaRia.Tools.getbool(parmt4.sonuc);

            // The add button is shown or hidden here, while the other permission flags are only
            // checked when a button is clicked.
            if (_YeniKayit == true)
                btnAdd.Visibility = BarItemVisibility.Always;
            else
                btnAdd.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// A focused Id that Tamsayi turns into 0 is treated as no selection and gives a warning
        /// instead of opening the editor.
        /// </summary>
        private async void btnedit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DriverViewModel row = (DriverViewModel)listGridControl.GetFocusedRow();
                if (TeldaRia.Tools.Tamsayi(row.Id) == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, InformationMessage.SelectRowForEdit);
                    return;
                }
                else
                    await ShowForm(row.Id);


            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Export is handled entirely by ListGridControl.
        /// </summary>
        private void btnExcelxls_ItemClick(object? sender, ItemClickEventArgs e)
        {
            listGridControl.ExportToXls();
        }

        private void btnExcelxlsx_ItemClick(object? sender, ItemClickEventArgs e)
        {
            listGridControl.ExportToXlsx();
        }

        /// <summary>
        /// After the permission and selection checks, opens the blacklist dialog with isDelete
        /// false. It passes the row's TMSBlackListId, the driver Id as tableId and the S150Kartlar
        /// table name, then reloads once the dialog closes.
        /// </summary>
        private async void btnBlackListAdd_ItemClick(object? sender, ItemClickEventArgs e)
        {

            try
            {
                if (_KaraListe == false)
                {
                    _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorized);
                    return;
                }


                DriverViewModel row = (DriverViewModel)listGridControl.GetFocusedRow();


                if (TeldaRia.Tools.Tamsayi(row.Id) == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, InformationMessage.SelectRowForEdit);
                    return;
                }

                frm201AddBlackList frm = new frm201AddBlackList(id: row.TMSBlackListId, tableId: TeldaRia.Tools.Tamsayi(row.Id), blackListTableName: Reel.Entities.Enums.BlackListTableNames.S150Kartlar, isDelete: false);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                frm.Dispose();

                // The inner catch returns after its message, so a reload failure is reported once
                // and not again by the outer catch.
                try
                {
                    Loading.Show(Oturum.o, this);
                    var data = await GetAll();
                    listGridControl.RefreshGridView(data);
                    Loading.Close();
                }
                catch (Exception ex)
                {
                    _tl.ShowErrorMessage(this, this.Text, ex.ToString());
                    return;
                }

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Same flow as adding to the blacklist, but the dialog gets isDelete true; the grid focus
        /// handler enables this button only for blacklisted rows.
        /// </summary>
        private async void btnBlackListDelete_ItemClick(object? sender, ItemClickEventArgs e)
        {

            try
            {
                if (_KaraListe == false)
                {
                    _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorized);
                    return;
                }


                DriverViewModel row = (DriverViewModel)listGridControl.GetFocusedRow();


                if (TeldaRia.Tools.Tamsayi(row.Id) == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, InformationMessage.SelectRowForEdit);
                    return;
                }

                frm201AddBlackList frm = new frm201AddBlackList(id: row.TMSBlackListId, tableId: TeldaRia.Tools.Tamsayi(row.Id), blackListTableName: Reel.Entities.Enums.BlackListTableNames.S150Kartlar, isDelete: true);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                frm.Dispose();

                try
                {
                    Loading.Show(Oturum.o, this);
                    var data = await GetAll();
                    listGridControl.RefreshGridView(data);
                    Loading.Close();
                }
                catch (Exception ex)
                {
                    _tl.ShowErrorMessage(this, this.Text, ex.ToString());
                    return;
                }

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Checks the grey-list flag and shows a warning when it is false.
        /// </summary>
        private void barButtonItem2_ItemClick(object? sender, ItemClickEventArgs e)
        {
            if (_GriListe == false)
            {
                _tl.ShowWarningMessage(this, this.Text, "Gri Liste Giriş Hakkınız Bulunmamaktadır.");
            }
        }

        /// <summary>
        /// Same check as the other grey-list button, with the same warning.
        /// </summary>
        private void barButtonItem3_ItemClick(object? sender, ItemClickEventArgs e)
        {
            if (_GriListe == false)
            {
                _tl.ShowWarningMessage(this, this.Text, "Gri Liste Giriş Hakkınız Bulunmamaktadır.");
            }
        }

        #region Görünüm Kaydet/Sil

        /// <summary>
        /// Writes the current grid layout to the per-user file, overwriting any earlier one.
        /// Failures are swallowed without a message.
        /// </summary>
        private void btngorunumkaydet_ItemClick(object? sender, ItemClickEventArgs e)
        {
            try
            {
                string FileName = Oturum.o.session.folderpath.LayOutFolder + "\\" + 150.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + listGridControl.Name + ".xml";
                listGridControl.SaveLayoutToXml(FileName);

                _tl.ShowInformationMessage(this, this.Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Removes only the saved file; the grid on screen keeps its current layout.
        /// </summary>
        private void btngorunumSil_ItemClick(object? sender, ItemClickEventArgs e)
        {
            try
            {
                string FileName = Oturum.o.session.folderpath.LayOutFolder + "\\" + 150.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + listGridControl.Name + ".xml";

                if (File.Exists(FileName))
                {
                    File.Delete(FileName);
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #region Designer

        /// <summary>
        /// Holds designer components; released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a ribbon with one page and five groups above a grid that fills the rest of the
        /// form. btnBlackListDelete starts disabled until the focus handler enables it. Here the
        /// ItemClick handlers and the Load handler are wired up.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm150ListYeni));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnrefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnedit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnBlackListAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnBlackListDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnTC = new DevExpress.XtraBars.BarButtonItem();
            this.btnMikroAktarim = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcelxls = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcelxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnHizmetVadesi = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumSil = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.listGridControl = new BririLix.API.Modules.ListGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnrefresh,
            this.btnAdd,
            this.btnedit,
            this.barButtonItem2,
            this.barButtonItem3,
            this.btnBlackListAdd,
            this.btnBlackListDelete,
            this.btnTC,
            this.btnMikroAktarim,
            this.btnExcelxls,
            this.btnExcelxlsx,
            this.barButtonItem1,
            this.btnHizmetVadesi,
            this.btngorunumkaydet,
            this.btngorunumSil});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon.MaxItemId = 19;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 385;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1076, 162);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnrefresh
            // 
            this.btnrefresh.Caption = "Listele";
            this.btnrefresh.Id = 1;
            this.btnrefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnrefresh.ImageOptions.SvgImage")));
            this.btnrefresh.Name = "btnrefresh";
            this.btnrefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnrefresh_ItemClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Yeni Firma";
            this.btnAdd.Id = 2;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnedit
            // 
            this.btnedit.Caption = "Firma Düzenle";
            this.btnedit.Id = 3;
            this.btnedit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnedit.ImageOptions.SvgImage")));
            this.btnedit.Name = "btnedit";
            this.btnedit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnedit_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Gri Listeye Ekle";
            this.barButtonItem2.Id = 4;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Gri Listeden Çıkar";
            this.barButtonItem3.Id = 5;
            this.barButtonItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem3.ImageOptions.SvgImage")));
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // btnBlackListAdd
            // 
            this.btnBlackListAdd.Caption = "Kara Listeye Ekle";
            this.btnBlackListAdd.Id = 6;
            this.btnBlackListAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBlackListAdd.ImageOptions.SvgImage")));
            this.btnBlackListAdd.Name = "btnBlackListAdd";
            this.btnBlackListAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBlackListAdd_ItemClick);
            // 
            // btnBlackListDelete
            // 
            this.btnBlackListDelete.Caption = "Kara Listeden Çıkar";
            this.btnBlackListDelete.Enabled = false;
            this.btnBlackListDelete.Id = 7;
            this.btnBlackListDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBlackListDelete.ImageOptions.SvgImage")));
            this.btnBlackListDelete.Name = "btnBlackListDelete";
            this.btnBlackListDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBlackListDelete_ItemClick);
            // 
            // btnTC
            // 
            this.btnTC.Id = 14;
            this.btnTC.Name = "btnTC";
            // 
            // btnMikroAktarim
            // 
            this.btnMikroAktarim.Id = 15;
            this.btnMikroAktarim.Name = "btnMikroAktarim";
            // 
            // btnExcelxls
            // 
            this.btnExcelxls.Caption = "Excele Aktar (.xls)";
            this.btnExcelxls.Id = 10;
            this.btnExcelxls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExcelxls.ImageOptions.SvgImage")));
            this.btnExcelxls.Name = "btnExcelxls";
            this.btnExcelxls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcelxls_ItemClick);
            // 
            // btnExcelxlsx
            // 
            this.btnExcelxlsx.Caption = "Excele Aktar (.xlsx)";
            this.btnExcelxlsx.Id = 11;
            this.btnExcelxlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExcelxlsx.ImageOptions.SvgImage")));
            this.btnExcelxlsx.Name = "btnExcelxlsx";
            this.btnExcelxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcelxlsx_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 12;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnHizmetVadesi
            // 
            this.btnHizmetVadesi.Id = 16;
            this.btnHizmetVadesi.Name = "btnHizmetVadesi";
            // 
            // btngorunumkaydet
            // 
            this.btngorunumkaydet.Caption = "Görünüm Kaydet";
            this.btngorunumkaydet.Id = 17;
            this.btngorunumkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumkaydet.ImageOptions.SvgImage")));
            this.btngorunumkaydet.Name = "btngorunumkaydet";
            this.btngorunumkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumkaydet_ItemClick);
            // 
            // btngorunumSil
            // 
            this.btngorunumSil.Caption = "Görünüm Sil";
            this.btngorunumSil.Id = 18;
            this.btngorunumSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumSil.ImageOptions.SvgImage")));
            this.btngorunumSil.Name = "btngorunumSil";
            this.btngorunumSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumSil_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnrefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Listele";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Gri Liste";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnBlackListAdd);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnBlackListDelete);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Kara Liste";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnExcelxls);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnExcelxlsx);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Aktarım İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btngorunumkaydet);
            this.ribbonPageGroup2.ItemLinks.Add(this.btngorunumSil);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Görünüm ";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 638);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1076, 30);
            // 
            // listGridControl
            // 
            this.listGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listGridControl.Location = new System.Drawing.Point(0, 162);
            this.listGridControl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.listGridControl.Name = "listGridControl";
            this.listGridControl.Size = new System.Drawing.Size(1076, 476);
            this.listGridControl.TabIndex = 2;
            // 
            // frm150ListYeni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1076, 668);
            this.Controls.Add(this.listGridControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm150ListYeni";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm150ListYeni";
            this.Load += new System.EventHandler(this.frm150ListYeni_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer-created controls; the event handlers above reach the ribbon buttons and
        /// listGridControl through these fields.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnrefresh;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnedit;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem btnBlackListAdd;
        private DevExpress.XtraBars.BarButtonItem btnBlackListDelete;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private BririLix.API.Modules.ListGridControl listGridControl;
        private DevExpress.XtraBars.BarButtonItem btnTC;
        private DevExpress.XtraBars.BarButtonItem btnMikroAktarim;
        private DevExpress.XtraBars.BarButtonItem btnExcelxls;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnExcelxlsx;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnHizmetVadesi;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydet;
        private DevExpress.XtraBars.BarButtonItem btngorunumSil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;

        #endregion
    }
}
