namespace BririLix.Sistem.Operasyonlar
{
    partial class frmtriggermaker
    {
        System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TableLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraEditors.TableLayout.ColumnDefinition();
            DevExpress.XtraEditors.TableLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraEditors.TableLayout.ColumnDefinition();
            DevExpress.XtraEditors.TableLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraEditors.TableLayout.ColumnDefinition();
            DevExpress.XtraEditors.TableLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraEditors.TableLayout.ColumnDefinition();
            DevExpress.XtraEditors.TableLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraEditors.TableLayout.ColumnDefinition();
            DevExpress.XtraEditors.TableLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraEditors.TableLayout.ColumnDefinition();
            DevExpress.XtraEditors.TableLayout.RowDefinition rowDefinition1 = new DevExpress.XtraEditors.TableLayout.RowDefinition();
            DevExpress.XtraEditors.TableLayout.RowDefinition rowDefinition2 = new DevExpress.XtraEditors.TableLayout.RowDefinition();
            DevExpress.XtraEditors.TableLayout.RowDefinition rowDefinition3 = new DevExpress.XtraEditors.TableLayout.RowDefinition();
            DevExpress.XtraEditors.TableLayout.RowDefinition rowDefinition4 = new DevExpress.XtraEditors.TableLayout.RowDefinition();
            DevExpress.XtraEditors.TableLayout.RowDefinition rowDefinition5 = new DevExpress.XtraEditors.TableLayout.RowDefinition();
            DevExpress.XtraEditors.TableLayout.RowDefinition rowDefinition6 = new DevExpress.XtraEditors.TableLayout.RowDefinition();
            DevExpress.XtraEditors.DropDownButtonCommand dropDownButtonCommand1 = new DevExpress.XtraEditors.DropDownButtonCommand();
            DevExpress.XtraEditors.DropDownButtonCommand dropDownButtonCommand2 = new DevExpress.XtraEditors.DropDownButtonCommand();
            DevExpress.XtraEditors.DropDownButtonCommand dropDownButtonCommand3 = new DevExpress.XtraEditors.DropDownButtonCommand();
            DevExpress.XtraEditors.DropDownButtonCommand dropDownButtonCommand4 = new DevExpress.XtraEditors.DropDownButtonCommand();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new DevExpress.XtraLayout.TableLayoutPanel();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.tableLayoutPanel1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.ForestGreen;
            this.simpleButton1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton1.Location = new System.Drawing.Point(494, 197);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(487, 49);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Columns.AddRange(new DevExpress.XtraEditors.TableLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3,
            columnDefinition4,
            columnDefinition5,
            columnDefinition6});
            this.tableLayoutPanel1.Controls.Add(this.simpleButton5);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton4);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton3);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton2);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton6);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(494, 248);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Rows.AddRange(new DevExpress.XtraEditors.TableLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3,
            rowDefinition4,
            rowDefinition5,
            rowDefinition6});
            this.tableLayoutPanel1.Size = new System.Drawing.Size(487, 425);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // simpleButton5
            // 
            this.simpleButton5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.simpleButton5.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.simpleButton5.Appearance.Options.UseBackColor = true;
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton5.Location = new System.Drawing.Point(244, 3);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(237, 64);
            this.simpleButton5.TabIndex = 6;
            this.simpleButton5.Text = "simpleButton1";
            this.simpleButton5.Visible = false;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.simpleButton4.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.simpleButton4.Appearance.Options.UseBackColor = true;
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton4.Location = new System.Drawing.Point(3, 3);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(235, 64);
            this.simpleButton4.TabIndex = 5;
            this.simpleButton4.Text = "simpleButton1";
            this.simpleButton4.Visible = false;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.BackColor = System.Drawing.Color.Orange;
            this.simpleButton3.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.simpleButton3.Appearance.Options.UseBackColor = true;
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton3.Location = new System.Drawing.Point(3, 215);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(235, 64);
            this.simpleButton3.TabIndex = 4;
            this.simpleButton3.Text = "simpleButton1";
            this.simpleButton3.Visible = false;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.BackColor = System.Drawing.Color.DeepPink;
            this.simpleButton2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.simpleButton2.Appearance.Options.UseBackColor = true;
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton2.Location = new System.Drawing.Point(3, 109);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(235, 100);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton1";
            this.simpleButton2.Visible = false;
            // 
            // simpleButton6
            // 
            this.simpleButton6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.simpleButton6.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.simpleButton6.Appearance.Options.UseBackColor = true;
            this.simpleButton6.Appearance.Options.UseFont = true;
            this.simpleButton6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton6.Location = new System.Drawing.Point(244, 73);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(237, 60);
            this.simpleButton6.TabIndex = 0;
            this.simpleButton6.Text = "simpleButton1";
            this.simpleButton6.Visible = false;
            // 
            // simpleButton7
            // 
            this.simpleButton7.Appearance.BackColor = System.Drawing.Color.DeepPink;
            this.simpleButton7.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.simpleButton7.Appearance.Options.UseBackColor = true;
            this.simpleButton7.Appearance.Options.UseFont = true;
            this.simpleButton7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton7.Location = new System.Drawing.Point(244, 215);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(237, 64);
            this.simpleButton7.TabIndex = 1;
            this.simpleButton7.Text = "simpleButton1";
            this.simpleButton7.Visible = false;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMinimizeRibbon = false;
            this.ribbonControl1.ApplicationButtonDropDownControl = null;
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Name = "ribbonControl1";
            dropDownButtonCommand1.CaptionButtonDisplayMode = DevExpress.XtraEditors.DropDownButtonDisplayModes.Image;
            dropDownButtonCommand1.DropDownControlSize = new System.Drawing.Size(339, 152);
            dropDownButtonCommand1.DropDownShowMode = DevExpress.XtraEditors.Controls.PopupShowMode.CollapseDownOrUp;
            dropDownButtonCommand1.ShowEditArrow = DevExpress.Utils.DefaultBoolean.True;
            dropDownButtonCommand1.ShowImage = true;
            dropDownButtonCommand1.ShowText = false;
            dropDownButtonCommand2.CaptionButtonDisplayMode = DevExpress.XtraEditors.DropDownButtonDisplayModes.Image;
            dropDownButtonCommand2.DropDownControlSize = new System.Drawing.Size(339, 120);
            dropDownButtonCommand2.DropDownShowMode = DevExpress.XtraEditors.Controls.PopupShowMode.CollapseDownOrUp;
            dropDownButtonCommand2.ImageOptions.ImageIndex = 1;
            dropDownButtonCommand2.ShowEditArrow = DevExpress.Utils.DefaultBoolean.True;
            dropDownButtonCommand2.ShowImage = true;
            dropDownButtonCommand2.ShowText = false;
            dropDownButtonCommand3.CaptionButtonDisplayMode = DevExpress.XtraEditors.DropDownButtonDisplayModes.Image;
            dropDownButtonCommand3.DropDownControlSize = new System.Drawing.Size(339, 120);
            dropDownButtonCommand3.DropDownShowMode = DevExpress.XtraEditors.Controls.PopupShowMode.CollapseDownOrUp;
            dropDownButtonCommand3.ImageOptions.ImageIndex = 2;
            dropDownButtonCommand3.ShowEditArrow = DevExpress.Utils.DefaultBoolean.True;
            dropDownButtonCommand3.ShowImage = true;
            dropDownButtonCommand3.ShowText = false;
            dropDownButtonCommand4.CaptionButtonDisplayMode = DevExpress.XtraEditors.DropDownButtonDisplayModes.Image;
            dropDownButtonCommand4.DropDownControlSize = new System.Drawing.Size(339, 120);
            dropDownButtonCommand4.DropDownShowMode = DevExpress.XtraEditors.Controls.PopupShowMode.CollapseDownOrUp;
            dropDownButtonCommand4.ImageOptions.ImageIndex = 3;
            dropDownButtonCommand4.ShowEditArrow = DevExpress.Utils.DefaultBoolean.True;
            dropDownButtonCommand4.ShowImage = true;
            dropDownButtonCommand4.ShowText = false;
            this.ribbonControl1.Orb.DropDownButtons.AddRange(new DevExpress.XtraEditors.Controls.BaseButton[] {
            dropDownButtonCommand1,
            dropDownButtonCommand2,
            dropDownButtonCommand3,
            dropDownButtonCommand4});
            this.ribbonControl1.QuickAccessToolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowCategoryInCaption = false;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1349, 178);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.AllowMinimizeRibbon = false;
            this.ribbonControl2.ApplicationButtonDropDownControl = null;
            this.ribbonControl2.ApplicationButtonText = null;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.ExpandCollapseItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.barButtonItem7,
            this.barButtonItem9,
            this.barButtonItem11,
            this.barButtonItem12,
            this.barButtonItem15});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 16;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.OptionsMenuMinWidth = 339;
            this.ribbonControl2.QuickAccessToolbar.ShowCustomizeItem = false;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowCategoryInCaption = false;
            this.ribbonControl2.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.ShowQatLocationSelector = false;
            this.ribbonControl2.ShowToolbarCustomizeItem = false;
            this.ribbonControl2.Size = new System.Drawing.Size(1349, 178);
            this.ribbonControl2.Toolbar.ShowCustomizeItem = false;
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "barButtonItem7";
            this.barButtonItem7.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.barButtonItem7.Id = 4;
            this.barButtonItem7.ImageOptions.ImageIndex = 4;
            this.barButtonItem7.ImageOptions.ImageToTextAlignment = DevExpress.XtraBars.BarItemImageToTextAlignment.Left;
            this.barButtonItem7.ImageOptions.ImageToTextIndent = 5;
            this.barButtonItem7.ImageOptions.LargeImageIndex = 4;
            this.barButtonItem7.ImageOptions.LargeImageToTextAlignment = DevExpress.XtraBars.BarItemImageLargeToTextAlignment.Right;
            this.barButtonItem7.ImageOptions.LargeImageToTextIndent = 5;
            this.barButtonItem7.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem7.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem7.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "barButtonItem7";
            this.barButtonItem9.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.barButtonItem9.Id = 8;
            this.barButtonItem9.ImageOptions.ImageIndex = 6;
            this.barButtonItem9.ImageOptions.ImageToTextAlignment = DevExpress.XtraBars.BarItemImageToTextAlignment.Left;
            this.barButtonItem9.ImageOptions.ImageToTextIndent = 5;
            this.barButtonItem9.ImageOptions.LargeImageIndex = 6;
            this.barButtonItem9.ImageOptions.LargeImageToTextAlignment = DevExpress.XtraBars.BarItemImageLargeToTextAlignment.Right;
            this.barButtonItem9.ImageOptions.LargeImageToTextIndent = 5;
            this.barButtonItem9.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem9.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem9.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "barButtonItem7";
            this.barButtonItem11.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.barButtonItem11.Id = 10;
            this.barButtonItem11.ImageOptions.ImageIndex = 8;
            this.barButtonItem11.ImageOptions.ImageToTextAlignment = DevExpress.XtraBars.BarItemImageToTextAlignment.Left;
            this.barButtonItem11.ImageOptions.ImageToTextIndent = 5;
            this.barButtonItem11.ImageOptions.LargeImageIndex = 8;
            this.barButtonItem11.ImageOptions.LargeImageToTextAlignment = DevExpress.XtraBars.BarItemImageLargeToTextAlignment.Right;
            this.barButtonItem11.ImageOptions.LargeImageToTextIndent = 5;
            this.barButtonItem11.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem11.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem11.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "barButtonItem7";
            this.barButtonItem12.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.barButtonItem12.Id = 11;
            this.barButtonItem12.ImageOptions.ImageIndex = 9;
            this.barButtonItem12.ImageOptions.ImageToTextAlignment = DevExpress.XtraBars.BarItemImageToTextAlignment.Left;
            this.barButtonItem12.ImageOptions.ImageToTextIndent = 5;
            this.barButtonItem12.ImageOptions.LargeImageIndex = 9;
            this.barButtonItem12.ImageOptions.LargeImageToTextAlignment = DevExpress.XtraBars.BarItemImageLargeToTextAlignment.Right;
            this.barButtonItem12.ImageOptions.LargeImageToTextIndent = 5;
            this.barButtonItem12.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem12.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem12.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "barButtonItem7";
            this.barButtonItem15.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.barButtonItem15.Id = 12;
            this.barButtonItem15.ImageOptions.ImageIndex = 10;
            this.barButtonItem15.ImageOptions.ImageToTextAlignment = DevExpress.XtraBars.BarItemImageToTextAlignment.Left;
            this.barButtonItem15.ImageOptions.ImageToTextIndent = 5;
            this.barButtonItem15.ImageOptions.LargeImageIndex = 10;
            this.barButtonItem15.ImageOptions.LargeImageToTextAlignment = DevExpress.XtraBars.BarItemImageLargeToTextAlignment.Right;
            this.barButtonItem15.ImageOptions.LargeImageToTextIndent = 5;
            this.barButtonItem15.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem15.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem15.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // frmtriggermaker
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1349, 673);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.simpleButton1);
            this.Name = "frmtriggermaker";
            this.Ribbon = this.ribbonControl2;
            this.Text = "frmAnaEkran";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // The form's own controls, which the part above does not create: the ribbon, the
            // database fields, the table grid and the script pages.
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.btnolustur = new DevExpress.XtraBars.BarButtonItem();
            this.btntumusec = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtKaynak = new DevExpress.XtraEditors.TextEdit();
            this.txtValtavo = new DevExpress.XtraEditors.TextEdit();
            this.txterpno = new DevExpress.XtraEditors.TextEdit();
            this.chkuser = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memotrigger = new DevExpress.XtraEditors.MemoEdit();
            this.memocursor = new DevExpress.XtraEditors.MemoEdit();
            this.memoprocedure = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtKaynakConnectionString = new DevExpress.XtraEditors.TextEdit();
            this.txtKaynakDatabase = new DevExpress.XtraEditors.TextEdit();
            this.btnKaynakConnectionTest = new DevExpress.XtraEditors.SimpleButton();
            this.txtValtavoConnectionString = new DevExpress.XtraEditors.TextEdit();
            this.txtValtavoDatabase = new DevExpress.XtraEditors.TextEdit();
            this.btnValtavoConnectionTest = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.memoAktarim = new DevExpress.XtraEditors.MemoEdit();
            this.memoDrop = new DevExpress.XtraEditors.MemoEdit();
            this.memoCreate = new DevExpress.XtraEditors.MemoEdit();
            this.memoNotExist = new DevExpress.XtraEditors.MemoEdit();
            this.btnolustur.Caption = "Oluştur";
            this.btntumusec.Caption = "Tümünü Seç";
            this.barButtonItem1.Caption = "Tümünü Seç";
            this.btnListele.Caption = "Listele";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.btnolustur, this.btntumusec, this.barButtonItem1, this.btnListele });
            this.ribbonPageGroup1.ItemLinks.Add(this.btnolustur);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup1);
            this.ribbonPage1.Text = "Trigger";
            this.ribbon.Pages.Add(this.ribbonPage1);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnListele);
            this.ribbonPage2.Groups.Add(this.ribbonPageGroup2);
            this.ribbonPage2.Text = "Aktarım";
            this.ribbon.Pages.Add(this.ribbonPage2);
            this.ribbon.RepositoryItems.Add(this.repositoryItemTextEdit1);
            this.btnolustur.ItemClick += this.btnolustur_ItemClick;
            this.barButtonItem1.ItemClick += this.barButtonItem1_ItemClick;
            this.btnListele.ItemClick += this.btnListele_ItemClick;
            this.ribbonStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Height = 40;
            this.label1.Text = "Kaynak";
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.AutoSize = true;
            this.txtKaynak.Location = new System.Drawing.Point(82, 9);
            this.txtKaynak.Size = new System.Drawing.Size(160, 22);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txtKaynak);
            this.label2.Text = "Valtavo";
            this.label2.Location = new System.Drawing.Point(262, 12);
            this.label2.AutoSize = true;
            this.txtValtavo.Location = new System.Drawing.Point(332, 9);
            this.txtValtavo.Size = new System.Drawing.Size(160, 22);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.txtValtavo);
            this.label3.Text = "ERP No";
            this.label3.Location = new System.Drawing.Point(512, 12);
            this.label3.AutoSize = true;
            this.txterpno.Location = new System.Drawing.Point(582, 9);
            this.txterpno.Size = new System.Drawing.Size(160, 22);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.txterpno);
            this.chkuser.Text = "ERP kullanıcısının kayıtları hariç";
            this.chkuser.Location = new System.Drawing.Point(762, 9);
            this.chkuser.Size = new System.Drawing.Size(260, 22);
            this.panelControl1.Controls.Add(this.chkuser);
            this.gridControl.MainView = this.gridView;
            this.gridControl.ViewCollection.Add(this.gridView);
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPage1.Text = "Tablolar";
            this.xtraTabPage1.Controls.Add(this.gridControl);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage1);
            this.xtraTabPage2.Text = "Trigger";
            this.memotrigger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPage2.Controls.Add(this.memotrigger);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage2);
            this.xtraTabPage3.Text = "Cursor";
            this.memocursor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPage3.Controls.Add(this.memocursor);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage3);
            this.xtraTabPage4.Text = "Procedure";
            this.memoprocedure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPage4.Controls.Add(this.memoprocedure);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage4);
            this.xtraTabPage5.Text = "Aktarım";
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage5);
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Text = "Bağlantılar";
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Height = 90;
            this.labelControl1.Text = "Kaynak";
            this.labelControl1.Location = new System.Drawing.Point(12, 31);
            this.txtKaynakConnectionString.Location = new System.Drawing.Point(80, 28);
            this.txtKaynakConnectionString.Size = new System.Drawing.Size(500, 22);
            this.txtKaynakDatabase.Location = new System.Drawing.Point(590, 28);
            this.txtKaynakDatabase.Size = new System.Drawing.Size(160, 22);
            this.btnKaynakConnectionTest.Text = "Bağlantı Testi";
            this.btnKaynakConnectionTest.Location = new System.Drawing.Point(760, 28);
            this.btnKaynakConnectionTest.Size = new System.Drawing.Size(120, 24);
            this.btnKaynakConnectionTest.Click += this.btnKaynakConnectionTest_Click;
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtKaynakConnectionString);
            this.groupControl1.Controls.Add(this.txtKaynakDatabase);
            this.groupControl1.Controls.Add(this.btnKaynakConnectionTest);
            this.labelControl2.Text = "Valtavo";
            this.labelControl2.Location = new System.Drawing.Point(12, 61);
            this.txtValtavoConnectionString.Location = new System.Drawing.Point(80, 58);
            this.txtValtavoConnectionString.Size = new System.Drawing.Size(500, 22);
            this.txtValtavoDatabase.Location = new System.Drawing.Point(590, 58);
            this.txtValtavoDatabase.Size = new System.Drawing.Size(160, 22);
            this.btnValtavoConnectionTest.Text = "Bağlantı Testi";
            this.btnValtavoConnectionTest.Location = new System.Drawing.Point(760, 58);
            this.btnValtavoConnectionTest.Size = new System.Drawing.Size(120, 24);
            this.btnValtavoConnectionTest.Click += this.btnValtavoConnectionTest_Click;
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtValtavoConnectionString);
            this.groupControl1.Controls.Add(this.txtValtavoDatabase);
            this.groupControl1.Controls.Add(this.btnValtavoConnectionTest);
            this.memoAktarim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPage6.Text = "Aktarım";
            this.xtraTabPage6.Controls.Add(this.memoAktarim);
            this.xtraTabControl2.TabPages.Add(this.xtraTabPage6);
            this.memoDrop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPage7.Text = "Drop";
            this.xtraTabPage7.Controls.Add(this.memoDrop);
            this.xtraTabControl2.TabPages.Add(this.xtraTabPage7);
            this.memoCreate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPage8.Text = "Create";
            this.xtraTabPage8.Controls.Add(this.memoCreate);
            this.xtraTabControl2.TabPages.Add(this.xtraTabPage8);
            this.memoNotExist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPage9.Text = "Olmayan Kayıtlar";
            this.xtraTabPage9.Controls.Add(this.memoNotExist);
            this.xtraTabControl2.TabPages.Add(this.xtraTabPage9);
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPage5.Controls.Add(this.xtraTabControl2);
            this.xtraTabPage5.Controls.Add(this.groupControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            // In front of the empty button panel above, which fills the same space.
            this.xtraTabControl1.BringToFront();
            this.Load += this.frmtriggermaker_Load;
            ((System.ComponentModel.ISupportInitialize)(this.tableLayoutPanel1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
    }
}
