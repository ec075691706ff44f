/*
 * Turns the account rows chosen for distribution into amounts per responsibility centre and shows
 * them in a grid with one column per centre. The distribute handler fills the shared list
 * _dataMizanDagitim from _dataDagitimAnahtari. It uses either key values from
 * _dataDistributionResponsibilities or existing centre balances from _dataSMMizan, then calls
 * MizandagitimReport and Report2A. MizandagitimReport reads only _dataMizanDagitim,
 * _dataDagitimAnahtari and _dataResponsibilityCenters, so it must run after the list is rebuilt.
 * The handler sets the selected-row counters, and the report builder sets the distributed
 * counters.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSplashScreen;
using BririLix.SharedForms;
using BririLix.Sistem;
using static ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341;
using DalleDex;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public partial class frm341List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Rebuilds the distribution from scratch on each click, replacing the earlier list rather
        /// than adding to it.
        /// </summary>
        private void btnDistribute_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Pushes any value still open in the key grid's editor into its bound row, so the
                // checks below see a key that was chosen but not yet committed.
                gridViewDagitimAnahtari.PostEditor();
                Loading.Show(Utilities.Oturum.o, this);

                // Stop before distributing if any account to be distributed by key has no key
                // chosen; going on would quietly leave that account out of the distribution.
                if (_dataDagitimAnahtari.Any(x => (x.DistributionKeyId ?? 0) == 0 && x.DistributionOption == DistributionOptions.Oranla))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Dğıtım Anahtarını Seçmediğiniz Satırlar Bulunmaktadır!");
                    return;
                }

                // A fresh list on every run, so rows from a previous distribution never reach the
                // report.
                _dataMizanDagitim = new List<MizanDagitim>();

                // Key-based distribution: each account distributed by a key gets one row per
                // responsibility centre value of that key, so its foreign-currency expense is split
                // in proportion to the values.
                foreach (var item in _dataDagitimAnahtari.Where(x => x.DistributionKeyId > 0 && x.DistributionOption == DistributionOptions.Oranla))
                {
                    // filteredDist is a deferred query, so it runs once for the sum and again for
                    // the loop, and both runs see the same key values.
                    var filteredDist = _dataDistributionResponsibilities.Where(x => x.DistributionKeyId == item.DistributionKeyId);
                    var totalDist = filteredDist.Sum(x => x.Value);

                    // A key whose values total zero or less yields no rows for that account, and
                    // this check also keeps the share below from dividing by zero.
                    if (totalDist > 0)
                    {
                        foreach (var dist in filteredDist)
                        {
                            var uniformChart = _dataUniformChartOfAccounts.Find(y => y.UniformChartOfAccountCode == item.HesapKodu);
                            var serviceOrCostCenter = _dataResponsibilityCenters.Find(x => x.ResponsibilityCenterCode == dist.ResponsibilityCenterCode);
                            // If the key is not in the key list, the row keeps no method or key
                            // name.
                            var distributionKey = _dataDistributionKeys.Find(x => x.Id == item.DistributionKeyId);
                            // Share of the expense: with values 30 and 70 (total 100) and
                            // GiderDoviz 1,000, the two rows get 300 and 700, so the rows of one
                            // account add up to its full foreign-currency expense.
                            var newRow = new MizanDagitim
                            {
                                HesapKodu = item.HesapKodu,
                                HesapAdi = item.HesapAdi,
                                Tutar = (dist.Value / totalDist) * item.GiderDoviz
                            };
                            // Without a matching uniform chart entry, the row keeps no chart or
                            // group data.
                            if (uniformChart != null)
                            {
                                newRow.UniformChartOfAccount = uniformChart;
                                newRow.UniformChartOfAccountGroup = new UniformChartOfAccountGroup
                                {
                                    Code = uniformChart.UniformChartOfAccountGroupCode,
                                    Name = uniformChart.UniformChartOfAccountGroupName,
                                    Description = uniformChart.UniformChartOfAccountGroupDescription
                                };
                            }
                            // If the key value's centre code is not among the known responsibility
                            // centres, the row is added with no centre set.
                            if (serviceOrCostCenter != null)
                            {
                                newRow.ResponsibilityCenter = serviceOrCostCenter;
                            }
                            if (distributionKey != null)
                            {
                                newRow.DagitimSekli = "Dağıt";
                                newRow.DagitimAnahtari = distributionKey.Name;
                            }
                            _dataMizanDagitim.Add(newRow);
                        }
                    }
                }

                // Accounts distributed by responsibility centre (SM) get one row for every
                // responsibility centre, using that centre's balance as it stands.
                foreach (var item in _dataDagitimAnahtari.Where(x => x.DistributionOption == DistributionOptions.Esittir))
                {
                    // Every centre gets a row for the account, even one that holds no balance for
                    // it, in which case the amount is 0.
                    foreach (var sm in _dataResponsibilityCenters)
                    {
                        var uniformChart = _dataUniformChartOfAccounts.Find(x => x.UniformChartOfAccountCode == item.HesapKodu);
                        // Sums the foreign-currency debit balances of the account within this
                        // centre, so two entries of 120 and 80 give 200; unlike key-based rows,
                        // the amount does not come from GiderDoviz.
                        decimal tutar = _dataSMMizan.Where(x => x.HesapKodu == item.HesapKodu && x.SorumlulukMerkeziKodu == sm.ResponsibilityCenterCode)?.Sum(x => x.BorcBakiyeDoviz) ?? 0;
                        var newRow = new MizanDagitim
                        {
                            HesapKodu = item.HesapKodu,
                            HesapAdi = item.HesapAdi,
                            ResponsibilityCenter = sm,
                            Tutar = tutar,
                            DagitimSekli = "SM",
                            DagitimAnahtari = string.Empty
                        };

                        if (uniformChart != null)
                        {
                            newRow.UniformChartOfAccount = uniformChart;
                            newRow.UniformChartOfAccountGroup = new UniformChartOfAccountGroup
                            {
                                Code = uniformChart.UniformChartOfAccountGroupCode,
                                Name = uniformChart.UniformChartOfAccountGroupName,
                                Description = uniformChart.UniformChartOfAccountGroupDescription
                            };
                        }
                        _dataMizanDagitim.Add(newRow);
                    }
                }

                // Emptied first so that, if building the report throws, the distributed boxes stay
                // blank instead of showing the previous run's figures; MizandagitimReport refills
                // the last two.
                txtSeciliSatirSayisi.Text = string.Empty;
                txtSeciliSatirToplamTutar.Text = string.Empty;
                txtDagitilanSatirSayisi.Text = string.Empty;
                txtDagitilanTutar.Text = string.Empty;

                // Only rows set to key or centre distribution count here, and rows with any other
                // option are left out of both the count and the total.
                txtSeciliSatirSayisi.Text = _dataDagitimAnahtari.Where(x => x.DistributionOption == DistributionOptions.Oranla || x.DistributionOption == DistributionOptions.Esittir).Count().ToString("N0");
                // This shows the foreign-currency expense of the selected rows, not the sum of the
                // distributed amounts.
                txtSeciliSatirToplamTutar.Text = _dataDagitimAnahtari.Where(x => x.DistributionOption == DistributionOptions.Oranla || x.DistributionOption == DistributionOptions.Esittir).Sum(x => x.GiderDoviz).ToString("N2");
                // The report reads _dataMizanDagitim, so it runs only after both loops above have
                // filled it.
                MizandagitimReport();
                Report2A();
                Loading.Close();
            }
            catch (Exception ex)
            {
                // Any failure while building the distribution shows the full exception text in an
                // error message.
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Builds a DataTable with one row per account grouping and one decimal column per
        /// responsibility centre, then binds it to the distribution grid and sets the distributed
        /// counters.
        /// </summary>
        private void MizandagitimReport()
        {
            var newTable = new DataTable();

            // Sabit Kolonların Eklenmesi

            var col = new DataColumn();
            // Type.GetType with these system type names yields string and decimal; the grid later
            // formats and sums the decimal columns.
            col.DataType = Type.GetType("System.String");
            col.ColumnName = MizanDagitimColumnName.HesapKodu;
            newTable.Columns.Add(col);

            col = new DataColumn();
            col.DataType = Type.GetType("System.String");
            col.ColumnName = MizanDagitimColumnName.HesapAdi;
            newTable.Columns.Add(col);

            col = new DataColumn();
            col.DataType = Type.GetType("System.Decimal");
            col.ColumnName = MizanDagitimColumnName.GiderTL;
            newTable.Columns.Add(col);

            col = new DataColumn();
            col.DataType = Type.GetType("System.Decimal");
            col.ColumnName = MizanDagitimColumnName.GiderDoviz;
            newTable.Columns.Add(col);

            col = new DataColumn();
            col.DataType = Type.GetType("System.String");
            col.ColumnName = MizanDagitimColumnName.Siniflandirma;
            newTable.Columns.Add(col);

            col = new DataColumn();
            col.DataType = Type.GetType("System.String");
            col.ColumnName = MizanDagitimColumnName.DagitimSekli;
            newTable.Columns.Add(col);

            col = new DataColumn();
            col.DataType = Type.GetType("System.String");
            col.ColumnName = MizanDagitimColumnName.DagitimAnahtari;
            newTable.Columns.Add(col);

            col = new DataColumn();
            col.DataType = Type.GetType("System.Decimal");
            col.ColumnName = MizanDagitimColumnName.Toplam;
            newTable.Columns.Add(col);

            // Centre columns follow ascending centre code, the same order used when each row is
            // filled below.
            foreach (var item in _dataResponsibilityCenters.OrderBy(x => x.ResponsibilityCenterCode))
            {
                col = new DataColumn();
                col.DataType = Type.GetType("System.Decimal");
                col.Caption = item.ResponsibilityCenterCode + "-" + item.ResponsibilityCenterName;
                // The column name is the centre code, because rows are filled by indexing on that
                // code; the caption adds the name for display, and a null code becomes an empty
                // column name.
                col.ColumnName = item.ResponsibilityCenterCode ?? "";
                newTable.Columns.Add(col);
            }

            decimal dagitilmisToplamTutar = 0;
            // Rows without an account code are skipped, and rows of one account form a single
            // group only while they share name, classification, key and method.
            foreach (var item in _dataMizanDagitim.Where(x => !string.IsNullOrEmpty(x.HesapKodu))
                .GroupBy(x => new
                {
                    x.HesapKodu,
                    x.HesapAdi,
                    x.Siniflandirma,
                    x.DagitimAnahtari,
                    x.DagitimSekli,
                })
                .OrderBy(x => x.Key.HesapKodu))
            {
                // The first key row with this account code supplies the TL and foreign-currency
                // expense; when none is found, both show 0.
                var dist = _dataDagitimAnahtari.Find(x => x.HesapKodu == item.Key.HesapKodu);
                decimal giderTl = 0;
                decimal giderYurtDisi = 0;
                if (dist != null)
                {
                    giderTl = dist.GiderTL;
                    giderYurtDisi = dist.GiderDoviz;
                }
                var row = newTable.NewRow();
                row[MizanDagitimColumnName.HesapKodu] = item.Key.HesapKodu;
                row[MizanDagitimColumnName.HesapAdi] = item.Key.HesapAdi;
                row[MizanDagitimColumnName.GiderTL] = giderTl;
                row[MizanDagitimColumnName.GiderDoviz] = giderYurtDisi;
                row[MizanDagitimColumnName.Siniflandirma] = item.Key.Siniflandirma;
                row[MizanDagitimColumnName.DagitimSekli] = item.Key.DagitimSekli;
                row[MizanDagitimColumnName.DagitimAnahtari] = item.Key.DagitimAnahtari;
                decimal toplam = 0;
                foreach (var sm in _dataResponsibilityCenters.OrderBy(x => x.ResponsibilityCenterCode))
                {
                    // Each centre cell sums every distributed row with this account code and
                    // centre code, matched on those two codes only and not on the other group
                    // fields.
                    decimal tutar = _dataMizanDagitim.Where(x => x.HesapKodu == item.Key.HesapKodu && x.ResponsibilityCenterCode == sm.ResponsibilityCenterCode).Sum(x => x.Tutar);
                    row[sm.ResponsibilityCenterCode] = tutar;
                    toplam += tutar;
                    // dagitilmisToplamTutar adds every centre cell of every row, giving the total
                    // later shown as the distributed amount.
                    dagitilmisToplamTutar += tutar;
                }
                row[MizanDagitimColumnName.Toplam] = toplam;
                newTable.Rows.Add(row);
            }

            // Clearing the source first makes the grid release the previous table before binding
            // the new one, whose centre columns can differ from run to run.
            gridControlMizanDagitim.DataSource = null;
            gridControlMizanDagitim.DataSource = newTable;

            // Best fit runs first, and the loop below then gives numeric columns a fixed width of
            // 90, which overrides the fit for them.
            gridViewMizanDagitim.BestFitColumns();
            for (int i = 0; i < gridViewMizanDagitim.Columns.Count; i++)
            {
                if (gridViewMizanDagitim.Columns[i].ColumnType == typeof(decimal) ||
                    gridViewMizanDagitim.Columns[i].ColumnType == typeof(float) ||
                    gridViewMizanDagitim.Columns[i].ColumnType == typeof(double))
                {
                    gridViewMizanDagitim.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewMizanDagitim.Columns[i].DisplayFormat.FormatString = "N2";
                    // Each numeric column, including the expense, total and centre columns, gets a
                    // sum in the grid footer.
                    gridViewMizanDagitim.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewMizanDagitim.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    gridViewMizanDagitim.Columns[i].Width = 90;
                }
            }

            // Shows how many table rows were built and the sum of all centre amounts, which can
            // differ from the selected expense total shown by the handler.
            txtDagitilanSatirSayisi.Text = newTable.Rows.Count.ToString("N0");
            txtDagitilanTutar.Text = dagitilmisToplamTutar.ToString("N2");
        }
    }
}
