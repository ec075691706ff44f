/*
 * Builds a single grid that fills the form and shows the pallet detail rows it is given. The
 * constructor creates the grid and its view in code, makes that view the one the grid displays,
 * and binds the passed list straight to it. Because the view defines no columns, the grid creates
 * them from the row type's public properties.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZallaNix.WMS.Operasyon;

namespace BririLix.WMS.Operasyon
{
    /// <summary>
    /// Contents of one pallet of a vehicle plan, opened from frm_393_BolgeToplamaları with the focused pallet's rows.
    /// </summary>
    public partial class frm_393_PaletDetay : DevExpress.XtraEditors.XtraForm
    {
        private GridControl gridControlPaletDetay;
        private GridView gridViewPaletDetay;

        public frm_393_PaletDetay(List<mdl_393.SrcPlanPaletDetay> PaletDetay, int MikroVehiclePlanningId, string PaletBarkodu)
        {
            gridControlPaletDetay = new GridControl();
            gridViewPaletDetay = new GridView(gridControlPaletDetay);
            // The grid displays whichever view is set as MainView; this makes the view created on
            // the line above the visible one.
            gridControlPaletDetay.MainView = gridViewPaletDetay;
            gridControlPaletDetay.Dock = DockStyle.Fill;
            gridControlPaletDetay.Name = "gridControlPaletDetay";
            gridViewPaletDetay.Name = "gridViewPaletDetay";
            Controls.Add(gridControlPaletDetay);
            Name = "frm_393_PaletDetay";
            // A List<T> sends no change notifications, so edits made to the list later appear only
            // after the grid is refreshed.
            gridControlPaletDetay.DataSource = PaletDetay;
        }
    }
}
