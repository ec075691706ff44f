namespace BririLix.API.TMS.Kartlar
{
    partial class frm147List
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
            this.GridList = new BririLix.UserControl.UC_List();
            this.SuspendLayout();
            // 
            // GridList
            // 
            this.GridList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridList.Location = new System.Drawing.Point(0, 0);
            this.GridList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GridList.Name = "GridList";
            this.GridList.Size = new System.Drawing.Size(835, 545);
            this.GridList.TabIndex = 0;
            this.GridList.Load += new System.EventHandler(this.GridList_Load);
            // 
            // frm147List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 545);
            this.Controls.Add(this.GridList);
            this.Name = "frm147List";
            this.Text = "frm147List";
            this.Load += new System.EventHandler(this.frm147List_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private UserControl.UC_List GridList;
    }
}
