namespace BririLix.Valtavo.Kartlar
{
    partial class frm_369_List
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

        #region Windows Form Designer generated code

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
            this.GridList.Size = new System.Drawing.Size(581, 410);
            this.GridList.TabIndex = 0;
            // 
            // frm_369_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 410);
            this.Controls.Add(this.GridList);
            this.Name = "frm_369_List";
            this.Text = "frm369List";
            this.Load += new System.EventHandler(this.frm_369_List_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private BririLix.UserControl.UC_List GridList;
    }
}
