/*
 * Lists stock model records in a DevExpress grid bound to StockModelViewModel rows fetched through
 * _mdl.GetAll, and opens frm_404_ModelTanitimKarti as a modal dialog to add a record (id 0) or
 * edit the focused one. Permissions come from SetParameters, which re-reads four flags from
 * _params for the current menu number and session user. Load uses these flags to reveal the add,
 * list and delete ribbon buttons, which start hidden, and the edit column, and each handler
 * re-checks its flag before acting. After a dialog closes or the list button is pressed, the whole
 * list is fetched again and rebound, while a delete removes the row through _mdl.Delete and then
 * from the grid.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaNix.Valtavo.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using ReelClassLibrary;
using System.Net.Http;
using ZallaNix;
using DevExpress.XtraEditors.Repository;
using Reel.Entities.ViewModels.StockModelViewModels;
using Reel.Core.Constants.Messages;

namespace BririLix.Valtavo.Kartlar
{
    public class frm_404_ModelTanitimListe : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private int _id;
      
        ZallaNix.MIKRO.MDL.STOK_MODEL_TANIMLARI_MDL _mdlmodel;

        /// <summary>
        /// Source of the GetAll and Delete results, each read through Success, Message and, for
        /// GetAll, Data.
        /// </summary>
        ZallaNix.Valtavo.Kartlar.mdl_404_ModelKarti _mdl;

      
        List<ZallaNix.Valtavo.Kartlar.mdl_404_ModelKarti.Model> _dataSource;

        /// <summary>
        /// List the grid shows; reloads replace it with a new list instead of changing it, so
        /// RefreshGridViewModels must rebind after each replacement.
        /// </summary>
        private List<StockModelViewModel> _dataSourceModel;

        /// <summary>
        /// Parsed from the form's Tag in Load and used as the key for permission lookups and saved
        /// grid layouts; it is 0 until Load runs.
        /// </summary>
        int _menuNo;
        JalmeRia.Params _params;
        /// <summary>
        /// All four flags start false, so every guarded action is refused until SetParameters reads
        /// a true value.
        /// </summary>
        bool _authorizedforAdd;
        bool _authorizedforEdit;
        bool _authorizedforDelete;
        bool _authorizedforList;
        /// <summary>
        /// Button editor placed in the unbound _colEdit column; clicking it edits the focused row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _btnEdit;
        private DevExpress.XtraGrid.Columns.GridColumn _colEdit;

        BririLix.Sistem.Tools _tl;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraBars.BarButtonItem btnXlsx;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.GridControl gridControlModels;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewModels;
        private DevExpress.XtraBars.BarButtonItem btnXls;
        private DevExpress.XtraBars.BarButtonItem btnDel;
        private DevExpress.XtraBars.BarButtonItem btnSaveView;
        private DevExpress.XtraBars.BarButtonItem btnDelView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.PanelControl panelControlHeader;
        private DevExpress.XtraEditors.LabelControl labelControlHeader;

        /// <summary>
        /// True when a saved layout exists for this grid and menu number; RefreshGridViewModels
        /// then skips BestFitColumns so the saved column widths are kept.
        /// </summary>
        bool _isAppearanceExist = false;

        private System.ComponentModel.IContainer components = null;
    

        public frm_404_ModelTanitimListe()
        {
            InitializeComponent();
            ribbon.Manager.UseF10KeyForMenu = false; //ribbonial acma
            ribbon.Manager.UseF10KeyForMenu = false;
            _tl = new Sistem.Tools();
            _mdlmodel = new ZallaNix.MIKRO.MDL.STOK_MODEL_TANIMLARI_MDL();
            _mdl = new mdl_404_ModelKarti(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dataSource = new List<mdl_404_ModelKarti.Model>();
            _params = new JalmeRia.Params();

            _dataSourceModel = new List<StockModelViewModel>();
            // Binding an empty typed list lets PopulateColumns create the columns from
            // StockModelViewModel before any data is loaded.
            gridControlModels.DataSource = _dataSourceModel;
            gridViewModels.PopulateColumns();
            // Every data column is read-only, so the only cell that reacts to a click is the edit
            // button.
            for (int c = 0; c < gridViewModels.Columns.Count; c++)
            {
                gridViewModels.Columns[c].OptionsColumn.AllowEdit = false;
            }
            _btnEdit = new RepositoryItemButtonEdit();
            _btnEdit.ButtonClick += BtnEdit_ButtonClick;
            _btnEdit.TextEditStyle = TextEditStyles.HideTextEditor;
            _btnEdit.Buttons[0].Kind = ButtonPredefines.Glyph;
            _btnEdit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png"); ;
            // "btnedit" has no matching property, so this column carries only the button and no
            // data.
            _colEdit = gridViewModels.Columns.AddVisible("btnedit", "Düzenle");
            // Stays disabled until Load sets it from _authorizedforEdit.
            _btnEdit.Buttons[0].Enabled = false;
            _colEdit.ColumnEdit = _btnEdit;
            _colEdit.VisibleIndex = 0;
            // These three names must be properties of StockModelViewModel; otherwise the column
            // lookup finds nothing and this assignment throws.
            gridViewModels.Columns["DeletedBy"].VisibleIndex = -1;
            gridViewModels.Columns["DeletedDate"].VisibleIndex = -1;
            gridViewModels.Columns["IsActive"].VisibleIndex = -1;
            gridViewModels.BestFitColumns();
        }

        /// <summary>
        /// Blocks until the dialog closes, then reloads the full list whether or not anything was
        /// saved, so the grid shows the state after the edit.
        /// </summary>
        private void ShowForm(int id)
        {
            frm_404_ModelTanitimKarti frm = new frm_404_ModelTanitimKarti(id);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                _dataSourceModel = new List<StockModelViewModel>();
                _dataSourceModel = GetAll();
                RefreshGridViewModels();
                SharedForms.Loading.Close();
            }
            catch (Exception hata)
            {
                _tl.ShowErrorMessage(this, this.Text, hata.ToString());
            }
        }

        /// <summary>
        /// On failure the message is shown and null is returned; callers bind that null, which
        /// leaves the grid empty.
        /// </summary>
        public List<StockModelViewModel> GetAll()
        {
            var result = _mdl.GetAll();
            if (!result.Success)
            {
                _tl.ShowErrorMessage(this, this.Text, result.Message);
                return null;
            }

            return result.Data;
        }

        private void RefreshGridViewModels()
        {
            // Clearing the source first makes the grid drop its old binding and read the new list.
            gridControlModels.DataSource = null;
            gridControlModels.DataSource = _dataSourceModel;
            if (!_isAppearanceExist)
            {
                gridViewModels.BestFitColumns();
            }
        }

        /// <summary>
        /// Runs before every guarded action, so a permission change takes effect without reopening
        /// the form. Each flag is the getbool of its sonuc. If any read throws, the exception is
        /// swallowed and the flags keep their earlier values.
        /// </summary>
        public void SetParameters()
        {
            try
            {
                JalmeRia.Params.Parametre d = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.ModelSilme);

                JalmeRia.Params.Parametre d1 = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.ModelListeleme);

                JalmeRia.Params.Parametre d2 = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.ModelDuzenle);

                JalmeRia.Params.Parametre d3 = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.ModelEkle);

                _authorizedforDelete = TeldaRia.Tools.getbool(d.sonuc);
                _authorizedforList = TeldaRia.Tools.getbool(d1.sonuc);
                _authorizedforEdit = TeldaRia.Tools.getbool(d2.sonuc);
                _authorizedforAdd = TeldaRia.Tools.getbool(d3.sonuc);
            }
            catch
            {
            }
        }

        private void txtmodelkod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void txtmodelkod_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtmodeladi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
            }
            catch (Exception hata)
            {
                SharedForms.Loading.Close();
               this.Enabled = false;
                _tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void RefreshGrid()
        {
            this.gridControlModels.DataSource = null;
            this.gridControlModels.DataSource = _dataSource;
            this.gridViewModels.RefreshData();
            this.gridViewModels.BestFitColumns();
        }

        private void BtnEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, as when the auto filter row has
                // focus.
                if (gridViewModels.FocusedRowHandle < 0) { return; }

                StockModelViewModel row = (StockModelViewModel)gridViewModels.GetFocusedRow();
                if (row != null)
                {
                    // The edit flag is re-read at click time, even though Load already disabled
                    // the button when editing was denied.
                    SetParameters();
                    if (!_authorizedforEdit)
                    {
                        _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorizedforEdit);
                        return;
                    }
                    ShowForm(row.Id);
                }
            }
            catch (Exception hata)
            {
                _tl.ShowErrorMessage(this, this.Text, hata.ToString());
            }
        }

        /// <summary>
        /// Passes id 0, which opens the card dialog for a new record.
        /// </summary>
        private void btnModelAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetParameters();
            if (!_authorizedforAdd)
            {
                _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorizedforAdd);
                return;
            }
            ShowForm(0);
        }

        private void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Listing is checked here as well as in Load.
                SetParameters();
                if (!_authorizedforList)
                {
                    _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorizedforList);
                    return;
                }
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                _dataSourceModel = GetAll();
                RefreshGridViewModels();
                SharedForms.Loading.Close();
            }
            catch (Exception hata)
            {
                _tl.ShowErrorMessage(this, this.Text, hata.ToString());
            }
        }

        private void btnDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // With no data row focused there is nothing to delete and no prompt appears.
                if (gridViewModels.FocusedRowHandle < 0) { return; }
                // The second button, No, is the default, so pressing Enter does not delete.
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(InformationMessage.AreYouSureForDelete, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.No) { return; }
                // Commits any pending cell edit before the focused row is read.
                gridViewModels.PostEditor();
                StockModelViewModel row = (StockModelViewModel)gridViewModels.GetFocusedRow();
                if (row != null)
                {
                    // The permission check comes after the confirmation, so an unauthorized user
                    // answers the prompt and then gets the warning.
                    SetParameters();
                    if (!_authorizedforDelete)
                    {
                        _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorizedforDeleted);
                        return;
                    }
                    // If the delete fails, its message is shown and the grid is left unchanged.
                    var result = _mdl.Delete(row.Id);
                    if (!result.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text,result.Message);
                        return;
                    }
                    // Removes only the focused row from the bound list instead of reloading, so
                    // the rest of the grid keeps its position.
                    gridViewModels.DeleteRow(gridViewModels.FocusedRowHandle);
                    _tl.ShowInformationMessage(this, this.Text, InformationMessage.DeleteCompleted);
                    return;
                }
            }
            catch (Exception hata)
            {
                _tl.ShowErrorMessage(this, this.Text, hata.ToString());
            }
        }

        private void gridControlModel_Click(object sender, EventArgs e)
        {
        }

        private void labelControlHeader_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both export buttons hand the grid view to _tl, so the files reflect the current filters
        /// and visible columns.
        /// </summary>
        private void btnXlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.ExportToXLSX(this, this.gridViewModels);
        }

        private void btnXls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.ExportToXLS(this, this.gridViewModels);
        }

        private void btnSaveView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Layouts are stored per _menuNo; Load checks for one through IsLayoutXmlExist.
            _tl.SaveLayoutToXml(this, this.gridViewModels, _menuNo, true);
        }

        private void btnDelView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.DeleteViewOptions(this, this.gridViewModels, _menuNo, true);
        }

        private void frm_404_ModelTanitimListe_Load(object sender, EventArgs e)
        {
            // _menuNo has to be set from the Tag before the layout check and SetParameters below,
            // since both use it.
            _menuNo = TeldaRia.Tools.Tamsayi(this.Tag);
            _isAppearanceExist = _tl.IsLayoutXmlExist(gridViewModels, _menuNo);
            SetParameters();
            // The designer starts these buttons hidden, and this code only ever makes them
            // visible, never hides them.
            if (_authorizedforDelete) { btnDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always; }
            if (_authorizedforList) { btnListele.Visibility = DevExpress.XtraBars.BarItemVisibility.Always; }
            if (_authorizedforAdd) { btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always; }
            _btnEdit.Buttons[0].Enabled = _authorizedforEdit;
            if (!_authorizedforEdit)
            {
                // Removing the edit column from view when editing is denied also hides the
                // disabled button.
                _colEdit.VisibleIndex = -1;
            }
        }

        /// <summary>
        /// Disposes the designer container when the form is disposed, then lets the base class
        /// release the rest.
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
        /// Designer layout. The add, list and delete buttons start hidden. Column auto width is
        /// off, so BestFitColumns sets the widths, and the auto filter row is shown above the data.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_404_ModelTanitimListe));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnXls = new DevExpress.XtraBars.BarButtonItem();
            this.btnDel = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveView = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelView = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControlModels = new DevExpress.XtraGrid.GridControl();
            this.gridViewModels = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControlHeader = new DevExpress.XtraEditors.PanelControl();
            this.labelControlHeader = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).BeginInit();
            this.panelControlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnAdd,
            this.btnListele,
            this.btnXlsx,
            this.btnXls,
            this.btnDel,
            this.btnSaveView,
            this.btnDelView});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon.MaxItemId = 8;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1232, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Yeni Model Ekle";
            this.btnAdd.Id = 1;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModelAdd_ItemClick);
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 2;
            this.btnListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListele.ImageOptions.SvgImage")));
            this.btnListele.Name = "btnListele";
            this.btnListele.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnXlsx
            // 
            this.btnXlsx.Caption = "Excele Aktar(.xlsx)";
            this.btnXlsx.Id = 3;
            this.btnXlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXlsx.ImageOptions.SvgImage")));
            this.btnXlsx.Name = "btnXlsx";
            this.btnXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXlsx_ItemClick);
            // 
            // btnXls
            // 
            this.btnXls.Caption = "Excele Aktar(.xls)";
            this.btnXls.Id = 4;
            this.btnXls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXls.ImageOptions.SvgImage")));
            this.btnXls.Name = "btnXls";
            this.btnXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXls_ItemClick);
            // 
            // btnDel
            // 
            this.btnDel.Caption = "Sil";
            this.btnDel.Id = 5;
            this.btnDel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDel.ImageOptions.SvgImage")));
            this.btnDel.Name = "btnDel";
            this.btnDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDel_ItemClick);
            // 
            // btnSaveView
            // 
            this.btnSaveView.Caption = "Görünüm Kaydet";
            this.btnSaveView.Id = 6;
            this.btnSaveView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveView.ImageOptions.SvgImage")));
            this.btnSaveView.Name = "btnSaveView";
            this.btnSaveView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveView_ItemClick);
            // 
            // btnDelView
            // 
            this.btnDelView.Caption = "Görünüm Sil";
            this.btnDelView.Id = 7;
            this.btnDelView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelView.ImageOptions.SvgImage")));
            this.btnDelView.Name = "btnDelView";
            this.btnDelView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelView_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDel);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnXlsx);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnXls);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Aktarım";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnSaveView);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnDelView);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Görünüm";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 863);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1232, 36);
            // 
            // gridControlModels
            // 
            this.gridControlModels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlModels.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlModels.Location = new System.Drawing.Point(0, 281);
            this.gridControlModels.MainView = this.gridViewModels;
            this.gridControlModels.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlModels.Name = "gridControlModels";
            this.gridControlModels.Size = new System.Drawing.Size(1232, 582);
            this.gridControlModels.TabIndex = 102;
            this.gridControlModels.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewModels});
            this.gridControlModels.Click += new System.EventHandler(this.gridControlModel_Click);
            // 
            // gridViewModels
            // 
            this.gridViewModels.DetailHeight = 512;
            this.gridViewModels.FixedLineWidth = 3;
            this.gridViewModels.GridControl = this.gridControlModels;
            this.gridViewModels.Name = "gridViewModels";
            this.gridViewModels.OptionsView.ColumnAutoWidth = false;
            this.gridViewModels.OptionsView.ShowAutoFilterRow = true;
            this.gridViewModels.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlHeader
            // 
            this.panelControlHeader.Controls.Add(this.labelControlHeader);
            this.panelControlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlHeader.Location = new System.Drawing.Point(0, 193);
            this.panelControlHeader.Margin = new System.Windows.Forms.Padding(4);
            this.panelControlHeader.Name = "panelControlHeader";
            this.panelControlHeader.Size = new System.Drawing.Size(1232, 88);
            this.panelControlHeader.TabIndex = 105;
            // 
            // labelControlHeader
            // 
            this.labelControlHeader.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControlHeader.Appearance.ForeColor = System.Drawing.Color.Teal;
            this.labelControlHeader.Appearance.Options.UseFont = true;
            this.labelControlHeader.Appearance.Options.UseForeColor = true;
            this.labelControlHeader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControlHeader.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlHeader.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlHeader.ImageOptions.SvgImage")));
            this.labelControlHeader.Location = new System.Drawing.Point(2, 24);
            this.labelControlHeader.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlHeader.Name = "labelControlHeader";
            this.labelControlHeader.Padding = new System.Windows.Forms.Padding(30, 0, 0, 10);
            this.labelControlHeader.Size = new System.Drawing.Size(268, 62);
            this.labelControlHeader.TabIndex = 0;
            this.labelControlHeader.Text = "Model Kartı Listesi";
            this.labelControlHeader.Click += new System.EventHandler(this.labelControlHeader_Click);
            // 
            // frm_404_ModelTanitimListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1232, 899);
            this.Controls.Add(this.gridControlModels);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.panelControlHeader);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frm_404_ModelTanitimListe";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_404_ModelTanitimListe";
            this.Load += new System.EventHandler(this.frm_404_ModelTanitimListe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).EndInit();
            this.panelControlHeader.ResumeLayout(false);
            this.panelControlHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
