/*
 * Handles the ribbon buttons of a report form that load data into DevExpress grids and export each
 * grid to an Excel file. The data covers warehouse fill-rate detail, a customer pallet summary
 * with its detail, and a date-ranged list. Each load handler asks mdl for a DefaultReturn. On
 * success it parses the Sonuc JSON into a DataTable and binds it to a grid; on failure it closes
 * the shared Loading form and hands Sonuc to tl.MesajGoster instead. The customer handler chains
 * two calls and fetches the detail only after the summary succeeds. Each export handler writes
 * what one grid view currently shows, so the file reflects whatever the matching load handler last
 * bound.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using ZallaNix.WMS.Raporlar;
using TeldaRia;

namespace BririLix.WMS.Raporlar
{
    public partial class frm_399_AracYüklemeListesi : RibbonForm
    {
        /// <summary>
        /// Loads the warehouse fill-rate detail with no filter arguments. The grid is replaced only
        /// on success, so a failed call leaves the previously bound rows in place.
        /// </summary>
        private void btnListeleDepoDolulukOraniDetay_ItemClick(object sender, ItemClickEventArgs e)
        {
            DefaultReturn dr = mdl.DepoDolulukOraniDetayListele();
            if (!dr.Basarili)
            {
                // The shared loading form is closed first. The form is then disabled while
                // tl.MesajGoster runs with the failure text and enabled again once that call
                // returns.
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
            else
            {
                // On success Sonuc holds JSON that Json.NET turns into a DataTable, so column
                // names and types come from the returned data rather than from designer settings.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                gridControlDepoDetay.DataSource = dt;
                gridViewDepoDetay.BestFitColumns();
            }
        }

        /// <summary>
        /// Both calls below use the same arguments. The date pickers are cut to their date part, so
        /// 14:30 on a day becomes midnight of that day. The customer value is converted by
        /// TeldaRia.Tools.getstring.
        /// </summary>
        private void btnListeleMusteri_ItemClick(object sender, ItemClickEventArgs e)
        {
            DefaultReturn dr = mdl.MusteriPaletListeleOzet(dtMusteriIlk.DateTime.Date, dtMusteriSon.DateTime.Date, TeldaRia.Tools.getstring(gridLookUpCariUnvan.EditValue));
            if (!dr.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
            else
            {
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                gridControlMusteriPaletOzet.DataSource = dt;
                gridViewMusteriPaletOzet.BestFitColumns();

                // The detail is requested only after the summary loaded, so if the summary fails
                // neither grid changes. If this second call fails, the summary grid already shows
                // the new rows, the detail grid keeps its old rows, and the summary formatting
                // below is skipped.
                dr = mdl.MusteriPaletListele(dtMusteriIlk.DateTime.Date, dtMusteriSon.DateTime.Date, TeldaRia.Tools.getstring(gridLookUpCariUnvan.EditValue));
                if (!dr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                }
                else
                {
                    dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                    gridControlMusteriPaletDetay.DataSource = dt;
                    gridViewMusteriPaletDetay.BestFitColumns();
                    // Only columns typed double, decimal or int are touched. They get two-decimal
                    // numeric display, so an int value 5 is shown as 5.00.
                    for (int i = 0; i < gridViewMusteriPaletDetay.Columns.Count; i++)
                    {
                        if (gridViewMusteriPaletDetay.Columns[i].ColumnType == typeof(double) || gridViewMusteriPaletDetay.Columns[i].ColumnType == typeof(decimal) || gridViewMusteriPaletDetay.Columns[i].ColumnType == typeof(int))
                        {
                            gridViewMusteriPaletDetay.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            gridViewMusteriPaletDetay.Columns[i].DisplayFormat.FormatString = "N2";
                            // The detail footer item uses Count. For a column holding 1.5 and 2 it
                            // yields 2, the number of rows, shown as 2.00 through the n2 pattern.
                            gridViewMusteriPaletDetay.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                            gridViewMusteriPaletDetay.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                        }
                    }
                    // Widths are measured again because the N2 format changed the displayed text,
                    // for example 5 becoming 5.00.
                    gridViewMusteriPaletDetay.BestFitColumns();
                    for (int i = 0; i < gridViewMusteriPaletOzet.Columns.Count; i++)
                    {
                        if (gridViewMusteriPaletOzet.Columns[i].ColumnType == typeof(double) || gridViewMusteriPaletOzet.Columns[i].ColumnType == typeof(decimal) || gridViewMusteriPaletOzet.Columns[i].ColumnType == typeof(int))
                        {
                            gridViewMusteriPaletOzet.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            gridViewMusteriPaletOzet.Columns[i].DisplayFormat.FormatString = "N2";
                            // The summary grid uses Sum instead of Count. The same values 1.5 and
                            // 2 give 3.50.
                            gridViewMusteriPaletOzet.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            gridViewMusteriPaletOzet.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                        }
                    }
                    gridViewMusteriPaletOzet.BestFitColumns();
                }
            }
        }

        /// <summary>
        /// Exports the customer pallet summary view. The file name is the chosen name with ".xls"
        /// appended, so choosing rapor writes rapor.xls.
        /// </summary>
        private void btnMusteriPaletExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog DialogKaydet = new SaveFileDialog();
                DialogKaydet.Filter = "Excel|*.xls";
                if (DialogKaydet.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string DosyaAdi = "";
                    DosyaAdi = DialogKaydet.FileName + ".xls";

                    DevExpress.XtraPrinting.XlsExportOptionsEx advOptions = new DevExpress.XtraPrinting.XlsExportOptionsEx();
                    // WYSIWYG writes cells as the grid displays them, so the N2 formats set after
                    // loading carry into the sheet. The sheet name is the fixed string given
                    // below.
                    advOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    advOptions.SheetName = "DEMO YAZILIM";

                    // Turning AutoWidth off keeps columns at their grid widths instead of
                    // squeezing them to the page width during export.
                    gridViewMusteriPaletOzet.OptionsPrint.AutoWidth = false;
                    gridViewMusteriPaletOzet.ExportToXls(DosyaAdi, advOptions);

                    // Asks whether to open the written file. Yes hands the path to Process.Start;
                    // No just leaves the file on disk.
                    System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        Process.Start(DosyaAdi);
                    }
                }
                // Reached both when the dialog is accepted and when it is cancelled.
                DialogKaydet.Dispose();
            }
            catch (Exception ex)
            {
                // Any exception from the dialog, the export or Process.Start is passed as full
                // text, stack trace included, to tl.ShowErrorMessage.
                tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Same export steps as the summary export, applied to the customer pallet detail view. Its
        /// footer items are the Count items set when that view was loaded.
        /// </summary>
        private void btnMusteriPaletDetayExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog DialogKaydet = new SaveFileDialog();
                DialogKaydet.Filter = "Excel|*.xls";
                if (DialogKaydet.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string DosyaAdi = "";
                    DosyaAdi = DialogKaydet.FileName + ".xls";

                    DevExpress.XtraPrinting.XlsExportOptionsEx advOptions = new DevExpress.XtraPrinting.XlsExportOptionsEx();
                    advOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    advOptions.SheetName = "DEMO YAZILIM";

                    gridViewMusteriPaletDetay.OptionsPrint.AutoWidth = false;
                    gridViewMusteriPaletDetay.ExportToXls(DosyaAdi, advOptions);

                    System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        Process.Start(DosyaAdi);
                    }
                }
                DialogKaydet.Dispose();
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Exports gridViewDepoDetay, which holds whatever the fill-rate detail handler last bound.
        /// If that handler has not succeeded yet, the file gets the grid's current, possibly empty,
        /// content.
        /// </summary>
        private void btnDepoDolulukOraniExportDetay_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog DialogKaydet = new SaveFileDialog();
                DialogKaydet.Filter = "Excel|*.xls";
                if (DialogKaydet.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string DosyaAdi = "";
                    DosyaAdi = DialogKaydet.FileName + ".xls";

                    DevExpress.XtraPrinting.XlsExportOptionsEx advOptions = new DevExpress.XtraPrinting.XlsExportOptionsEx();
                    advOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    advOptions.SheetName = "DEMO YAZILIM";

                    gridViewDepoDetay.OptionsPrint.AutoWidth = false;
                    gridViewDepoDetay.ExportToXls(DosyaAdi, advOptions);

                    System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        Process.Start(DosyaAdi);
                    }
                }
                DialogKaydet.Dispose();
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Loads the list for the date part of the two pickers into gridControl1. This grid gets no
        /// numeric formatting, unlike the customer grids, so it shows values as bound.
        /// </summary>
        private void btnYukotoListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            DefaultReturn dr = mdl.YukotoListele(dtStartYukoto.DateTime.Date, dtEndYukoto.DateTime.Date);
            if (!dr.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
            else
            {
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                gridControl1.DataSource = dt;
                gridView1.BestFitColumns();
            }
        }

        /// <summary>
        /// Exports gridView1 with the same options as the other exports. The name, WYSIWYG type and
        /// fixed sheet name are repeated here rather than shared.
        /// </summary>
        private void btnYukotoExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog DialogKaydet = new SaveFileDialog();
                DialogKaydet.Filter = "Excel|*.xls";
                if (DialogKaydet.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string DosyaAdi = "";
                    DosyaAdi = DialogKaydet.FileName + ".xls";

                    DevExpress.XtraPrinting.XlsExportOptionsEx advOptions = new DevExpress.XtraPrinting.XlsExportOptionsEx();
                    advOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    advOptions.SheetName = "DEMO YAZILIM";

                    gridView1.OptionsPrint.AutoWidth = false;
                    gridView1.ExportToXls(DosyaAdi, advOptions);

                    System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        Process.Start(DosyaAdi);
                    }
                }
                DialogKaydet.Dispose();
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Disposes the designer's components container only when disposing is true. base.Dispose
        /// runs in every case, so the form's own controls are released even when components is
        /// null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
