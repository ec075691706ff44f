/*
 * Builds a single Excel workbook from whichever tab grids the user picks, saves a per-month Kur
 * value and reloads it when the month changes, bulk-saves the 2B grid's table tagged with period
 * and creator columns, and colours work-order rows. The export runs in a fixed order: ask for the
 * sheets, create one empty worksheet per chosen tab, fill each worksheet from a temporary xlsx
 * written by that tab's grid view, then ask for a save path. The Kur handlers and the 2B save all
 * take the period from txtYear and cmbMonth and pass it to _mdl_341. They report a failed
 * DefaultReturn (Basarili false) as a warning that shows its Sonuc text, and report any exception
 * through _tl.ShowErrorMessage.
 */
using DevExpress.Export;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using BririLix.Sistem;
using BririLix.SharedForms;
using ZallaNix.MuhasebeYonetimi.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public partial class frm341List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Exports the chosen tabs as worksheets of one workbook, with each sheet named after its
        /// tab caption. The result is written only where the user confirms a path in the save
        /// dialog, and the user can then open it.
        /// </summary>
        private void btnExcelAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The input box is the only way to choose tabs, and pressing Enter triggers button
                // 0.
                DevExpress.XtraEditors.XtraInputBoxArgs args = new DevExpress.XtraEditors.XtraInputBoxArgs();
                args.Caption = this.Text;
                args.Prompt = "Aktarım Yapılacak Sayfaları Seçiniz";
                args.DefaultButtonIndex = 0;

                // The checked combo lists every tab caption in tab order, so each selectable name
                // is exactly a caption later compared against the page texts in the loop below.
                DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBox = new DevExpress.XtraEditors.CheckedComboBoxEdit();
                for (int i = 0; i < this.xtraTabControl1.TabPages.Count; i++)
                {
                    var data = this.xtraTabControl1.TabPages[i].Text;
                    checkedComboBox.Properties.Items.Add(data);
                }
                args.Editor = checkedComboBox;

                // The returned value is the combo's edit value: the checked captions joined by
                // commas, or null when the box is cancelled.
                var pageNames = DevExpress.XtraEditors.XtraInputBox.Show(args);
                // Returning here before Loading.Show means a cancelled dialog leaves no loading
                // indicator open.
                if (pageNames is null)
                    return;
                Loading.Show(Oturum.o, this);
                Loading.Description("Excel Hazırlanıyor..");
                // These captions become the sheet names. Each must equal the text of a worksheet
                // added below, because the copy step looks the sheet up by this title.
                var TitleSMMizan = pageSMMizan.Text;
                var TitleMizanDonem = pageMizan.Text;
                var TitleIsEmirleri = pageIsEmirleri.Text;
                var TitleSMPivot = pageSMPivot.Text;
                var TitleMizan = pageMizanKayitlari.Text;
                var Title4A = pageSMDistribution.Text;
                var Title5A = pageDagitimAnahtari.Text;
                var Title5B = pageMizanDagitim.Text;
                var Title2A = page2A.Text;
                var Title2B = pageSiniflandirmaDagitim.Text;
                var Title3A = pageIsEmirleriDagitim.Text;
                // Each path stays empty unless its tab is selected, and each is set to a fresh
                // temporary file inside that tab's branch.
                var filePathSMMizan = string.Empty;
                var filePathMizanDonem = string.Empty;
                var filePathIsEmirler = string.Empty;
                var filePathSMPivot = string.Empty;
                var filePathMizan = string.Empty;
                var filePath4A = string.Empty;
                var filePath5A = string.Empty;
                var filePath5B = string.Empty;
                var filePath2A = string.Empty;
                var filePath2B = string.Empty;
                var filePath3A = string.Empty;
                // The spreadsheet control is never shown during assembly. It only hosts the
                // workbook, whose Document the tab branches fill and the save step writes.
                SpreadsheetControl desktopSpreadsheet = new SpreadsheetControl();
                // //// Excel dosyası otomatik olarak forma gelmesin diye kapattımcak sonucta ekleyeceğimiz
                /////// gridleri excelde göündürmememiz lazım
                desktopSpreadsheet.Visible = false;
                var workbook = desktopSpreadsheet.Document;
                // Changing the Normal style sets Calibri 9 as the font for every cell that has no
                // font of its own, across all sheets of this workbook.
                desktopSpreadsheet.Document.Styles[DevExpress.Spreadsheet.BuiltInStyleId.Normal].Font.Name = "Calibri";
                desktopSpreadsheet.Document.Styles[DevExpress.Spreadsheet.BuiltInStyleId.Normal].Font.Size = 9;
                // The active worksheet at this point is the workbook's single default sheet, which
                // is renamed below, so the gridline setting applies to that first sheet.
                var sheet = desktopSpreadsheet.Document.Worksheets.ActiveWorksheet;
                sheet.ActiveView.ShowGridlines = false;

                // Splitting on commas, trimming and dropping blanks turns "A, B" into ["A","B"].
                // If nothing is left, the loading indicator is closed and the method stops without
                // building a workbook.
                List<string> tabPages = pageNames.getstring().Split(',').Select(x => x.Trim()).Where(x => !string.IsNullOrWhiteSpace(x)).ToList();
                if (tabPages.Count == 0)
                {
                    Loading.Close();
                    return;
                }
                // The default sheet takes the first selected name, so the workbook needs no empty
                // extra sheet and sheet order follows the selection order.
                sheet.Name = tabPages[0];
                ////// Kullanıcının istediği sayıda sayfaları ekliyoruz
                foreach (var add in tabPages.Where(x => x != tabPages[0]))
                {
                    sheet.Workbook.Worksheets.Add(add);
                }

                // Each name is matched against the page captions in a fixed if/else chain. A name
                // that matches no page keeps its sheet, which stays empty.
                foreach (var item in tabPages)
                {                   
                    if (item == pageSMMizan.Text)
                    {
                        // A Guid file name in the session's temporary folder keeps repeated
                        // exports from overwriting each other's intermediate files.
                        filePathSMMizan = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                        DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        // WYSIWYG export writes the grid as it looks on screen, with its visible
                        // columns, formatting and grouping, rather than the raw data layout.
                        exportOptions.ExportType = ExportType.WYSIWYG;
                        exportOptions.SheetName = TitleSMMizan;
                        exportOptions.ShowGridLines = false;
                        // These print options stay set on the grid view after the export. The ones
                        // here turn off cell lines and automatic column fitting in the exported
                        // file.
                        gridViewSMMizan.OptionsPrint.PrintHorzLines = false;
                        gridViewSMMizan.OptionsPrint.PrintVertLines = false;
                        gridViewSMMizan.OptionsPrint.AutoWidth = false;
                        gridViewSMMizan.ExportToXlsx(filePathSMMizan, exportOptions);
                        // A separate Workbook loads the intermediate file so that its first sheet
                        // can be copied. The using block disposes it after the copy.
                        using (var wb = new DevExpress.Spreadsheet.Workbook())
                        {
                            // When the export produced no file, the copy is skipped and the
                            // matching sheet stays empty instead of failing on the load.
                            if (File.Exists(filePathSMMizan))
                            {
                                wb.LoadDocument(filePathSMMizan);
                                // The target sheet is made active before the copy, so whichever
                                // sheet was copied last is the one shown when the file opens.
                                sheet.Workbook.Worksheets.ActiveWorksheet = sheet.Workbook.Worksheets[TitleSMMizan];
                                // CopyFrom replaces the target sheet's content with the first
                                // sheet of the exported file. The exporter writes the grid to the
                                // sheet named by exportOptions.SheetName, which is the only sheet
                                // it writes.
                                workbook.Worksheets[TitleSMMizan].CopyFrom(wb.Worksheets[0]);
                            }
                        }
                    }
                    else if (item == pageMizan.Text)
                    {
                        // Same sequence as the first tab: export gridViewMizanDonem to a new
                        // temporary file, then copy it into the sheet titled TitleMizanDonem.
                        filePathMizanDonem = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                        DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        exportOptions.ExportType = ExportType.WYSIWYG;
                        exportOptions.SheetName = TitleMizanDonem;
                        exportOptions.ShowGridLines = false;
                        gridViewMizanDonem.OptionsPrint.PrintHorzLines = false;
                        gridViewMizanDonem.OptionsPrint.PrintVertLines = false;
                        gridViewMizanDonem.OptionsPrint.AutoWidth = false;
                        gridViewMizanDonem.ExportToXlsx(filePathMizanDonem, exportOptions);
                        using (var wb = new DevExpress.Spreadsheet.Workbook())
                        {
                            if (File.Exists(filePathMizanDonem))
                            {
                                wb.LoadDocument(filePathMizanDonem);
                                sheet.Workbook.Worksheets.ActiveWorksheet = sheet.Workbook.Worksheets[TitleMizanDonem];
                                workbook.Worksheets[TitleMizanDonem].CopyFrom(wb.Worksheets[0]);
                            }
                        }
                    }
                    else if (item == pageIsEmirleri.Text)
                    {
                        // Same sequence for gridViewIsEmirleri. Its colours come from the
                        // RowCellStyle handler at the end of the class, and WYSIWYG export carries
                        // them into the sheet.
                        filePathIsEmirler = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                        DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        exportOptions.ExportType = ExportType.WYSIWYG;
                        exportOptions.SheetName = TitleIsEmirleri;
                        exportOptions.ShowGridLines = false;
                        gridViewIsEmirleri.OptionsPrint.PrintHorzLines = false;
                        gridViewIsEmirleri.OptionsPrint.PrintVertLines = false;
                        gridViewIsEmirleri.OptionsPrint.AutoWidth = false;
                        gridViewIsEmirleri.ExportToXlsx(filePathIsEmirler, exportOptions);
                        using (var wb = new DevExpress.Spreadsheet.Workbook())
                        {
                            if (File.Exists(filePathIsEmirler))
                            {
                                wb.LoadDocument(filePathIsEmirler);
                                sheet.Workbook.Worksheets.ActiveWorksheet = sheet.Workbook.Worksheets[TitleIsEmirleri];
                                workbook.Worksheets[TitleIsEmirleri].CopyFrom(wb.Worksheets[0]);
                            }
                        }
                    }
                    else if (item == pageSMPivot.Text)
                    {
                        // Same sequence for gridViewSMPivot, using its own numbered options
                        // object. The options objects differ only in their sheet name.
                        filePathSMPivot = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                        DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions1 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        exportOptions1.ExportType = ExportType.WYSIWYG;
                        exportOptions1.SheetName = TitleSMPivot;
                        exportOptions1.ShowGridLines = false;
                        gridViewSMPivot.OptionsPrint.PrintHorzLines = false;
                        gridViewSMPivot.OptionsPrint.PrintVertLines = false;
                        gridViewSMPivot.OptionsPrint.AutoWidth = false;
                        gridViewSMPivot.ExportToXlsx(filePathSMPivot, exportOptions1);

                        using (var wb = new DevExpress.Spreadsheet.Workbook())
                        {
                            if (File.Exists(filePathSMPivot))
                            {
                                wb.LoadDocument(filePathSMPivot);
                                sheet.Workbook.Worksheets.ActiveWorksheet = sheet.Workbook.Worksheets[TitleSMPivot];
                                workbook.Worksheets[TitleSMPivot].CopyFrom(wb.Worksheets[0]);
                            }
                        }
                    }
                    else if (item == pageMizanKayitlari.Text)
                    {
                        // Same sequence for gridViewMizan, which fills the sheet titled after
                        // pageMizanKayitlari.
                        filePathMizan = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                        DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions2 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        exportOptions2.ExportType = ExportType.WYSIWYG;
                        exportOptions2.SheetName = TitleMizan;
                        exportOptions2.ShowGridLines = false;
                        gridViewMizan.OptionsPrint.PrintHorzLines = false;
                        gridViewMizan.OptionsPrint.PrintVertLines = false;
                        gridViewMizan.OptionsPrint.AutoWidth = false;
                        gridViewMizan.ExportToXlsx(filePathMizan, exportOptions2);

                        using (var wb = new DevExpress.Spreadsheet.Workbook())
                        {
                            if (File.Exists(filePathMizan))
                            {
                                wb.LoadDocument(filePathMizan);
                                sheet.Workbook.Worksheets.ActiveWorksheet = sheet.Workbook.Worksheets[TitleMizan];
                                workbook.Worksheets[TitleMizan].CopyFrom(wb.Worksheets[0]);
                            }
                        }
                    }
                    else if (item == pageSMDistribution.Text)
                    {
                        // Same sequence for gridViewSMDistribution, written to the sheet titled
                        // Title4A, which is pageSMDistribution's caption.
                        filePath4A = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                        DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions3 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        exportOptions3.ExportType = ExportType.WYSIWYG;
                        exportOptions3.SheetName = Title4A;
                        exportOptions3.ShowGridLines = false;
                        gridViewSMDistribution.OptionsPrint.PrintHorzLines = false;
                        gridViewSMDistribution.OptionsPrint.PrintVertLines = false;
                        gridViewSMDistribution.OptionsPrint.AutoWidth = false;
                        gridViewSMDistribution.ExportToXlsx(filePath4A, exportOptions3);

                        using (var wb = new DevExpress.Spreadsheet.Workbook())
                        {
                            if (File.Exists(filePath4A))
                            {
                                wb.LoadDocument(filePath4A);
                                sheet.Workbook.Worksheets.ActiveWorksheet = sheet.Workbook.Worksheets[Title4A];
                                workbook.Worksheets[Title4A].CopyFrom(wb.Worksheets[0]);
                            }
                        }
                    }
                    else if (item == pageDagitimAnahtari.Text)
                    {
                        // Same sequence for gridViewDagitimAnahtari, written to the sheet titled
                        // Title5A.
                        filePath5A = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                        DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions4 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        exportOptions4.ExportType = ExportType.WYSIWYG;
                        exportOptions4.SheetName = Title5A;
                        exportOptions4.ShowGridLines = false;
                        gridViewDagitimAnahtari.OptionsPrint.PrintHorzLines = false;
                        gridViewDagitimAnahtari.OptionsPrint.PrintVertLines = false;
                        gridViewDagitimAnahtari.OptionsPrint.AutoWidth = false;
                        gridViewDagitimAnahtari.ExportToXlsx(filePath5A, exportOptions4);

                        using (var wb = new DevExpress.Spreadsheet.Workbook())
                        {
                            if (File.Exists(filePath5A))
                            {
                                wb.LoadDocument(filePath5A);
                                sheet.Workbook.Worksheets.ActiveWorksheet = sheet.Workbook.Worksheets[Title5A];
                                workbook.Worksheets[Title5A].CopyFrom(wb.Worksheets[0]);
                            }
                        }
                    }
                    else if (item == pageMizanDagitim.Text)
                    {
                        // Same sequence for gridViewMizanDagitim, written to the sheet titled
                        // Title5B.
                        filePath5B = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                        DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions5 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        exportOptions5.ExportType = ExportType.WYSIWYG;
                        exportOptions5.SheetName = Title5B;
                        exportOptions5.ShowGridLines = false;
                        gridViewMizanDagitim.OptionsPrint.PrintHorzLines = false;
                        gridViewMizanDagitim.OptionsPrint.PrintVertLines = false;
                        gridViewMizanDagitim.OptionsPrint.AutoWidth = false;
                        gridViewMizanDagitim.ExportToXlsx(filePath5B, exportOptions5);

                        using (var wb = new DevExpress.Spreadsheet.Workbook())
                        {
                            if (File.Exists(filePath5B))
                            {
                                wb.LoadDocument(filePath5B);
                                sheet.Workbook.Worksheets.ActiveWorksheet = sheet.Workbook.Worksheets[Title5B];
                                workbook.Worksheets[Title5B].CopyFrom(wb.Worksheets[0]);
                            }
                        }
                    }
                    else if (item == page2A.Text)
                    {
                        // Same sequence for gridView2A, written to the sheet titled after page2A.
                        filePath2A = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                        DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions6 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        exportOptions6.ExportType = ExportType.WYSIWYG;
                        exportOptions6.SheetName = Title2A;
                        exportOptions6.ShowGridLines = false;
                        gridView2A.OptionsPrint.PrintHorzLines = false;
                        gridView2A.OptionsPrint.PrintVertLines = false;
                        gridView2A.OptionsPrint.AutoWidth = false;
                        gridView2A.ExportToXlsx(filePath2A, exportOptions6);

                        using (var wb = new DevExpress.Spreadsheet.Workbook())
                        {
                            if (File.Exists(filePath2A))
                            {
                                wb.LoadDocument(filePath2A);
                                sheet.Workbook.Worksheets.ActiveWorksheet = sheet.Workbook.Worksheets[Title2A];
                                workbook.Worksheets[Title2A].CopyFrom(wb.Worksheets[0]);
                            }
                        }
                    }
                    else if (item == pageSiniflandirmaDagitim.Text)
                    {
                        // Same sequence for gridViewSiniflandirmaDagitim, written to the sheet
                        // titled Title2B.
                        filePath2B = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                        DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions7 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        exportOptions7.ExportType = ExportType.WYSIWYG;
                        exportOptions7.SheetName = Title2B;
                        exportOptions7.ShowGridLines = false;
                        gridViewSiniflandirmaDagitim.OptionsPrint.PrintHorzLines = false;
                        gridViewSiniflandirmaDagitim.OptionsPrint.PrintVertLines = false;
                        gridViewSiniflandirmaDagitim.OptionsPrint.AutoWidth = false;
                        gridViewSiniflandirmaDagitim.ExportToXlsx(filePath2B, exportOptions7);

                        using (var wb = new DevExpress.Spreadsheet.Workbook())
                        {
                            if (File.Exists(filePath2B))
                            {
                                wb.LoadDocument(filePath2B);
                                sheet.Workbook.Worksheets.ActiveWorksheet = sheet.Workbook.Worksheets[Title2B];
                                workbook.Worksheets[Title2B].CopyFrom(wb.Worksheets[0]);
                            }
                        }
                    }
                    else if (item == pageIsEmirleriDagitim.Text)
                    {
                        // For pageIsEmirleriDagitim the content comes from gridView2B. Its sheet
                        // is named Title3A, the caption of pageIsEmirleriDagitim.
                        filePath3A = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                        DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions8 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        exportOptions8.ExportType = ExportType.WYSIWYG;
                        exportOptions8.SheetName = Title3A;
                        exportOptions8.ShowGridLines = false;
                        gridView2B.OptionsPrint.PrintHorzLines = false;
                        gridView2B.OptionsPrint.PrintVertLines = false;
                        gridView2B.OptionsPrint.AutoWidth = false;
                        gridView2B.ExportToXlsx(filePath3A, exportOptions8);

                        using (var wb = new DevExpress.Spreadsheet.Workbook())
                        {
                            if (File.Exists(filePath3A))
                            {
                                wb.LoadDocument(filePath3A);
                                sheet.Workbook.Worksheets.ActiveWorksheet = sheet.Workbook.Worksheets[Title3A];
                                workbook.Worksheets[Title3A].CopyFrom(wb.Worksheets[0]);
                            }
                        }
                    }
                }

                desktopSpreadsheet.Visible = true;
                // The filter limits the dialog to .xlsx, which matches the format passed to
                // SaveDocument below.
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel|*.xlsx";
                // The workbook is written only on OK. If the dialog is cancelled, the assembled
                // workbook is discarded, and execution still reaches the cleanup lines below.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    /// Excel dosyasını kaydediyoruz
                    workbook.SaveDocument(saveFileDialog.FileName, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                    try
                    {
                    }
                    catch (Exception)
                    {

                    }

                    /// Dosya kayıt edildikten sonra dosyanın Excelde açılmsını istiyormu diye soruyoruz.
                    var asksave = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?",
                                                                             this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (asksave == DialogResult.Yes)
                    {
                        // Starting the process with the saved file name hands the document to the
                        // system so it opens in the program registered for .xlsx files.
                        Process.Start(saveFileDialog.FileName);
                    }
                }
                // Disposal and closing the indicator run on both the OK and the cancel path,
                // because neither of them returns early.
                saveFileDialog.Dispose();
                Loading.Close();
            }
            catch (Exception err)
            {
                // The full exception text, stack trace included, is shown in the error message
                // under the form's title.
                _tl.ShowErrorMessage(this, this.Text, err.ToString());
            }
        }
        #region Kur İşlemleri

        /// <summary>
        /// Saves the Kur value entered in clcKur for the year typed in txtYear and the month
        /// selected in cmbMonth.
        /// </summary>
        private void btnKurKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The saving message is shown before validation, so the rest of this method runs
                // while it is displayed.
                Loading.ShowSavingMessage(Oturum.o, this);
                // When FormValidation fails, nothing is sent to _mdl_341 and the method returns
                // here.
                if (!FormValidation())
                    return;
                DefaultReturn res;
                // Tamsayi converts the year text and the month edit value to integers. The pair
                // forms the period key that KurGetir later reads with the same two conversions.
                res = _mdl_341.KurKaydet(txtYear.Text.Tamsayi(), cmbMonth.EditValue.Tamsayi(), clcKur.Value);
                if (!res.Basarili)
                {
                    // A failed result is shown as a warning with the model's Sonuc text, and the
                    // success message is skipped.
                    _tl.ShowWarningMessage(this, this.Text, res.Sonuc);
                    return;
                }
                _tl.ShowAddMessage(this, this.Text);

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Loads the stored Kur value for the selected year and month whenever the month selection
        /// changes.
        /// </summary>
        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DefaultReturn res;
                res = _mdl_341.KurGetir(txtYear.Text.Tamsayi(), cmbMonth.EditValue.Tamsayi());
                // On success, Sonuc holds the value, which getdeci turns into a decimal for the
                // calc edit.
                if (res.Basarili)
                {
                    clcKur.EditValue = res.Sonuc.getdeci();
                }
                else
                {
                    // Clearing the editor when no value is found keeps the previous month's value
                    // from staying on screen and being saved under the new month.
                    clcKur.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        #endregion
        #region 3B Veri

        /// <summary>
        /// Saves the 2B grid's table for the selected year and month through _mdl_341.BulkInsert2B,
        /// together with a list of its original columns.
        /// </summary>
        private void btn2BMaliyetKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The grid's data source is read as a DataTable. Copy duplicates its schema and
                // rows, so the columns added below never appear in the grid itself.
                var dtImported = gridControl2B.DataSource as DataTable;
                DataTable dtClone = dtImported.Copy();
                // The column list is built before the extra columns are added, so it describes
                // only the imported fields. For example, a 3-column table gives 3 Column2B
                // entries, while dtClone ends up with 8 columns.
                List<mdl_341.Column2B> columnList = new List<mdl_341.Column2B>();
                for (int i = 0; i < dtClone.Columns.Count; i++)
                {
                    columnList.Add(new mdl_341.Column2B
                    {
                        FieldName = dtClone.Columns[i].ColumnName,
                        Caption = dtClone.Columns[i].Caption
                    });
                }

                // These five columns carry the row key, the period and the creator stamp in each
                // row sent to the bulk insert, alongside the imported fields.
                dtClone.Columns.Add("Id", typeof(Guid));
                dtClone.Columns.Add("SelectedYear", typeof(int));
                dtClone.Columns.Add("SelectedMonth", typeof(int));
                dtClone.Columns.Add("CreatedBy", typeof(int));
                dtClone.Columns.Add("CreatedDate", typeof(DateTime));
                foreach (DataRow row in dtClone.Rows)
                {
                    // Each row gets its own Guid. The year, month and user are the same for every
                    // row, and DateTime.Now is read again for each row.
                    row["Id"] = Guid.NewGuid();
                    row["SelectedYear"] = txtYear.Text.Tamsayi();
                    row["SelectedMonth"] = cmbMonth.EditValue.Tamsayi();
                    row["CreatedBy"] = Oturum.o.session.userid;
                    row["CreatedDate"] = DateTime.Now;
                }
                DefaultReturn res;
                // The period is passed both as separate arguments and inside every row of dtClone.
                res = _mdl_341.BulkInsert2B(txtYear.Text.Tamsayi(), cmbMonth.EditValue.Tamsayi(), columnList, dtClone);
                if (!res.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, res.Sonuc);
                    return;
                }
                _tl.ShowAddMessage(this, this.Text);

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Colours work-order rows from their quantity and unit fields. The rule checks the two
        /// conditions in order, so the second colour wins when both apply.
        /// </summary>
        private void gridViewIsEmirleri_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var grid = sender as GridView;
            // Only data rows have non-negative handles. Group rows and other special rows have
            // negative handles and keep their default look.
            if (e.RowHandle >= 0)
            {
                // getdeci turns the cell values into decimals. UretimMiktari is the planned figure
                // and YeniUretimMiktari the new figure to compare against it.
                var UMiktarPlan = grid.GetRowCellValue(e.RowHandle, grid.Columns["UretimMiktari"]).getdeci();
                var UMiktar = grid.GetRowCellValue(e.RowHandle, grid.Columns["YeniUretimMiktari"]).getdeci();
                // For example, a plan of 100 against a new amount of 95 gives a difference of 5.
                // Any nonzero difference, positive or negative, colours the row salmon.
                var UMiktarFark = UMiktarPlan - UMiktar;
                var FarkliBirim = grid.GetRowCellValue(e.RowHandle, grid.Columns["FarkliBirim"]).getbool();
                if (UMiktarFark != 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Salmon;
                }
                // This check runs after the quantity check, so a row flagged FarkliBirim turns
                // yellow even when its quantities also differ.
                if (FarkliBirim)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Yellow;
                }
            }
        }
    }
}
