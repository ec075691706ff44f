/*
 * Shows a DataTable in a read-only grid beside a column of picture tiles: a host loads rows
 * through CARI, or sets datasource and calls RefreshData, then reads selected after the confirm
 * tile is clicked, and listens to btnkapat_Click to close the control.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Data;
using System.Windows.Forms;

namespace BririLix.UserControl
{
    public partial class UC_cari : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set to true by the confirm tile and never reset within this class.
        /// </summary>
        public bool selected = false;
        public string carikod;
        public UC_cari()
        {
            InitializeComponent();
            
        }
        public event EventHandler btnkapat_Click;
        public DataTable datasource { get; set; }
        public void RefreshData()
        {
            // Rebinds and regenerates columns but, unlike CARI, neither best-fits widths nor hides
            // a guid column.
            gridControlCari.DataSource = datasource;
            gridViewCari.PopulateColumns();
        }
        public void CARI(DataTable dt)
        {
            gridControlCari.DataSource = dt;
            gridViewCari.PopulateColumns();
            gridViewCari.BestFitColumns();
            // A table with no columns skips the check; only a first column named exactly "guid"
            // gets hidden (VisibleIndex -1).
            if (gridViewCari.Columns.Count > 0)
            {
                if (gridViewCari.Columns[0].FieldName == "guid")
                    gridViewCari.Columns[0].VisibleIndex = -1;
            }
            gridViewCari.RefreshData();
        }
        
        private void btnup_Click(object sender, EventArgs e)
        {

        }

        private void btndown_Click(object sender, EventArgs e)
        {

        }

        private void btnreflesh_Click(object sender, EventArgs e)
        {

        }

        private void btncariekle_Click(object sender, EventArgs e)
        {

        }

        private void btncariara_Click(object sender, EventArgs e)
        {

        }

        private void btntamam_Click(object sender, EventArgs e)
        {
            this.selected = true;
        }

        private void btncikis_Click(object sender, EventArgs e)
        {
            // With no subscribers this does nothing; subscribers receive this control as sender.
            this.btnkapat_Click?.Invoke(this, e);
        }
    }
}
