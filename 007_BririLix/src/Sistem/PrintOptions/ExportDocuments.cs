/*
 * Produces XLSX and PDF exports of a report form. Each export method builds a PrintProfile from
 * the caller's ExportSettings and passes it to PrintFunctions.FormYazdir to write the file, then
 * may ask the user whether to open it. The XLSX path also reloads the written workbook in a hidden
 * SpreadsheetControl, renames, freezes and filters the first sheet, and saves it in place. Both
 * methods report failure through a DefaultReturn instead of throwing.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using System;
using System.Windows.Forms;
using ReelClassLibrary.Sistem.Spreadsheet;
using TeldaRia;
using static TeldaRia.enumarations;
using BririLix.SharedForms;

namespace BririLix.Sistem.PrintOptions
{
    /// <summary>
    /// Passes the wrapped spreadsheet command factory service to the base wrapper and adds a
    /// settable SpreadsheetControl reference; this class overrides no command creation.
    /// </summary>
    public class EXCELPAGESETUP : DevExpress.XtraSpreadsheet.Services.SpreadsheetCommandFactoryServiceWrapper
    {
        #region Ctor  
        public EXCELPAGESETUP(DevExpress.XtraSpreadsheet.Services.ISpreadsheetCommandFactoryService service)
            : base(service)
        {
        }
        #endregion
        public SpreadsheetControl Control { get; set; }

    }
    public class ExportDocuments
    {
        /// <summary>
        /// Works in two phases: the print job writes the workbook to disk, then the same path is
        /// reloaded for post-processing, so the file name built below must match where FormYazdir
        /// writes. A failed print job's response is returned as is; any exception becomes Basarili
        /// = false with the full exception text in Sonuc.
        /// </summary>
        public DefaultReturn ExportExcelXLSX(ExportSettings settings)
        {
            DefaultReturn response = new DefaultReturn();
            try
            {
                Loading.Show(Utilities.Oturum.o, settings.winform);
                Loading.Description("Excel Hazırlanıyor..");
                PrintProfile profile = new PrintProfile();
                profile.exp = exportoptions.Xlsx;
                // For filepath "C:\Exports" and filename "Stok" this gives C:\Exports\Stok.XLSX;
                // no separator trimming is done, so a filepath ending in a backslash yields a
                // doubled one.
                profile.filename = $"{settings.filepath }\\{settings.filename }.XLSX";
                profile.formsecme = PrintFormSec.tasarim;
                profile.menuno = settings.menuno;
                profile.printname = "";
                profile.printtype = PrintType.eposta;
                profile.RepxFormName = settings.repxformname;
                PrintFunctions printJob = new PrintFunctions();
                response = printJob.FormYazdir(Utilities.Oturum.o, profile, settings.ds, settings.winform, 1);
                // The busy indicator is closed here because this early return skips the Close
                // further down.
                if (!response.Basarili)
                {
                    Loading.Close();
                    return response;
                }
                // The using block disposes the hidden control, and with it the loaded workbook,
                // once the save is done.
                using (DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl1 = new SpreadsheetControl())
                {
                    spreadsheetControl1.Visible = false;
                    spreadsheetControl1.LoadDocument(profile.filename, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                    var sheet = spreadsheetControl1.Document.Worksheets[0];
                    sheet.Name = "NORDVAL YAZILIM";
                    // FreezeRow counts rows from the top; 0 or a negative value leaves the sheet
                    // unfrozen, while 1 keeps the first row visible while scrolling.
                    if (settings.FreezeRow > 0) { sheet.FreezeRows(settings.FreezeRow); }
                    if (!string.IsNullOrEmpty(settings.FilterArea))
                    {
                        // FilterArea is an A1-style range reference such as "A1:F1" resolved
                        // through sheet.Range; null or empty skips filtering.
                        sheet.AutoFilter.Apply(sheet.Range[settings.FilterArea]);
                    }
                    // SaveDocument without arguments writes back to the file it was loaded from,
                    // replacing the print job's output.
                    spreadsheetControl1.SaveDocument();
                }
                // The busy indicator is closed before the question dialog is shown.
                Loading.Close();
                if (settings.openfile == true)
                {
                    DialogResult result = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", settings.winform.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Process.Start with a file path opens it in the application associated
                        // with its extension.
                        System.Diagnostics.Process.Start(profile.filename);
                    }
                }
            }
            catch (Exception ex)
            {
                response.Basarili = false;
                response.Sonuc = ex.ToString();
            }
            return response;
        }
        /// <summary>
        /// Same flow as ExportExcelXLSX with the PDF format and a .PDF extension, but the written
        /// file is not reopened or changed afterwards.
        /// </summary>
        public DefaultReturn ExportPDF(ExportSettings settings)
        {
            DefaultReturn response = new DefaultReturn();
            try
            {
                Loading.Show(Utilities.Oturum.o, settings.winform);
                Loading.Description("PDF Hazırlanıyor..");
                PrintProfile profile = new PrintProfile();
                profile.exp = exportoptions.PDF;
                profile.filename = $"{settings.filepath }\\{settings.filename }.PDF";
                profile.formsecme = PrintFormSec.tasarim;
                profile.menuno = settings.menuno;
                profile.printname = "";
                profile.printtype = PrintType.eposta;
                profile.RepxFormName = settings.repxformname;
                PrintFunctions printJob = new PrintFunctions();
                response = printJob.FormYazdir(Utilities.Oturum.o, profile, settings.ds, settings.winform, 1);
                if (!response.Basarili)
                {
                    Loading.Close();
                    return response;
                }
                Loading.Close();
                if (settings.openfile == true)
                {
                    DialogResult result = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", settings.winform.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(profile.filename);
                    }
                }
            }
            catch (Exception ex)
            {
                response.Basarili = false;
                response.Sonuc = ex.ToString();
            }
            return response;
        }
    }
}
