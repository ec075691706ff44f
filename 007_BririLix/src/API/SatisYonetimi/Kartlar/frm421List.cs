/*
 * Lists reference delivery addresses from an API in a DevExpress ribbon form with a grid, and lets
 * the user add, edit, delete, refresh and export them to Excel. On Load, GetAll fetches the list
 * and the grid is set up with Init. Refresh, delete and closing the add/edit dialog fetch the list
 * again and pass it to RefreshGridView. GetAll reads the API response's Message as JSON for a
 * DataResult that wraps the list. Handlers that call the API open the shared loading overlay first
 * and close it after the grid is updated.
 */
using Messages = Reel.Core.Constants.Messages;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Newtonsoft.Json;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos;
using Reel.Entities.ViewModels.AddressViewModels;
using Reel.Entities.ViewModels.ReferenceDeliveryAdressViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BririLix.API.SatisYonetimi.Kartlar
{
    public class frm421List : RibbonForm
    {
        #region Classses
        /// <summary>
        /// Created in Start, so it is null until the constructor has run; handlers use it for their
        /// error, warning and information dialogs.
        /// </summary>
        Sistem.Tools tl;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem btnrefresh;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem btnAdd;
        private BarButtonItem btnedit;
        private BarButtonItem btnxls;
        private RibbonPageGroup ribbonPageGroup3;
        private Modules.ListGridControl listGridControl;
        #endregion

        public frm421List()
        {
            InitializeComponent();
            // Start must follow InitializeComponent, because it subscribes to events on
            // listGridControl, which InitializeComponent creates.
            Start();
        }
        public void Start()
        {
            #region Classes
            tl = new Sistem.Tools();
            #endregion

            #region Events

            this.listGridControl.EditClick += new EventHandler(this.listGridControl_EditClick);
            this.listGridControl.DeleteClick += new EventHandler(ListGridControl_DeleteClick);

            #endregion
        }
        /// <summary>
        /// Sends the focused row's Id, as a string in a DeleteParameterDto, to the DeleteOrder
        /// route. If the call fails, the server's message is shown and the list is left as it is.
        /// If it succeeds, a confirmation is shown and the list is fetched again. The catch block
        /// rethrows unchanged.
        /// </summary>
        private async void ListGridControl_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                var row = (ReferenceDeliveryAdressViewModel)listGridControl.GetFocusedRow();

                DeleteParameterDto parameter = new DeleteParameterDto();
                parameter.id = row.Id.ToString();


                var response = await ApiHelper.PostAsync(ApiRoutes.ReferenceDeliveryAdress.DeleteOrder, parameter);
                if (!response.Success)
                {
                    // The overlay is closed before the error dialog opens, and on this path the
                    // method returns without reloading.
                    SharedForms.Loading.Close();
                    tl.ShowErrorMessage(this, this.Text, response.Message);
                    return;
                }

                SharedForms.Loading.Close();
                tl.ShowInformationMessage(this, this.Text, Messages.InformationMessage.DeleteCompleted);

                // Reloads from the server so the deleted address drops out of the grid.
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var data = await GetAll();
                listGridControl.RefreshGridView(data);
                SharedForms.Loading.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Opens the dialog for the focused row's Id, without the zero check that btnedit_ItemClick
        /// makes.
        /// </summary>
        private async void listGridControl_EditClick(object sender, EventArgs e)
        {
            var row = (ReferenceDeliveryAdressViewModel)listGridControl.GetFocusedRow();
            await ShowForm(row.Id);
        }
        private async void btnrefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var data = await GetAll();
                listGridControl.RefreshGridView(data);
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            await ShowForm(0);
        }
        /// <summary>
        /// btnAdd passes 0, and the edit paths pass the row Id. ShowDialog blocks until the user
        /// closes frm421Add. The form is then disposed and the list is always fetched again,
        /// whatever the user did in the dialog.
        /// </summary>
        private async Task ShowForm(int id)
        {
            frm421Add frm = new frm421Add(id);
            frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var data = await GetAll();
                listGridControl.RefreshGridView(data);
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, Text, ex.ToString());
            }

        }
        private async void btnedit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var row = (ReferenceDeliveryAdressViewModel)listGridControl.GetFocusedRow();

                // A value of 0 from Tamsayi on the row Id is treated as no usable selection, so a
                // warning is shown instead of opening the dialog.
                if (TeldaRia.Tools.Tamsayi(row.Id) == 0)
                {
                    tl.ShowWarningMessage(this, Text, Messages.InformationMessage.SelectRowForEdit);
                    return;
                }
                await ShowForm(row.Id);
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        private void btnxls_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Excel export works from the rows already in the grid and makes no API call.
                listGridControl.ExportToXls();
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// The first load uses Init, which receives this form along with the data. Later reloads
        /// use RefreshGridView instead.
        /// </summary>
        private async void frm421List_Load(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var data = await GetAll();
                listGridControl.Init(this, data);
                SharedForms.Loading.Close();

            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        #region Functions
        /// <summary>
        /// Returns null after showing the server's warning when the GET fails. On success it
        /// returns DataResult.Data as it was deserialized.
        /// </summary>
        public async Task<List<ReferenceDeliveryAdressViewModel>> GetAll()
        {
            List<ReferenceDeliveryAdressViewModel> data = new List<ReferenceDeliveryAdressViewModel>();
            var response = await ApiHelper.GetAsync(ApiRoutes.ReferenceDeliveryAdress.Get);
            if (!response.Success)
            {
                tl.ShowWarningMessage(this, this.Text, response.Message);
                return null;
            }

            // The response's Message carries the JSON body, so it is deserialized as a DataResult
            // wrapping the list.
            var dataResult = JsonConvert.DeserializeObject<DataResult<List<ReferenceDeliveryAdressViewModel>>>(response.Message);
            data = dataResult.Data;
            return data;
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container when called from Dispose(true), then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm421List));
            this.ribbon = new RibbonControl();
            this.btnrefresh = new BarButtonItem();
            this.btnAdd = new BarButtonItem();
            this.btnedit = new BarButtonItem();
            this.btnxls = new BarButtonItem();
            this.ribbonPage1 = new RibbonPage();
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.ribbonPageGroup2 = new RibbonPageGroup();
            this.ribbonPageGroup3 = new RibbonPageGroup();
            this.ribbonStatusBar = new RibbonStatusBar();
            this.listGridControl = new Modules.ListGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnrefresh,
            this.btnAdd,
            this.btnedit,
            this.btnxls});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 5;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(873, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnrefresh
            // 
            this.btnrefresh.Caption = "Listele";
            this.btnrefresh.Id = 1;
            this.btnrefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnrefresh.ImageOptions.SvgImage")));
            this.btnrefresh.Name = "btnrefresh";
            this.btnrefresh.ItemClick += new ItemClickEventHandler(this.btnrefresh_ItemClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Yeni Adres";
            this.btnAdd.Id = 2;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnedit
            // 
            this.btnedit.Caption = "Adres Düzenle";
            this.btnedit.Id = 3;
            this.btnedit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnedit.ImageOptions.SvgImage")));
            this.btnedit.Name = "btnedit";
            this.btnedit.ItemClick += new ItemClickEventHandler(this.btnedit_ItemClick);
            // 
            // btnxls
            // 
            this.btnxls.Caption = "Excele Aktar (.xls)";
            this.btnxls.Id = 4;
            this.btnxls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxls.ImageOptions.SvgImage")));
            this.btnxls.Name = "btnxls";
            this.btnxls.ItemClick += new ItemClickEventHandler(this.btnxls_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnrefresh);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Listele";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnedit);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Yeni / Düzenle";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnxls);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 579);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(873, 30);
            // 
            // listGridControl
            // 
            this.listGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listGridControl.Location = new System.Drawing.Point(0, 193);
            this.listGridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listGridControl.Name = "listGridControl";
            this.listGridControl.Size = new System.Drawing.Size(873, 386);
            this.listGridControl.TabIndex = 2;
            // 
            // frm421List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 609);
            this.Controls.Add(this.listGridControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm421List";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm421List";
            this.Load += new EventHandler(this.frm421List_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
