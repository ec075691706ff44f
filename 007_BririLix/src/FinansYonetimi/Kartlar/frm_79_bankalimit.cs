/*
 * Provides a ribbon form for entering bank limits, with a grid below and an entry panel that
 * floats over it. The constructor builds the limit model from the current session and fills the
 * limit-type and currency combos from the model's enums. Both bank editors run the same lookup: a
 * model search whose JSON result becomes a DataTable, then a picker dialog whose first two columns
 * fill the bank code and bank name. The ribbon's Ekle button reveals the entry panel, which starts
 * hidden.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using TeldaRia;
using ReelClassLibrary;
using ZallaNix.FinansYonetimi.Kartlar;
using Newtonsoft.Json;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit.Forms;
using BririLix.SharedForms;

namespace BririLix.FinansYonetimi.Kartlar
{
    public class frm_79_bankalimit : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Model behind this form; each bank search goes through its BankaAra method.
        /// </summary>
        ZallaNix.FinansYonetimi.Kartlar.mdl_79_bankalimit mdl;
        /// <summary>
        /// Helper used here only to show warning and error messages, with the form's Text as the
        /// caption.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmblimit;
        private DevExpress.XtraEditors.ButtonEdit btnbankaadi;
        private DevExpress.XtraEditors.ButtonEdit btnbankakodu;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CalcEdit clctutar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbdoviz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.BarButtonItem btnlistele;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraEditors.SimpleButton sbtntamam;
        private DevExpress.XtraEditors.SimpleButton sbtniptal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraBars.BarButtonItem btnyeni;

        public frm_79_bankalimit()
        {
            InitializeComponent();

            // The model is built from the current session object and its session, so the form
            // assumes a session is already open.
            mdl = new mdl_79_bankalimit(Utilities.Oturum.o, Utilities.Oturum.o.session);

            cmblimit.Properties.Items.Clear();
            // AddEnum adds one combo item per enum value; the list is cleared first so values are
            // not doubled.
            cmblimit.Properties.Items.AddEnum<mdl_79_bankalimit.LimitTipi>();
            // Preselects the first enum entry so the combo never starts empty.
            cmblimit.SelectedIndex = 0;

            cmbdoviz.Properties.Items.Clear();
            cmbdoviz.Properties.Items.AddEnum<mdl_79_bankalimit.Doviz>();
            cmbdoviz.SelectedIndex = 0;
        }

        /// <summary>
        /// Searches banks by the typed code and lets the user pick one row from the results.
        /// </summary>
        private void btnbankakodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                var r = mdl.BankaAra(btnbankakodu.Text);
                // On failure Sonuc holds the message to show; on success it holds the JSON table
                // used below.
                if (!r.Basarili)
                {
                    Loading.Close();
                    // The form is disabled while the warning is open and re-enabled right after.
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                var dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                // The picker receives this form's size and location along with the result table.
                UserControl.F10 frm = new UserControl.F10(dt, Size, Location);

                Loading.Close();
                // The form stays disabled while the picker dialog is open and is re-enabled only
                // after the picker is disposed.
                Enabled = false;
                frm.ShowDialog();
                // Both editors are filled only when the user actually picked a row; column 0 goes
                // to the code and column 1 to the name.
                if (frm.selected)
                {
                    btnbankakodu.Text = Tools.getstring(frm.GetValue(0));
                    btnbankaadi.Text = Tools.getstring(frm.GetValue(1));
                }
                frm.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                // Enabled is restored first, so an exception thrown while the picker was open does
                // not leave the form disabled.
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same lookup as the bank-code editor, but the search text is the bank name; a pick still
        /// overwrites both editors.
        /// </summary>
        private void btnbankaadi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                var r = mdl.BankaAra(btnbankaadi.Text);
                if (!r.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                var dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                UserControl.F10 frm = new UserControl.F10(dt, Size, Location);

                Loading.Close();
                Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    btnbankakodu.Text = Tools.getstring(frm.GetValue(0));
                    btnbankaadi.Text = Tools.getstring(frm.GetValue(1));
                }
                frm.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // dockPanel1 starts hidden, and this makes the floating entry panel visible.
            dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }

        /// <summary>
        /// components owns dockManager1, so disposing it also releases the dock manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, places the entry editors inside the floating dock panel, and wires
        /// the two bank editors and the Ekle button to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_79_bankalimit));
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnlistele = new DevExpress.XtraBars.BarButtonItem();
            btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            cmbdoviz = new DevExpress.XtraEditors.ImageComboBoxEdit();
            clctutar = new DevExpress.XtraEditors.CalcEdit();
            cmblimit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            btnbankaadi = new DevExpress.XtraEditors.ButtonEdit();
            btnbankakodu = new DevExpress.XtraEditors.ButtonEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            dockManager1 = new DevExpress.XtraBars.Docking.DockManager(components);
            dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            sbtniptal = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            sbtntamam = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            btnyeni = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbdoviz.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)clctutar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmblimit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnbankaadi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnbankakodu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dockManager1).BeginInit();
            dockPanel1.SuspendLayout();
            dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                ribbon.ExpandCollapseItem,
                btnlistele,
                btnkaydet,
                barButtonItem1,
                barButtonItem2,
                btnyeni});
            ribbon.Location = new Point(0, 0);
            ribbon.MaxItemId = 6;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
                ribbonPage1});
            ribbon.Size = new Size(1170, 143);
            ribbon.StatusBar = ribbonStatusBar;
            // 
            // btnlistele
            // 
            btnlistele.Caption = "Listele";
            btnlistele.Id = 1;
            btnlistele.ImageOptions.Image = (Image)resources.GetObject("btnlistele.ImageOptions.Image");
            btnlistele.Name = "btnlistele";
            // 
            // btnkaydet
            // 
            btnkaydet.Caption = "Kaydet";
            btnkaydet.Id = 2;
            btnkaydet.ImageOptions.Image = (Image)resources.GetObject("btnkaydet.ImageOptions.Image");
            btnkaydet.Name = "btnkaydet";
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                ribbonPageGroup1});
            ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnlistele);
            ribbonPageGroup1.ItemLinks.Add(btnyeni);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new Point(0, 543);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new Size(1170, 31);
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(0, 268);
            gridControl1.MainView = gridView1;
            gridControl1.MenuManager = ribbon;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(1170, 275);
            gridControl1.TabIndex = 5;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gridView1});
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            // 
            // groupControl1
            // 
            groupControl1.Dock = DockStyle.Top;
            groupControl1.Location = new Point(0, 143);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(1170, 125);
            groupControl1.TabIndex = 6;
            groupControl1.Text = "Satır Ekle / Düzenle";
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(sbtntamam);
            layoutControl1.Controls.Add(sbtniptal);
            layoutControl1.Controls.Add(cmbdoviz);
            layoutControl1.Controls.Add(clctutar);
            layoutControl1.Controls.Add(cmblimit);
            layoutControl1.Controls.Add(btnbankaadi);
            layoutControl1.Controls.Add(btnbankakodu);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(301, 353);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // cmbdoviz
            // 
            cmbdoviz.Location = new Point(12, 188);
            cmbdoviz.MenuManager = ribbon;
            cmbdoviz.Name = "cmbdoviz";
            cmbdoviz.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            cmbdoviz.Size = new Size(108, 20);
            cmbdoviz.StyleController = layoutControl1;
            cmbdoviz.TabIndex = 8;
            // 
            // clctutar
            // 
            clctutar.Location = new Point(12, 148);
            clctutar.MenuManager = ribbon;
            clctutar.Name = "clctutar";
            clctutar.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            clctutar.Size = new Size(108, 20);
            clctutar.StyleController = layoutControl1;
            clctutar.TabIndex = 7;
            // 
            // cmblimit
            // 
            cmblimit.Location = new Point(12, 108);
            cmblimit.MenuManager = ribbon;
            cmblimit.Name = "cmblimit";
            cmblimit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            cmblimit.Size = new Size(108, 20);
            cmblimit.StyleController = layoutControl1;
            cmblimit.TabIndex = 6;
            // 
            // btnbankaadi
            // 
            btnbankaadi.Location = new Point(12, 68);
            btnbankaadi.MenuManager = ribbon;
            btnbankaadi.Name = "btnbankaadi";
            btnbankaadi.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            btnbankaadi.Size = new Size(277, 20);
            btnbankaadi.StyleController = layoutControl1;
            btnbankaadi.TabIndex = 5;
            btnbankaadi.ButtonClick += new ButtonPressedEventHandler(btnbankaadi_ButtonClick);
            // 
            // btnbankakodu
            // 
            btnbankakodu.Location = new Point(12, 28);
            btnbankakodu.MenuManager = ribbon;
            btnbankakodu.Name = "btnbankakodu";
            btnbankakodu.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            btnbankakodu.Size = new Size(108, 20);
            btnbankakodu.StyleController = layoutControl1;
            btnbankakodu.TabIndex = 4;
            btnbankakodu.ButtonClick += new ButtonPressedEventHandler(btnbankakodu_ButtonClick);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem2,
                emptySpaceItem2,
                layoutControlItem3,
                layoutControlItem4,
                emptySpaceItem3,
                emptySpaceItem1,
                emptySpaceItem5,
                emptySpaceItem6,
                layoutControlItem7,
                layoutControlItem6,
                layoutControlItem5,
                emptySpaceItem7});
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(301, 353);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = btnbankakodu;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(112, 40);
            layoutControlItem1.Text = "Banka Kodu";
            layoutControlItem1.TextLocation = Locations.Top;
            layoutControlItem1.TextSize = new Size(56, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = btnbankaadi;
            layoutControlItem2.Location = new Point(0, 40);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(281, 40);
            layoutControlItem2.Text = "Banka Adı";
            layoutControlItem2.TextLocation = Locations.Top;
            layoutControlItem2.TextSize = new Size(56, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = cmblimit;
            layoutControlItem3.Location = new Point(0, 80);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(112, 40);
            layoutControlItem3.Text = "Limit Tipi";
            layoutControlItem3.TextLocation = Locations.Top;
            layoutControlItem3.TextSize = new Size(56, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = clctutar;
            layoutControlItem4.Location = new Point(0, 120);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(112, 40);
            layoutControlItem4.Text = "Tutar";
            layoutControlItem4.TextLocation = Locations.Top;
            layoutControlItem4.TextSize = new Size(56, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = cmbdoviz;
            layoutControlItem5.Location = new Point(0, 160);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(112, 40);
            layoutControlItem5.Text = "Döviz";
            layoutControlItem5.TextLocation = Locations.Top;
            layoutControlItem5.TextSize = new Size(56, 13);
            // 
            // dockManager1
            // 
            dockManager1.Form = this;
            dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
                dockPanel1});
            dockManager1.TopZIndexControls.AddRange(new string[] {
                "DevExpress.XtraBars.BarDockControl",
                "DevExpress.XtraBars.StandaloneBarDockControl",
                "System.Windows.Forms.StatusBar",
                "System.Windows.Forms.MenuStrip",
                "System.Windows.Forms.StatusStrip",
                "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonControl",
                "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
                "DevExpress.XtraBars.Navigation.TileNavPane",
                "DevExpress.XtraBars.TabFormControl"});
            // 
            // dockPanel1
            // 
            dockPanel1.Controls.Add(dockPanel1_Container);
            dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            dockPanel1.FloatLocation = new Point(497, 249);
            dockPanel1.FloatSize = new Size(309, 381);
            dockPanel1.ID = new Guid("a8207f80-f6f0-484e-8dad-b5ab7d447162");
            dockPanel1.Location = new Point(-32768, -32768);
            dockPanel1.Name = "dockPanel1";
            dockPanel1.OriginalSize = new Size(468, 200);
            dockPanel1.SavedIndex = 0;
            dockPanel1.Size = new Size(309, 381);
            dockPanel1.Text = "dockPanel1";
            dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            dockPanel1_Container.Controls.Add(layoutControl1);
            dockPanel1_Container.Location = new Point(4, 24);
            dockPanel1_Container.Name = "dockPanel1_Container";
            dockPanel1_Container.Size = new Size(301, 353);
            dockPanel1_Container.TabIndex = 0;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(112, 160);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(169, 40);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new Point(112, 120);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(169, 40);
            emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(112, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(169, 40);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new Point(112, 80);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new Size(169, 40);
            emptySpaceItem5.TextSize = new Size(0, 0);
            // 
            // barButtonItem1
            // 
            barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barButtonItem1.Caption = "Iptal";
            barButtonItem1.Id = 3;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            barButtonItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barButtonItem2.Caption = "barButtonItem2";
            barButtonItem2.Id = 4;
            barButtonItem2.Name = "barButtonItem2";
            // 
            // sbtniptal
            // 
            sbtniptal.Location = new Point(216, 319);
            sbtniptal.Name = "sbtniptal";
            sbtniptal.Size = new Size(73, 22);
            sbtniptal.StyleController = layoutControl1;
            sbtniptal.TabIndex = 9;
            sbtniptal.Text = "İptal";
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = sbtniptal;
            layoutControlItem6.Location = new Point(204, 307);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(77, 26);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // sbtntamam
            // 
            sbtntamam.Location = new Point(139, 319);
            sbtntamam.Name = "sbtntamam";
            sbtntamam.Size = new Size(73, 22);
            sbtntamam.StyleController = layoutControl1;
            sbtntamam.TabIndex = 10;
            sbtntamam.Text = "Tamam";
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = sbtntamam;
            layoutControlItem7.Location = new Point(127, 307);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(77, 26);
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.AllowHotTrack = false;
            emptySpaceItem7.Location = new Point(0, 307);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new Size(127, 26);
            emptySpaceItem7.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.Location = new Point(0, 200);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new Size(281, 107);
            emptySpaceItem6.TextSize = new Size(0, 0);
            // 
            // btnyeni
            // 
            btnyeni.Caption = "Ekle";
            btnyeni.Id = 5;
            btnyeni.ImageOptions.Image = (Image)resources.GetObject("btnyeni.ImageOptions.Image");
            btnyeni.ImageOptions.LargeImage = (Image)resources.GetObject("btnyeni.ImageOptions.LargeImage");
            btnyeni.Name = "btnyeni";
            btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnyeni_ItemClick);
            // 
            // frm_79_bankalimit
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1170, 574);
            Controls.Add(gridControl1);
            Controls.Add(groupControl1);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            Name = "frm_79_bankalimit";
            Ribbon = ribbon;
            StatusBar = ribbonStatusBar;
            Text = "frm_79_bankalimit";
            ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cmbdoviz.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)clctutar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmblimit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnbankaadi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnbankakodu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)dockManager1).EndInit();
            dockPanel1.ResumeLayout(false);
            dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
