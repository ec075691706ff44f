/*
 * Builds one Excel workbook from eleven grid views on this form and lets the user save it and open
 * it. Each grid is exported data-aware to its own temporary .xlsx file. That file is loaded into a
 * short-lived Workbook, and its first worksheet is copied into a sheet of a hidden
 * SpreadsheetControl's document named after the caption of the matching tab page. The first grid
 * reuses the document's default worksheet after renaming it, and each later grid whose file exists
 * adds a new sheet, so sheet order follows the order of the blocks. The user then picks a target
 * path, the document is saved there, the temporary files are removed and the user may open the
 * result.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using TeldaRia;
using DevExpress.XtraNavBar;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSplashScreen;
using BririLix.Sistem;
using System.Data.OleDb;
using DevExpress.XtraGrid.Views.Layout;
using ZallaNix;
using DevExpress.XtraGrid.Columns;
using Oturum = TeldaRia.Utilities.Oturum;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public partial class frm341List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Runs the whole export in one pass on the UI thread: it reads sheet names, exports each
        /// grid to a temporary file, merges the files into one document, saves it through a dialog
        /// and cleans up. Any exception thrown before the final Close call jumps straight to the
        /// outer catch, so the remaining sheets and the save dialog are skipped.
        /// </summary>
        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The sheet names come from the tab captions, so renaming a tab renames its sheet
                // in the output. The captions must differ from one another, because later blocks
                // look sheets up by name and add new sheets under these names. They must also be
                // valid as Excel sheet names.
                string sheetNameSM = pageSMMizan.Text;
                string sheetNameMizan = pageMizan.Text;
                string sheetNameIsEmirleri = pageIsEmirleri.Text;
                string sheetnameSMPivot = pageSMPivot.Text;
                string sheetnameMizanKayitlari = pageMizanKayitlari.Text;
                string sheetnameSMDistribution = pageSMDistribution.Text;
                string sheetnameDagitimAnahtari = pageDagitimAnahtari.Text;
                string sheetnameMizanDagitim = pageMizanDagitim.Text;
                string sheetname2A = page2A.Text;
                string sheetnameSiniflandirmaDagitim = pageSiniflandirmaDagitim.Text;
                string sheetnameIsEmirleriDagitim = pageIsEmirleriDagitim.Text;

                // The waiting screen stays up for all eleven exports and is closed near the end of
                // the handler, after the save dialog and the open prompt have been handled.
                SharedForms.Loading.Show(Oturum.o, this);
                SharedForms.Loading.Description("Excel Hazırlanıyor..");

                // The control is never added to the form's controls here. It only serves as a
                // holder for the workbook document that is built up and finally saved.
                SpreadsheetControl xls = new SpreadsheetControl();
                xls.Visible = false;

                // wb, ws.Workbook and xls.Document all reach the same document, so sheets added
                // through one are visible through the others.
                IWorkbook wb = xls.Document;
                // Setting the Normal style gives cells that use the default style Calibri 9.
                // Formatting brought over by CopyFrom can still differ.
                xls.Document.Styles[BuiltInStyleId.Normal].Font.Name = "Calibri";
                xls.Document.Styles[BuiltInStyleId.Normal].Font.Size = 9;

                // A new document starts with one worksheet. It is renamed for the first grid
                // instead of being added, which is why the first block below has no Worksheets.Add
                // call.
                Worksheet ws = xls.Document.Worksheets.ActiveWorksheet;
                ws.ActiveView.ShowGridlines = false;
                ws.Name = sheetNameSM;

                // Each export gets a fresh GUID name in the session's temporary folder, so the
                // eleven files never overwrite each other or files from an earlier run. An example
                // name is "3f2504e0-4f89-11d3-9a0c-0305e82c3301.xlsx".
                string mizanKayitlariFilePath = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid() + ".xlsx";
                DevExpress.XtraPrinting.XlsxExportOptionsEx mizanKayitlariOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                // A data-aware export writes the grid's data as real cell values rather than a
                // printed image of the view. The SheetName set here only names the sheet inside
                // the temporary file, because the copy below targets the document's own sheet.
                mizanKayitlariOptions.ExportType = DevExpress.Export.ExportType.DataAware;
                mizanKayitlariOptions.SheetName = sheetNameSM;
                mizanKayitlariOptions.ShowGridLines = false;
                // These print options are set on the live grid view object and are not restored
                // afterwards, so later printing or exporting of this view keeps them.
                gridViewSMMizan.OptionsPrint.PrintHorzLines = false;
                gridViewSMMizan.OptionsPrint.PrintVertLines = false;
                gridViewSMMizan.OptionsPrint.AutoWidth = false;
                // The export writes synchronously to disk. The file is read back immediately after
                // this call.
                gridViewSMMizan.ExportToXlsx(mizanKayitlariFilePath, mizanKayitlariOptions);

                // The Workbook is disposed when the block ends, while the document already holds
                // the copied content.
                using (Workbook workbook = new Workbook())
                {
                    // If the export produced no file, this grid is skipped silently. For the first
                    // grid, that leaves the renamed default sheet empty in the output.
                    if (System.IO.File.Exists(mizanKayitlariFilePath))
                    {
                        workbook.LoadDocument(mizanKayitlariFilePath);
                        // Every block makes its target sheet the active one before copying. As a
                        // result, the sheet of the last grid that produced a file is active when
                        // the document is saved.
                        ws.Workbook.Worksheets.ActiveWorksheet = ws.Workbook.Worksheets[sheetNameSM];
                        // CopyFrom copies the exported sheet's cells and formatting into the
                        // existing target sheet. Only the first worksheet of the temporary file is
                        // used.
                        wb.Worksheets[sheetNameSM].CopyFrom(workbook.Worksheets[0]);
                    }
                }

                // From this block on, the same pattern repeats, with one difference from the first
                // grid: the target sheet has to be created with Worksheets.Add before the name
                // lookup can find it.
                string mizanFilePath = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid() + ".xlsx";
                DevExpress.XtraPrinting.XlsxExportOptionsEx mizanOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                mizanOptions.ExportType = DevExpress.Export.ExportType.DataAware;
                mizanOptions.SheetName = sheetNameMizan;
                mizanOptions.ShowGridLines = false;
                gridViewMizanDonem.OptionsPrint.PrintHorzLines = false;
                gridViewMizanDonem.OptionsPrint.PrintVertLines = false;
                gridViewMizanDonem.OptionsPrint.AutoWidth = false;
                gridViewMizanDonem.ExportToXlsx(mizanFilePath, mizanOptions);

                using (Workbook workbook = new Workbook())
                {
                    if (System.IO.File.Exists(mizanFilePath))
                    {
                        workbook.LoadDocument(mizanFilePath);
                        // The sheet is added only after the temporary file has loaded. A failed
                        // export therefore leaves no empty placeholder sheet for this grid.
                        ws.Workbook.Worksheets.Add(sheetNameMizan);
                        ws.Workbook.Worksheets.ActiveWorksheet = ws.Workbook.Worksheets[sheetNameMizan];
                        wb.Worksheets[sheetNameMizan].CopyFrom(workbook.Worksheets[0]);
                    }
                }

                // The work-order grid becomes the third sheet, after the SM trial balance and the
                // period trial balance.
                string isEmirleriFilePath = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid() + ".xlsx";
                DevExpress.XtraPrinting.XlsxExportOptionsEx isEmirleriOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                isEmirleriOptions.ExportType = DevExpress.Export.ExportType.DataAware;
                isEmirleriOptions.SheetName = sheetNameIsEmirleri;
                isEmirleriOptions.ShowGridLines = false;
                gridViewIsEmirleri.OptionsPrint.PrintHorzLines = false;
                gridViewIsEmirleri.OptionsPrint.PrintVertLines = false;
                gridViewIsEmirleri.OptionsPrint.AutoWidth = false;
                gridViewIsEmirleri.ExportToXlsx(isEmirleriFilePath, isEmirleriOptions);

                using (Workbook workbook = new Workbook())
                {
                    if (System.IO.File.Exists(isEmirleriFilePath))
                    {
                        workbook.LoadDocument(isEmirleriFilePath);
                        ws.Workbook.Worksheets.Add(sheetNameIsEmirleri);
                        ws.Workbook.Worksheets.ActiveWorksheet = ws.Workbook.Worksheets[sheetNameIsEmirleri];
                        wb.Worksheets[sheetNameIsEmirleri].CopyFrom(workbook.Worksheets[0]);
                    }
                }

                // The SM pivot grid is exported as a flat data sheet, so it arrives in Excel as
                // ordinary rows and columns.
                string sheetSMPivotPath = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid() + ".xlsx";
                DevExpress.XtraPrinting.XlsxExportOptionsEx smPivotOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                smPivotOptions.ExportType = DevExpress.Export.ExportType.DataAware;
                smPivotOptions.SheetName = sheetnameSMPivot;
                smPivotOptions.ShowGridLines = false;
                gridViewSMPivot.OptionsPrint.PrintHorzLines = false;
                gridViewSMPivot.OptionsPrint.PrintVertLines = false;
                gridViewSMPivot.OptionsPrint.AutoWidth = false;
                gridViewSMPivot.ExportToXlsx(sheetSMPivotPath, smPivotOptions);

                using (Workbook workbook = new Workbook())
                {
                    if (System.IO.File.Exists(sheetSMPivotPath))
                    {
                        workbook.LoadDocument(sheetSMPivotPath);
                        ws.Workbook.Worksheets.Add(sheetnameSMPivot);
                        ws.Workbook.Worksheets.ActiveWorksheet = ws.Workbook.Worksheets[sheetnameSMPivot];
                        wb.Worksheets[sheetnameSMPivot].CopyFrom(workbook.Worksheets[0]);
                    }
                }

                // This block exports gridViewMizan. The first block exported gridViewSMMizan, and
                // its path variable, mizanKayitlariFilePath, has a similar name to the one used
                // here. The two are separate files feeding different sheets.
                string mizanKayitlariPath = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid() + ".xlsx";
                DevExpress.XtraPrinting.XlsxExportOptionsEx mizanKayitlariPathOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                mizanKayitlariPathOptions.ExportType = DevExpress.Export.ExportType.DataAware;
                mizanKayitlariPathOptions.SheetName = sheetnameMizanKayitlari;
                mizanKayitlariPathOptions.ShowGridLines = false;
                gridViewMizan.OptionsPrint.PrintHorzLines = false;
                gridViewMizan.OptionsPrint.PrintVertLines = false;
                gridViewMizan.OptionsPrint.AutoWidth = false;
                gridViewMizan.ExportToXlsx(mizanKayitlariPath, mizanKayitlariPathOptions);

                using (Workbook workbook = new Workbook())
                {
                    if (System.IO.File.Exists(mizanKayitlariPath))
                    {
                        workbook.LoadDocument(mizanKayitlariPath);
                        ws.Workbook.Worksheets.Add(sheetnameMizanKayitlari);
                        ws.Workbook.Worksheets.ActiveWorksheet = ws.Workbook.Worksheets[sheetnameMizanKayitlari];
                        wb.Worksheets[sheetnameMizanKayitlari].CopyFrom(workbook.Worksheets[0]);
                    }
                }

                // The distribution, key, trial-balance distribution, 2A and classification blocks
                // below follow the same add-then-copy order. Each one appends its sheet after the
                // previous one.
                string sheetSMDistributionPath = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid() + ".xlsx";
                DevExpress.XtraPrinting.XlsxExportOptionsEx smDistributionOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                smDistributionOptions.ExportType = DevExpress.Export.ExportType.DataAware;
                smDistributionOptions.SheetName = sheetnameSMDistribution;
                smDistributionOptions.ShowGridLines = false;
                gridViewSMDistribution.OptionsPrint.PrintHorzLines = false;
                gridViewSMDistribution.OptionsPrint.PrintVertLines = false;
                gridViewSMDistribution.OptionsPrint.AutoWidth = false;
                gridViewSMDistribution.ExportToXlsx(sheetSMDistributionPath, smDistributionOptions);

                using (Workbook workbook = new Workbook())
                {
                    if (System.IO.File.Exists(sheetSMDistributionPath))
                    {
                        workbook.LoadDocument(sheetSMDistributionPath);
                        ws.Workbook.Worksheets.Add(sheetnameSMDistribution);
                        ws.Workbook.Worksheets.ActiveWorksheet = ws.Workbook.Worksheets[sheetnameSMDistribution];
                        wb.Worksheets[sheetnameSMDistribution].CopyFrom(workbook.Worksheets[0]);
                    }
                }

                // The sheet is named from pageDagitimAnahtari's caption and filled from
                // gridViewDagitimAnahtari.
                string sheetDagitimAnahtariPath = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid() + ".xlsx";
                DevExpress.XtraPrinting.XlsxExportOptionsEx dagitimAnahtariOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                dagitimAnahtariOptions.ExportType = DevExpress.Export.ExportType.DataAware;
                dagitimAnahtariOptions.SheetName = sheetnameDagitimAnahtari;
                dagitimAnahtariOptions.ShowGridLines = false;
                gridViewDagitimAnahtari.OptionsPrint.PrintHorzLines = false;
                gridViewDagitimAnahtari.OptionsPrint.PrintVertLines = false;
                gridViewDagitimAnahtari.OptionsPrint.AutoWidth = false;
                gridViewDagitimAnahtari.ExportToXlsx(sheetDagitimAnahtariPath, dagitimAnahtariOptions);

                using (Workbook workbook = new Workbook())
                {
                    if (System.IO.File.Exists(sheetDagitimAnahtariPath))
                    {
                        workbook.LoadDocument(sheetDagitimAnahtariPath);
                        ws.Workbook.Worksheets.Add(sheetnameDagitimAnahtari);
                        ws.Workbook.Worksheets.ActiveWorksheet = ws.Workbook.Worksheets[sheetnameDagitimAnahtari];
                        wb.Worksheets[sheetnameDagitimAnahtari].CopyFrom(workbook.Worksheets[0]);
                    }
                }

                string sheetMizanDagitimPath = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid() + ".xlsx";
                DevExpress.XtraPrinting.XlsxExportOptionsEx mizanDagitimOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                mizanDagitimOptions.ExportType = DevExpress.Export.ExportType.DataAware;
                mizanDagitimOptions.SheetName = sheetnameMizanDagitim;
                mizanDagitimOptions.ShowGridLines = false;
                gridViewMizanDagitim.OptionsPrint.PrintHorzLines = false;
                gridViewMizanDagitim.OptionsPrint.PrintVertLines = false;
                gridViewMizanDagitim.OptionsPrint.AutoWidth = false;
                gridViewMizanDagitim.ExportToXlsx(sheetMizanDagitimPath, mizanDagitimOptions);

                using (Workbook workbook = new Workbook())
                {
                    if (System.IO.File.Exists(sheetMizanDagitimPath))
                    {
                        workbook.LoadDocument(sheetMizanDagitimPath);
                        ws.Workbook.Worksheets.Add(sheetnameMizanDagitim);
                        ws.Workbook.Worksheets.ActiveWorksheet = ws.Workbook.Worksheets[sheetnameMizanDagitim];
                        wb.Worksheets[sheetnameMizanDagitim].CopyFrom(workbook.Worksheets[0]);
                    }
                }

                // The sheet is named from page2A's caption and filled from gridView2A.
                string sheet2APath = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid() + ".xlsx";
                DevExpress.XtraPrinting.XlsxExportOptionsEx sheet2APathOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                sheet2APathOptions.ExportType = DevExpress.Export.ExportType.DataAware;
                sheet2APathOptions.SheetName = sheetname2A;
                sheet2APathOptions.ShowGridLines = false;
                gridView2A.OptionsPrint.PrintHorzLines = false;
                gridView2A.OptionsPrint.PrintVertLines = false;
                gridView2A.OptionsPrint.AutoWidth = false;
                gridView2A.ExportToXlsx(sheet2APath, sheet2APathOptions);

                using (Workbook workbook = new Workbook())
                {
                    if (System.IO.File.Exists(sheet2APath))
                    {
                        workbook.LoadDocument(sheet2APath);
                        ws.Workbook.Worksheets.Add(sheetname2A);
                        ws.Workbook.Worksheets.ActiveWorksheet = ws.Workbook.Worksheets[sheetname2A];
                        wb.Worksheets[sheetname2A].CopyFrom(workbook.Worksheets[0]);
                    }
                }

                string sheetSiniflandirmaDagitimPath = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid() + ".xlsx";
                DevExpress.XtraPrinting.XlsxExportOptionsEx siniflandirmaDagitimOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                siniflandirmaDagitimOptions.ExportType = DevExpress.Export.ExportType.DataAware;
                siniflandirmaDagitimOptions.SheetName = sheetnameSiniflandirmaDagitim;
                siniflandirmaDagitimOptions.ShowGridLines = false;
                gridViewSiniflandirmaDagitim.OptionsPrint.PrintHorzLines = false;
                gridViewSiniflandirmaDagitim.OptionsPrint.PrintVertLines = false;
                gridViewSiniflandirmaDagitim.OptionsPrint.AutoWidth = false;
                gridViewSiniflandirmaDagitim.ExportToXlsx(sheetSiniflandirmaDagitimPath, siniflandirmaDagitimOptions);

                using (Workbook workbook = new Workbook())
                {
                    if (System.IO.File.Exists(sheetSiniflandirmaDagitimPath))
                    {
                        workbook.LoadDocument(sheetSiniflandirmaDagitimPath);
                        ws.Workbook.Worksheets.Add(sheetnameSiniflandirmaDagitim);
                        ws.Workbook.Worksheets.ActiveWorksheet = ws.Workbook.Worksheets[sheetnameSiniflandirmaDagitim];
                        wb.Worksheets[sheetnameSiniflandirmaDagitim].CopyFrom(workbook.Worksheets[0]);
                    }
                }

                // In this last block the sheet name comes from pageIsEmirleriDagitim's caption,
                // while the data comes from gridView2B.
                string sheetIsEmirleriDagitimPath = Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid() + ".xlsx";
                DevExpress.XtraPrinting.XlsxExportOptionsEx isEmirleriDagitimOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                isEmirleriDagitimOptions.ExportType = DevExpress.Export.ExportType.DataAware;
                isEmirleriDagitimOptions.SheetName = sheetnameIsEmirleriDagitim;
                isEmirleriDagitimOptions.ShowGridLines = false;
                // As in the other blocks, these options stay changed on gridView2B after the
                // export.
                gridView2B.OptionsPrint.PrintHorzLines = false;
                gridView2B.OptionsPrint.PrintVertLines = false;
                gridView2B.OptionsPrint.AutoWidth = false;
                gridView2B.ExportToXlsx(sheetIsEmirleriDagitimPath, isEmirleriDagitimOptions);

                using (Workbook workbook = new Workbook())
                {
                    if (System.IO.File.Exists(sheetIsEmirleriDagitimPath))
                    {
                        workbook.LoadDocument(sheetIsEmirleriDagitimPath);
                        ws.Workbook.Worksheets.Add(sheetnameIsEmirleriDagitim);
                        ws.Workbook.Worksheets.ActiveWorksheet = ws.Workbook.Worksheets[sheetnameIsEmirleriDagitim];
                        wb.Worksheets[sheetnameIsEmirleriDagitim].CopyFrom(workbook.Worksheets[0]);
                    }
                }

                // All eleven sheets are in place before the dialog opens, so cancelling it
                // discards the built document along with the control.
                xls.Visible = true;
                SaveFileDialog dlg = new SaveFileDialog();
                // The filter offers only .xlsx, which matches the format passed to SaveDocument
                // below.
                dlg.Filter = "Excel|*.xlsx";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Saving writes the whole document, every sheet added above, to the chosen
                    // path in xlsx format. An existing file at that path is overwritten because
                    // the save dialog accepted it.
                    xls.SaveDocument(dlg.FileName, DevExpress.Spreadsheet.DocumentFormat.Xlsx);

                    // Deleting the temporary files is best effort. A file that cannot be removed,
                    // for example because it is still locked, stops the remaining deletions in
                    // this block, but the empty catch lets the user prompt still appear.
                    try
                    {
                        // Each path is checked before deletion because a grid whose export left no
                        // file would otherwise make Delete's behaviour depend on the missing path.
                        if (System.IO.File.Exists(mizanKayitlariFilePath))
                        {
                            System.IO.File.Delete(mizanKayitlariFilePath);
                        }

                        if (System.IO.File.Exists(mizanFilePath))
                        {
                            System.IO.File.Delete(mizanFilePath);
                        }

                        if (System.IO.File.Exists(isEmirleriFilePath))
                        {
                            System.IO.File.Delete(isEmirleriFilePath);
                        }

                        if (System.IO.File.Exists(sheetSMPivotPath))
                        {
                            System.IO.File.Delete(sheetSMPivotPath);
                        }

                        if (System.IO.File.Exists(mizanKayitlariPath))
                        {
                            System.IO.File.Delete(mizanKayitlariPath);
                        }

                        if (System.IO.File.Exists(sheetSMDistributionPath))
                        {
                            System.IO.File.Delete(sheetSMDistributionPath);
                        }

                        if (System.IO.File.Exists(sheetDagitimAnahtariPath))
                        {
                            System.IO.File.Delete(sheetDagitimAnahtariPath);
                        }

                        if (System.IO.File.Exists(sheetMizanDagitimPath))
                        {
                            System.IO.File.Delete(sheetMizanDagitimPath);
                        }

                        if (System.IO.File.Exists(sheet2APath))
                        {
                            System.IO.File.Delete(sheet2APath);
                        }

                        if (System.IO.File.Exists(sheetSiniflandirmaDagitimPath))
                        {
                            System.IO.File.Delete(sheetSiniflandirmaDagitimPath);
                        }

                        if (System.IO.File.Exists(sheetIsEmirleriDagitimPath))
                        {
                            System.IO.File.Delete(sheetIsEmirleriDagitimPath);
                        }

                    }
                    catch (Exception)
                    { }

                    // The prompt is shown only after a successful save, so the file named in
                    // dlg.FileName exists when the user answers Yes.
                    DialogResult promt = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (promt == DialogResult.Yes)
                    {
                        // Process.Start with a file path opens the file in the application
                        // registered for .xlsx on this machine.
                        System.Diagnostics.Process.Start(dlg.FileName);
                    }
                }

                // The dialog is disposed whether or not the user saved. The waiting screen closes
                // next, on both paths through the OK branch.
                dlg.Dispose();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // Errors from any export, load, copy, save or prompt step end up here, and the
                // full exception text including the stack trace is passed on for display.
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void Aktar()
        {

        }
    }
}
