namespace BririLix.MuhasebeYonetimi.Raporlar
{
    partial class UC_252
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.UCReportFormName = new BririLix.UserControl.UC_ReportFormName();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnBeyyanameNo = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBeyyanameNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // UCReportFormName
            // 
            this.UCReportFormName.Location = new System.Drawing.Point(3, 58);
            this.UCReportFormName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.UCReportFormName.Name = "UCReportFormName";
            this.UCReportFormName.Size = new System.Drawing.Size(416, 68);
            this.UCReportFormName.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(91, 16);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Beyyanname No";
            // 
            // btnBeyyanameNo
            // 
            this.btnBeyyanameNo.Location = new System.Drawing.Point(3, 29);
            this.btnBeyyanameNo.Name = "btnBeyyanameNo";
            this.btnBeyyanameNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnBeyyanameNo.Size = new System.Drawing.Size(252, 22);
            this.btnBeyyanameNo.TabIndex = 11;
            this.btnBeyyanameNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBeyyanameNo_ButtonClick);
            // 
            // UC_252
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnBeyyanameNo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.UCReportFormName);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UC_252";
            this.Size = new System.Drawing.Size(271, 115);
            this.Load += new System.EventHandler(this.UC_252_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnBeyyanameNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BririLix.UserControl.UC_ReportFormName UCReportFormName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit btnBeyyanameNo;
    }
}
