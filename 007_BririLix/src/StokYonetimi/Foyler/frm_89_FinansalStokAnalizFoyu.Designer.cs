namespace BririLix.StokYonetimi.Foyler
{
    partial class frm_89_FinansalStokAnalizFoyu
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
            this.RaporSablon = new BririLix.UserControl.UC_RaporSablon();
            this.SuspendLayout();
            // 
            // RaporSablon
            // 
            this.RaporSablon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RaporSablon.Location = new System.Drawing.Point(0, 0);
            this.RaporSablon.Name = "RaporSablon";
            this.RaporSablon.Size = new System.Drawing.Size(735, 417);
            this.RaporSablon.TabIndex = 0;
            // 
            // frm_89_FinansalStokAnalizFoyu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 417);
            this.Controls.Add(this.RaporSablon);
            this.Name = "frm_89_FinansalStokAnalizFoyu";
            this.Text = "frm_89_FinansalStokAnalizFoyu";
            this.Load += new System.EventHandler(this.frm_89_FinansalStokAnalizFoyu_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private UserControl.UC_RaporSablon RaporSablon;
    }
}
