/*
 * A dialog with one grid tab whose title comes from baslik when it loads. On load it adds a
 * visible "Ayar" column that shows a paper-size glyph button. Callers must set baslik before
 * showing the form, because Load reads it. Both the Tamam and İptal buttons just close the form.
 */
using System;

namespace BririLix.Sistem.PrintOptions
{
    public partial class frmspreadsheetsetup : DevExpress.XtraEditors.XtraForm
    {
        #region -[Variables]-
        public string baslik { get; set; }
        public int menuno { get; set; }
        public string gorunumadi { get; set; }
        #endregion
        #region -[Construction]-
        public frmspreadsheetsetup()
        {
            InitializeComponent();
        }
        #endregion

        private void btnpagesettings_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// The button editor disables its text part, so a cell shows only the glyph. The editor is
        /// attached to a new column for the field btnsettings, and BestFitColumns then sizes the
        /// columns to their content.
        /// </summary>
        private void frmspreadsheetsetup_Load(object sender, EventArgs e)
        {
            this.Text = baslik;

            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repbtnpagesettings = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repbtnpagesettings.ButtonClick += btnpagesettings_ButtonClick;
            repbtnpagesettings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            repbtnpagesettings.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repbtnpagesettings.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("grayscaleimages/page/papersize_16x16.png");
            DevExpress.XtraGrid.Columns.GridColumn colbtnpagesettings = gridviewpagesetup.Columns.AddVisible("btnsettings", "Ayar");
            colbtnpagesettings.ColumnEdit = repbtnpagesettings;
            gridviewpagesetup.BestFitColumns();
        }

        private void btniiptal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Closes without setting DialogResult, just as İptal does.
        /// </summary>
        private void btntamam_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
