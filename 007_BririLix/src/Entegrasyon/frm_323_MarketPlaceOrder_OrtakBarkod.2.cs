/*
 * Rebinds the order form's grids to freshly supplied lists, formats a few numeric columns, and
 * handles two ribbon buttons. RefreshGridView saves the focused row positions of gridViewOzet and
 * gridView1, rebinds every grid, then restores those positions and runs their FocusedRowChanged
 * handlers by hand. It then fills the count labels from the multi-line and delayed lists and loads
 * per-user saved layouts. The invert button flips the "sec" flag on each visible row and rebinds
 * from the form's stored lists. The print button loads cargo rows for the chosen date range into
 * the print grid.
 */
using DevExpress.Data;
using DevExpress.Utils;
using ZallaNix.Entegrasyon;
using static ZallaNix.Entegrasyon.mdl_323_MarketPlaceOrder_OrtakBarkod;
using BririLix.Sistem;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
namespace BririLix.Entegrasyon
{

    public partial class frm_323_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm

    {
        void RefreshGridView(List<MarketPlaceOrderOrtakBarkod> _ds, List<Ozet> _dsOzet, List<MarketPlaceOrderOrtakBarkodCoklu> _dsCoklu, List<MarketPlaceOrderOrtakBarkod> _dsCokluSatir, List<MarketPlaceOrderOrtakBarkod> _dsGecikenler, List<Ozet> _dsCokluOzet, List<MarketPlaceOrderOrtakBarkod> _dsCokluOzetSatir)
        {
            // Row handles are positions, not records, so they are saved here and reapplied after
            // rebinding; if the new list is ordered differently, focus lands on another record at
            // the same position.
            int focus = gridViewOzet.FocusedRowHandle;

            int focusCoklu = gridView1.FocusedRowHandle;

            // Each grid is cleared, given its new list, refreshed and has its columns fitted to
            // content, in the same pattern for all six grids.
            gridControlMarketOrder.DataSource = null;
            gridControlMarketOrder.DataSource = _ds;
            gridViewMarketOrder.RefreshData();
            gridViewMarketOrder.BestFitColumns();
            // Columns are matched by their Name property, not their field name; if no column has
            // that name, the loop changes nothing. N2 shows two decimals, and the footer sums the
            // column, so values 1, 2 and 4 show 7.00.
            for (int i = 0; i < gridViewMarketOrder.Columns.Count; i++)
            {
                if (gridViewMarketOrder.Columns[i].Name == "colMerchantSku")
                {
                    gridViewMarketOrder.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewMarketOrder.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewMarketOrder.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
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
                    gridViewCokluSatir.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewCokluSatir.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewCokluSatir.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridViewCokluSatir.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }


            gridControlCoklu.DataSource = null;
            gridControlCoklu.DataSource = _dsCoklu;
            gridViewCoklu.RefreshData();
            gridViewCoklu.BestFitColumns();
         
            for (int i = 0; i < gridViewCoklu.Columns.Count; i++)
            {
                // On this grid the column given numeric formatting and a footer sum is
                // colOrderNumber.
                if (gridViewCoklu.Columns[i].Name == "colOrderNumber")
                {
                    gridViewCoklu.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewCoklu.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewCoklu.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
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
                    gridViewOzet.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewOzet.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewOzet.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridViewOzet.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";

                }
                else if (gridViewOzet.Columns[i].Name == "colSatir")
                {
                    // The descending sort on colSatir puts the groups with the most lines first,
                    // and SummaryType None leaves this column without a footer total.
                    gridViewOzet.Columns[i].SortOrder = ColumnSortOrder.Descending;
                    gridViewOzet.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewOzet.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewOzet.Columns[i].SummaryItem.SummaryType = SummaryItemType.None;
                    gridViewOzet.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }



            }




           
            // Refreshed again so the sort set above is applied before the saved focus position is
            // restored.
            gridViewOzet.RefreshData();
            gridViewOzet.FocusedRowHandle = focus;
            // The handler is called directly with null sender and arguments, so it must not read
            // them; this updates whatever depends on the focused row even when the handle did not
            // change.
            gridViewOzet_FocusedRowChanged(null, null);

            gridView1.FocusedRowHandle = focusCoklu;
            gridView1_FocusedRowChanged(null, null);

            // Customer counts are distinct PackageNumber values and product counts are summed
            // Quantity; rows with packages A, A, B and quantities 1, 2, 3 give 2 and 6.
            lblcoklumusteri.Text = _dsCokluSatir.GroupBy(x => x.PackageNumber).Count().Tamsayi().getstring();
            lblcokluurun.Text = _dsCokluSatir.Sum(x => x.Quantity).Tamsayi().getstring();
            lblgecikenmusteri.Text = _dsGecikenler.GroupBy(x => x.PackageNumber).Count().Tamsayi().getstring();
            lblgecikenurun.Text = _dsGecikenler.Sum(x => x.Quantity).Tamsayi().getstring();
            // The badge counts delayed rows, not distinct packages, so it can be larger than the
            // delayed-customer label.
            badgeSatirSayisi.Properties.Text = _dsGecikenler.Count().ToString();
            try
            {
                // The path is the layout folder, then 323, the user id and the grid name joined by
                // underscores, with an .xml extension. Any exception, such as a missing file, is
                // swallowed and the current layout stays. A restored layout can override the
                // column formatting set above.
                string dosyaMarketPlace = Oturum.o.session.folderpath.LayOutFolder +
                                                  "\\" + 323.ToString() + "_" +
                                                  Oturum.o.session.userid.ToString() + "_" +
                                                  gridViewMarketOrder.Name + ".xml";

                gridViewMarketOrder.RestoreLayoutFromXml(dosyaMarketPlace);


                string dosyaYeni = Oturum.o.session.folderpath.LayOutFolder +
                                                  "\\" + 323.ToString() + "_" +
                                                  Oturum.o.session.userid.ToString() + "_" +
                                                  gridViewCokluSatir.Name + ".xml";
                gridViewCokluSatir.RestoreLayoutFromXml(dosyaYeni);

            }
            catch (Exception)
            {
            }
        }

        private void btnTersi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // PostEditor commits a cell still being edited, so the toggle reads the value the user
            // just entered.
            gridViewMarketOrder.PostEditor();
            // RowCount covers only the rows the view currently shows, so rows hidden by a filter
            // keep their flag.
            for (int i = 0; i < gridViewMarketOrder.RowCount; i++)
                gridViewMarketOrder.SetRowCellValue(i, "sec", !gridViewMarketOrder.GetRowCellValue(i, "sec").getbool());
            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
        }

        private void btnPrintYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Only the date parts of the two editors are passed. On failure a warning is shown
                // and the print grid keeps its previous data.
                var kazan = _mdl.PrintCargo(dtilkTarih.DateTime.Date, dtSonTarih.DateTime.Date);
                if (!kazan.Success)
                {
                    _tl.ShowWarningMessage(this, Text, kazan.Message);
                    return;
                }
                // The result is kept in _dsCargo as well as bound to the grid. Any exception from
                // loading or binding is swallowed without a message.
                _dsCargo = kazan.Data;
                gridControlPrint.DataSource = null;
                gridControlPrint.DataSource = _dsCargo;
                gridViewPrint.RefreshData();
                gridViewPrint.BestFitColumns();
            }
            catch (Exception)
            {
            }
          
        }
    }
}
