/*
 * Lays out the frame of a credit-list report on a named worksheet of the form's spreadsheet
 * control and reports back where that frame sits. EslemeYazdir sets the document's Normal style
 * and writes a yellow merged title row, then a header row of 51 labels in consecutive columns. It
 * shades the header and the row under it in silver, freezes the top rows and writes a totals row.
 * Each of 18 columns in that row gets a SUM formula, copied into the sheet's first row, and an
 * auto-filter follows. RangeIsim turns column and row indexes into the address strings that
 * sheet.Range and the formulas use.
 */
using System;
using DevExpress.Spreadsheet;

namespace BririLix.FinansYonetimi.Raporlar
{
    public partial class frm_193_KrediListesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Returns a SAYFADETAY holding the sheet name, the starting row, and the first and last
        /// column indexes of the 51-column block. Columns start at baslangickolonu and run one per
        /// field up to ozelkredi. Rows are counted from baslangicsatiri: the title is one row below
        /// it, the headers two, the silver strip three and the totals four. Any exception is shown
        /// in a message box rather than thrown, so callers always receive the object, even when the
        /// sheet was only partly written.
        /// </summary>
        private SAYFADETAY EslemeYazdir(string sheetname, int baslangickolonu, int baslangicsatiri)
        {
            // Sheet name and starting row are stored before the try block, so they are filled even
            // if the worksheet lookup or any later formatting step throws.
            SAYFADETAY sayfadetay = new SAYFADETAY();
            sayfadetay.baslangicsatiri = baslangicsatiri;
            sayfadetay.sheetname = sheetname;
            // Everything that touches the spreadsheet sits inside this try. A failure at any step
            // stops the layout at that point, leaving the earlier cells written and the later ones
            // untouched.
            try
            {
                // Looks the worksheet up by name in the control's document. Every later Range,
                // Rows and Columns call goes through this one reference.
                DevExpress.Spreadsheet.Worksheet sheet = spreadsheetControl.Document.Worksheets[sheetname];
                // The Normal style belongs to the whole workbook, not just this sheet. Changing
                // its font to Calibri, and to size 9 on the next line, also restyles every other
                // sheet that uses the default style.
                spreadsheetControl.Document.Styles[DevExpress.Spreadsheet.BuiltInStyleId.Normal].Font.Name = "Calibri";
                spreadsheetControl.Document.Styles[DevExpress.Spreadsheet.BuiltInStyleId.Normal].Font.Size = 9;
                // Hiding gridlines only changes how this sheet is displayed; the thin and double
                // borders set below stay visible.
                sheet.ActiveView.ShowGridlines = false;
                // satir is the moving row cursor and starts at baslangicsatiri. baslangicadres and
                // bitisadres are reused as scratch address strings for several ranges in turn. kur
                // later keeps the totals row index that the SUM ranges start from.
                var satir = baslangicsatiri; string baslangicadres; string bitisadres; int kur;

                // Each column index is the previous one plus one, so the order of these
                // declarations is the left-to-right order of the report. Inserting a field here
                // shifts every later column, including the last one stored in bitiskolonu. With
                // baslangickolonu 0, kredino is 3, stokadi 4, odemetarihi 21, anaparaodemesi 24
                // and ozelkredi 50.
                int kayitnokolonu = baslangickolonu;
                int kredikayitno = kayitnokolonu + 1;
                int projekodu = kredikayitno + 1;
                int kredino = projekodu + 1;
                int stokadi = kredino + 1;
                int bankakodu = stokadi + 1;
                int bankaadi = bankakodu + 1;
                int firmakodu = bankaadi + 1;
                int firmaunvani = firmakodu + 1;
                int doviz = firmaunvani + 1;
                int kullanimtarihi = doviz + 1;
                int kullanimkuru = kullanimtarihi + 1;
                int anaparatutari = kullanimkuru + 1;
                int taksitsirano = anaparatutari + 1;
                int taksittarihi = taksitsirano + 1;
                int basitortalamafaiz = taksittarihi + 1;
                int dovizalimmasrafi = basitortalamafaiz + 1;
                int transfertutari = dovizalimmasrafi + 1;
                int kar = transfertutari + 1;
                int bsmv = kar + 1;
                int kreditoplamborc = bsmv + 1;
                // odemetarihi is the last column that receives a totals formula, an auto-fit and
                // the auto-filter. The later columns only get header labels.
                int odemetarihi = kreditoplamborc + 1;
                int erkenodemekarfarki = odemetarihi + 1;
                int erkenodemebsmvfarki = erkenodemekarfarki + 1;
                int anaparaodemesi = erkenodemebsmvfarki + 1;
                int karpayiodemesi = anaparaodemesi + 1;
                int bsmvodemesi = karpayiodemesi + 1;
                int toplamodenen = bsmvodemesi + 1;
                int kalananapara = toplamodenen + 1;
                int kalankar = kalananapara + 1;
                int kalanbsmv = kalankar + 1;
                int odemekuru = kalanbsmv + 1;
                int kurfarkikari = odemekuru + 1;
                int kurfarkizarari = kurfarkikari + 1;
                int kurfarkizararibsmv = kurfarkizarari + 1;
                int kalantoplamborc = kurfarkizararibsmv + 1;
                int degerlemekuru = kalantoplamborc + 1;
                int degerlenmistutar = degerlemekuru + 1;
                int mikrosonbakiye = degerlenmistutar + 1;
                int degerlemefarki = mikrosonbakiye + 1;
                // The five stock code and name pairs alternate code, name, code, name, so
                // stokkodu1 sits at offset 40 and stokadi5 at offset 49.
                int stokkodu1 = degerlemefarki + 1;
                int stokadi1 = stokkodu1 + 1;
                int stokkodu2 = stokadi1 + 1;
                int stokadi2 = stokkodu2 + 1;
                int stokkodu3 = stokadi2 + 1;
                int stokadi3 = stokkodu3 + 1;
                int stokkodu4 = stokadi3 + 1;
                int stokadi4 = stokkodu4 + 1;
                int stokkodu5 = stokadi4 + 1;
                int stokadi5 = stokkodu5 + 1;
                // ozelkredi is the last column, at baslangickolonu + 50. It bounds the title
                // range, the header shading and the reported bitiskolonu.
                int ozelkredi = stokadi5 + 1;
                // These two fields are only reached after the worksheet lookup and style changes
                // succeed. If those steps throw, the returned object keeps whatever column values
                // a new SAYFADETAY starts with.
                sayfadetay.baslangickolonu = baslangickolonu;
                sayfadetay.bitiskolonu = ozelkredi;

                // First cursor step puts the title one row below baslangicsatiri; with
                // baslangicsatiri 0 the title lands on row 1. The range spans every column, from
                // kayitnokolonu to ozelkredi.
                satir++; baslangicadres = RangeIsim(kayitnokolonu, satir, ozelkredi, satir);
                sheet.Range[baslangicadres].Borders.BottomBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                // The text is written before the merge. That way it sits in the top-left cell of
                // the range, which is the cell a merged range shows.
                sheet.Range[baslangicadres].SetValue("KREDİ LİSTESİ");
                sheet.Range[baslangicadres].Fill.BackgroundColor = System.Drawing.Color.Yellow;
                // Merging turns the 51 title cells into one cell. The centring set on the next two
                // lines then centres the text across the full width of the report.
                sheet.Range[baslangicadres].Merge();
                sheet.Range[baslangicadres].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Range[baslangicadres].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                // Moves the cursor to the header row, two rows below baslangicsatiri. It stays on
                // this row until the freeze step.
                satir++;

                // Alignment here is set on the whole header row, not just this cell. So it also
                // covers columns beyond ozelkredi, and the same pair of settings repeated after
                // each label below leaves the row unchanged.
                sheet.Rows[satir][kayitnokolonu].SetValue("Kayıt No");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][kredikayitno].SetValue("Kredi Kayıt No");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][projekodu].SetValue("Proje Kodu");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][kredino].SetValue("Kredi No");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][stokadi].SetValue("Stok Adı");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][bankakodu].SetValue("Banka Kodu");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][bankaadi].SetValue("Banka Adı");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][firmakodu].SetValue("Firma Kodu");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][firmaunvani].SetValue("Firma Ünvanı");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][doviz].SetValue("Döviz");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][kullanimtarihi].SetValue("Kullanım Tarihi");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][kullanimkuru].SetValue("Kullanım Kuru");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][anaparatutari].SetValue("Kredi Ana Para Tutarı");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][taksitsirano].SetValue("Taksit Sıra No");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][taksittarihi].SetValue("Taksit Tarihi");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                // Each label is written into its own column index on the header row. Which heading
                // appears above which field depends only on the variable used as the index, not on
                // the order of these calls.
                sheet.Rows[satir][basitortalamafaiz].SetValue("basitortalamafaiz");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][dovizalimmasrafi].SetValue("Döviz Alım Masrafı");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][transfertutari].SetValue("Transfer Tutarı");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][kar].SetValue("Kar");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][bsmv].SetValue("Bsmv");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                // The header text is written exactly as given in the string. What a user sees in
                // this column is that literal value.
                sheet.Rows[satir][kreditoplamborc].SetValue("Kredi Toplam Borç]");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][odemetarihi].SetValue("Ödeme Tarihi");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][erkenodemekarfarki].SetValue("Erken Ödeme Kar Farkı");
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

                sheet.Rows[satir][erkenodemebsmvfarki].SetValue("Erken Ödeme Bsmv Farkı");
                // From here on, horizontal alignment is set before vertical, while the calls above
                // set vertical first. Both target the same whole row, so the order makes no
                // difference to the result.
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][anaparaodemesi].SetValue("Ana Para Ödemesi");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][karpayiodemesi].SetValue("Kar Payı Ödemesi");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][bsmvodemesi].SetValue("Bsmv Ödemesi");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][toplamodenen].SetValue("Toplam Ödenen");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][kalananapara].SetValue("Kalan Ana Para");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][kalankar].SetValue("Kalan Kar");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][kalanbsmv].SetValue("Kalan Bsmv");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][odemekuru].SetValue("Ödeme Kuru");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][kurfarkikari].SetValue("Kur Farkı Karı");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][kurfarkizarari].SetValue("Kur Farkı Zararı");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][kurfarkizararibsmv].SetValue("Kur Farkı Zararı Bsmvsi");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][kalantoplamborc].SetValue("Kalan Toplam Borç");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][degerlemekuru].SetValue("Değerleme Kuru");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][degerlenmistutar].SetValue("Değerlenmiş Tutar");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][mikrosonbakiye].SetValue("Mikro Son Bakiye");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][degerlemefarki].SetValue("Değerleme Farkı");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                // The stock code and name headers continue the same pattern, one label per
                // consecutive column through stokadi5.
                sheet.Rows[satir][stokkodu1].SetValue("Stok Kodu 1");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][stokadi1].SetValue("Stok Adı 1");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][stokkodu2].SetValue("Stok Kodu 2");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][stokadi2].SetValue("Stok Adı 2");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][stokkodu3].SetValue("Stok Kodu 3");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][stokadi3].SetValue("Stok Adı 3");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][stokkodu4].SetValue("Stok Kodu 4");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][stokadi4].SetValue("Stok Adı 4");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][stokkodu5].SetValue("Stok Kodu 5");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                sheet.Rows[satir][stokadi5].SetValue("Stok Adı 5");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                // The last header goes into ozelkredi, matching the right edge of the merged title
                // and of the silver header fill.
                sheet.Rows[satir][ozelkredi].SetValue("Özel Kredi");
                sheet.Rows[satir].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Rows[satir].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                // baslangicadres still holds the title range built before the header loop. These
                // two lines centre the merged title again and do not touch the header row.
                sheet.Range[baslangicadres].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Range[baslangicadres].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                // baslangicadres is rebuilt here for the header row, from the first column to
                // ozelkredi, and the whole header row is shaded silver.
                baslangicadres = RangeIsim(kayitnokolonu, satir, ozelkredi, satir);
                sheet.Range[baslangicadres].Fill.BackgroundColor = System.Drawing.Color.Silver;

                // Shades the row just below the headers in silver, but only from kayitnokolonu to
                // anaparaodemesi, offset 24. With baslangickolonu 0 that covers columns 0 to 24 of
                // row baslangicsatiri + 3, not the full width of the report.
                baslangicadres = RangeIsim(kayitnokolonu, satir + 1, anaparaodemesi, satir + 1);
                sheet.Range[baslangicadres].Fill.BackgroundColor = System.Drawing.Color.Silver;
                sheet.Range[baslangicadres].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Range[baslangicadres].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                // The freeze offset is one past the header row. With baslangicsatiri 0 the header
                // is row 2 and the argument is 3, so the title, header and silver strip stay in
                // place while the sheet scrolls.
                sheet.FreezeRows(satir + 1);
                // Two cursor steps skip the silver strip and move to the totals row, four rows
                // below baslangicsatiri (row 4 when baslangicsatiri is 0).
                satir++;
                satir++;
                // kur is set equal to satir. Every SUM range below takes kur as its first row and
                // satir - 1 as its last, so with baslangicsatiri 0 each range is built from rows 4
                // and 3.
                kur = satir;
                // The double top border runs from the first column to odemetarihi. It covers only
                // the columns that carry totals, plus the label columns to their left.
                bitisadres = RangeIsim(kayitnokolonu, satir, odemetarihi, satir);
                sheet.Range[bitisadres].Borders.TopBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Double;
                // The "Toplam" label goes into the kredino column, offset 3. That column is left
                // of stokadi, where the formula columns begin.
                sheet.Rows[satir][kredino].SetValue("Toplam");

                // bitisadres is rebuilt for each totals column as a one-column range. The two row
                // arguments are kur and satir - 1, and the same address string is then used in
                // both formula cells.
                bitisadres = RangeIsim(stokadi, kur, stokadi, satir - 1);
                // The formula text is built by concatenation, so it is exactly "SUM(" plus the
                // RangeIsim address plus ")". Any change in RangeIsim's output format passes
                // straight into the formula.
                sheet.Rows[satir][stokadi].Formula = "SUM(" + bitisadres + ")";
                // "#,##0.00" shows a thousands separator and two decimals. For example, 1234567.5
                // displays as 1,234,567.50.
                sheet.Rows[satir][stokadi].NumberFormat = "#,##0.00";
                // The same SUM is copied into row 0, the sheet's first row, whatever
                // baslangicsatiri is. Row 0 lies above the title only when baslangicsatiri is 0 or
                // more. Any content already in row 0 of these columns is overwritten.
                sheet.Rows[0][stokadi].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[0][stokadi].NumberFormat = "#,##0.00";

                // Same pattern as the stokadi block: totals-row formula, number format, then a
                // copy in row 0. It is repeated for every column from stokadi through odemetarihi,
                // offsets 4 to 21, 18 columns in all.
                bitisadres = RangeIsim(bankakodu, kur, bankakodu, satir - 1);
                sheet.Rows[satir][bankakodu].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[satir][bankakodu].NumberFormat = "#,##0.00";
                sheet.Rows[0][bankakodu].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[0][bankakodu].NumberFormat = "#,##0.00";

                bitisadres = RangeIsim(bankaadi, kur, bankaadi, satir - 1);
                sheet.Rows[satir][bankaadi].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[satir][bankaadi].NumberFormat = "#,##0.00";
                sheet.Rows[0][bankaadi].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[0][bankaadi].NumberFormat = "#,##0.00";

                bitisadres = RangeIsim(firmakodu, kur, firmakodu, satir - 1);
                sheet.Rows[satir][firmakodu].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[satir][firmakodu].NumberFormat = "#,##0.00";
                sheet.Rows[0][firmakodu].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[0][firmakodu].NumberFormat = "#,##0.00";

                bitisadres = RangeIsim(firmaunvani, kur, firmaunvani, satir - 1);
                sheet.Rows[satir][firmaunvani].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[satir][firmaunvani].NumberFormat = "#,##0.00";
                sheet.Rows[0][firmaunvani].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[0][firmaunvani].NumberFormat = "#,##0.00";

                // As in every block here, each column gets the same numeric format in both formula
                // cells, whatever the column's header says it holds.
                bitisadres = RangeIsim(doviz, kur, doviz, satir - 1);
                sheet.Rows[satir][doviz].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[satir][doviz].NumberFormat = "#,##0.00";
                sheet.Rows[0][doviz].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[0][doviz].NumberFormat = "#,##0.00";

                bitisadres = RangeIsim(kullanimtarihi, kur, kullanimtarihi, satir - 1);
                sheet.Rows[satir][kullanimtarihi].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[satir][kullanimtarihi].NumberFormat = "#,##0.00";
                sheet.Rows[0][kullanimtarihi].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[0][kullanimtarihi].NumberFormat = "#,##0.00";

                bitisadres = RangeIsim(kullanimkuru, kur, kullanimkuru, satir - 1);
                sheet.Rows[satir][kullanimkuru].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[satir][kullanimkuru].NumberFormat = "#,##0.00";
                sheet.Rows[0][kullanimkuru].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[0][kullanimkuru].NumberFormat = "#,##0.00";

                bitisadres = RangeIsim(anaparatutari, kur, anaparatutari, satir - 1);
                sheet.Rows[satir][anaparatutari].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[satir][anaparatutari].NumberFormat = "#,##0.00";
                sheet.Rows[0][anaparatutari].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[0][anaparatutari].NumberFormat = "#,##0.00";

                bitisadres = RangeIsim(taksitsirano, kur, taksitsirano, satir - 1);
                sheet.Rows[satir][taksitsirano].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[satir][taksitsirano].NumberFormat = "#,##0.00";
                sheet.Rows[0][taksitsirano].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[0][taksitsirano].NumberFormat = "#,##0.00";

                bitisadres = RangeIsim(taksittarihi, kur, taksittarihi, satir - 1);
                sheet.Rows[satir][taksittarihi].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[satir][taksittarihi].NumberFormat = "#,##0.00";
                sheet.Rows[0][taksittarihi].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[0][taksittarihi].NumberFormat = "#,##0.00";

                bitisadres = RangeIsim(basitortalamafaiz, kur, basitortalamafaiz, satir - 1);
                sheet.Rows[satir][basitortalamafaiz].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[satir][basitortalamafaiz].NumberFormat = "#,##0.00";
                sheet.Rows[0][basitortalamafaiz].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[0][basitortalamafaiz].NumberFormat = "#,##0.00";

                bitisadres = RangeIsim(dovizalimmasrafi, kur, dovizalimmasrafi, satir - 1);
                sheet.Rows[satir][dovizalimmasrafi].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[satir][dovizalimmasrafi].NumberFormat = "#,##0.00";
                sheet.Rows[0][dovizalimmasrafi].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[0][dovizalimmasrafi].NumberFormat = "#,##0.00";

                bitisadres = RangeIsim(transfertutari, kur, transfertutari, satir - 1);
                sheet.Rows[satir][transfertutari].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[satir][transfertutari].NumberFormat = "#,##0.00";
                sheet.Rows[0][transfertutari].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[0][transfertutari].NumberFormat = "#,##0.00";

                bitisadres = RangeIsim(kar, kur, kar, satir - 1);
                sheet.Rows[satir][kar].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[satir][kar].NumberFormat = "#,##0.00";
                sheet.Rows[0][kar].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[0][kar].NumberFormat = "#,##0.00";

                bitisadres = RangeIsim(bsmv, kur, bsmv, satir - 1);
                sheet.Rows[satir][bsmv].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[satir][bsmv].NumberFormat = "#,##0.00";
                sheet.Rows[0][bsmv].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[0][bsmv].NumberFormat = "#,##0.00";

                bitisadres = RangeIsim(kreditoplamborc, kur, kreditoplamborc, satir - 1);
                sheet.Rows[satir][kreditoplamborc].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[satir][kreditoplamborc].NumberFormat = "#,##0.00";
                sheet.Rows[0][kreditoplamborc].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[0][kreditoplamborc].NumberFormat = "#,##0.00";

                // odemetarihi is the last column given a total. Columns from erkenodemekarfarki
                // onward get headers but no formulas, no auto-fit and no filter.
                bitisadres = RangeIsim(odemetarihi, kur, odemetarihi, satir - 1);
                sheet.Rows[satir][odemetarihi].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[satir][odemetarihi].NumberFormat = "#,##0.00";
                sheet.Rows[0][odemetarihi].Formula = "SUM(" + bitisadres + ")";
                sheet.Rows[0][odemetarihi].NumberFormat = "#,##0.00";

                // Auto-fit runs after the labels and formulas are in place, so widths are measured
                // from the header text and formula results. Only columns up to odemetarihi are
                // fitted; the wider header columns to the right keep their current widths.
                sheet.Columns[kayitnokolonu].AutoFitColumns();
                sheet.Columns[kredikayitno].AutoFitColumns();
                sheet.Columns[projekodu].AutoFitColumns();
                sheet.Columns[kredino].AutoFitColumns();
                sheet.Columns[stokadi].AutoFitColumns();
                sheet.Columns[bankakodu].AutoFitColumns();
                sheet.Columns[bankaadi].AutoFitColumns();
                sheet.Columns[firmakodu].AutoFitColumns();
                sheet.Columns[firmaunvani].AutoFitColumns();
                sheet.Columns[doviz].AutoFitColumns();
                sheet.Columns[kullanimtarihi].AutoFitColumns();
                sheet.Columns[kullanimkuru].AutoFitColumns();
                sheet.Columns[anaparatutari].AutoFitColumns();
                sheet.Columns[taksitsirano].AutoFitColumns();
                sheet.Columns[taksittarihi].AutoFitColumns();
                sheet.Columns[basitortalamafaiz].AutoFitColumns();
                sheet.Columns[dovizalimmasrafi].AutoFitColumns();
                sheet.Columns[transfertutari].AutoFitColumns();
                sheet.Columns[kar].AutoFitColumns();
                sheet.Columns[bsmv].AutoFitColumns();
                sheet.Columns[kreditoplamborc].AutoFitColumns();
                sheet.Columns[odemetarihi].AutoFitColumns();

                // The filter range uses the fixed row index 3, not a row derived from satir. With
                // baslangicsatiri 0 that is the silver strip just under the headers. With any
                // other baslangicsatiri it is a row that does not move with the layout.
                baslangicadres = RangeIsim(kayitnokolonu, 3, odemetarihi, 3);
                // The auto-filter is applied to the columns from kayitnokolonu to odemetarihi on
                // that row. It leaves out the later columns, just as the totals and the auto-fit
                // do.
                sheet.AutoFilter.Apply(sheet.Range[baslangicadres]);
            }
            catch (Exception ex)
            {
                // The full exception text, including its stack trace, is shown to the user, and
                // execution continues to the return statement. Nothing is rethrown, so the caller
                // cannot tell a failed layout from a finished one by the return value alone.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            // The same object is returned on success or failure. Its bitiskolonu tells the caller
            // where the 51-column block ends, for example 50 when baslangickolonu is 0.
            return sayfadetay;
        }
    }
}
