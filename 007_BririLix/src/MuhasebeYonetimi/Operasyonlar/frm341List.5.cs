/*
 * Builds the 2A report grid: one row per uniform account group, with its expense amount, one
 * decimal column per special group holding the distributed amounts, and a row total. While filling
 * the rows it also rebuilds _dataReport2BDetail with the individual distribution entries behind
 * those cells. It reads _dataSpecialGroups, _dataAccountGroups, _dataDagitimAnahtari,
 * _dataMizanDagitim and _dataSiniflandirmaDagitim, so these lists must be loaded before Report2A
 * runs. The finished table is bound to gridControl2A, and its numeric columns get two-decimal
 * formatting and sum footers.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


using ZallaNix;
using static ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPivotGrid;

using JalmeRia;

using DalleDex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public partial class frm341List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Report2A
        private void Report2A()
        {
            DataTable gridSource = new DataTable();

            DataColumn dataColumn = new DataColumn();
            dataColumn.DataType = Type.GetType("System.String");
            dataColumn.ColumnName = Report2AColumnName.Seviye;
            gridSource.Columns.Add(dataColumn);

            dataColumn = new DataColumn();
            dataColumn.DataType = Type.GetType("System.String");
            dataColumn.ColumnName = Report2AColumnName.Siniflandirma;
            gridSource.Columns.Add(dataColumn);

            dataColumn = new DataColumn();
            dataColumn.DataType = Type.GetType("System.Decimal");
            dataColumn.ColumnName = Report2AColumnName.GiderDoviz;
            gridSource.Columns.Add(dataColumn);

            dataColumn = new DataColumn();
            dataColumn.DataType = Type.GetType("System.Decimal");
            dataColumn.ColumnName = Report2AColumnName.Toplam;
            gridSource.Columns.Add(dataColumn);


            foreach (SpecialGroup specialGroup in _dataSpecialGroups.OrderBy(x => x.Code))
            {
                dataColumn = new DataColumn();
                dataColumn.DataType = Type.GetType("System.Decimal");
                dataColumn.Caption = specialGroup.Name ?? "";
                dataColumn.ColumnName = specialGroup.Code ?? "";
                gridSource.Columns.Add(dataColumn);
            }

            // The detail list is replaced on each call, so details from an earlier run do not pile
            // up.
            _dataReport2BDetail = new List<Report2BDetail>();

            // Sorting by Description, then Code, sets the row order shown in the grid.
            foreach (UniformChartOfAccountGroup account in _dataAccountGroups.OrderBy(x => x.Description).ThenBy(x => x.Code))
            {

                // Sums GiderDoviz over the distribution-key entries whose classification matches
                // the group name. The sum is 0 when no entry matches.
                decimal amount = _dataDagitimAnahtari.Where(x => x.Siniflandirma == account.Name).Sum(x => x.GiderDoviz);

                // For the "Amortisman" group, the amount comes from the trial-balance distribution
                // by group code instead.
                if (account.Name == "Amortisman")
                    amount = _dataMizanDagitim.Where(x => x.UniformChartOfAccountGroupCode == account.Code).Sum(x => x.Tutar);

                DataRow gridRow = gridSource.NewRow();
                gridRow[Report2AColumnName.Seviye] = account.Description;
                gridRow[Report2AColumnName.Siniflandirma] = account.Name;
                gridRow[Report2AColumnName.GiderDoviz] = amount;

                // Only the special-group cells add to the row total. For example, cells of 100 and
                // 50 give a Toplam of 150, whatever GiderDoviz is.
                decimal satirToplam = 0;
                foreach (SpecialGroup specialGroup in _dataSpecialGroups.OrderBy(x => x.Code))
                {
                    decimal specialGroupAmount = _dataMizanDagitim.Where(x => x.ResponsibilityCenterGroupCode == specialGroup.Code && x.UniformChartOfAccountGroupCode == account.Code).Sum(x => x.Tutar);
                    gridRow[specialGroup.Code] = specialGroupAmount;
                    satirToplam += specialGroupAmount;

                    // Zero or negative cell sums produce no detail rows.
                    if(specialGroupAmount > 0)
                    {
                        // Details are written only when no non-classification distribution entry
                        // exists for this special group's code.
                        SiniflandirmaDagitim siniflandirmaDagitim = _dataSiniflandirmaDagitim.Find(x => x.AccountGroupCode == specialGroup.Code && x.IsSiniflandirma == false);

                        if (siniflandirmaDagitim == null)
                        {
                            foreach (MizanDagitim mizandagitim in _dataMizanDagitim.Where(x => x.ResponsibilityCenterGroupCode == specialGroup.Code && x.UniformChartOfAccountGroupCode == account.Code))
                            {
                                Report2BDetail report2bDetail = new Report2BDetail();
                                report2bDetail.ResponsibilityCenterCode = mizandagitim.ResponsibilityCenterCode;
                                report2bDetail.ResponsibilityCenterGroupCode = mizandagitim.ResponsibilityCenterGroupCode;
                                report2bDetail.Tutar = mizandagitim.Tutar;
                                report2bDetail.AccountGroupCode = account.Code;

                                _dataReport2BDetail.Add(report2bDetail);
                            }
                        }
                    }
                }
                gridRow[Report2AColumnName.Toplam] = satirToplam;

                gridSource.Rows.Add(gridRow);
            }

            // Clearing the source first makes the grid drop the old binding before the new table,
            // whose columns may differ, is attached.
            gridControl2A.DataSource = null;
            gridControl2A.DataSource = gridSource;
            gridView2A.BestFitColumns();

            // This runs after BestFitColumns, so numeric columns take a fixed width of 90, while
            // the two string columns keep their best-fit width.
            for (int i = 0; i < gridView2A.Columns.Count; i++)
            {
                if (gridView2A.Columns[i].ColumnType == typeof(decimal) || gridView2A.Columns[i].ColumnType == typeof(float) || gridView2A.Columns[i].ColumnType == typeof(double))
                {
                    gridView2A.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gridView2A.Columns[i].DisplayFormat.FormatString = "N2";
                    gridView2A.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView2A.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    gridView2A.Columns[i].Width = 90;
                }
            }
        }
        #endregion

    }
}
