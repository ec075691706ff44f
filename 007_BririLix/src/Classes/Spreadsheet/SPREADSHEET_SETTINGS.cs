/*
 * Saves and restores the print setup of each worksheet in a DevExpress spreadsheet workbook, keyed
 * by a menu number and a view name. ExcelYaziciAyariKaydet walks every worksheet and copies its
 * orientation, paper kind, margins, print options, print range, print titles and six header/footer
 * sections into PRINT_SETTINGS objects. It then hands the whole list to
 * mdlexcelyaziciayarlari.Kaydet. ExcelYaziciAyariGetir asks the same model for the stored record,
 * reads its Sonuc as a JSON list of PRINT_SETTINGS and writes the values back onto worksheets with
 * matching names, parsing A1 reference strings of the form the save side produces. Both methods
 * report failure through DefaultReturn instead of throwing.
 */
using DevExpress.Spreadsheet;
using Newtonsoft.Json;
using ReelClassLibrary.Sistem.Spreadsheet;
using ZallaNix.Sistem.PrintOptions;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using WorksheetView = ReelClassLibrary.Sistem.Spreadsheet.WorksheetView;
using Margins = ReelClassLibrary.Sistem.Spreadsheet.Margins;
using WorksheetPrintOptions = ReelClassLibrary.Sistem.Spreadsheet.WorksheetPrintOptions;
using WorksheetHeaderFooterOptions = ReelClassLibrary.Sistem.Spreadsheet.WorksheetHeaderFooterOptions;
using WorksheetHeaderFooter = ReelClassLibrary.Sistem.Spreadsheet.WorksheetHeaderFooter;

namespace BririLix.Classes.Spreadsheet
{
    public class SPREADSHEET_SETTINGS
    {   
        /// <summary>
        /// Builds one PRINT_SETTINGS per worksheet in enumeration order and stores the whole list
        /// in a single Kaydet call keyed by menuno and gorunumadi. The returned DefaultReturn is
        /// Kaydet's own result. A workbook with no sheets still saves an empty list.
        /// </summary>
        public DefaultReturn ExcelYaziciAyariKaydet(int menuno, string gorunumadi, WorksheetCollection workBook)
        {
            // This instance is returned only when something throws before Kaydet answers; the
            // catch marks it failed and puts the full exception text, stack trace included, into
            // Sonuc.
            DefaultReturn _return = new DefaultReturn();
            try
            {   
                List<PRINT_SETTINGS> ListPrintSettings = new List<PRINT_SETTINGS>();

                foreach (Worksheet sheet in workBook)
                {
                    PRINT_SETTINGS ps = new PRINT_SETTINGS();
                    // The sheet name is the only key the load side uses to match settings to a
                    // worksheet, so a sheet renamed after saving gets no settings back.
                    ps.sheetname = sheet.Name;

                    ps.ActiveView = new WorksheetView();
                    // The enum is converted by numeric value, not by name, so the library
                    // PageOrientation must keep the same underlying values as the DevExpress one;
                    // the load side casts back the same way.
                    ps.ActiveView.Orientation = (ReelClassLibrary.Sistem.Spreadsheet.PageOrientation)sheet.ActiveView.Orientation;
                    ps.ActiveView.PaperKind = sheet.ActiveView.PaperKind;

                    ps.ActiveView.Margins = new Margins();
                    // Margins are copied by serialising the DevExpress margins object to JSON with
                    // Tools.tojson and deserialising that into the library Margins type, so only
                    // properties whose names match in both types carry over.
                    ps.ActiveView.Margins = JsonConvert.DeserializeObject<Margins>
                        (Tools.tojson(sheet.ActiveView.Margins));

                    ps.PrintOptions = new WorksheetPrintOptions();
                    ps.PrintOptions.AutoPageBreaks = sheet.PrintOptions.AutoPageBreaks;
                    ps.PrintOptions.BlackAndWhite = sheet.PrintOptions.BlackAndWhite;
                    ps.PrintOptions.CenterHorizontally = sheet.PrintOptions.CenterHorizontally;
                    ps.PrintOptions.CenterVertically = sheet.PrintOptions.CenterVertically;
                    ps.PrintOptions.FitToHeight = sheet.PrintOptions.FitToHeight;
                    ps.PrintOptions.FitToPage = sheet.PrintOptions.FitToPage;
                    ps.PrintOptions.FitToWidth = sheet.PrintOptions.FitToWidth;
                    ps.PrintOptions.NumberOfCopies = sheet.PrintOptions.NumberOfCopies;
                    ps.PrintOptions.PrintGridlines = sheet.PrintOptions.PrintGridlines;
                    ps.PrintOptions.PrintHeadings = sheet.PrintOptions.PrintHeadings;
                    ps.PrintOptions.Scale = sheet.PrintOptions.Scale;
                    // The printable range reference is kept only when its text begins with "$";
                    // any other text is stored as an empty string, which the load side reads as no
                    // print area to set.
                    if (sheet.GetPrintableRange(true).GetReferenceA1().StartsWith("$"))
                    {
                        ps.PrintOptions.PrintRange = sheet.GetPrintableRange(true).GetReferenceA1();
                    }
                    else
                    {
                        ps.PrintOptions.PrintRange = "";
                    }
                    // Missing title rows or columns are stored as empty strings rather than null.
                    // The load side skips empty values, so a sheet saved without print titles
                    // leaves the target sheet's titles unchanged.
                    if (sheet.PrintOptions.PrintTitles.Rows == null)
                        ps.PrintOptions.PrintTitleRows = "";
                    else ps.PrintOptions.PrintTitleRows = sheet.PrintOptions.PrintTitles.Rows.GetReferenceA1();
                    if (sheet.PrintOptions.PrintTitles.Columns == null)
                        ps.PrintOptions.PrintTitleColumns = "";
                    else ps.PrintOptions.PrintTitleColumns = sheet.PrintOptions.PrintTitles.Columns.GetReferenceA1();

                    // Each of the six header/footer sections gets a fresh WorksheetHeaderFooter
                    // holding only its Left, Center and Right text.
                    ps.HeaderFooterOptions = new WorksheetHeaderFooterOptions();
                    ps.HeaderFooterOptions.AlignWithMargins = sheet.HeaderFooterOptions.AlignWithMargins;
                    ps.HeaderFooterOptions.DifferentFirst = sheet.HeaderFooterOptions.DifferentFirst;
                    ps.HeaderFooterOptions.DifferentOddEven = sheet.HeaderFooterOptions.DifferentOddEven;
                    ps.HeaderFooterOptions.ScaleWithDoc = sheet.HeaderFooterOptions.ScaleWithDoc;
                    ps.HeaderFooterOptions.OddHeader = new WorksheetHeaderFooter();
                    ps.HeaderFooterOptions.OddHeader.Center = sheet.HeaderFooterOptions.OddHeader.Center;
                    ps.HeaderFooterOptions.OddHeader.Right = sheet.HeaderFooterOptions.OddHeader.Right;
                    ps.HeaderFooterOptions.OddHeader.Left = sheet.HeaderFooterOptions.OddHeader.Left;

                    ps.HeaderFooterOptions.OddFooter = new WorksheetHeaderFooter();
                    ps.HeaderFooterOptions.OddFooter.Center = sheet.HeaderFooterOptions.OddFooter.Center;
                    ps.HeaderFooterOptions.OddFooter.Right = sheet.HeaderFooterOptions.OddFooter.Right;
                    ps.HeaderFooterOptions.OddFooter.Left = sheet.HeaderFooterOptions.OddFooter.Left;

                    ps.HeaderFooterOptions.EvenHeader = new WorksheetHeaderFooter();
                    ps.HeaderFooterOptions.EvenHeader.Center = sheet.HeaderFooterOptions.EvenHeader.Center;
                    ps.HeaderFooterOptions.EvenHeader.Right = sheet.HeaderFooterOptions.EvenHeader.Right;
                    ps.HeaderFooterOptions.EvenHeader.Left = sheet.HeaderFooterOptions.EvenHeader.Left;

                    ps.HeaderFooterOptions.EvenFooter = new WorksheetHeaderFooter();
                    ps.HeaderFooterOptions.EvenFooter.Center = sheet.HeaderFooterOptions.EvenFooter.Center;
                    ps.HeaderFooterOptions.EvenFooter.Right = sheet.HeaderFooterOptions.EvenFooter.Right;
                    ps.HeaderFooterOptions.EvenFooter.Left = sheet.HeaderFooterOptions.EvenFooter.Left;

                    ps.HeaderFooterOptions.FirstHeader = new WorksheetHeaderFooter();
                    ps.HeaderFooterOptions.FirstHeader.Center = sheet.HeaderFooterOptions.FirstHeader.Center;
                    ps.HeaderFooterOptions.FirstHeader.Right = sheet.HeaderFooterOptions.FirstHeader.Right;
                    ps.HeaderFooterOptions.FirstHeader.Left = sheet.HeaderFooterOptions.FirstHeader.Left;

                    ps.HeaderFooterOptions.FirstFooter = new WorksheetHeaderFooter();
                    ps.HeaderFooterOptions.FirstFooter.Center = sheet.HeaderFooterOptions.FirstFooter.Center;
                    ps.HeaderFooterOptions.FirstFooter.Right = sheet.HeaderFooterOptions.FirstFooter.Right;
                    ps.HeaderFooterOptions.FirstFooter.Left = sheet.HeaderFooterOptions.FirstFooter.Left;

                    ListPrintSettings.Add(ps);
                }

                // All sheets are gathered first and saved in one call, so nothing is written if
                // reading any worksheet throws.
                mdlexcelyaziciayarlari MdlExcelYaziciAyarlari = new mdlexcelyaziciayarlari(Oturum.o, Oturum.o.session);
                _return = MdlExcelYaziciAyarlari.Kaydet(menuno, gorunumadi, ListPrintSettings);

            }
            catch (Exception Ex)
            {
                _return.Basarili = false;
                _return.Sonuc = Ex.ToString();
            }
            return _return;
        }
        /// <summary>
        /// Fetches the record stored for menuno and gorunumadi. When it reports success, the method
        /// treats its Sonuc as a JSON list of PRINT_SETTINGS and applies the matching entries to
        /// the workbook. The DefaultReturn from AyarGetir is returned as is, so on success Sonuc
        /// still holds the JSON text, and on failure the workbook is left untouched.
        /// </summary>
        public DefaultReturn ExcelYaziciAyariGetir(int menuno, string gorunumadi, WorksheetCollection workBook)
        {
            DefaultReturn _return = new DefaultReturn();
            try
            {
                mdlexcelyaziciayarlari MdlExcelYaziciAyarlari = new mdlexcelyaziciayarlari(Oturum.o, Oturum.o.session);
                _return = MdlExcelYaziciAyarlari.AyarGetir(menuno, gorunumadi);

                if (_return.Basarili == true)
                {
                    // Text in Sonuc that does not deserialise into this list throws here and ends
                    // in the catch before any sheet is changed.
                    var ListPrintSettings = JsonConvert.DeserializeObject<List<PRINT_SETTINGS>>(_return.Sonuc);
                    foreach (Worksheet sheet in workBook)
                    {
                        // Find returns the first entry with the same name, so with duplicate
                        // stored names the earliest one wins. Sheets without an entry keep their
                        // current settings, and stored entries for sheets absent from the workbook
                        // are ignored.
                        var dtl = ListPrintSettings.Find(x => x.sheetname == sheet.Name);
                        if (dtl != null)
                        {
                            // Values are written straight onto each sheet as they are read. An
                            // exception part-way leaves earlier sheets, and earlier properties of
                            // this sheet, already changed while the result reports failure.
                            sheet.ActiveView.Orientation = (DevExpress.Spreadsheet.PageOrientation)dtl.ActiveView.Orientation;
                            sheet.ActiveView.PaperKind = dtl.ActiveView.PaperKind;

                            // Margins are assigned one by one onto the sheet's existing margins
                            // object rather than replacing it.
                            sheet.ActiveView.Margins.Bottom = dtl.ActiveView.Margins.Bottom;
                            sheet.ActiveView.Margins.Footer = dtl.ActiveView.Margins.Footer;
                            sheet.ActiveView.Margins.Header = dtl.ActiveView.Margins.Header;
                            sheet.ActiveView.Margins.Left = dtl.ActiveView.Margins.Left;
                            sheet.ActiveView.Margins.Right = dtl.ActiveView.Margins.Right;
                            sheet.ActiveView.Margins.Top = dtl.ActiveView.Margins.Top;

                            sheet.PrintOptions.AutoPageBreaks = dtl.PrintOptions.AutoPageBreaks;
                            sheet.PrintOptions.BlackAndWhite = dtl.PrintOptions.BlackAndWhite;
                            sheet.PrintOptions.CenterHorizontally = dtl.PrintOptions.CenterHorizontally;
                            sheet.PrintOptions.CenterVertically = dtl.PrintOptions.CenterVertically;
                            sheet.PrintOptions.FitToHeight = dtl.PrintOptions.FitToHeight;
                            sheet.PrintOptions.FitToPage = dtl.PrintOptions.FitToPage;
                            sheet.PrintOptions.FitToWidth = dtl.PrintOptions.FitToWidth;
                            sheet.PrintOptions.NumberOfCopies = dtl.PrintOptions.NumberOfCopies;
                            sheet.PrintOptions.PrintGridlines = dtl.PrintOptions.PrintGridlines;
                            sheet.PrintOptions.PrintHeadings = dtl.PrintOptions.PrintHeadings;
                            sheet.PrintOptions.Scale = dtl.PrintOptions.Scale;

                            // sheet.Range parses the stored A1 reference, for example
                            // "$A$1:$F$40", and SetPrintRange makes that area the print area; an
                            // empty value leaves the sheet's print area as it is.
                            if (string.IsNullOrEmpty(dtl.PrintOptions.PrintRange) == false)
                            {
                                CellRange cr = sheet.Range[dtl.PrintOptions.PrintRange];
                                sheet.SetPrintRange(cr);
                            }

                            if (string.IsNullOrEmpty(dtl.PrintOptions.PrintTitleRows) == false)
                            {
                                // Row titles are stored like "$1:$3". Removing "$" gives "1:3",
                                // and splitting on ':' gives "1" and "3". After Tools.Tamsayi and
                                // the minus one for zero-based indexes, SetRows receives 0 and 2.
                                // A value without ':' has no second part, and indexing it throws
                                // into the catch.
                                string Satir = dtl.PrintOptions.PrintTitleRows.Replace("$", "");
                                string[] LstSatir = Satir.Trim().Split(':');
                                sheet.PrintOptions.PrintTitles.SetRows(Tools.Tamsayi(LstSatir[0]) - 1, Tools.Tamsayi(LstSatir[1]) - 1);
                            }
                            if (string.IsNullOrEmpty(dtl.PrintOptions.PrintTitleColumns) == false)
                            {
                                // Column titles follow the same steps with letters: "$A:$C"
                                // becomes "A" and "C". sheet.Columns resolves each letter to its
                                // zero-based Index, so SetColumns receives 0 and 2.
                                string Satir = dtl.PrintOptions.PrintTitleColumns.Replace("$", "");
                                string[] LstSatir = Satir.Trim().Split(':');
                                sheet.PrintOptions.PrintTitles.SetColumns(sheet.Columns[LstSatir[0]].Index, sheet.Columns[LstSatir[1]].Index);
                            }

                            sheet.HeaderFooterOptions.AlignWithMargins = dtl.HeaderFooterOptions.AlignWithMargins;
                            sheet.HeaderFooterOptions.AlignWithMargins = dtl.HeaderFooterOptions.AlignWithMargins;
                            sheet.HeaderFooterOptions.DifferentFirst = dtl.HeaderFooterOptions.DifferentFirst;
                            sheet.HeaderFooterOptions.DifferentOddEven = dtl.HeaderFooterOptions.DifferentOddEven;
                            sheet.HeaderFooterOptions.ScaleWithDoc = dtl.HeaderFooterOptions.ScaleWithDoc;

                            // The six sections are copied into the sheet's existing header/footer
                            // objects, text for text, in the same order the save side read them.
                            sheet.HeaderFooterOptions.OddHeader.Center = dtl.HeaderFooterOptions.OddHeader.Center;
                            sheet.HeaderFooterOptions.OddHeader.Right = dtl.HeaderFooterOptions.OddHeader.Right;
                            sheet.HeaderFooterOptions.OddHeader.Left = dtl.HeaderFooterOptions.OddHeader.Left;

                            sheet.HeaderFooterOptions.OddFooter.Center = dtl.HeaderFooterOptions.OddFooter.Center;
                            sheet.HeaderFooterOptions.OddFooter.Right = dtl.HeaderFooterOptions.OddFooter.Right;
                            sheet.HeaderFooterOptions.OddFooter.Left = dtl.HeaderFooterOptions.OddFooter.Left;

                            sheet.HeaderFooterOptions.EvenHeader.Center = dtl.HeaderFooterOptions.EvenHeader.Center;
                            sheet.HeaderFooterOptions.EvenHeader.Right = dtl.HeaderFooterOptions.EvenHeader.Right;
                            sheet.HeaderFooterOptions.EvenHeader.Left = dtl.HeaderFooterOptions.EvenHeader.Left;

                            sheet.HeaderFooterOptions.EvenFooter.Center = dtl.HeaderFooterOptions.EvenFooter.Center;
                            sheet.HeaderFooterOptions.EvenFooter.Right = dtl.HeaderFooterOptions.EvenFooter.Right;
                            sheet.HeaderFooterOptions.EvenFooter.Left = dtl.HeaderFooterOptions.EvenFooter.Left;

                            sheet.HeaderFooterOptions.FirstHeader.Center = dtl.HeaderFooterOptions.FirstHeader.Center;
                            sheet.HeaderFooterOptions.FirstHeader.Right = dtl.HeaderFooterOptions.FirstHeader.Right;
                            sheet.HeaderFooterOptions.FirstHeader.Left = dtl.HeaderFooterOptions.FirstHeader.Left;

                            sheet.HeaderFooterOptions.FirstFooter.Center = dtl.HeaderFooterOptions.FirstFooter.Center;
                            sheet.HeaderFooterOptions.FirstFooter.Right = dtl.HeaderFooterOptions.FirstFooter.Right;
                            sheet.HeaderFooterOptions.FirstFooter.Left = dtl.HeaderFooterOptions.FirstFooter.Left;
                        }
                    }

                }
            }
            catch (Exception Ex)
            {
                // Any exception, including JSON or reference parsing errors, turns into Basarili
                // false with the full exception text in Sonuc. A failure after AyarGetir
                // overwrites the fields of the object it returned.
                _return.Basarili = false;
                _return.Sonuc = Ex.ToString();
            }
            return _return;
        }
    }
}
