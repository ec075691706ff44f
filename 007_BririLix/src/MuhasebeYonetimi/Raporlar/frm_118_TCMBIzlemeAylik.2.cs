/*
 * Fills named worksheets of the form's spreadsheetdata control for a monthly report. Each Yazdir
 * entry point first writes an exchange-rate row through DovizBilgileriniYazdir, then draws a
 * section table below it, then freezes the top rows and sizes the columns. AlinanCeklerYazdir
 * draws the received-cheques table from dsalinancekler, and KredilerYazdir draws the credits
 * table. Section writers return a SAYFADETAY recording the rows and columns they filled, and
 * RangeIsim turns zero-based indices into A1-style range strings for merges, fills and borders.
 * Exceptions are caught at each level and become Basarili = false with the exception text, which
 * callers hand upward instead of throwing.
 */
using DevExpress.Pdf.Xmp;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using ReelClassLibrary;
using ZallaNix;
using ZallaNix.MuhasebeYonetimi.Raporlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public partial class frm_118_tcmbizlemeaylik : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Alınan Çekler
        /// <summary>
        /// Lays out the received-cheques sheet starting at the zero-based row baslangicsatiri and
        /// column baslangickolonu, and reports success or the error text through the returned
        /// DefaultReturn.
        /// </summary>
        DefaultReturn YazdirAlinanCekler(string sheetname, int baslangickolonu, int baslangicsatiri)
        {
            DefaultReturn dr = new DefaultReturn();
            List<SAYFADETAY> lstsayfadetay = new List<SAYFADETAY>();
            SAYFADETAY sayfadetay = new SAYFADETAY();

            try
            {
                Worksheet worksheet = spreadsheetdata.Document.Worksheets[sheetname];
                worksheet.ActiveView.ShowGridlines = false;
                // The ten column indices that follow are consecutive label/value pairs; with
                // baslangickolonu 0 they run 0 to 9, which is the same span AlinanCeklerYazdir
                // fills with its ten table columns.
                int satirno = baslangicsatiri;
                int ilkkolon = baslangickolonu;
                int ilkkolon_yazi = ilkkolon;
                int ilkkolon_deger = ilkkolon_yazi + 1;
                int ikincikolon_yazi = ilkkolon_deger + 1;
                int ikincikolon_deger = ikincikolon_yazi + 1;
                int ucuncukolon_yazi = ikincikolon_deger + 1;
                int ucuncukolon_deger = ucuncukolon_yazi + 1;
                int dorduncukolon_yazi = ucuncukolon_deger + 1;
                int dorduncukolon_deger = dorduncukolon_yazi + 1;
                int besincikolon_yazi = dorduncukolon_deger + 1;
                int besincikolon_deger = besincikolon_yazi + 1;

                // The rate row puts USD, EUR and parity in the first three pairs, and puts date
                // and time in the fifth pair (offsets +8 and +9), so the fourth pair stays empty
                // on this row.
                dr = this.DovizBilgileriniYazdir(sheetname, satirno, ilkkolon_yazi, ilkkolon_deger, ikincikolon_yazi, ikincikolon_deger, ucuncukolon_yazi, ucuncukolon_deger, besincikolon_yazi, besincikolon_deger);
                if (dr.Basarili == false)
                {
                    return dr;
                }
                // Two increments leave one blank row under the rates; with start row 0 the rates
                // sit on row 0, the title on 2, "Evrak" on 3 and the column headers on 4.
                satirno++;
                satirno++;
                // satirno + 2 is the index of the column header row, so this call must come after
                // the two increments above.
                worksheet.FreezeRows(satirno + 2);
                // The table starts at the label column of the first pair, which lines its ten
                // columns up with the ten column indices computed above.
                sayfadetay = this.AlinanCeklerYazdir(sheetname, ilkkolon_yazi, satirno);
                // A failed section is turned into a DefaultReturn carrying the section's
                // HataAciklama as Sonuc.
                if (sayfadetay.Basarili == false)
                {
                    dr.Basarili = false;
                    dr.Sonuc = sayfadetay.HataAciklama;
                    return dr;
                }
                lstsayfadetay.Add(sayfadetay);
                // Widths are set only after the table is written so AutoFit measures the real
                // contents; offsets +2 and +3, which hold the cari and borçlu names, get a fixed
                // width of 400 instead.
                worksheet.Columns[ilkkolon_yazi].AutoFitColumns();
                worksheet.Columns[ilkkolon_deger].AutoFitColumns();
                worksheet.Columns[ikincikolon_yazi].Width = 400;
                worksheet.Columns[ikincikolon_deger].Width = 400;
                worksheet.Columns[ucuncukolon_yazi].AutoFitColumns();
                worksheet.Columns[ucuncukolon_deger].AutoFitColumns();
                worksheet.Columns[dorduncukolon_yazi].AutoFitColumns();
                worksheet.Columns[dorduncukolon_deger].AutoFitColumns();
                worksheet.Columns[besincikolon_yazi].AutoFitColumns();
                worksheet.Columns[besincikolon_deger].AutoFitColumns();
                dr.Basarili = true;



            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Writes one row of exchange information on row satirno; every other parameter is a
        /// zero-based column index for a label or a value cell.
        /// </summary>
        DefaultReturn DovizBilgileriniYazdir(string sheetname, int satirno, int usdyazi, int usdkur, int euryazi, int eurkur, int pariteyazi, int parite, int tarih, int saat)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                Worksheet worksheet = spreadsheetdata.Document.Worksheets[sheetname];
                worksheet.Rows[satirno][usdyazi].SetValue("USD:");
                worksheet.Rows[satirno][usdyazi].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                worksheet.Rows[satirno][usdkur].SetValue(mdl.DOLAR);
                worksheet.Rows[satirno][usdkur].NumberFormat = "#,#0.0000";
                worksheet.Rows[satirno][usdkur].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                worksheet.Rows[satirno][euryazi].SetValue("EUR:");
                worksheet.Rows[satirno][euryazi].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                worksheet.Rows[satirno][eurkur].SetValue(mdl.EURO);
                worksheet.Rows[satirno][eurkur].NumberFormat = "#,#0.0000";
                worksheet.Rows[satirno][eurkur].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                worksheet.Rows[satirno][pariteyazi].SetValue("PARİTE:");
                worksheet.Rows[satirno][pariteyazi].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                // Parity is mdl.EURO divided by mdl.DOLAR; for example 35.0 / 32.0 = 1.09375,
                // displayed with four decimals as 1.0938.
                worksheet.Rows[satirno][parite].SetValue((mdl.EURO / mdl.DOLAR));
                worksheet.Rows[satirno][parite].NumberFormat = "#,#0.0000";
                worksheet.Rows[satirno][parite].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                // The date and time cells each get DateTime.Now and differ only in their number
                // format.
                worksheet.Rows[satirno][tarih].SetValue(DateTime.Now);
                worksheet.Rows[satirno][tarih].NumberFormat = "dd.MM.yyyy";
                worksheet.Rows[satirno][saat].SetValue(DateTime.Now);
                worksheet.Rows[satirno][saat].NumberFormat = "hh:MM:ss";
                dr.Basarili = true;
            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Draws the received-cheques table and returns its bounds: baslangicsatiri is the title
        /// row, bitissatiri the totals row, and the columns run from baslangickolonu to the amount
        /// column.
        /// </summary>
        SAYFADETAY AlinanCeklerYazdir(string sheetname, int baslangickolonu, int baslangicsatiri)
        {
            SAYFADETAY sayfadetay = new SAYFADETAY();
            sayfadetay.sheetname = sheetname;
            sayfadetay.baslangicsatiri = baslangicsatiri;
            Worksheet worksheet;
            int satirno, ilkkolon, tarihkolon, carikolon, borclukolon, bankakolon, subekolon, hesapnokolon, ceknokolon, vadekolon, tutarkolon;
            string rangeisim;
            int yeni_baslangic_satirno;
            mdl_118_tcmbizlemeaylik.ALINANCEKLER _alinancekler;
            try
            {
                worksheet = spreadsheetdata.Document.Worksheets[sheetname];
                satirno = baslangicsatiri;
                ilkkolon = baslangickolonu;
                // Ten consecutive columns: No, alış tarihi, cari, borçlu, banka, şube, hesap no,
                // çek no, vade and tutar.
                tarihkolon = ilkkolon + 1;
                carikolon = tarihkolon + 1;
                borclukolon = carikolon + 1;
                bankakolon = borclukolon + 1;
                subekolon = bankakolon + 1;
                hesapnokolon = subekolon + 1;
                ceknokolon = hesapnokolon + 1;
                vadekolon = ceknokolon + 1;
                tutarkolon = vadekolon + 1;


                sayfadetay.baslangickolonu = ilkkolon;
                sayfadetay.bitiskolonu = tutarkolon;

                // The title spans all ten columns on one row and is merged; with columns 0–9 on
                // row 2, RangeIsim gives "A3:J3".
                rangeisim = this.RangeIsim(ilkkolon, satirno, tutarkolon, satirno);
                worksheet.Range[rangeisim].SetValue("ALINAN ÇEKLER");
                worksheet.Range[rangeisim].Fill.BackgroundColor = Color.Yellow;
                worksheet.Range[rangeisim].Merge();
                worksheet.Range[rangeisim].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                worksheet.Range[rangeisim].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                worksheet.Range[rangeisim].Borders.BottomBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
                satirno++;

                // Only the first cell of this row has text, but the whole width is shaded so it
                // reads as a two-line header together with "No" below it.
                worksheet.Rows[satirno][ilkkolon].SetValue("Evrak");
                rangeisim = this.RangeIsim(ilkkolon, satirno, tutarkolon, satirno);

                worksheet.Range[rangeisim].Fill.BackgroundColor = Color.Silver;
                worksheet.Range[rangeisim].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                worksheet.Range[rangeisim].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                satirno++;
                worksheet.Rows[satirno][ilkkolon].SetValue("No");
                worksheet.Rows[satirno][tarihkolon].SetValue("Alış Tarihi");
                worksheet.Rows[satirno][carikolon].SetValue("Cari Hesap Adı");
                worksheet.Rows[satirno][borclukolon].SetValue("Borçlu İsmi");
                worksheet.Rows[satirno][bankakolon].SetValue("Bankası");
                worksheet.Rows[satirno][subekolon].SetValue("Şubesi");
                worksheet.Rows[satirno][hesapnokolon].SetValue("Hesap No");
                worksheet.Rows[satirno][ceknokolon].SetValue("Çek No");
                worksheet.Rows[satirno][vadekolon].SetValue("Vade");
                worksheet.Rows[satirno][tutarkolon].SetValue("Tutar");

                rangeisim = this.RangeIsim(ilkkolon, satirno, tutarkolon, satirno);

                worksheet.Range[rangeisim].Fill.BackgroundColor = Color.Silver;
                worksheet.Range[rangeisim].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                worksheet.Range[rangeisim].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                worksheet.Range[rangeisim].Borders.BottomBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;



                // satirno now points at the first data row, directly under the headers.
                satirno++;

                yeni_baslangic_satirno = satirno;
                // Cheques are written in ascending alistarihi order, one row each, with satirno
                // moving down after every row.
                foreach (var item in dsalinancekler.OrderBy(x => x.alistarihi))
                {
                    _alinancekler = item;
                    worksheet.Rows[satirno][ilkkolon].SetValue(Tools.getstring(item.evrakno));
                    worksheet.Rows[satirno][tarihkolon].SetValue(Tools.getdate(item.alistarihi));
                    worksheet.Rows[satirno][tarihkolon].NumberFormat = "dd.MM.yyyy";
                    worksheet.Rows[satirno][carikolon].SetValue(Tools.getstring(item.cariunvan));
                    worksheet.Rows[satirno][borclukolon].SetValue(Tools.getstring(item.borclu));
                    worksheet.Rows[satirno][bankakolon].SetValue(Tools.getstring(item.banka));
                    worksheet.Rows[satirno][subekolon].SetValue(Tools.getstring(item.sube));
                    worksheet.Rows[satirno][hesapnokolon].SetValue(Tools.getstring(item.hesapno));
                    worksheet.Rows[satirno][ceknokolon].SetValue(Tools.getstring(item.cekno));
                    worksheet.Rows[satirno][vadekolon].SetValue(Tools.getdate(item.vade));
                    worksheet.Rows[satirno][vadekolon].NumberFormat = "dd.MM.yyyy";
                    worksheet.Rows[satirno][tutarkolon].SetValue(Tools.getdeci(item.tutar));
                    // dovizno chooses only the currency sign in the amount's number format; 0, 1
                    // and 2 give ₺, $ and €, any other value gives a plain number, and the stored
                    // value is unchanged.
                    switch (item.dovizno)
                    {

                        case 0:
                            worksheet.Rows[satirno][tutarkolon].NumberFormat = "#,##0.00 ₺";
                            break;
                        case 1:
                            worksheet.Rows[satirno][tutarkolon].NumberFormat = "#,##0.00 $";
                            break;
                        case 2:
                            worksheet.Rows[satirno][tutarkolon].NumberFormat = "#,##0.00 €";
                            break;
                        default:
                            worksheet.Rows[satirno][tutarkolon].NumberFormat = "#,##0.00";
                            break;
                    }

                    satirno++;
                }
                // After the loop satirno is the row just past the last cheque; with no cheques it
                // is the row right after the headers, and the total there is 0.
                rangeisim = this.RangeIsim(ilkkolon, satirno, tutarkolon, satirno);

                worksheet.Range[rangeisim].Borders.TopBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Double;
                worksheet.Rows[satirno][vadekolon].SetValue("Toplam");
                // The total adds tutar of every cheque whatever its dovizno, and is formatted
                // without a currency sign.
                worksheet.Rows[satirno][tutarkolon].SetValue(dsalinancekler.Sum(x => x.tutar));
                worksheet.Rows[satirno][tutarkolon].Fill.BackgroundColor = Color.Coral;
                worksheet.Rows[satirno][tutarkolon].NumberFormat = "#,##0.00";
                // Recording the totals row lets a caller place further content below this section.
                sayfadetay.bitissatiri = satirno;
                sayfadetay.Basarili = true;
            }
            catch (Exception ex)
            {

                sayfadetay.Basarili = false;
                sayfadetay.HataAciklama = ex.ToString();
            }
            return sayfadetay;
        }
        /// <summary>
        /// Converts zero-based column and row indices to an A1 range string: column letters come
        /// from the Heading of the first worksheet's columns and each row gets +1, so (0, 2, 9, 2)
        /// yields "A3:J3".
        /// </summary>
        string RangeIsim(int baslangickolonno, int baslangicsatirno, int bitiskolonno, int bitissatirno)
        {
            string rangeisim = "";
            // Column letters are read from sheet 0 whichever sheet the range is later used on.
            Worksheet worksheet = spreadsheetdata.Document.Worksheets[0];
            rangeisim = worksheet.Columns[baslangickolonno].Heading + (baslangicsatirno + 1).ToString() + ":" + worksheet.Columns[bitiskolonno].Heading + (bitissatirno + 1).ToString();

            return rangeisim;
        }
        #endregion
        #region Krediler

        /// <summary>
        /// Lays out the credits sheet from the given start row and column, returning success or the
        /// error text in a DefaultReturn.
        /// </summary>
        DefaultReturn Yazdir_Krediler(string sheetname, int baslangickolonu, int baslangicsatiri)
        {
            DefaultReturn dr = new DefaultReturn();
            List<SAYFADETAY> lstsayfadetay = new List<SAYFADETAY>();
            SAYFADETAY sayfadetay = new SAYFADETAY();

            try
            {
                Worksheet worksheet = spreadsheetdata.Document.Worksheets[sheetname];
                worksheet.ActiveView.ShowGridlines = false;
                int satirno = baslangicsatiri;
                int ilkkolon = baslangickolonu;
                int ilkkolon_yazi = ilkkolon;
                int ilkkolon_deger = ilkkolon_yazi + 1;
                int ikincikolon_yazi = ilkkolon_deger + 1;
                int ikincikolon_deger = ikincikolon_yazi + 1;
                int ucuncukolon_yazi = ikincikolon_deger + 1;
                int ucuncukolon_deger = ucuncukolon_yazi + 1;
                int dorduncukolon_yazi = ucuncukolon_deger + 1;
                int dorduncukolon_deger = dorduncukolon_yazi + 1;
                int besincikolon_yazi = dorduncukolon_deger + 1;

                // Here the date goes to offset +7 and the time to offset +8, one column to the
                // left of where the cheques sheet puts them.
                dr = this.DovizBilgileriniYazdir(sheetname, satirno, ilkkolon_yazi, ilkkolon_deger, ikincikolon_yazi, ikincikolon_deger, ucuncukolon_yazi, ucuncukolon_deger, dorduncukolon_deger, besincikolon_yazi);
                if (dr.Basarili == false)
                {
                    return dr;
                }
                // A single increment starts the credits section on the row right after the rates,
                // and the freeze is taken one row below that.
                satirno++;
                worksheet.FreezeRows(satirno + 1);
                // The arguments after the start row are passed to KredilerYazdir exactly as
                // written here.
                sayfadetay = this.KredilerYazdir(sheetname, ilkkolon_yazi, satirno, 2, true, 0);
                if (sayfadetay.Basarili == false)
                {
                    dr.Basarili = false;
                    dr.Sonuc = sayfadetay.HataAciklama;
                    return dr;
                }
                lstsayfadetay.Add(sayfadetay);
                // satirno is moved two rows past the section's last row.
                satirno = sayfadetay.bitissatiri;
                satirno++;
                satirno++;
                // AutoFit covers the span from the smallest start column to the largest end column
                // among the recorded sections; the list holds a single section here.
                worksheet.Columns.AutoFit(lstsayfadetay.Min(x => x.baslangickolonu), lstsayfadetay.Max(x => x.bitiskolonu));
                dr.Basarili = true;



            }
            catch (Exception ex)
            {

                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        #endregion
    }
}
