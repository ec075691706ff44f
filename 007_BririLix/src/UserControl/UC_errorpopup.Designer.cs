namespace BririLix.UserControl
{
    partial class UC_errorpopup
    {
        private System.ComponentModel.IContainer components = null;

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
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_errorpopup));
            this.layoutControlGeneral = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlHeader = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlItemHeader = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupHeader = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labelwarning = new DevExpress.XtraLayout.SimpleLabelItem();
            this.labeltitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlFooter = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlItemFooter = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlGroupFooter = new DevExpress.XtraLayout.LayoutControlGroup();
            this.btnclose = new System.Windows.Forms.Button();
            this.layoutControlItemClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.layoutControlItemImage = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGeneral)).BeginInit();
            this.layoutControlGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlHeader)).BeginInit();
            this.layoutControlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelwarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labeltitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFooter)).BeginInit();
            this.layoutControlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImage)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlGeneral
            // 
            this.layoutControlGeneral.Controls.Add(this.layoutControlFooter);
            this.layoutControlGeneral.Controls.Add(this.layoutControlHeader);
            this.layoutControlGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlGeneral.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGeneral.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControlGeneral.Name = "layoutControlGeneral";
            this.layoutControlGeneral.Root = this.layoutControlGroupGeneral;
            this.layoutControlGeneral.Size = new System.Drawing.Size(391, 301);
            this.layoutControlGeneral.TabIndex = 0;
            this.layoutControlGeneral.Text = "layoutControl1";
            // 
            // layoutControlGroupGeneral
            // 
            this.layoutControlGroupGeneral.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupGeneral.GroupBordersVisible = false;
            this.layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemHeader,
            this.labelwarning,
            this.labeltitle,
            this.layoutControlItemFooter});
            this.layoutControlGroupGeneral.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroupGeneral.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGeneral.Name = "layoutControlGroupGeneral";
            this.layoutControlGroupGeneral.OptionsItemText.TextToControlDistance = 4;
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.layoutControlGroupGeneral.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            rowDefinition1.Height = 27.272727272727273D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition2.Height = 13.636363636363637D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition3.Height = 40.90909090909091D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition4.Height = 18.18181818181818D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroupGeneral.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3,
            rowDefinition4});
            this.layoutControlGroupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupGeneral.Size = new System.Drawing.Size(391, 301);
            this.layoutControlGroupGeneral.TextVisible = false;
            // 
            // layoutControlHeader
            // 
            this.layoutControlHeader.Controls.Add(this.pictureBox1);
            this.layoutControlHeader.Location = new System.Drawing.Point(0, 0);
            this.layoutControlHeader.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControlHeader.Name = "layoutControlHeader";
            this.layoutControlHeader.Root = this.LayoutControlGroupHeader;
            this.layoutControlHeader.Size = new System.Drawing.Size(391, 82);
            this.layoutControlHeader.TabIndex = 4;
            this.layoutControlHeader.Text = "layoutControl1";
            // 
            // layoutControlItemHeader
            // 
            this.layoutControlItemHeader.Control = this.layoutControlHeader;
            this.layoutControlItemHeader.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemHeader.Name = "layoutControlItemHeader";
            this.layoutControlItemHeader.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemHeader.Size = new System.Drawing.Size(391, 82);
            this.layoutControlItemHeader.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemHeader.TextVisible = false;
            // 
            // LayoutControlGroupHeader
            // 
            this.LayoutControlGroupHeader.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.LayoutControlGroupHeader.AppearanceGroup.Options.UseBackColor = true;
            this.LayoutControlGroupHeader.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LayoutControlGroupHeader.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutControlGroupHeader.GroupBordersVisible = false;
            this.LayoutControlGroupHeader.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemImage});
            this.LayoutControlGroupHeader.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.LayoutControlGroupHeader.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupHeader.Name = "LayoutControlGroupHeader";
            this.LayoutControlGroupHeader.OptionsItemText.TextToControlDistance = 4;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 100D;
            this.LayoutControlGroupHeader.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition2});
            rowDefinition5.Height = 100D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            this.LayoutControlGroupHeader.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition5});
            this.LayoutControlGroupHeader.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlGroupHeader.Size = new System.Drawing.Size(391, 82);
            this.LayoutControlGroupHeader.TextVisible = false;
            // 
            // labelwarning
            // 
            this.labelwarning.AllowHotTrack = false;
            this.labelwarning.AppearanceItemCaption.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
            this.labelwarning.AppearanceItemCaption.Options.UseFont = true;
            this.labelwarning.AppearanceItemCaption.Options.UseTextOptions = true;
            this.labelwarning.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelwarning.Location = new System.Drawing.Point(0, 82);
            this.labelwarning.Name = "labelwarning";
            this.labelwarning.OptionsTableLayoutItem.RowIndex = 1;
            this.labelwarning.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.labelwarning.Size = new System.Drawing.Size(391, 41);
            this.labelwarning.Text = "Hata Bildirimi!";
            this.labelwarning.TextSize = new System.Drawing.Size(185, 32);
            // 
            // labeltitle
            // 
            this.labeltitle.AllowHotTrack = false;
            this.labeltitle.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labeltitle.AppearanceItemCaption.ForeColor = System.Drawing.Color.Gray;
            this.labeltitle.AppearanceItemCaption.Options.UseFont = true;
            this.labeltitle.AppearanceItemCaption.Options.UseForeColor = true;
            this.labeltitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.labeltitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labeltitle.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labeltitle.Location = new System.Drawing.Point(0, 123);
            this.labeltitle.Name = "labeltitle";
            this.labeltitle.OptionsTableLayoutItem.RowIndex = 2;
            this.labeltitle.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            this.labeltitle.Size = new System.Drawing.Size(391, 123);
            this.labeltitle.Text = "Bir hata raporu oluşturulurken bir hata oluştu.";
            this.labeltitle.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.labeltitle.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlFooter
            // 
            this.layoutControlFooter.Controls.Add(this.btnclose);
            this.layoutControlFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlFooter.Location = new System.Drawing.Point(0, 246);
            this.layoutControlFooter.Name = "layoutControlFooter";
            this.layoutControlFooter.Root = this.LayoutControlGroupFooter;
            this.layoutControlFooter.Size = new System.Drawing.Size(391, 55);
            this.layoutControlFooter.TabIndex = 5;
            this.layoutControlFooter.Text = "layoutControl1";
            // 
            // layoutControlItemFooter
            // 
            this.layoutControlItemFooter.Control = this.layoutControlFooter;
            this.layoutControlItemFooter.Location = new System.Drawing.Point(0, 246);
            this.layoutControlItemFooter.Name = "layoutControlItemFooter";
            this.layoutControlItemFooter.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutControlItemFooter.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemFooter.Size = new System.Drawing.Size(391, 55);
            this.layoutControlItemFooter.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemFooter.TextVisible = false;
            // 
            // LayoutControlGroupFooter
            // 
            this.LayoutControlGroupFooter.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutControlGroupFooter.GroupBordersVisible = false;
            this.LayoutControlGroupFooter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemClose});
            this.LayoutControlGroupFooter.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.LayoutControlGroupFooter.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupFooter.Name = "LayoutControlGroupFooter";
            this.LayoutControlGroupFooter.OptionsItemText.TextToControlDistance = 4;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 50D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition4.Width = 120D;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 50D;
            this.LayoutControlGroupFooter.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition3,
            columnDefinition4,
            columnDefinition5});
            rowDefinition6.Height = 50D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition7.Height = 30D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition8.Height = 50D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            this.LayoutControlGroupFooter.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition6,
            rowDefinition7,
            rowDefinition8});
            this.LayoutControlGroupFooter.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlGroupFooter.Size = new System.Drawing.Size(391, 55);
            this.LayoutControlGroupFooter.TextVisible = false;
            // 
            // btnclose
            // 
            this.btnclose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnclose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnclose.FlatAppearance.BorderSize = 0;
            this.btnclose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnclose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnclose.ForeColor = System.Drawing.Color.White;
            this.btnclose.Location = new System.Drawing.Point(135, 12);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(120, 30);
            this.btnclose.TabIndex = 4;
            this.btnclose.Text = "KAPAT";
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // layoutControlItemClose
            // 
            this.layoutControlItemClose.Control = this.btnclose;
            this.layoutControlItemClose.Location = new System.Drawing.Point(135, 12);
            this.layoutControlItemClose.Name = "layoutControlItemClose";
            this.layoutControlItemClose.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItemClose.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItemClose.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemClose.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItemClose.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClose.TextVisible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(391, 82);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // layoutControlItemImage
            // 
            this.layoutControlItemImage.Control = this.pictureBox1;
            this.layoutControlItemImage.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemImage.Name = "layoutControlItemImage";
            this.layoutControlItemImage.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemImage.Size = new System.Drawing.Size(391, 82);
            this.layoutControlItemImage.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemImage.TextVisible = false;
            // 
            // UC_errorpopup
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlGeneral);
            this.Name = "UC_warningpopup";
            this.Size = new System.Drawing.Size(391, 301);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGeneral)).EndInit();
            this.layoutControlGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlHeader)).EndInit();
            this.layoutControlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelwarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labeltitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFooter)).EndInit();
            this.layoutControlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImage)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControlGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGeneral;
        private DevExpress.XtraLayout.LayoutControl layoutControlHeader;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupHeader;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHeader;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImage;
        public DevExpress.XtraLayout.SimpleLabelItem labelwarning;
        private DevExpress.XtraLayout.SimpleLabelItem labeltitle;
        private DevExpress.XtraLayout.LayoutControl layoutControlFooter;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupFooter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFooter;
        private System.Windows.Forms.Button btnclose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClose;
    }
}
