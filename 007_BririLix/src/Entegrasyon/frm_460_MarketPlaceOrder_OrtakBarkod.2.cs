/*
 * Handles ribbon actions on a marketplace order form: clearing or inverting the "sec" column on
 * every visible row, rebinding seven lists into their grids, and loading cargo print rows for a
 * date range. The two selection handlers commit any open edit, rewrite "sec" row by row, then call
 * RefreshGridView with the form's list fields. RefreshGridView rebinds each grid, reapplies number
 * formats and summaries, restores the focus of two summary grids, fills the count labels and
 * reloads saved layouts. The print handler binds data only when the result from _mdl reports
 * success.
 */
#region SERLOCAL  
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using static ZallaNix.Entegrasyon.mdl_460_MarketPlaceOrder_OrtakBarkod;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Reel.Core.Utilities.Results;
#endregion

namespace BririLix.Entegrasyon
{

    public partial class frm_460_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        #region ACTIONS

        #region METODLAR

        private void btnHicBiri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits a value still held in an open cell editor, so it is neither missed by the
            // loop nor lost when the grid is rebound.
            gridViewMarketOrder.PostEditor();
            // RowCount covers only the rows the view currently shows, so rows hidden by a filter
            // keep their "sec" value.
            for (int i = 0; i < this.gridViewMarketOrder.RowCount; i++)
            {
                this.gridViewMarketOrder.SetRowCellValue(i, "sec", false);
            }
            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
        }
        private void btnTersi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewMarketOrder.PostEditor();
            for (int i = 0; i < this.gridViewMarketOrder.RowCount; i++)
            {
                // Each row is flipped on its own: a row that reads true becomes false and one that
                // reads false becomes true.
                this.gridViewMarketOrder.SetRowCellValue(i, "sec", !Tools.getbool(this.gridViewMarketOrder.GetRowCellValue(i, "sec")));
            }
            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
        }
        private void RefreshGridView(List<MarketPlaceOrderOrtakBarkod> _ds, List<Ozet> _dsOzet, List<MarketPlaceOrderOrtakBarkodCoklu> _dsCoklu, List<MarketPlaceOrderOrtakBarkod> _dsCokluSatir, List<MarketPlaceOrderOrtakBarkod> _dsGecikenler, List<Ozet> _dsCokluOzet, List<MarketPlaceOrderOrtakBarkod> _dsCokluOzetSatir)
        {
            // Focused handles are read before any grid is rebound and put back near the end, so
            // the user keeps the selected summary rows across a refresh.
            int newHandle = gridViewOzet.FocusedRowHandle;
            int newHandleCoklu = gridView1.FocusedRowHandle;
            // Clearing DataSource before assigning the list makes the grid drop its old binding,
            // so changes show even when the same list instance is passed again.
            gridControlMarketOrder.DataSource = null;
            gridControlMarketOrder.DataSource = _ds;
            gridViewMarketOrder.RefreshData();
            gridViewMarketOrder.BestFitColumns();
            for (int i = 0; i < gridViewMarketOrder.Columns.Count; i++)
            {
                // Columns are matched by Name. Only the matching column gets N2 numeric display
                // and a Sum footer, so values 3 and 4.5 show a total of 7.50.
                if (gridViewMarketOrder.Columns[i].Name == "colMerchantSku")
                {
                    gridViewMarketOrder.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewMarketOrder.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewMarketOrder.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewMarketOrder.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }
            gridControlGecikenler.DataSource = null;
            gridControlGecikenler.DataSource = _dsGecikenler;
            gridViewGecikenler.RefreshData();
            gridViewGecikenler.BestFitColumns();
            gridControlCokluSatir.DataSource = null;
            gridControlCokluSatir.DataSource = _dsCokluSatir;
            gridViewCokluSatir.RefreshData();
            gridViewCokluSatir.BestFitColumns();
            for (int i = 0; i < gridViewCokluSatir.Columns.Count; i++)
            {
                if (gridViewCokluSatir.Columns[i].Name == "colMerchantSku")
                {
                    gridViewCokluSatir.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewCokluSatir.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewCokluSatir.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewCokluSatir.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }
            gridControlCoklu.DataSource = null;
            gridControlCoklu.DataSource = _dsCoklu;
            gridViewCoklu.RefreshData();
            gridViewCoklu.BestFitColumns();
            for (int i = 0; i < gridViewCoklu.Columns.Count; i++)
            {
                // In this grid the numeric format and Sum footer go on the column named
                // colOrderNumber.
                if (gridViewCoklu.Columns[i].Name == "colOrderNumber")
                {
                    gridViewCoklu.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewCoklu.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewCoklu.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewCoklu.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }
            gridControl2.DataSource = null;
            gridControl2.DataSource = _dsCokluOzetSatir;
            gridView2.RefreshData();
            gridView2.BestFitColumns();
            gridControl1.DataSource = null;
            gridControl1.DataSource = _dsCokluOzet;
            gridView1.RefreshData();
            gridView1.BestFitColumns();
            gridControlOzet.DataSource = null;
            gridControlOzet.DataSource = _dsOzet;
            gridViewOzet.RefreshData();
            gridViewOzet.BestFitColumns();
            for (int i = 0; i < gridViewOzet.Columns.Count; i++)
            {
                if (gridViewOzet.Columns[i].Name == "colStok")
                {
                    gridViewOzet.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewOzet.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewOzet.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewOzet.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                else if (gridViewOzet.Columns[i].Name == "colSatir")
                {
                    // colSatir drives a descending sort and gets the N2 format but no footer
                    // total, because its summary type is None.
                    gridViewOzet.Columns[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                    gridViewOzet.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewOzet.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewOzet.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    gridViewOzet.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }
            // A second refresh after the sort and format changes, done before the saved focus
            // handles are set back.
            gridViewOzet.RefreshData();
            gridViewOzet.FocusedRowHandle = newHandle;
            // The focus handler is called directly with null arguments, so anything it does runs
            // even when the restored handle equals the current one; it must accept a null sender
            // and args.
            gridViewOzet_FocusedRowChanged(null, null);
            gridView1.FocusedRowHandle = newHandleCoklu;
            gridView1_FocusedRowChanged(null, null);
            // Customers are counted as distinct PackageNumber values, so rows with packages A, A
            // and B give 2, while the line below sums Quantity over all rows.
            lblcoklumusteri.Text = Tools.getstring(Tools.Tamsayi(_dsCokluSatir.GroupBy(x => x.PackageNumber).Count()));
            lblcokluurun.Text = Tools.getstring(Tools.Tamsayi(_dsCokluSatir.Sum(x => x.Quantity)));
            lblgecikenmusteri.Text = Tools.getstring(Tools.Tamsayi(_dsGecikenler.GroupBy(x => x.PackageNumber).Count()));
            lblgecikenurun.Text = Tools.getstring(Tools.Tamsayi(_dsGecikenler.Sum(x => x.Quantity)));
            // The badge shows the raw row count of the delayed list, not the distinct package
            // count used in the label above.
            badgeSatirSayisi.Properties.Text = Tools.getstring(_dsGecikenler.Count());
            try
            {

                // Layout files are named from the layout folder, the fixed number 323, the user id
                // and the view name. Restoring runs after the formatting above, so settings in a
                // saved layout take effect last.
                var resultStringX = Oturum.o.session.folderpath.LayOutFolder + "\\" + 323.ToString() + "_" + Oturum.o.session.userid + "_" + gridViewMarketOrder.Name + ".xml";
                gridViewMarketOrder.RestoreLayoutFromXml(resultStringX);
                var resultStringX1 = Oturum.o.session.folderpath.LayOutFolder + "\\" + 323.ToString() + "_" + Oturum.o.session.userid + "_" + gridViewCokluSatir.Name + ".xml";
                gridViewCokluSatir.RestoreLayoutFromXml(resultStringX1);
            }
            catch (Exception)
            {
            }
        }
        private void btnPrintYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Taking .Date on both pickers drops the time of day, so the range runs from one
                // calendar date to another.
                var dsTemp = _mdl.PrintCargo(dtilkTarih.DateTime.Date, dtSonTarih.DateTime.Date);
                // On failure a warning is shown and the handler returns, so the print grid keeps
                // whatever it showed before.
                if (!dsTemp.Success)
                {
                    _tl.ShowWarningMessage(this, Text, dsTemp.Message);
                    return;
                }
                // The rows are kept in _dsCargo as well as bound to the grid, so the form can
                // reach them after this handler returns.
                _dsCargo = dsTemp.Data;
                gridControlPrint.DataSource = null;
                gridControlPrint.DataSource = _dsCargo;
                gridViewPrint.RefreshData();
                gridViewPrint.BestFitColumns();
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #endregion
    }
}
