namespace BririLix.SatinalmaYonetimi.Raporlar
{
    partial class frm_178_AlisFaturaListesi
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
            RaporSablon = new UserControl.UC_RaporSablon();
            SuspendLayout();
            // 
            // RaporSablon
            // 
            RaporSablon.Dock = System.Windows.Forms.DockStyle.Fill;
            RaporSablon.Location = new System.Drawing.Point(0, 0);
            RaporSablon.Name = "RaporSablon";
            RaporSablon.Size = new System.Drawing.Size(812, 429);
            RaporSablon.TabIndex = 0;
            // 
            // frm_178_AlisFaturaListesi
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(812, 429);
            Controls.Add(RaporSablon);
            Name = "frm_178_AlisFaturaListesi";
            Text = "frm_178_AlisFaturaListesi";
            Load += frm_178_AlisFaturaListesi_Load;
            ResumeLayout(false);
        }

        #endregion

        private UserControl.UC_RaporSablon RaporSablon;
    }
}
