/*
 * Builds and saves an Excel-style report workbook for a monthly data form. BorclarAcilimiYazdir
 * writes a block of debt totals, one row per due date, into a named sheet of the spreadsheetdata
 * control. It returns a SAYFADETAY that records the block's rows, columns and success or error
 * text instead of throwing. SatirDetayiEkle appends a row record to dssatirdetay. Changing dttarih
 * rewrites a caption on the "Veri Formu" sheet of the separate spreadsheet control, and btnkaydet
 * saves that workbook as xlsx under a date-based name, adding a version suffix when the name is
 * taken.
 */
using DevExpress.Data;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSpreadsheet;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using ZallaNix.MuhasebeYonetimi.Raporlar;
using static ZallaNix.MuhasebeYonetimi.Raporlar.mdl_118_tcmbizlemeaylik;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZPLDotNet;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public partial class frm_118_tcmbizlemeaylik : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region FORM FUNCTIONS

		/// <summary>
		/// Layout from baslangicsatiri down: a merged title row, a header row, one row per distinct
		/// odemevadesi in ascending order, then a totals row. For example, with start column 2 and
		/// row 5 and three due dates, the block spans columns 2 to 7, the dates fill rows 7 to 9
		/// and the totals go on row 10, which becomes bitissatiri.
		/// </summary>
		SAYFADETAY BorclarAcilimiYazdir(string sheetname, int baslangickolonu, int baslangicsatiri)
        {
			SAYFADETAY donendeger = new SAYFADETAY();
			donendeger.sheetname = sheetname;
			donendeger.baslangicsatiri = baslangicsatiri;
            try
            {
				// A missing sheet name makes this indexer throw. The catch then sets Basarili
				// false and stores the exception text, and bitissatiri is never set.
				Worksheet excelsayfa = spreadsheetdata.Document.Worksheets[sheetname];
				excelsayfa.ActiveView.ShowGridlines = false;
				int satirno = baslangicsatiri;
				// Each currency gets two adjacent columns: tip 0 goes in the first ("Cari") and
				// tip 1 in the second ("Tahmini"). The labels and number formats below map dovizno
				// 1 to $, 2 to € and 0 to ₺.
				int kolon1 = baslangickolonu; //CARİ $
				int kolon2 = kolon1 + 1; //TAHMİNİ $
				int kolon3 = kolon2 + 1; //CARİ €
				int kolon4 = kolon3 + 1; //TAHMİNİ €
				int kolon5 = kolon4 + 1; //CARİ ₺
				int kolon6 = kolon5 + 1; //TAHMİNİ ₺

				donendeger.baslangickolonu = baslangickolonu;
				donendeger.bitiskolonu = kolon6;

				string cellisim = RangeIsim(kolon1, satirno, kolon6, satirno);
				// The value, fill, merge, alignment and border are all applied to the same
				// six-cell range, so the title spans the whole block width.
				excelsayfa.Range[RangeIsim(kolon1, satirno, kolon6, satirno)].SetValue("YURT İÇİ ÖDEMELER (AÇILIMI)");
				excelsayfa.Range[RangeIsim(kolon1, satirno, kolon6, satirno)].Fill.BackgroundColor = Color.Yellow;
				excelsayfa.Range[RangeIsim(kolon1, satirno, kolon6, satirno)].Merge();
				excelsayfa.Range[RangeIsim(kolon1, satirno, kolon6, satirno)].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
				excelsayfa.Range[RangeIsim(kolon1, satirno, kolon6, satirno)].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
				excelsayfa.Range[RangeIsim(kolon1, satirno, kolon6, satirno)].Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;

				satirno = satirno + 1;
				excelsayfa.Rows[satirno][kolon1].SetValue("Cari $");
				excelsayfa.Rows[satirno][kolon2].SetValue("Tahmini $");
				excelsayfa.Rows[satirno][kolon3].SetValue("Cari €");
				excelsayfa.Rows[satirno][kolon4].SetValue("Tahmini €");
				excelsayfa.Rows[satirno][kolon5].SetValue("Cari ₺");
				excelsayfa.Rows[satirno][kolon6].SetValue("Tahmini ₺");
				excelsayfa.Range[RangeIsim(kolon1, satirno, kolon6, satirno)].Fill.BackgroundColor = Color.Silver;
				excelsayfa.Range[RangeIsim(kolon1, satirno, kolon6, satirno)].Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
				excelsayfa.Range[RangeIsim(kolon1, satirno, kolon6, satirno)].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
				excelsayfa.Range[RangeIsim(kolon1, satirno, kolon6, satirno)].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
				satirno = satirno + 1;

				int bitissatiri = satirno + 1;

				// The anonymous key has only the date, so each group is one due date and writes
				// one row. A currency/tip pair with no rows in a group writes 0, because Sum over
				// nothing is 0. Records whose dovizno is not 0, 1 or 2, or whose tip is not 0 or
				// 1, land in no column.
				foreach (var plnx in dsborclar.OrderBy(x => x.odemevadesi).GroupBy(x => new
				{
					tarih = x.odemevadesi
				}))
				{
					excelsayfa.Rows[satirno][kolon1].SetValue(plnx.Where(x => x.dovizno == 1 && x.tip == 0).Sum(x => x.kalantutar));
					excelsayfa.Rows[satirno][kolon2].SetValue(plnx.Where(x => x.dovizno == 1 && x.tip == 1).Sum(x => x.kalantutar));
					cellisim = RangeIsim(kolon1, satirno, kolon2, satirno);
					excelsayfa.Range[cellisim].NumberFormat = "#,##0.00 $";

					excelsayfa.Rows[satirno][kolon3].SetValue(plnx.Where(x => x.dovizno == 2 && x.tip == 0).Sum(x => x.kalantutar));
					excelsayfa.Rows[satirno][kolon4].SetValue(plnx.Where(x => x.dovizno == 2 && x.tip == 1).Sum(x => x.kalantutar));
					cellisim = RangeIsim(kolon3, satirno, kolon4, satirno);
					excelsayfa.Range[cellisim].NumberFormat = "#,##0.00 €";

					excelsayfa.Rows[satirno][kolon5].SetValue(plnx.Where(x => x.dovizno == 0 && x.tip == 0).Sum(x => x.kalantutar));
					excelsayfa.Rows[satirno][kolon6].SetValue(plnx.Where(x => x.dovizno == 0 && x.tip == 1).Sum(x => x.kalantutar));
					cellisim = RangeIsim(kolon5, satirno, kolon6, satirno);
					excelsayfa.Range[cellisim].NumberFormat = "#,##0.00 ₺";

					satirno = satirno + 1;
				}

				// After the loop satirno is the first free row. With an empty dsborclar, the
				// totals row sits directly under the header row and every total is 0.
				cellisim = RangeIsim(kolon1, satirno, kolon6, satirno);
				excelsayfa.Range[cellisim].Borders.TopBorder.LineStyle = BorderLineStyle.Double;
				excelsayfa.Range[cellisim].Fill.BackgroundColor = Color.Coral;

				// Totals are recomputed from the whole dsborclar rather than summed from the cells
				// above. They agree with the per-date rows only while both use the same
				// dovizno/tip filters.
				excelsayfa.Rows[satirno][kolon1].SetValue(dsborclar.Where(x => x.dovizno == 1 && x.tip == 0).Sum(x => x.kalantutar));
				excelsayfa.Rows[satirno][kolon2].SetValue(dsborclar.Where(x => x.dovizno == 1 && x.tip == 1).Sum(x => x.kalantutar));
				excelsayfa.Rows[satirno][kolon3].SetValue(dsborclar.Where(x => x.dovizno == 2 && x.tip == 0).Sum(x => x.kalantutar));
				excelsayfa.Rows[satirno][kolon4].SetValue(dsborclar.Where(x => x.dovizno == 2 && x.tip == 1).Sum(x => x.kalantutar));
				excelsayfa.Rows[satirno][kolon5].SetValue(dsborclar.Where(x => x.dovizno == 0 && x.tip == 0).Sum(x => x.kalantutar));
				excelsayfa.Rows[satirno][kolon6].SetValue(dsborclar.Where(x => x.dovizno == 0 && x.tip == 1).Sum(x => x.kalantutar));

				cellisim = RangeIsim(kolon1, satirno, kolon2, satirno);
				excelsayfa.Range[cellisim].NumberFormat = "#,##0.00 $";

				cellisim = RangeIsim(kolon3, satirno, kolon4, satirno);
				excelsayfa.Range[cellisim].NumberFormat = "#,##0.00 €";

				cellisim = RangeIsim(kolon5, satirno, kolon6, satirno);
				excelsayfa.Range[cellisim].NumberFormat = "#,##0.00 ₺";

				// bitissatiri is inclusive and points at the totals row.
				donendeger.bitissatiri = satirno;
				donendeger.Basarili = true;

			}
            catch (Exception ex)
            {
				donendeger.Basarili = false;
				donendeger.HataAciklama = ex.ToString();
			}
			return donendeger;
		}

		/// <summary>
		/// Appends without checking for an existing entry, so the same sheet and row can be
		/// recorded more than once.
		/// </summary>
		void SatirDetayiEkle(string sheetname, int satirno, bool visible, string donem)
        {
			SHEETSATIRDETAY sshdetay = new SHEETSATIRDETAY();
			sshdetay.satirno = satirno;
			sshdetay.sheetname = sheetname;
			sshdetay.visible = visible;
			sshdetay.donem = donem;
			dssatirdetay.Add(sshdetay);
		}

		private void dttarih_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
				// Rows[17][3] is zero-based, which is row 18, column D. Any exception, such as a
				// missing sheet, is swallowed and leaves the caption unchanged.
				Worksheet excelsayfa = spreadsheet.Document.Worksheets["Veri Formu"];
				string hazirlanma = dttarih.DateTime.ToString("dd.MM.yyyy") + " tarihi itibarıyla hazırlanan form";
				excelsayfa.Rows[17][3].SetValue(hazirlanma);
			}
            catch (Exception)
            {
            }
        }

		#endregion

		private void btnkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
				// The name is the folder, a separator, the year, fixed text and the date as
				// yyyy.MM.dd.
				string _filename = txtkayityolu.Text + "\\" + dttarih.DateTime.Year.ToString() + " DORSAVO Aylık Veri Formu " + dttarih.DateTime.ToString("yyyy.MM.dd");
				_filename = _filename + ".xlsx";
				// When the base name exists, every file in the folder whose path starts with the
				// extensionless base name is counted, including the base file itself. The first
				// clash therefore gives " v1". On the next save the base and v1 both match, giving
				// " v2".
				if (File.Exists(_filename))
				{
					List<string> fileArray = Directory.GetFiles(txtkayityolu.Text).ToList();
					_filename = txtkayityolu.Text + "\\" + dttarih.DateTime.Year.ToString() + " DORSAVO Aylık Veri Formu " + dttarih.DateTime.ToString("yyyy.MM.dd");
					List<string> newList = fileArray.FindAll(delegate (String x)
					{
						return x.StartsWith(_filename);
					});
					_filename = txtkayityolu.Text + "\\" + dttarih.DateTime.Year.ToString() + " DORSAVO Aylık Veri Formu " + dttarih.DateTime.ToString("yyyy.MM.dd") + " v" + newList.Count + ".xlsx";

				}

				// Author and last-modified-by come from the current session user, and the modified
				// time is set just before saving.
				spreadsheet.Document.DocumentProperties.Author = Oturum.o.session.useradi;
				spreadsheet.Document.DocumentProperties.LastModifiedBy = Oturum.o.session.useradi;
				spreadsheet.Document.DocumentProperties.Modified = DateTime.Now;

				IWorkbook workbook = spreadsheet.Document;
				workbook.SaveDocument(_filename, DevExpress.Spreadsheet.DocumentFormat.Xlsx);


				// On Yes the saved path is started through the shell, so the program associated
				// with xlsx opens it.
				DialogResult result = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
				{
					System.Diagnostics.Process.Start(_filename);
				}
			}
            catch (Exception ex)
            {
                // The shared Loading form is closed before the error text is shown.
                SharedForms.Loading.Close();
				tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// Designer-managed components are released only on an explicit dispose; the base class
		/// handles the rest in both cases.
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
