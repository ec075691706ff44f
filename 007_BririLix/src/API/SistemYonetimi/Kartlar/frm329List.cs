/*
 * Shows the company records returned by the API in a ListGridControl inside a ribbon form, with
 * buttons to reload, add and export to xls or xlsx. Load, refresh, delete and the add/edit dialog
 * all get their data from GetAll, which fetches and deserializes the list. The first load passes
 * that list to Init, and later reloads pass it to RefreshGridView. Each fetch is wrapped in
 * Loading.Show and Loading.Close. Add and edit both open frm329Add modally, with id 0 for a new
 * record, and reload the grid once the dialog closes.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Newtonsoft.Json;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Constants.Messages;
using Reel.Entities.ViewModels.CompanyViewModels;
using BririLix.API.Modules;
using BririLix.SharedForms;
using TeldaRia;
namespace BririLix.API.SistemYonetimi.Kartlar
{
    public class frm329List : RibbonForm
    {
        /// <summary>
        /// Shared helper for the error, warning and information message boxes that every handler
        /// shows.
        /// </summary>
        private Sistem.Tools _tl;
        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem btnRefresh;
        private BarButtonItem btnAdd;
        private ListGridControl listGridControl;
        private BarButtonItem btnXlsx;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem btnXls;
        private IContainer components = null;

        public frm329List()
        {
            InitializeComponent();
            (ribbon.Manager as BarManager).UseF10KeyForMenu = false;
            _tl = new Sistem.Tools();
            // The grid events are wired after InitializeComponent because the grid is only created
            // inside that call.
            listGridControl.EditClick += ListGridControl_EditClick;
            listGridControl.DeleteClick += ListGridControl_DeleteClick;
        }
        private async void ListGridControl_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o,this);
                CompanyViewModel row = (CompanyViewModel)listGridControl.GetFocusedRow();
                var response = await ApiHelper.DeleteAsync(ApiRoutes.Companies.Delete, row.Id);
                if (!response.Success)
                {
                    // The overlay is closed before each message box so it does not sit over the
                    // dialog. After the success message it is reopened for the reload.
                    Loading.Close();
                    _tl.ShowErrorMessage(this, Text, response.Message);
                    return;
                }
                Loading.Close();
                _tl.ShowInformationMessage(this, Text, InformationMessage.DeleteCompleted);
                Loading.Show(Utilities.Oturum.o,this);
                List<CompanyViewModel> data = await GetAll();
                listGridControl.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception)
            {

                throw;
            }
        }
        private async void ListGridControl_EditClick(object sender, EventArgs e)
        {
            try
            {
               var row = (CompanyViewModel)listGridControl.GetFocusedRow();
                // A focused row whose Id converts to 0 through Tools.Tamsayi counts as no
                // selection, so the edit dialog is not opened.
                if (Tools.Tamsayi(row.Id)==0)
                {
                    _tl.ShowWarningMessage(this,Text,InformationMessage.SelectRowForEdit);
                    return;
                }
                await ShowForm(row.Id);

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this,Text,ex.ToString());
            }
        }

        /// <summary>
        /// When the request fails, this shows a warning and returns null. Otherwise the response
        /// Message holds JSON wrapped in DataResult, and its Data list is returned.
        /// </summary>
        public async Task<List<CompanyViewModel>> GetAll()
        {
            List<CompanyViewModel> data = new List<CompanyViewModel>();
            var response = await ApiHelper.GetAsync(ApiRoutes.Companies.Get);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response);
                return null;
            }
            var dataResult = JsonConvert.DeserializeObject<DataResult<List<CompanyViewModel>>>(response.Message);
            data = dataResult.Data;
            return data;
        }

        private async Task ShowForm(int id)
        {
            // ShowDialog blocks until the dialog closes. The grid is then reloaded whatever the
            // dialog result, so any saved change appears.
            frm329Add frm = new frm329Add(id);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();
            try
            {
                Loading.Show(Utilities.Oturum.o,this);
                List<CompanyViewModel> data = await GetAll();
                listGridControl.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this,Text,ex.ToString());
            }
        }

        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o,this);
                List<CompanyViewModel> data = await GetAll();
                listGridControl.RefreshGridView(data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        private async void frm329List_Load(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o,this);
                List<CompanyViewModel> data = await GetAll();
                // The first load uses Init and passes this form along with the data. Later reloads
                // only call RefreshGridView.
                listGridControl.Init(this, data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this,Text,ex.ToString());
            }
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
           // Id 0 opens frm329Add for a new record rather than an existing one.
           await ShowForm(0);
        }

        private void btnXls_ItemClick(object sender, ItemClickEventArgs e)
        {
            listGridControl.ExportToXls();
        }

        private void btnXlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            listGridControl.ExportToXlsx();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a ribbon with an actions group (Listele, Yeni Kayıt) and an export
        /// group, a status bar, and the grid filling the rest. The Load event is bound to
        /// frm329List_Load here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm329List));
            this.ribbon = new RibbonControl();
            this.btnRefresh = new BarButtonItem();
            this.btnAdd = new BarButtonItem();
            this.btnXlsx = new BarButtonItem();
            this.btnXls = new BarButtonItem();
            this.ribbonPage1 = new RibbonPage();
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.ribbonPageGroup2 = new RibbonPageGroup();
            this.ribbonStatusBar = new RibbonStatusBar();
            this.listGridControl = new ListGridControl();
            ((ISupportInitialize)(this.ribbon)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnRefresh,
            this.btnAdd,
            this.btnXlsx,
            this.btnXls});
            this.ribbon.Location = new Point(0, 0);
            this.ribbon.MaxItemId = 5;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new Size(678, 132);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Listele";
            this.btnRefresh.Id = 1;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Yeni Kayıt";
            this.btnAdd.Id = 2;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnXlsx
            // 
            this.btnXlsx.Caption = "Excele Aktar(.xlsx)";
            this.btnXlsx.Id = 3;
            this.btnXlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXlsx.ImageOptions.SvgImage")));
            this.btnXlsx.Name = "btnXlsx";
            this.btnXlsx.ItemClick += new ItemClickEventHandler(this.btnXlsx_ItemClick);
            // 
            // btnXls
            // 
            this.btnXls.Caption = "Excele Aktar(.xls)";
            this.btnXls.Id = 4;
            this.btnXls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXls.ImageOptions.SvgImage")));
            this.btnXls.Name = "btnXls";
            this.btnXls.ItemClick += new ItemClickEventHandler(this.btnXls_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnXls);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnXlsx);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Aktarım İşlemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new Point(0, 443);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new Size(678, 24);
            // 
            // listGridControl
            // 
            this.listGridControl.Dock = DockStyle.Fill;
            this.listGridControl.Location = new Point(0, 132);
            this.listGridControl.Name = "listGridControl";
            this.listGridControl.Size = new Size(678, 311);
            this.listGridControl.TabIndex = 2;
            // 
            // frm329List
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(678, 467);
            this.Controls.Add(this.listGridControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm329List";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Firma Listeleri";
            this.Load += new EventHandler(this.frm329List_Load);
            ((ISupportInitialize)(this.ribbon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
