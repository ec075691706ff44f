namespace BririLix.API.HizmetMasrafYonetimi.Kartlar
{
    partial class frm336List
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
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
            // frm336List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 410);
            this.Controls.Add(this.GridList);
            this.Name = "frm336List";
            this.Text = "frm336List";
            this.Load += new System.EventHandler(this.frm336List_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private BririLix.UserControl.UC_List GridList;
    }
}
