namespace BririLix.API.TMS.Kartlar
{
    partial class frm151List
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
            this.GridList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GridList.Name = "GridList";
            this.GridList.Size = new System.Drawing.Size(881, 636);
            this.GridList.TabIndex = 0;
            // 
            // frm151List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 636);
            this.Controls.Add(this.GridList);
            this.Name = "frm151List";
            this.Text = "frm151List";
            this.Load += new System.EventHandler(this.frm151List_Load);
            this.ResumeLayout(false);

        }

        private BririLix.UserControl.UC_List GridList;
    }
}
