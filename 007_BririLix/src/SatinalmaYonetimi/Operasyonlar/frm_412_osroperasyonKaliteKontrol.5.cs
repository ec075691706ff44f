/*
 * Event handlers for five grids on this partial form class. All five grids share the row-number
 * display logic, and all five share one popupMenu, which opens on a right-click over a data cell.
 * The cancelled-rows grid also passes its cell styling to RowCellStyle. The class also has a
 * helper that opens a stock card window and the Dispose override that releases the designer
 * components.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using JalmeRia;
using DalleDex;
using TeldaRia;
using System.Net.Http;
using System.Windows.Forms;
using BririLix.StokYonetimi.Kartlar;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_412_osroperasyonKaliteKontrol : RibbonForm
    {
        private void gridViewIptal_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // The "as" cast gives null if the sender is not a GridView, and that null is still
            // passed on to RowCellStyle.
            GridView gridView = sender as GridView;
            RowCellStyle(gridView, e);
        }
        private void gridViewYurticiAktif_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            SatirNo(e);
        }
        /// <summary>
        /// Shared by all five CustomColumnDisplayText handlers, so every grid with a "RowNumber"
        /// column numbers its rows the same way. Other columns keep their normal text.
        /// </summary>
        private void SatirNo(DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs args)
        {
            if (args.Column.FieldName == "RowNumber")
            {
                // A negative source index means the cell is not tied to a data-source row, so the
                // default display text is left as it is.
                if (args.ListSourceRowIndex < 0) return;
                // The number is one-based and comes from the row's position in the data source,
                // not its visible position. For example, index 0 shows "1" and index 4 shows "5",
                // so sorting or filtering the grid does not renumber the rows.
                args.DisplayText = ((args.ListSourceRowIndex + 1)).ToString();
            }
        }
        private void gridViewYurtdisiAktif_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            SatirNo(e);
        }
        private void gridViewYurtIciTamamlanan_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            SatirNo(e);
        }
        private void gridViewYurtDisiTamamlanan_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            SatirNo(e);
        }
        private void gridViewIptal_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            SatirNo(e);
        }

        /// <summary>
        /// Each call builds a new non-modal stock card for the given code and centres it on screen.
        /// Repeated calls open separate windows rather than reusing one.
        /// </summary>
        void ShowStokKarti(string stokKodu)
        {
            var stk_frm = new frm_120_hdfstokkarti(stokKodu);
            stk_frm.Tag = 120;
            stk_frm.Text = "Stok Tanıtım Kartı";
            stk_frm.StartPosition = FormStartPosition.CenterScreen;
            stk_frm.Show();
        }

        private void gridControlYurticiAktif_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right button release is handled. Other buttons fall through with no action.
            if (e.Button == MouseButtons.Right)
            {
                // The hit test runs against the grid's focused view, and the handler does nothing
                // if that view is not a GridView.
                GridView view = gridControlYurticiAktif.FocusedView as GridView;
                if (view != null)
                {
                    // e.Location is in grid-control client coordinates, which CalcHitInfo expects,
                    // while ShowPopup takes the screen position from Control.MousePosition.
                    GridHitInfo info = view.CalcHitInfo(e.Location);
                    // Clicks on headers, group rows or empty space fail InRowCell, so the menu
                    // only appears over data cells.
                    if (info.InRowCell)
                    {
                        popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Same right-click logic as the handler above, applied to this grid's focused view.
        /// </summary>
        private void gridControlYurtdisiAktif_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridView view = gridControlYurtdisiAktif.FocusedView as GridView;
                if (view != null)
                {
                    GridHitInfo info = view.CalcHitInfo(e.Location);
                    if (info.InRowCell)
                    {
                        popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Same right-click logic again, applied to this grid.
        /// </summary>
        private void gridControlYurtIciTamamlanan_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridView view = gridControlYurtIciTamamlanan.FocusedView as GridView;
                if (view != null)
                {
                    GridHitInfo info = view.CalcHitInfo(e.Location);
                    if (info.InRowCell)
                    {
                        popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Same right-click logic again, applied to this grid.
        /// </summary>
        private void gridControlYurtDisiTamamlanan_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridView view = gridControlYurtDisiTamamlanan.FocusedView as GridView;
                if (view != null)
                {
                    GridHitInfo info = view.CalcHitInfo(e.Location);
                    if (info.InRowCell)
                    {
                        popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Same right-click logic again, applied to the cancelled-rows grid.
        /// </summary>
        private void gridControlIptal_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridView view = gridControlIptal.FocusedView as GridView;
                if (view != null)
                {
                    GridHitInfo info = view.CalcHitInfo(e.Location);
                    if (info.InRowCell)
                    {
                        popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container only exists when the designer added components, so it is
            // checked for null before being disposed. It is skipped on finalizer calls, where
            // disposing is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
