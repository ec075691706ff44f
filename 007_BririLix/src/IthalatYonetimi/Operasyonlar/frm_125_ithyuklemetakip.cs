/*
 * Loads import shipment documents dated from today through the model's GetAll, binds them to two
 * grids and draws them as a formatted report in the spreadsheet control. A listing click fetches
 * JSON, replaces the shared dsEvrak list, rebinds both grids, creates a fresh spreadsheet document
 * and then lets Yazdir lay out the title rows, group headers, column headers and one block of rows
 * per document through the cell, merge and range-name helpers. Each helper looks up worksheet 0
 * again, so all of them write to the document most recently created by SpreedSheetSettings, which
 * must run before Yazdir. Two more ribbon buttons read the selected row's first-column text and
 * export the sheet to an xlsx file.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet.Services;
using Newtonsoft.Json;
using ZallaNix.IthalatYonetimi.Operasyonlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.IthalatYonetimi.Operasyonlar.mdl_125_ithyuklemetakip;

namespace BririLix.IthalatYonetimi.Operasyonlar {
	public partial class frm_125_ithyuklemetakip : DevExpress.XtraBars.Ribbon.RibbonForm {
		/// <summary>
		/// Builds the model from the current session and binds one empty list to both grids, so the
		/// form opens with no rows. PopulateColumns creates the hidden gridControl's columns from
		/// the YuklemeEvrak properties; gcYuklemeTakip keeps the banded columns defined in the
		/// designer.
		/// </summary>
		public frm_125_ithyuklemetakip() {
			InitializeComponent();
			mdl = new mdl_125_ithyuklemetakip(Utilities.Oturum.o, Utilities.Oturum.o.session);
			dsEvrak = new List<YuklemeEvrak>();
			gridControl.DataSource = dsEvrak;
			gridView.PopulateColumns();
			gcYuklemeTakip.DataSource = dsEvrak;
		}

		/// <summary>
		/// Created once in the constructor and reused for every listing.
		/// </summary>
		mdl_125_ithyuklemetakip mdl;
		/// <summary>
		/// Shared by RefreshGrid and Yazdir. A listing replaces it with a new list instead of
		/// filling the old one, so the grids show stale data until RefreshGrid binds them again.
		/// </summary>
		List<YuklemeEvrak> dsEvrak;
		Sistem.Tools tl = new Sistem.Tools();

		/// <summary>
		/// Setting DataSource to null before assigning dsEvrak makes each grid drop its old binding
		/// and rebind, even when the same list instance is assigned twice. BestFitColumns is
		/// applied only to the hidden gridView; the banded view keeps its designer widths.
		/// </summary>
		private void RefreshGrid() {
			gridControl.DataSource = null;
			gridControl.DataSource = dsEvrak;
			gridView.RefreshData();
			gridView.BestFitColumns();

			gcYuklemeTakip.DataSource = null;
			gcYuklemeTakip.DataSource = dsEvrak;
			gwYuklemeTakip.RefreshData();			
		}
		
		/// <summary>
		/// The only filter value set is IlkTarih, today's date at midnight from DateTime.Now.Date.
		/// res.Sonuc carries the JSON payload on success and the message text on failure.
		/// </summary>
		private void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				SharedForms.Loading.Show(Utilities.Oturum.o, this);
				Filter arg = new Filter();
				arg.IlkTarih = DateTime.Now.Date;

				DefaultReturn res = mdl.GetAll(arg);
				if (!res.Basarili) {
					SharedForms.Loading.Close();
					// The form is disabled while the message box is open and enabled again after
					// it closes, in both the failure branch and the catch block.
					this.Enabled = false;
					tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.Enabled = true;
					return;
				}

				// The empty list created first is discarded at once. If the payload is the JSON
				// literal null, dsEvrak becomes null, Yazdir throws on GroupBy, and the catch
				// block shows the exception text.
				dsEvrak = new List<YuklemeEvrak>();
				dsEvrak = JsonConvert.DeserializeObject<List<YuklemeEvrak>>(res.Sonuc);

				RefreshGrid();
				// The control is hidden while the document is recreated and filled, then shown
				// again once Yazdir finishes.
				spreadsheetYuklemeTakip.Visible = false;
				// Must run before Yazdir: it replaces the whole document. Without it, rows and
				// merged ranges from the previous listing would stay on the sheet beneath the new
				// ones.
				SpreedSheetSettings();
				Yazdir();
				spreadsheetYuklemeTakip.Visible = true;
				SharedForms.Loading.Close();
			}
			catch (Exception ex) {
				SharedForms.Loading.Close();
				this.Enabled = false;
				tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Enabled = true;
			}
		}

		/// <summary>
		/// Sets the font on the built-in Normal style, so every cell written later inherits Calibri
		/// 9 unless its own format overrides it.
		/// </summary>
		private void SpreedSheetSettings() {
			spreadsheetYuklemeTakip.CreateNewDocument();
			spreadsheetYuklemeTakip.Document.Styles[BuiltInStyleId.Normal].Font.Name = "Calibri";
			spreadsheetYuklemeTakip.Document.Styles[BuiltInStyleId.Normal].Font.Size = 9;
		}

		private void Yazdir() {
			// Gridlines are hidden, so only the borders set by the helpers below are drawn.
			Worksheet sheet = spreadsheetYuklemeTakip.Document.Worksheets[0];
			sheet.ActiveView.ShowGridlines = false;

			// Column positions are a chain of +1 offsets from 0, so adding a column in the middle
			// needs only one new line and every later index moves along. Traced through: id 0 is
			// column A, evrakno 3 is D, yuklemelimani 11 is L, konteyner20dcmiktar 26 is AA,
			// lclkonsimentono 41 is AP, and bakiye 56 is BE, for 57 columns in all.
			int id = 0;
			int seri = id + 1;
			int sira = seri + 1;
			int evrakno = sira + 1;
			int saticicarikod = evrakno + 1;
			int saticicariunvan = saticicarikod + 1;
			int acentacarikod = saticicariunvan + 1;
			int acentacariunvan = acentacarikod + 1;
			int evraktarihi = acentacariunvan + 1;
			int gemi = evraktarihi + 1;
			int hat = gemi + 1;
			int yuklemelimani = hat + 1;
			int varislimani = yuklemelimani + 1;
			int etd = varislimani + 1;
			int eta = etd + 1;
			int kesinvaristarihi = eta + 1;
			int brutagirlik = kesinvaristarihi + 1;
			int netagirlik = brutagirlik + 1;
			int cbm = netagirlik + 1;
			int kapsayisi = cbm + 1;
			int ozetbeyanno = kapsayisi + 1;
			int ozetbeyantarihi = ozetbeyanno + 1;
			int toplamnavlun = ozetbeyantarihi + 1;
			int spotnavlun = toplamnavlun + 1;
			int haftasayisi = spotnavlun + 1;
			int teu = haftasayisi + 1;
			int konteyner20dcmiktar = teu + 1;
			int konteyner20dctoplamfiyat = konteyner20dcmiktar + 1;
			int konteyner20dckonteynerno = konteyner20dctoplamfiyat + 1;
			int konteyner20dckonsimentono = konteyner20dckonteynerno + 1;
			int konteyner40dcmiktar = konteyner20dckonsimentono + 1;
			int konteyner40dctoplamfiyat = konteyner40dcmiktar + 1;
			int konteyner40dckonteynerno = konteyner40dctoplamfiyat + 1;
			int konteyner40dckonsimentono = konteyner40dckonteynerno + 1;
			int hc40miktar = konteyner40dckonsimentono + 1;
			int hc40toplamfiyat = hc40miktar + 1;
			int hc40konteynerno = hc40toplamfiyat + 1;
			int hc40konsimentono = hc40konteynerno + 1;
			int lclmiktar = hc40konsimentono + 1;
			int lcltoplamfiyat = lclmiktar + 1;
			int lclkonteynerno = lcltoplamfiyat + 1;
			int lclkonsimentono = lclkonteynerno + 1;
			int projekodu = lclkonsimentono + 1;
			int projeadi = projekodu + 1;
			int stokkodu = projeadi + 1;
			int stokismi = stokkodu + 1;
			int yuklememiktari = stokismi + 1;
			int birimfiyat = yuklememiktari + 1;
			int doviz = birimfiyat + 1;
			int faturano = doviz + 1;
			int enboyyukseklik = faturano + 1;
			int toplamurunbedeli = enboyyukseklik + 1;
			int onodeme = toplamurunbedeli + 1;
			int aranodeme = onodeme + 1;
			int sonodeme = aranodeme + 1;
			int toplamodeme = sonodeme + 1;
			int bakiye = toplamodeme + 1;

			// Sheet layout: row 0 has the two title bands, row 1 the group bands, row 2 the column
			// captions, and data starts at row 3 (sheet row 4).
			int rowIndex = 0;
			// Merges A1:L1 for the report title and AA1:AP1 over all four container groups.
			UstBaslik(id, rowIndex, yuklemelimani, rowIndex, "İTHALAT YÜKLEME TAKİP", Color.Gray);
			UstBaslik(konteyner20dcmiktar, rowIndex, lclkonsimentono, rowIndex, "KONTEYNER BİLGİLERİ", Color.Gray);
			rowIndex++;
			UstBaslik(id, rowIndex, evrakno, rowIndex, "EVRAK BİLGİLERİ", Color.Gray);
			UstBaslik(saticicarikod, rowIndex, saticicariunvan, rowIndex, "SATICI BİLGİLERİ", Color.Gray);
			UstBaslik(acentacarikod, rowIndex, acentacariunvan, rowIndex, "ACENTA BİLGİLERİ", Color.Gray);
			UstBaslik(konteyner20dcmiktar, rowIndex, konteyner20dckonsimentono, rowIndex, "20DC", Color.Orange);
			UstBaslik(konteyner40dcmiktar, rowIndex, konteyner40dckonsimentono, rowIndex, "40DC", Color.Yellow);
			UstBaslik(hc40miktar, rowIndex, hc40konsimentono, rowIndex, "HC40", Color.Orange);
			UstBaslik(lclmiktar, rowIndex, lclkonsimentono, rowIndex, "LCL", Color.Yellow);

			rowIndex++;

			// Column indices are passed second here; KolonBaslik takes the row first, unlike the
			// cell and merge helpers.
			KolonBaslik(rowIndex, id, "ID");
			KolonBaslik(rowIndex, seri, "SERİ");
			KolonBaslik(rowIndex, sira, "SIRA");
			KolonBaslik(rowIndex, evrakno, "EVRAK NO");
			KolonBaslik(rowIndex, saticicarikod, "CARİ KOD");
			KolonBaslik(rowIndex, saticicariunvan, "CARİ UNVAN");
			KolonBaslik(rowIndex, acentacarikod, "CARİ KOD");
			KolonBaslik(rowIndex, acentacariunvan, "CARİ UNVAN");
			KolonBaslik(rowIndex, evraktarihi, "YÜKLEME TARİHİ");
			KolonBaslik(rowIndex, gemi, "GEMİ");
			KolonBaslik(rowIndex, hat, "HAT");
			KolonBaslik(rowIndex, yuklemelimani, "YÜKLEME LİMANI");
			KolonBaslik(rowIndex, varislimani, "VARIŞ LİMANI");
			KolonBaslik(rowIndex, etd, "ETD");
			KolonBaslik(rowIndex, eta, "ETA");
			KolonBaslik(rowIndex, kesinvaristarihi, "KESİN VARIŞ TARİHİ");
			KolonBaslik(rowIndex, brutagirlik, "BRÜT AĞIRLIK");
			KolonBaslik(rowIndex, netagirlik, "NET AĞIRLIK");
			KolonBaslik(rowIndex, cbm, "CBM");
			KolonBaslik(rowIndex, kapsayisi, "KAP SAYISI");
			KolonBaslik(rowIndex, ozetbeyanno, "ÖZET BEYAN NO");
			KolonBaslik(rowIndex, ozetbeyantarihi, "ÖZET BEYAN TARİHİ");
			KolonBaslik(rowIndex, toplamnavlun, "TOPLAM NAVLUN");
			KolonBaslik(rowIndex, spotnavlun, "SPOT NAVLUN");
			KolonBaslik(rowIndex, haftasayisi, "HAFTA SAYISI");
			KolonBaslik(rowIndex, teu, "TEU");
			KolonBaslik(rowIndex, konteyner20dcmiktar, "MİKTAR");
			KolonBaslik(rowIndex, konteyner20dctoplamfiyat, "TOPLAM FİYAT");
			KolonBaslik(rowIndex, konteyner20dckonteynerno, "KONTEYNER NO");
			KolonBaslik(rowIndex, konteyner20dckonsimentono, "KONŞİMENTO NO");
			KolonBaslik(rowIndex, konteyner40dcmiktar, "MİKTAR");
			KolonBaslik(rowIndex, konteyner40dctoplamfiyat, "TOPLAM FİYAT");
			KolonBaslik(rowIndex, konteyner40dckonteynerno, "KONTEYNER NO");
			KolonBaslik(rowIndex, konteyner40dckonsimentono, "KONŞİMENTO NO");
			KolonBaslik(rowIndex, hc40miktar, "MİKTAR");
			KolonBaslik(rowIndex, hc40toplamfiyat, "TOPLAM FİYAT");
			KolonBaslik(rowIndex, hc40konteynerno, "KONTEYNER NO");
			KolonBaslik(rowIndex, hc40konsimentono, "KONŞİMENTO NO");
			KolonBaslik(rowIndex, lclmiktar, "MİKTAR");
			KolonBaslik(rowIndex, lcltoplamfiyat, "TOPLAM FİYAT");
			KolonBaslik(rowIndex, lclkonteynerno, "KONTEYNER NO");
			KolonBaslik(rowIndex, lclkonsimentono, "KONŞİMENTO NO");
			KolonBaslik(rowIndex, projekodu, "PROJE KODU");
			KolonBaslik(rowIndex, projeadi, "PROJE ADI");
			KolonBaslik(rowIndex, stokkodu, "STOK KODU");
			KolonBaslik(rowIndex, stokismi, "STOK İSMİ");
			KolonBaslik(rowIndex, yuklememiktari, "YÜKLEME MİKTARI");
			KolonBaslik(rowIndex, birimfiyat, "BİRİM FİYAT");
			KolonBaslik(rowIndex, doviz, "DÖVİZ");
			KolonBaslik(rowIndex, faturano, "FATURA NO");
			KolonBaslik(rowIndex, enboyyukseklik, "EBAT(EN*BOY*ÜKSEKLİK)");
			KolonBaslik(rowIndex, toplamurunbedeli, "TOP. ÜRÜN BEDELİ");
			KolonBaslik(rowIndex, onodeme, "ÖN ÖDEME");
			KolonBaslik(rowIndex, aranodeme, "ARA ÖDEME");
			KolonBaslik(rowIndex, sonodeme, "SON ÖDEME");
			KolonBaslik(rowIndex, toplamodeme, "TOPLAM ÖDEME");
			KolonBaslik(rowIndex, bakiye, "BAKİYE");

			rowIndex++;

			// Declared outside the loop and reset before each container size, so a value from one
			// size or document never carries over.
			string konteynerno = string.Empty;

			// Documents are grouped by EvrakNo and written in ascending number order. Find returns
			// the first document with that number, so when several share an EvrakNo only the first
			// one's header, containers and details are written, as a single block.
			foreach (var evrak in dsEvrak.GroupBy(x => x.EvrakNo).OrderBy(x => x.Key)) {
				YuklemeEvrak yklmevrak = dsEvrak.Find(x => x.EvrakNo == evrak.Key);
				// The number of detail lines sets the block height. starrowindex holds the block's
				// last row: with rowIndex 3 and 3 details it is 5, so header cells merge over
				// D4:D6; with no details it equals rowIndex and each merge covers one cell.
				int fark = yklmevrak.Details.Count;
				int starrowindex = 0;
				if(fark == 0) {
					starrowindex = rowIndex;
				}
				else {
					starrowindex = rowIndex + fark - 1;
				}
				
				// Document-level values are written once and merged vertically over every detail
				// row of the block, centered vertically so they sit beside the middle detail line.
				HucreBirlestirme(evrakno, rowIndex, evrakno, starrowindex, yklmevrak.EvrakNo, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Center, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(saticicarikod, rowIndex, saticicarikod, starrowindex, yklmevrak.SaticiCariKod, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Left, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(saticicariunvan, rowIndex, saticicariunvan, starrowindex, yklmevrak.SaticiCariUnvan, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Left, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(acentacarikod, rowIndex, acentacarikod, starrowindex, yklmevrak.AcentaCariKod, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Left, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(acentacariunvan, rowIndex, acentacariunvan, starrowindex, yklmevrak.AcentaCariUnvan, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Left, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(evraktarihi, rowIndex, evraktarihi, starrowindex, yklmevrak.EvrakTarihi, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Left, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(gemi, rowIndex, gemi, starrowindex, yklmevrak.GemiAdi, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Left, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(hat, rowIndex, hat, starrowindex, yklmevrak.Hat, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Left, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(yuklemelimani, rowIndex, yuklemelimani, starrowindex, yklmevrak.YuklemeLimani, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Left, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(varislimani, rowIndex, varislimani, starrowindex, yklmevrak.VarisLimani, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Left, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(etd, rowIndex, etd, starrowindex, yklmevrak.ETD, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(eta, rowIndex, eta, starrowindex, yklmevrak.ETA, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(kesinvaristarihi, rowIndex, kesinvaristarihi, starrowindex, yklmevrak.KesinVarisTarihi, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
			   HucreBirlestirme(brutagirlik, rowIndex, brutagirlik, starrowindex, yklmevrak.BrutAgirlik, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(netagirlik, rowIndex, netagirlik, starrowindex, yklmevrak.NetAgirlik, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
			    HucreBirlestirme(cbm, rowIndex, cbm, starrowindex, yklmevrak.CBM, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(kapsayisi, rowIndex, kapsayisi, starrowindex, yklmevrak.KapSayisi, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(ozetbeyanno, rowIndex, ozetbeyanno, starrowindex, yklmevrak.OzetBeyanNo, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(ozetbeyantarihi, rowIndex, ozetbeyantarihi, starrowindex, yklmevrak.OzetBeyanTarihi, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);


				// For each container size the block shows the count, the sum of BirimFiyat, and
				// the distinct container and bill-of-lading numbers. GroupBy yields each key once
				// in first-seen order, so numbers A1, A1, B2 become "A1;B2;" and then "A1;B2" once
				// the trailing separator is removed, with a count of 3.
				var konteyner20dcs = yklmevrak.Containers.FindAll(x => x.Ebat == ReelClassLibrary.ORTAK.ENUM.KonteynerEbatlari.DC20);
				konteynerno = string.Empty;
				string konsimentono = string.Empty;
				foreach (var grouped in konteyner20dcs.GroupBy(x=>x.KonteynerNo)) {
					konteynerno += grouped.Key + ";";
				}

				foreach (var grouped in konteyner20dcs.GroupBy(x => x.KonsimentoNo)) {
					konsimentono += grouped.Key + ";";
				}

				// The length check keeps Remove from getting index -1 when this size has no
				// containers; the cell then gets an empty string and a count of 0.
				if (konteynerno.Length > 0) { 
					konteynerno = konteynerno.Remove(konteynerno.Length - 1);
				}
				if (konsimentono.Length > 0) {
					konsimentono = konsimentono.Remove(konsimentono.Length - 1);
				}
				HucreBirlestirme(konteyner20dcmiktar, rowIndex, konteyner20dcmiktar, starrowindex, konteyner20dcs.Count, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(konteyner20dctoplamfiyat, rowIndex, konteyner20dctoplamfiyat, starrowindex, konteyner20dcs.Sum(x=>x.BirimFiyat), Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(konteyner20dckonteynerno, rowIndex, konteyner20dckonteynerno, starrowindex, konteynerno, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(konteyner20dckonsimentono, rowIndex, konteyner20dckonsimentono, starrowindex, konsimentono, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);

				// Same steps as the 20DC group, filtered on DC40 and written to the 40DC columns.
				var konteyner40dcs = yklmevrak.Containers.FindAll(x => x.Ebat == ReelClassLibrary.ORTAK.ENUM.KonteynerEbatlari.DC40);
				konteynerno = string.Empty;
				konsimentono = string.Empty;
				foreach (var grouped in konteyner40dcs.GroupBy(x => x.KonteynerNo)) {
					konteynerno += grouped.Key + ";";
				}

				foreach (var grouped in konteyner40dcs.GroupBy(x => x.KonsimentoNo)) {
					konsimentono += grouped.Key + ";";
				}

				if (konteynerno.Length > 0) {
					konteynerno = konteynerno.Remove(konteynerno.Length - 1);
				}
				if (konsimentono.Length > 0) {
					konsimentono = konsimentono.Remove(konsimentono.Length - 1);
				}

				HucreBirlestirme(konteyner40dcmiktar, rowIndex, konteyner40dcmiktar, starrowindex, konteyner40dcs.Count, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(konteyner40dctoplamfiyat, rowIndex, konteyner40dctoplamfiyat, starrowindex, konteyner40dcs.Sum(x => x.BirimFiyat), Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(konteyner40dckonteynerno, rowIndex, konteyner40dckonteynerno, starrowindex, konteynerno, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(konteyner40dckonsimentono, rowIndex, konteyner40dckonsimentono, starrowindex, konsimentono, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);

				// Same steps, filtered on HC40 and written to the HC40 columns.
				var konteyneroverheights = yklmevrak.Containers.FindAll(x => x.Ebat == ReelClassLibrary.ORTAK.ENUM.KonteynerEbatlari.HC40);
				konteynerno = string.Empty;
				konsimentono = string.Empty;
				foreach (var grouped in konteyneroverheights.GroupBy(x => x.KonteynerNo)) {
					konteynerno += grouped.Key + ";";
				}

				foreach (var grouped in konteyneroverheights.GroupBy(x => x.KonsimentoNo)) {
					konsimentono += grouped.Key + ";";
				}

				if (konteynerno.Length > 0) {
					konteynerno = konteynerno.Remove(konteynerno.Length - 1);
				}
				if (konsimentono.Length > 0) {
					konsimentono = konsimentono.Remove(konsimentono.Length - 1);
				}
				HucreBirlestirme(hc40miktar, rowIndex, hc40miktar, starrowindex, konteyneroverheights.Count, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(hc40toplamfiyat, rowIndex, hc40toplamfiyat, starrowindex, konteyneroverheights.Sum(x => x.BirimFiyat), Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(hc40konteynerno, rowIndex, hc40konteynerno, starrowindex, konteynerno, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(hc40konsimentono, rowIndex, hc40konsimentono, starrowindex, konsimentono, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);

				// Same steps, filtered on LCL and written to the LCL columns.
				var conlcls = yklmevrak.Containers.FindAll(x => x.Ebat == ReelClassLibrary.ORTAK.ENUM.KonteynerEbatlari.LCL);
				konteynerno = string.Empty;
				konsimentono = string.Empty;
				foreach (var grouped in conlcls.GroupBy(x => x.KonteynerNo)) {
					konteynerno += grouped.Key + ";";
				}

				foreach (var grouped in conlcls.GroupBy(x => x.KonsimentoNo)) {
					konsimentono += grouped.Key + ";";
				}
				if (konteynerno.Length > 0) {
					konteynerno = konteynerno.Remove(konteynerno.Length - 1);
				}
				if (konsimentono.Length > 0) {
					konsimentono = konsimentono.Remove(konsimentono.Length - 1);
				}
				HucreBirlestirme(lclmiktar, rowIndex, lclmiktar, starrowindex, conlcls.Count, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(lcltoplamfiyat, rowIndex, lcltoplamfiyat, starrowindex, conlcls.Sum(x => x.BirimFiyat), Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(lclkonteynerno, rowIndex, lclkonteynerno, starrowindex, konteynerno, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
				HucreBirlestirme(lclkonsimentono, rowIndex, lclkonsimentono, starrowindex, konsimentono, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);

				// Detail lines go one per row from the block's first row, ordered by SatirNo;
				// rowIndex itself stays unchanged until the block is done.
				int innerRowIndex = rowIndex;

				foreach (var detail in yklmevrak.Details.OrderBy(x=>x.SatirNo)) {
					// ID, series and sequence are repeated on every detail row, not merged. A
					// document with no details therefore has these three columns empty. The ID is
					// written as text, which is what barButtonItem1 reads back from column A.
					HucreDegerYaz(id, innerRowIndex, yklmevrak.YuklemeEvrakID.ToString(), Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Left, SpreadsheetVerticalAlignment.Center);
					HucreDegerYaz(seri, innerRowIndex, yklmevrak.EvrakSeri, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
					HucreDegerYaz(sira, innerRowIndex, yklmevrak.EvrakSira, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
					HucreDegerYaz(projekodu, innerRowIndex, detail.ProjeKodu, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
					HucreDegerYaz(projeadi, innerRowIndex, detail.ProjeAdi, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
					HucreDegerYaz(stokkodu, innerRowIndex, detail.StokKodu, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
					HucreDegerYaz(stokismi, innerRowIndex, detail.StokIsmi, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
					HucreDegerYaz(yuklememiktari, innerRowIndex, detail.Miktar, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
					HucreDegerYaz(birimfiyat, innerRowIndex, detail.BirimFiyat, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
					HucreDegerYaz(doviz, innerRowIndex, detail.Doviz, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
					HucreDegerYaz(faturano, innerRowIndex, detail.FaturaNo, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);
					HucreDegerYaz(enboyyukseklik, innerRowIndex, detail.EnBoyYukseklik, Color.Empty, Color.Silver, BorderLineStyle.Thin, SpreadsheetHorizontalAlignment.Right, SpreadsheetVerticalAlignment.Center);

					innerRowIndex++;
				}

				// Moves to the row after the block: down by the detail count, or by one row when
				// there are none, so a document without details does not overwrite the next one.
				rowIndex += fark == 0 ? 1 : fark;
			}

			// Auto-fits only columns 0 through 20 (A to U); the remaining columns keep their
			// default width.
			sheet.Columns.AutoFit(0, 20);
		}

		/// <summary>
		/// Writes and formats a single cell given as column then row, both zero-based. Color.Empty
		/// is passed for the background by every caller here. Borders are set on all four sides in
		/// the given color and style.
		/// </summary>
		private void HucreDegerYaz(int columnIndex, int rowIndex, object value, Color backgroundColor, Color borderColor, BorderLineStyle borderLineStyle, SpreadsheetHorizontalAlignment horizontalAlignment, SpreadsheetVerticalAlignment verticalAlignment) {
			Worksheet sheet = spreadsheetYuklemeTakip.Document.Worksheets[0];
			sheet.Rows[rowIndex][columnIndex].SetValue(value);
			sheet.Rows[rowIndex][columnIndex].Fill.BackgroundColor = backgroundColor;
			sheet.Rows[rowIndex][columnIndex].Alignment.Horizontal = horizontalAlignment;
			sheet.Rows[rowIndex][columnIndex].Alignment.Vertical = verticalAlignment;
			sheet.Rows[rowIndex][columnIndex].Borders.SetAllBorders(borderColor, borderLineStyle);
		}

		/// <summary>
		/// The value is set on every cell of the range before Merge, so the merged cell shows it
		/// whichever cell the merge keeps. Start and finish may be the same cell, as with documents
		/// that have no details.
		/// </summary>
		private void HucreBirlestirme(int columnIndexStart, int rowIndexStart, int columnIndexFinish,int rowIndexFinish,object caption, Color backgroundColor, Color borderColor, BorderLineStyle borderLineStyle, SpreadsheetHorizontalAlignment horizontalAlignment, SpreadsheetVerticalAlignment verticalAlignment) {
			Worksheet sheet = spreadsheetYuklemeTakip.Document.Worksheets[0];
			string range = RangeIsim(columnIndexStart, rowIndexStart, columnIndexFinish, rowIndexFinish);
			sheet.Range[range].SetValue(caption);
			sheet.Range[range].Fill.BackgroundColor = backgroundColor;
			sheet.Range[range].Merge();
			sheet.Range[range].Alignment.Horizontal = horizontalAlignment;
			sheet.Range[range].Alignment.Vertical = verticalAlignment;
			sheet.Range[range].Borders.SetAllBorders(borderColor, borderLineStyle);
		}

		/// <summary>
		/// Header band: merges the range, fills it with the given color, centers the caption and
		/// draws only a thin bottom border.
		/// </summary>
		private void UstBaslik(int columnIndexStart, int rowIndexStart, int columnIndexFinish, int rowIndexFinish, string caption, Color color) {
			Worksheet sheet = spreadsheetYuklemeTakip.Document.Worksheets[0];			
			string range = RangeIsim(columnIndexStart, rowIndexStart, columnIndexFinish, rowIndexFinish);
			sheet.Range[range].SetValue(caption);
			sheet.Range[range].Fill.BackgroundColor = color;
			sheet.Range[range].Merge();
			sheet.Range[range].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
			sheet.Range[range].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
			sheet.Range[range].Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
		}

		/// <summary>
		/// Column caption cell: silver fill, centered text and only a thin bottom border. The row
		/// index comes first in the parameter list.
		/// </summary>
		private void KolonBaslik(int rowIndex, int columnIndex, string caption) {
			Worksheet sheet = spreadsheetYuklemeTakip.Document.Worksheets[0];
			sheet.Rows[rowIndex][columnIndex].SetValue(caption);
			sheet.Rows[rowIndex][columnIndex].Fill.BackgroundColor = Color.Silver;
			sheet.Rows[rowIndex][columnIndex].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
			sheet.Rows[rowIndex][columnIndex].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
			sheet.Rows[rowIndex][columnIndex].Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
		}

		/// <summary>
		/// Turns zero-based indices into an A1-style range using the column heading letters and
		/// one-based row numbers; for example (3, 3, 3, 5) gives "D4:D6", and (0, 0, 11, 0) gives
		/// "A1:L1".
		/// </summary>
		private string RangeIsim(int baslangickolonno, int baslangicsatirno, int bitiskolonno, int bitissatirno) {
			string range = "";
			Worksheet sheet = spreadsheetYuklemeTakip.Document.Worksheets[0];
			range = sheet.Columns[baslangickolonno].Heading + (baslangicsatirno + 1).ToString() + ":" + sheet.Columns[bitiskolonno].Heading + (bitissatirno + 1).ToString();
			return range;
		}

		/// <summary>
		/// Shows the text in column A of the top row of the current selection; on data rows that is
		/// the document ID written by Yazdir.
		/// </summary>
		private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			Worksheet sheet = spreadsheetYuklemeTakip.Document.Worksheets[0];
			string cellReference = sheet.SelectedCell.GetReferenceA1();
			int selectedSheetIndex = sheet.SelectedCell.TopRowIndex;
			string konteynerno = sheet.Rows[selectedSheetIndex][0].Value.TextValue;
			MessageBox.Show(konteynerno);
		}

		/// <summary>
		/// Saves the current spreadsheet document as xlsx to the chosen path, then offers to open
		/// it by passing the file path to Process.Start. Nothing happens if the dialog is
		/// cancelled.
		/// </summary>
		private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "Excel|*.xlsx";
			if(dialog.ShowDialog() == DialogResult.OK) {
				spreadsheetYuklemeTakip.SaveDocument(dialog.FileName, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
				var res = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if(res== DialogResult.Yes) {
					System.Diagnostics.Process.Start(dialog.FileName);
				}
			}
		}
	}
}
