namespace BririLix.TMS.Operasyon
{
    partial class frm_275_SeferMutabakatOzeti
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uC_ReportExcel = new BririLix.UserControl.UC_ReportExcel();
            this.SuspendLayout();
            // 
            // uC_ReportExcel
            // 
            this.uC_ReportExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_ReportExcel.Location = new System.Drawing.Point(0, 0);
            this.uC_ReportExcel.Name = "uC_ReportExcel";
            this.uC_ReportExcel.Size = new System.Drawing.Size(800, 568);
            this.uC_ReportExcel.TabIndex = 0;
            // 
            // frm_275_SeferMutabakatOzeti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 568);
            this.Controls.Add(this.uC_ReportExcel);
            this.Name = "frm_275_SeferMutabakatOzeti";
            this.Text = "frm_275_SeferMutabakatOzeti";
            this.Load += new System.EventHandler(this.frm_275_SeferMutabakatOzeti_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private UserControl.UC_ReportExcel uC_ReportExcel;
    }
}
