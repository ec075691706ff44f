namespace BririLix.UserControl {
    partial class UC_cari {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BririLix.UserControl.UC_cari));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControlBody = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlSag = new DevExpress.XtraLayout.LayoutControl();
            this.btntamam = new DevExpress.XtraEditors.PictureEdit();
            this.btncariara = new DevExpress.XtraEditors.PictureEdit();
            this.btncikis = new DevExpress.XtraEditors.PictureEdit();
            this.btncariekle = new DevExpress.XtraEditors.PictureEdit();
            this.btnreflesh = new DevExpress.XtraEditors.PictureEdit();
            this.btndown = new DevExpress.XtraEditors.PictureEdit();
            this.btnup = new DevExpress.XtraEditors.PictureEdit();
            this.LayoutControlGroupSag = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlCari = new DevExpress.XtraGrid.GridControl();
            this.gridViewCari = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroupBody = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCari = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSag = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBody)).BeginInit();
            this.layoutControlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSag)).BeginInit();
            this.layoutControlSag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btntamam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncariara.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncikis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncariekle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnreflesh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btndown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupSag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSag)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlBody
            // 
            this.layoutControlBody.BackColor = System.Drawing.Color.Gainsboro;
            this.layoutControlBody.Controls.Add(this.layoutControlSag);
            this.layoutControlBody.Controls.Add(this.gridControlCari);
            this.layoutControlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlBody.Location = new System.Drawing.Point(0, 0);
            this.layoutControlBody.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControlBody.Name = "layoutControlBody";
            this.layoutControlBody.Root = this.layoutControlGroupBody;
            this.layoutControlBody.Size = new System.Drawing.Size(1432, 780);
            this.layoutControlBody.TabIndex = 0;
            this.layoutControlBody.Text = "layoutControl1";
            // 
            // layoutControlSag
            // 
            this.layoutControlSag.BackColor = System.Drawing.Color.White;
            this.layoutControlSag.Controls.Add(this.btntamam);
            this.layoutControlSag.Controls.Add(this.btncariara);
            this.layoutControlSag.Controls.Add(this.btncikis);
            this.layoutControlSag.Controls.Add(this.btncariekle);
            this.layoutControlSag.Controls.Add(this.btnreflesh);
            this.layoutControlSag.Controls.Add(this.btndown);
            this.layoutControlSag.Controls.Add(this.btnup);
            this.layoutControlSag.Location = new System.Drawing.Point(1352, 0);
            this.layoutControlSag.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControlSag.Name = "layoutControlSag";
            this.layoutControlSag.Root = this.LayoutControlGroupSag;
            this.layoutControlSag.Size = new System.Drawing.Size(80, 780);
            this.layoutControlSag.TabIndex = 5;
            this.layoutControlSag.Text = "layoutControl1";
            // 
            // btntamam
            // 
            this.btntamam.Cursor = System.Windows.Forms.Cursors.Default;
            this.btntamam.EditValue = ((object)(resources.GetObject("btntamam.EditValue")));
            this.btntamam.Location = new System.Drawing.Point(3, 623);
            this.btntamam.Name = "btntamam";
            this.btntamam.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(211)))), ((int)(((byte)(3)))));
            this.btntamam.Properties.Appearance.Options.UseBackColor = true;
            this.btntamam.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btntamam.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.btntamam.Size = new System.Drawing.Size(74, 74);
            this.btntamam.StyleController = this.layoutControlSag;
            this.btntamam.TabIndex = 10;
            this.btntamam.Click += new System.EventHandler(this.btntamam_Click);
            // 
            // btncariara
            // 
            this.btncariara.Cursor = System.Windows.Forms.Cursors.Default;
            this.btncariara.EditValue = ((object)(resources.GetObject("btncariara.EditValue")));
            this.btncariara.Location = new System.Drawing.Point(3, 323);
            this.btncariara.Name = "btncariara";
            this.btncariara.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(211)))), ((int)(((byte)(3)))));
            this.btncariara.Properties.Appearance.Options.UseBackColor = true;
            this.btncariara.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btncariara.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.btncariara.Size = new System.Drawing.Size(74, 74);
            this.btncariara.StyleController = this.layoutControlSag;
            this.btncariara.TabIndex = 9;
            this.btncariara.Click += new System.EventHandler(this.btncariara_Click);
            // 
            // btncikis
            // 
            this.btncikis.Cursor = System.Windows.Forms.Cursors.Default;
            this.btncikis.EditValue = ((object)(resources.GetObject("btncikis.EditValue")));
            this.btncikis.Location = new System.Drawing.Point(3, 703);
            this.btncikis.Name = "btncikis";
            this.btncikis.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.btncikis.Properties.Appearance.Options.UseBackColor = true;
            this.btncikis.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btncikis.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.btncikis.Size = new System.Drawing.Size(74, 74);
            this.btncikis.StyleController = this.layoutControlSag;
            this.btncikis.TabIndex = 8;
            this.btncikis.Click += new System.EventHandler(this.btncikis_Click);
            // 
            // btncariekle
            // 
            this.btncariekle.Cursor = System.Windows.Forms.Cursors.Default;
            this.btncariekle.EditValue = ((object)(resources.GetObject("btncariekle.EditValue")));
            this.btncariekle.Location = new System.Drawing.Point(3, 243);
            this.btncariekle.Name = "btncariekle";
            this.btncariekle.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(211)))), ((int)(((byte)(3)))));
            this.btncariekle.Properties.Appearance.Options.UseBackColor = true;
            this.btncariekle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btncariekle.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.btncariekle.Size = new System.Drawing.Size(74, 74);
            this.btncariekle.StyleController = this.layoutControlSag;
            this.btncariekle.TabIndex = 7;
            this.btncariekle.Click += new System.EventHandler(this.btncariekle_Click);
            // 
            // btnreflesh
            // 
            this.btnreflesh.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnreflesh.EditValue = ((object)(resources.GetObject("btnreflesh.EditValue")));
            this.btnreflesh.Location = new System.Drawing.Point(3, 163);
            this.btnreflesh.Name = "btnreflesh";
            this.btnreflesh.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(211)))), ((int)(((byte)(3)))));
            this.btnreflesh.Properties.Appearance.Options.UseBackColor = true;
            this.btnreflesh.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnreflesh.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.btnreflesh.Size = new System.Drawing.Size(74, 74);
            this.btnreflesh.StyleController = this.layoutControlSag;
            this.btnreflesh.TabIndex = 6;
            this.btnreflesh.Click += new System.EventHandler(this.btnreflesh_Click);
            // 
            // btndown
            // 
            this.btndown.Cursor = System.Windows.Forms.Cursors.Default;
            this.btndown.EditValue = ((object)(resources.GetObject("btndown.EditValue")));
            this.btndown.Location = new System.Drawing.Point(3, 83);
            this.btndown.Name = "btndown";
            this.btndown.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(156)))), ((int)(((byte)(65)))));
            this.btndown.Properties.Appearance.Options.UseBackColor = true;
            this.btndown.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btndown.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.btndown.Size = new System.Drawing.Size(74, 74);
            this.btndown.StyleController = this.layoutControlSag;
            this.btndown.TabIndex = 4;
            this.btndown.Click += new System.EventHandler(this.btndown_Click);
            // 
            // btnup
            // 
            this.btnup.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnup.EditValue = ((object)(resources.GetObject("btnup.EditValue")));
            this.btnup.Location = new System.Drawing.Point(3, 3);
            this.btnup.Name = "btnup";
            this.btnup.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(156)))), ((int)(((byte)(65)))));
            this.btnup.Properties.Appearance.Options.UseBackColor = true;
            this.btnup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnup.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.btnup.Size = new System.Drawing.Size(74, 74);
            this.btnup.StyleController = this.layoutControlSag;
            this.btnup.TabIndex = 4;
            this.btnup.Click += new System.EventHandler(this.btnup_Click);
            // 
            // LayoutControlGroupSag
            // 
            this.LayoutControlGroupSag.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutControlGroupSag.GroupBordersVisible = false;
            this.LayoutControlGroupSag.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem1,
            this.layoutControlItem7,
            this.layoutControlItem2});
            this.LayoutControlGroupSag.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.LayoutControlGroupSag.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupSag.Name = "Root";
            this.LayoutControlGroupSag.OptionsItemText.TextToControlDistance = 4;
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.LayoutControlGroupSag.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            rowDefinition1.Height = 80D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition2.Height = 80D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 80D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition4.Height = 80D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition5.Height = 80D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition6.Height = 100D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition7.Height = 80D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition8.Height = 80D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Absolute;
            this.LayoutControlGroupSag.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3,
            rowDefinition4,
            rowDefinition5,
            rowDefinition6,
            rowDefinition7,
            rowDefinition8});
            this.LayoutControlGroupSag.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlGroupSag.Size = new System.Drawing.Size(80, 780);
            this.LayoutControlGroupSag.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnreflesh;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem3.Size = new System.Drawing.Size(80, 80);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btncariekle;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutControlItem4.Size = new System.Drawing.Size(80, 80);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btncariara;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 320);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutControlItem6.Size = new System.Drawing.Size(80, 80);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btncikis;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 700);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsTableLayoutItem.RowIndex = 7;
            this.layoutControlItem5.Size = new System.Drawing.Size(80, 80);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btndown;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem1.Size = new System.Drawing.Size(80, 80);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btntamam;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 620);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.OptionsTableLayoutItem.RowIndex = 6;
            this.layoutControlItem7.Size = new System.Drawing.Size(80, 80);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnup;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(80, 80);
            this.layoutControlItem2.Text = "layoutControlItem1";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // gridControlCari
            // 
            this.gridControlCari.Location = new System.Drawing.Point(0, 0);
            this.gridControlCari.MainView = this.gridViewCari;
            this.gridControlCari.Name = "gridControlCari";
            this.gridControlCari.Size = new System.Drawing.Size(1350, 780);
            this.gridControlCari.TabIndex = 4;
            this.gridControlCari.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCari});
            // 
            // gridViewCari
            // 
            this.gridViewCari.GridControl = this.gridControlCari;
            this.gridViewCari.Name = "gridViewCari";
            this.gridViewCari.OptionsBehavior.Editable = false;
            this.gridViewCari.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroupBody
            // 
            this.layoutControlGroupBody.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupBody.GroupBordersVisible = false;
            this.layoutControlGroupBody.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCari,
            this.layoutControlItemSag});
            this.layoutControlGroupBody.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroupBody.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupBody.Name = "layoutControlGroupBody";
            this.layoutControlGroupBody.OptionsItemText.TextToControlDistance = 4;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 100D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition3.Width = 80D;
            this.layoutControlGroupBody.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition2,
            columnDefinition3});
            rowDefinition9.Height = 100D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroupBody.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition9});
            this.layoutControlGroupBody.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupBody.Size = new System.Drawing.Size(1432, 780);
            this.layoutControlGroupBody.TextVisible = false;
            // 
            // layoutControlItemCari
            // 
            this.layoutControlItemCari.Control = this.gridControlCari;
            this.layoutControlItemCari.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCari.Name = "layoutControlItemCari";
            this.layoutControlItemCari.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 0, 0);
            this.layoutControlItemCari.Size = new System.Drawing.Size(1352, 780);
            this.layoutControlItemCari.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCari.TextVisible = false;
            // 
            // layoutControlItemSag
            // 
            this.layoutControlItemSag.Control = this.layoutControlSag;
            this.layoutControlItemSag.Location = new System.Drawing.Point(1352, 0);
            this.layoutControlItemSag.Name = "layoutControlItemSag";
            this.layoutControlItemSag.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItemSag.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemSag.Size = new System.Drawing.Size(80, 780);
            this.layoutControlItemSag.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSag.TextVisible = false;
            // 
            // UC_cari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlBody);
            this.Name = "UC_cari";
            this.Size = new System.Drawing.Size(1432, 780);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBody)).EndInit();
            this.layoutControlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSag)).EndInit();
            this.layoutControlSag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btntamam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncariara.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncikis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncariekle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnreflesh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btndown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupSag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSag)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlBody;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBody;
        private DevExpress.XtraGrid.GridControl gridControlCari;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCari;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCari;
        private DevExpress.XtraLayout.LayoutControl layoutControlSag;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupSag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSag;
        private DevExpress.XtraEditors.PictureEdit btndown;
        private DevExpress.XtraEditors.PictureEdit btnup;
        private DevExpress.XtraEditors.PictureEdit btnreflesh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.PictureEdit btncariara;
        private DevExpress.XtraEditors.PictureEdit btncikis;
        private DevExpress.XtraEditors.PictureEdit btncariekle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PictureEdit btntamam;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
