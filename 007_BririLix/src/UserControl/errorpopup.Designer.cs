namespace BririLix.UserControl
{
    partial class errorpopup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(errorpopup));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            layoutControlGeneral = new DevExpress.XtraLayout.LayoutControl();
            layoutControlFooter = new DevExpress.XtraLayout.LayoutControl();
            btnclose = new System.Windows.Forms.Button();
            LayoutControlGroupFooter = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemClose = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlHeader = new DevExpress.XtraLayout.LayoutControl();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            LayoutControlGroupHeader = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemHeader = new DevExpress.XtraLayout.LayoutControlItem();
            labelwarning = new DevExpress.XtraLayout.SimpleLabelItem();
            labeltitle = new DevExpress.XtraLayout.SimpleLabelItem();
            layoutControlItemFooter = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlGeneral).BeginInit();
            layoutControlGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlFooter).BeginInit();
            layoutControlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroupFooter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemClose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlHeader).BeginInit();
            layoutControlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroupHeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemHeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)labelwarning).BeginInit();
            ((System.ComponentModel.ISupportInitialize)labeltitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemFooter).BeginInit();
            SuspendLayout();
            // 
            // layoutControlGeneral
            // 
            layoutControlGeneral.Controls.Add(layoutControlFooter);
            layoutControlGeneral.Controls.Add(layoutControlHeader);
            layoutControlGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlGeneral.Location = new System.Drawing.Point(0, 0);
            layoutControlGeneral.Margin = new System.Windows.Forms.Padding(0);
            layoutControlGeneral.Name = "layoutControlGeneral";
            layoutControlGeneral.Root = layoutControlGroupGeneral;
            layoutControlGeneral.Size = new System.Drawing.Size(406, 317);
            layoutControlGeneral.TabIndex = 1;
            layoutControlGeneral.Text = "layoutControl1";
            // 
            // layoutControlFooter
            // 
            layoutControlFooter.Controls.Add(btnclose);
            layoutControlFooter.Location = new System.Drawing.Point(0, 259);
            layoutControlFooter.Name = "layoutControlFooter";
            layoutControlFooter.Root = LayoutControlGroupFooter;
            layoutControlFooter.Size = new System.Drawing.Size(406, 58);
            layoutControlFooter.TabIndex = 5;
            layoutControlFooter.Text = "layoutControl1";
            // 
            // btnclose
            // 
            btnclose.BackColor = System.Drawing.Color.FromArgb(245, 85, 85);
            btnclose.FlatAppearance.BorderSize = 0;
            btnclose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnclose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnclose.ForeColor = System.Drawing.Color.White;
            btnclose.Location = new System.Drawing.Point(143, 14);
            btnclose.Name = "btnclose";
            btnclose.Size = new System.Drawing.Size(120, 30);
            btnclose.TabIndex = 4;
            btnclose.Text = "KAPAT";
            btnclose.UseVisualStyleBackColor = false;
            btnclose.Click += new System.EventHandler(btnclose_Click);
            // 
            // LayoutControlGroupFooter
            // 
            LayoutControlGroupFooter.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            LayoutControlGroupFooter.GroupBordersVisible = false;
            LayoutControlGroupFooter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItemClose});
            LayoutControlGroupFooter.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            LayoutControlGroupFooter.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroupFooter.Name = "LayoutControlGroupFooter";
            LayoutControlGroupFooter.OptionsItemText.TextToControlDistance = 4;
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 50D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition2.Width = 120D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 50D;
            LayoutControlGroupFooter.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3});
            rowDefinition1.Height = 50D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition2.Height = 30D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 50D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            LayoutControlGroupFooter.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3});
            LayoutControlGroupFooter.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            LayoutControlGroupFooter.Size = new System.Drawing.Size(406, 58);
            LayoutControlGroupFooter.TextVisible = false;
            // 
            // layoutControlItemClose
            // 
            layoutControlItemClose.Control = btnclose;
            layoutControlItemClose.Location = new System.Drawing.Point(143, 14);
            layoutControlItemClose.Name = "layoutControlItemClose";
            layoutControlItemClose.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItemClose.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItemClose.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItemClose.Size = new System.Drawing.Size(120, 30);
            layoutControlItemClose.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemClose.TextVisible = false;
            // 
            // layoutControlHeader
            // 
            layoutControlHeader.Controls.Add(pictureBox1);
            layoutControlHeader.Location = new System.Drawing.Point(0, 0);
            layoutControlHeader.Margin = new System.Windows.Forms.Padding(0);
            layoutControlHeader.Name = "layoutControlHeader";
            layoutControlHeader.Root = LayoutControlGroupHeader;
            layoutControlHeader.Size = new System.Drawing.Size(406, 86);
            layoutControlHeader.TabIndex = 4;
            layoutControlHeader.Text = "layoutControl1";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new System.Drawing.Point(3, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(400, 80);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 5;
            pictureBox1.TabStop = false;
            // 
            // LayoutControlGroupHeader
            // 
            LayoutControlGroupHeader.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(245, 85, 85);
            LayoutControlGroupHeader.AppearanceGroup.Options.UseBackColor = true;
            LayoutControlGroupHeader.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            LayoutControlGroupHeader.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            LayoutControlGroupHeader.GroupBordersVisible = false;
            LayoutControlGroupHeader.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1});
            LayoutControlGroupHeader.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            LayoutControlGroupHeader.Location = new System.Drawing.Point(0, 0);
            LayoutControlGroupHeader.Name = "LayoutControlGroupHeader";
            LayoutControlGroupHeader.OptionsItemText.TextToControlDistance = 4;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition4.Width = 100D;
            LayoutControlGroupHeader.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition4});
            rowDefinition4.Height = 100D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            LayoutControlGroupHeader.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition4});
            LayoutControlGroupHeader.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            LayoutControlGroupHeader.Size = new System.Drawing.Size(406, 86);
            LayoutControlGroupHeader.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = pictureBox1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(406, 86);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroupGeneral
            // 
            layoutControlGroupGeneral.AppearanceGroup.BackColor = System.Drawing.Color.White;
            layoutControlGroupGeneral.AppearanceGroup.Options.UseBackColor = true;
            layoutControlGroupGeneral.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupGeneral.GroupBordersVisible = false;
            layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItemHeader,
            labelwarning,
            labeltitle,
            layoutControlItemFooter});
            layoutControlGroupGeneral.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroupGeneral.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupGeneral.Name = "layoutControlGroupGeneral";
            layoutControlGroupGeneral.OptionsItemText.TextToControlDistance = 4;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 100D;
            layoutControlGroupGeneral.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition5});
            rowDefinition5.Height = 27.272727272727273D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition6.Height = 13.636363636363637D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition7.Height = 40.90909090909091D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition8.Height = 18.18181818181818D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroupGeneral.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition5,
            rowDefinition6,
            rowDefinition7,
            rowDefinition8});
            layoutControlGroupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroupGeneral.Size = new System.Drawing.Size(406, 317);
            layoutControlGroupGeneral.TextVisible = false;
            // 
            // layoutControlItemHeader
            // 
            layoutControlItemHeader.Control = layoutControlHeader;
            layoutControlItemHeader.Location = new System.Drawing.Point(0, 0);
            layoutControlItemHeader.Name = "layoutControlItemHeader";
            layoutControlItemHeader.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItemHeader.Size = new System.Drawing.Size(406, 86);
            layoutControlItemHeader.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemHeader.TextVisible = false;
            // 
            // labelwarning
            // 
            labelwarning.AllowHotTrack = false;
            labelwarning.AppearanceItemCaption.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
            labelwarning.AppearanceItemCaption.Options.UseFont = true;
            labelwarning.AppearanceItemCaption.Options.UseTextOptions = true;
            labelwarning.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelwarning.Location = new System.Drawing.Point(0, 86);
            labelwarning.Name = "labelwarning";
            labelwarning.OptionsTableLayoutItem.RowIndex = 1;
            labelwarning.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            labelwarning.Size = new System.Drawing.Size(406, 43);
            labelwarning.Text = "Hata Bildirimi!";
            labelwarning.TextSize = new System.Drawing.Size(185, 32);
            // 
            // labeltitle
            // 
            labeltitle.AllowHotTrack = false;
            labeltitle.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labeltitle.AppearanceItemCaption.ForeColor = System.Drawing.Color.Gray;
            labeltitle.AppearanceItemCaption.Options.UseFont = true;
            labeltitle.AppearanceItemCaption.Options.UseForeColor = true;
            labeltitle.AppearanceItemCaption.Options.UseTextOptions = true;
            labeltitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labeltitle.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            labeltitle.Location = new System.Drawing.Point(0, 129);
            labeltitle.Name = "labeltitle";
            labeltitle.OptionsTableLayoutItem.RowIndex = 2;
            labeltitle.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            labeltitle.Size = new System.Drawing.Size(406, 130);
            labeltitle.Text = "Bir hata raporu oluşturulurken bir hata oluştu.";
            labeltitle.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            labeltitle.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlItemFooter
            // 
            layoutControlItemFooter.Control = layoutControlFooter;
            layoutControlItemFooter.Location = new System.Drawing.Point(0, 259);
            layoutControlItemFooter.Name = "layoutControlItemFooter";
            layoutControlItemFooter.OptionsTableLayoutItem.RowIndex = 3;
            layoutControlItemFooter.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItemFooter.Size = new System.Drawing.Size(406, 58);
            layoutControlItemFooter.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemFooter.TextVisible = false;
            // 
            // errorpopup
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(406, 317);
            Controls.Add(layoutControlGeneral);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "errorpopup";
            Text = "errorpopup";
            ((System.ComponentModel.ISupportInitialize)layoutControlGeneral).EndInit();
            layoutControlGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlFooter).EndInit();
            layoutControlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroupFooter).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemClose).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlHeader).EndInit();
            layoutControlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroupHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)labelwarning).EndInit();
            ((System.ComponentModel.ISupportInitialize)labeltitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemFooter).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControlGeneral;
        private DevExpress.XtraLayout.LayoutControl layoutControlFooter;
        private System.Windows.Forms.Button btnclose;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupFooter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClose;
        private DevExpress.XtraLayout.LayoutControl layoutControlHeader;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupHeader;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHeader;
        public DevExpress.XtraLayout.SimpleLabelItem labelwarning;
        private DevExpress.XtraLayout.SimpleLabelItem labeltitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFooter;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
