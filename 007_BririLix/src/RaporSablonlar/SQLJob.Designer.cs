namespace BririLix.RaporSablonlar
{
    partial class SQLJob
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "SQLJob";
            this.Size = new System.Drawing.Size(920, 50);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
