namespace BririLix.API.HizmetMasrafYonetimi.Kartlar
{
    partial class frm143List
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
            this.GridList = new BririLix.UserControl.UC_List();
            this.SuspendLayout();
            // 
            // GridList
            // 
            this.GridList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridList.Location = new System.Drawing.Point(0, 0);
            this.GridList.Name = "GridList";
            this.GridList.Size = new System.Drawing.Size(581, 410);
            this.GridList.TabIndex = 0;
            // 
            // frm143List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 410);
            this.Controls.Add(this.GridList);
            this.Name = "frm143List";
            this.Text = "frm143List";
            this.Load += new System.EventHandler(this.frm143List_Load);
            this.ResumeLayout(false);
        }

        private BririLix.UserControl.UC_List GridList;
    }
}
