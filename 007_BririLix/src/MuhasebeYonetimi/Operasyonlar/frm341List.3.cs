/*
 * Builds the grids of a period-end cost-distribution form from lists the form already holds in
 * memory. The three report methods build a DataTable whose numeric columns are made at run time,
 * one per responsibility center in center-code order. Each cell is a sum over the SM mizan or
 * distribution entries that match the row and the column. The RefreshGrid methods bind the form's
 * lists directly and add footer sums. The event handlers set the period defaults on load, colour
 * mizan rows, allow editing of the distribution key only for "Karma" rows, clear a row's key from
 * a button, and open the center distribution form.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using Reel.Entities;
using Reel.Entities.Enums;
using ReelClassLibrary;
using static ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341;
using JalmeRia;
using DalleDex;
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public partial class frm341List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Builds a pivot of the SM mizan with one row per (HesapKodu, HesapAdi) pair and one
        /// column per responsibility center; each cell sums BorcBakiye over _dataSMMizan entries
        /// with that account code and center code. For example, entries for account 770 of center A
        /// 100, center A 50 and center B 30 give A = 150, B = 30 and Toplam = 180.
        /// </summary>
        void SMBazliPivotReport()
        {
            DataTable dt = new DataTable();
            DataColumn dtcol = new DataColumn();

            dtcol.DataType = System.Type.GetType("System.String");
            dtcol.ColumnName = "Hesap Kodu";
            dt.Columns.Add(dtcol);

            dtcol = new DataColumn();
            dtcol.DataType = System.Type.GetType("System.String");
            dtcol.ColumnName = "Hesap Adı";
            dt.Columns.Add(dtcol);

            // The header is "code-name"; the row loop below rebuilds the same string to address
            // the cell, so both places must format it identically. DataTable rejects a second
            // column with an equal name, so two centers that give the same text make Add throw.
            foreach (var item in _dataResponsibilityCenters.OrderBy(x => x.ResponsibilityCenterCode))
            {
                dtcol = new DataColumn();
                dtcol.DataType = System.Type.GetType("System.Decimal");
                dtcol.ColumnName = item.ResponsibilityCenterCode + "-" + item.ResponsibilityCenterName;
                dt.Columns.Add(dtcol);
            }

            dtcol = new DataColumn();
            dtcol.DataType = System.Type.GetType("System.Decimal");
            dtcol.ColumnName = "Toplam";
            dt.Columns.Add(dtcol);

            // Rows are grouped by code and name, but the inner Where filters on code only, so an
            // account code listed under two names gives two rows, each carrying the full totals
            // for that code.
            foreach (var item in _dataSMMizan.GroupBy(x => new { x.HesapKodu, x.HesapAdi }).OrderBy(x => x.Key.HesapKodu))
            {
                DataRow newRow = dt.NewRow();
                newRow["Hesap Kodu"] = item.Key.HesapKodu;
                newRow["Hesap Adı"] = item.Key.HesapAdi;
                // Toplam adds only the centers in _dataResponsibilityCenters, so SM entries whose
                // SorumlulukMerkeziKodu is not in that list are left out of every column and out
                // of the total.
                decimal total1 = 0;

                foreach (var srm in _dataResponsibilityCenters.OrderBy(x => x.ResponsibilityCenterCode))
                {
                    string columnName1 = srm.ResponsibilityCenterCode + "-" + srm.ResponsibilityCenterName;
                    decimal totalInner1 = _dataSMMizan.Where(x => x.HesapKodu == item.Key.HesapKodu && x.SorumlulukMerkeziKodu == srm.ResponsibilityCenterCode).Sum(x => x.BorcBakiye);
                    newRow[columnName1] = totalInner1;

                    total1 = total1 + totalInner1;
                }

                newRow["Toplam"] = total1;
                dt.Rows.Add(newRow);
            }

            // The grid's columns come from the table bound here, and the loop below goes through
            // them by their type.
            gridControlSMPivot.DataSource = null;
            gridControlSMPivot.DataSource = dt;

            gridViewSMPivot.BestFitColumns();

            // Only the decimal center columns and Toplam get N2 format, a footer sum and a fixed
            // width. Setting Width after BestFitColumns overrides the best-fit width for these
            // columns, while the two text columns keep theirs.
            for (int i = 0; i < gridViewSMPivot.Columns.Count; i++)
            {
                if ((gridViewSMPivot.Columns[i].ColumnType == typeof(decimal)) ||
                    (gridViewSMPivot.Columns[i].ColumnType == typeof(float)) ||
                    (gridViewSMPivot.Columns[i].ColumnType == typeof(double)))
                {
                    gridViewSMPivot.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewSMPivot.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewSMPivot.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridViewSMPivot.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    gridViewSMPivot.Columns[i].Width = 90;
                }
            }
        }

        /// <summary>
        /// Builds the general mizan report with one row per _dataMizan entry, ordered by account
        /// code, copying its debit, credit and balance figures. It adds an SM Bakiye total and one
        /// column per responsibility center. No grouping is done, so a repeated account code in
        /// _dataMizan gives repeated rows.
        /// </summary>
        void MizanReport()
        {
            DataTable dt = new DataTable();
            DataColumn dtcol = new DataColumn();

            dtcol.DataType = System.Type.GetType("System.String");
            dtcol.ColumnName = "Hesap Kodu";
            dt.Columns.Add(dtcol);

            dtcol = new DataColumn();
            dtcol.DataType = System.Type.GetType("System.String");
            dtcol.ColumnName = "Hesap Adı";
            dt.Columns.Add(dtcol);

            dtcol = new DataColumn();
            dtcol.DataType = System.Type.GetType("System.Decimal");
            dtcol.ColumnName = "Borç";
            dt.Columns.Add(dtcol);

            dtcol = new DataColumn();
            dtcol.DataType = System.Type.GetType("System.Decimal");
            dtcol.ColumnName = "Alacak";
            dt.Columns.Add(dtcol);

            dtcol = new DataColumn();
            dtcol.DataType = System.Type.GetType("System.Decimal");
            dtcol.ColumnName = "Borç Bakiye";
            dt.Columns.Add(dtcol);

            dtcol = new DataColumn();
            dtcol.DataType = System.Type.GetType("System.Decimal");
            dtcol.ColumnName = "Alacak Bakiye";
            dt.Columns.Add(dtcol);

            dtcol = new DataColumn();
            dtcol.DataType = System.Type.GetType("System.Decimal");
            dtcol.ColumnName = "SM Bakiye";
            dt.Columns.Add(dtcol);

            foreach (var item in _dataResponsibilityCenters.OrderBy(x => x.ResponsibilityCenterCode))
            {
                dtcol = new DataColumn();
                dtcol.DataType = System.Type.GetType("System.Decimal");
                dtcol.ColumnName = item.ResponsibilityCenterCode + "-" + item.ResponsibilityCenterName;
                dt.Columns.Add(dtcol);
            }

            foreach (var item in _dataMizan.OrderBy(x => x.HesapKodu))
            {
                DataRow newRow = dt.NewRow();
                newRow["Hesap Kodu"] = item.HesapKodu;
                newRow["Hesap Adı"] = item.HesapAdi;
                newRow["Borç"] = item.Borc;
                newRow["Alacak"] = item.Alacak;
                newRow["Borç Bakiye"] = item.BorcBakiye;
                newRow["Alacak Bakiye"] = item.AlacakBakiye;
                // SM Bakiye sums BorcBakiye over every SM entry with this account code, whatever
                // its center, including centers that have no column.
                var toplamSm = _dataSMMizan.Where(x => x.HesapKodu == item.HesapKodu).Sum(x => x.BorcBakiye);
                newRow["SM Bakiye"] = toplamSm;

                foreach (var srm in _dataResponsibilityCenters.OrderBy(x => x.ResponsibilityCenterCode))
                {
                    string columnName1 = srm.ResponsibilityCenterCode + "-" + srm.ResponsibilityCenterName;
                    // The center columns sum BorcBakiyeDoviz rather than BorcBakiye, so they need
                    // not add up to SM Bakiye on the same row.
                    decimal totalInner1 = _dataSMMizan.Where(x => x.HesapKodu == item.HesapKodu && x.SorumlulukMerkeziKodu == srm.ResponsibilityCenterCode).Sum(x => x.BorcBakiyeDoviz);
                    newRow[columnName1] = totalInner1;
                }

                dt.Rows.Add(newRow);
            }

            // gridViewMizan_RowCellStyle reads the "SM Bakiye" and "Borç Bakiye" cells by these
            // exact names, so renaming those columns here stops the colouring.
            gridControlMizan.DataSource = null;
            gridControlMizan.DataSource = dt;

            gridViewMizan.BestFitColumns();

            for (int i = 0; i < gridViewMizan.Columns.Count; i++)
            {
                if ((gridViewMizan.Columns[i].ColumnType == typeof(decimal)) ||
                    (gridViewMizan.Columns[i].ColumnType == typeof(float)) ||
                    (gridViewMizan.Columns[i].ColumnType == typeof(double)))
                {
                    gridViewMizan.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewMizan.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewMizan.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridViewMizan.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    gridViewMizan.Columns[i].Width = 90;
                }
            }
        }

        /// <summary>
        /// Builds a matrix with one row per distribution key, in list order, and one column per
        /// responsibility center; each cell sums Value over _dataDistributionResponsibilities
        /// entries with that key Id and center code. Here the column name is the bare center code
        /// and the "code-name" text goes only into the Caption, so the row loop addresses cells by
        /// code.
        /// </summary>
        void SMDistributionReport()
        {
            DataTable dt = new DataTable();
            DataColumn dtcol = new DataColumn();

            dtcol.DataType = System.Type.GetType("System.Int32");
            dtcol.ColumnName = DistributionColumnName.Id;
            dt.Columns.Add(dtcol);

            dtcol = new DataColumn();
            dtcol.DataType = System.Type.GetType("System.String");
            dtcol.ColumnName = DistributionColumnName.DagitimAnahtarlari;
            dt.Columns.Add(dtcol);
 
            foreach (var item in _dataResponsibilityCenters.OrderBy(x => x.ResponsibilityCenterCode))
            {
                dtcol = new DataColumn();
                dtcol.DataType = System.Type.GetType("System.Decimal");
                dtcol.Caption = item.ResponsibilityCenterCode + "-" + item.ResponsibilityCenterName;
                dtcol.ColumnName = item.ResponsibilityCenterCode ?? "";
                dt.Columns.Add(dtcol);
            }

            dtcol = new DataColumn();
            dtcol.DataType = System.Type.GetType("System.Decimal");
            dtcol.ColumnName = DistributionColumnName.Toplam;
            dt.Columns.Add(dtcol);

            foreach (var item in _dataDistributionKeys)
            {
                DataRow newRow = dt.NewRow();
                newRow[DistributionColumnName.Id] = item.Id;
                newRow[DistributionColumnName.DagitimAnahtarlari] = item.Name;
                decimal total1 = 0;

                // Toplam for a key is the sum of its per-center values. For example, values 40 and
                // 60 for centers A and B give Toplam = 100.
                foreach (var srm in _dataResponsibilityCenters.OrderBy(x => x.ResponsibilityCenterCode))
                {
                    decimal totalInner1 = _dataDistributionResponsibilities.Where(x => x.DistributionKeyId == item.Id && x.ResponsibilityCenterCode == srm.ResponsibilityCenterCode).Sum(x => x.Value);
                    newRow[srm.ResponsibilityCenterCode] = totalInner1;

                    total1 = total1 + totalInner1;
                }

                newRow[DistributionColumnName.Toplam] = total1;

                dt.Rows.Add(newRow);
            }

            gridControlSMDistribution.DataSource = null;
            gridControlSMDistribution.DataSource = dt;

            gridViewSMDistribution.BestFitColumns();

            // This grid gets N2 format and a fixed width only; unlike the other two reports it
            // sets no footer sums.
            for (int i = 0; i < gridViewSMDistribution.Columns.Count; i++)
            {
                if ((gridViewSMDistribution.Columns[i].ColumnType == typeof(decimal)) ||
                    (gridViewSMDistribution.Columns[i].ColumnType == typeof(float)) ||
                    (gridViewSMDistribution.Columns[i].ColumnType == typeof(double)))
                {
                    gridViewSMDistribution.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewSMDistribution.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewSMDistribution.Columns[i].Width = 90;
                }
            }
        }

        /// <summary>
        /// Rebinds the distribution key list and adds footer sums to its double and decimal
        /// columns. Best-fit runs last so the widths follow the rebound data.
        /// CmbDistributionKey_ButtonClick calls it to show an edited row.
        /// </summary>
        private void RefreshGridDagitimAnahtari()
        {
            gridControlDagitimAnahtari.DataSource = null;
            gridControlDagitimAnahtari.DataSource = _dataDagitimAnahtari;

            for (int i = 0; i < gridViewDagitimAnahtari.Columns.Count; i++)
            {
                if ((gridViewDagitimAnahtari.Columns[i].ColumnType == typeof(double)) || (gridViewDagitimAnahtari.Columns[i].ColumnType == typeof(decimal)))
                {
                    gridViewDagitimAnahtari.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridViewDagitimAnahtari.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }

            gridViewDagitimAnahtari.BestFitColumns();
        }

        /// <summary>
        /// Same rebinding pattern for the work order list: footer sums on double and decimal
        /// columns, then best-fit.
        /// </summary>
        private void RefreshGridIsEmirleri()
        {
            gridControlIsEmirleri.DataSource = null;
            gridControlIsEmirleri.DataSource = _dataIsEmirleri;

            for (int i = 0; i < gridViewIsEmirleri.Columns.Count; i++)
            {
                if ((gridViewIsEmirleri.Columns[i].ColumnType == typeof(double)) || (gridViewIsEmirleri.Columns[i].ColumnType == typeof(decimal)))
                {
                    gridViewIsEmirleri.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridViewIsEmirleri.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }

            gridViewIsEmirleri.BestFitColumns();
        }

        /// <summary>
        /// Same rebinding pattern for the SM mizan list that SMBazliPivotReport and MizanReport
        /// read.
        /// </summary>
        private void RefreshGridSMMizan()
        {
            gridControlSMMizan.DataSource = null;
            gridControlSMMizan.DataSource = _dataSMMizan;

            for (int i = 0; i < gridViewSMMizan.Columns.Count; i++)
            {
                if ((gridViewSMMizan.Columns[i].ColumnType == typeof(double)) || (gridViewSMMizan.Columns[i].ColumnType == typeof(decimal)))
                {
                    gridViewSMMizan.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridViewSMMizan.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }

            gridViewSMMizan.BestFitColumns();
        }

        /// <summary>
        /// Same rebinding pattern for the period mizan list that MizanReport reads.
        /// </summary>
        private void RefreshGridMizanDonem()
        {
            gridControlMizanDonem.DataSource = null;
            gridControlMizanDonem.DataSource = _dataMizan;

            for (int i = 0; i < gridViewMizanDonem.Columns.Count; i++)
            {
                if ((gridViewMizanDonem.Columns[i].ColumnType == typeof(double)) || (gridViewMizanDonem.Columns[i].ColumnType == typeof(decimal)))
                {
                    gridViewMizanDonem.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridViewMizanDonem.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }

            gridViewMizanDonem.BestFitColumns();
        }

        /// <summary>
        /// Rebinds the classification distribution list with no footer sums, only a best-fit.
        /// </summary>
        private void RefreshGridSiniflandirmaDagitim()
        {
            gridControlSiniflandirmaDagitim.DataSource = null;
            gridControlSiniflandirmaDagitim.DataSource = _dataSiniflandirmaDagitim;

            gridViewSiniflandirmaDagitim.BestFitColumns();
        }

        /// <summary>
        /// The key is cleared on the focused row object itself, so the change shows only after the
        /// grid is rebound. Any exception is caught and ignored, for example when no row has focus
        /// and the cast result is null.
        /// </summary>
        private void CmbDistributionKey_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Reset Butonuna tıklanmışsa DistributionKeyId leri null yap
                if (e.Button.Kind == ButtonPredefines.Undo)
                {
                    DagitimAnahtari dagitimAnahtari = (DagitimAnahtari)gridViewDagitimAnahtari.GetFocusedRow();
                    dagitimAnahtari.DistributionKeyId = null;

                    // Rebinding moves the focus, so the row handle is saved and put back. The
                    // handle is a position, so after the rebind focus goes to whichever row now
                    // holds that position.
                    int focus = gridViewDagitimAnahtari.FocusedRowHandle;
                    RefreshGridDagitimAnahtari();
                    gridViewDagitimAnahtari.FocusedRowHandle = focus;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Defaults the period to the current year and fills the month combo from the Months enum,
        /// selecting the first entry and giving it focus.
        /// </summary>
        private void frm341List_Load(object sender, EventArgs e)
        {
            txtYear.Text = DateTime.Now.Year.ToString();
            cmbMonth.Properties.Items.AddEnum<Months>();
            cmbMonth.SelectedIndex = 0;
            cmbMonth.Select();
        }

        /// <summary>
        /// Handles below zero belong to special rows such as group rows, so only data rows are
        /// coloured. A row with SM Bakiye above zero turns NavajoWhite, and its SM Bakiye cell
        /// turns Salmon when that value differs from Borç Bakiye. For example, SM 500 with Borç
        /// Bakiye 480 colours both; an SM value of zero or less colours nothing, even if it
        /// differs.
        /// </summary>
        private void gridViewMizan_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                decimal smBakiye = Tools.getdeci(view.GetRowCellValue(e.RowHandle, view.Columns["SM Bakiye"]));
                decimal borcBakiye = Tools.getdeci(view.GetRowCellValue(e.RowHandle, view.Columns["Borç Bakiye"]));
                if (smBakiye > 0)
                {
                    e.Appearance.BackColor = Color.NavajoWhite;
                    if (smBakiye != borcBakiye)
                    {
                        if (e.Column.FieldName == "SM Bakiye")
                        {
                            e.Appearance.BackColor = Color.Salmon;
                        }
                    }
                }
            }
        }

        private void gridViewDagitimAnahtari_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;
            // The option is read from the focused row on every editor opening, before the column
            // is checked, so the cast runs even for columns it does not gate.
            var fullValue = (DistributionOptions)Tools.Tamsayi(gridViewDagitimAnahtari.GetFocusedRowCellValue(gridViewDagitimAnahtari.Columns["DistributionOption"]));
            // Only the DistributionKeyId editor is gated: it opens when the row's option is Karma
            // and is cancelled otherwise. For every other column e.Cancel is left as it came.
            if (view.FocusedColumn.FieldName == "DistributionKeyId")
            {
                if (fullValue == DistributionOptions.Karma)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Opens the responsibility-center distribution form maximized and without blocking this
        /// one; any exception is shown through _tl.ShowErrorMessage with its full text.
        /// </summary>
        private void btnSrmDistribution_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BririLix.MuhasebeYonetimi.Operasyonlar.frm341SrmDistribution frm = new frm341SrmDistribution();
                frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                frm.Show();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
    }
}
