/*
 * Reorders the rows of the template grid from the ribbon. Moving a row removes the focused item
 * from the dssablon list, reinserts it one place away, renumbers every item's sirano from 1 in
 * list order, refreshes the grid and refocuses the moved row. Any exception is shown in a message
 * box titled with the form's text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using ZallaNix.MuhasebeYonetimi.Kartlar;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using System.Drawing.Imaging;
using DevExpress.XtraGrid;

namespace BririLix.MuhasebeYonetimi.Kartlar
{
    public partial class frm_72_gelirtablosusablon : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Ribbon control

        private void btnup_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                // The focused row handle is used directly as the list index. On the first row
                // (handle 0) the target is -1, which is invalid, so the method returns without
                // changes.
                int LastHandle = gridviewsablon.FocusedRowHandle - 1;
                if (!gridviewsablon.IsValidRowHandle(LastHandle)) return;

                var myData = (mdl_72_gelirtablosusablon.HesapBilgileri)gridviewsablon.GetFocusedRow();              

                dssablon.Remove(myData);
                dssablon.Insert(LastHandle, myData);
                // Renumbering keeps sirano equal to the list position: after moving the third of
                // three items up, the list reads A, C, B with sirano 1, 2, 3.
                int i = 1;

                foreach (var item in dssablon)
                {
                    item.sirano = i; i++;
                }
                RefreshSablonGrid();
                // Focus is set after the refresh so the moved row stays selected and repeated
                // clicks keep moving it.
                gridviewsablon.FocusedRowHandle = LastHandle;
            }

            catch (Exception ex)
            {
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btndown_ItemClick(object sender, ItemClickEventArgs e)
        {
            try {

                int NextHandle = gridviewsablon.FocusedRowHandle + 1;
                // On the last row the next handle is invalid, so nothing moves.
                if (!gridviewsablon.IsValidRowHandle(NextHandle)) return;

                var myData = (mdl_72_gelirtablosusablon.HesapBilgileri)gridviewsablon.GetFocusedRow();               

                dssablon.Remove(myData);
                dssablon.Insert(NextHandle, myData);
                int i = 1;

                foreach (var item in dssablon)
                {
                    item.sirano = i; i++;
                }
                RefreshSablonGrid();
                gridviewsablon.FocusedRowHandle = NextHandle;
            }
            catch (Exception ex)
            {
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void btnexport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {                
            }
            catch (Exception ex)
            {
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
