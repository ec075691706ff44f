namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    partial class frm_174_IthalatYuklemeListesi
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
            this.RaporSablon = new BririLix.UserControl.UC_RaporSablon();
            this.SuspendLayout();
            // 
            // RaporSablon
            // 
            this.RaporSablon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RaporSablon.Location = new System.Drawing.Point(0, 0);
            this.RaporSablon.Name = "RaporSablon";
            this.RaporSablon.Size = new System.Drawing.Size(990, 594);
            this.RaporSablon.TabIndex = 0;
            // 
            // frm_174_IthalatYuklemeListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 594);
            this.Controls.Add(this.RaporSablon);
            this.Name = "frm_174_IthalatYuklemeListesi";
            this.Text = "frm_174_IthalatYuklemeListesi";
            this.Load += new System.EventHandler(this.frm_174_IthalatYuklemeListesi_Load);
            this.ResumeLayout(false);
        }

        private BririLix.UserControl.UC_RaporSablon RaporSablon;
    }
}
