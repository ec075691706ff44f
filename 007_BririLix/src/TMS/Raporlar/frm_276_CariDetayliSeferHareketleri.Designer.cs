namespace BririLix.TMS.Raporlar
{
    partial class frm_276_CariDetayliSeferHareketleri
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
            this.uC_RaporSablon = new BririLix.UserControl.UC_RaporSablon();
            this.SuspendLayout();
            // 
            // uC_RaporSablon
            // 
            this.uC_RaporSablon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_RaporSablon.Location = new System.Drawing.Point(0, 0);
            this.uC_RaporSablon.Name = "uC_RaporSablon";
            this.uC_RaporSablon.Size = new System.Drawing.Size(722, 395);
            this.uC_RaporSablon.TabIndex = 0;
            // 
            // frm_276_CariDetayliSeferHareketleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 395);
            this.Controls.Add(this.uC_RaporSablon);
            this.Name = "frm_276_CariDetayliSeferHareketleri";
            this.Text = "frm_276_CariDetayliSeferHareketleri";
            this.Load += new System.EventHandler(this.frm_276_CariDetayliSeferHareketleri_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private BririLix.UserControl.UC_RaporSablon uC_RaporSablon;
    }
}
