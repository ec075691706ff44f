namespace BririLix.SatisYonetimi.Raporlar
{
    partial class frm_467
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
            this.RaporSablon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RaporSablon.Location = new System.Drawing.Point(0, 0);
            this.RaporSablon.Name = "RaporSablon";
            this.RaporSablon.Size = new System.Drawing.Size(783, 605);
            this.RaporSablon.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 605);
            this.Controls.Add(this.RaporSablon);
            this.Name = "frm_467";
            this.Text = "frm_467";
            this.Load += new System.EventHandler(this.frm_467_Load);
            this.ResumeLayout(false);
        }

        private BririLix.UserControl.UC_RaporSablon RaporSablon;
    }
}
