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
