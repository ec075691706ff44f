/*
 * Runs a ribbon form that closes invoices in bulk against a bank transfer. The user pastes
 * tab-separated rows from the clipboard. The rows are parsed into FaturaSatir items numbered from
 * 1 and sent, with the document date, to mdl.Listele. The JSON list it returns replaces dsevrak
 * and is bound to the master grid. Saving checks the matched total against the pasted total,
 * passes an Evrak to mdl.Kaydet, and then calls Aktar, which writes a two-sheet XLSX into the
 * folder read from the settings file at load. Two other ribbon pages list or cancel a payment by
 * date and payment number, and run a date-range report; page changes switch the visible tab page.
 */
using DevExpress.Export;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using Newtonsoft.Json;
using ZallaNix.FinansYonetimi.Evraklar;
using ZallaNix.ORTAK;
using DalleDex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static ZallaNix.FinansYonetimi.Evraklar.mdl_67_toplufaturakapama;

namespace BririLix.FinansYonetimi.Evraklar
{
    public class frm_67_toplufaturakapama : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region [DEGISKENLER]
        /// <summary>
        /// Model object that carries the session; every server round trip in this form (listing,
        /// saving, cancelling, reporting, document numbers) goes through it and returns a
        /// DefaultReturn whose Sonuc is either JSON or an error message.
        /// </summary>
        private mdl_67_toplufaturakapama mdl = new mdl_67_toplufaturakapama(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
        private ARAMA mdlsearch;
        /// <summary>
        /// Current rows of the closing operation. The paste handlers and btnyeni replace the
        /// reference rather than clearing it, so each replacement has to be re-assigned to
        /// gridcontrolevrak.DataSource before the grid shows it.
        /// </summary>
        private List<FaturaSatir> dsevrak = new List<FaturaSatir>();
        private Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// JSON settings file kept in the session's layout folder. Load reads it and btnayarkaydet
        /// overwrites it; it holds only the export folder.
        /// </summary>
        string settingsfilepath = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\FRM_67_Settings.json";
        #endregion

        /// <summary>
        /// Binds the empty list first so PopulateColumns can create one column per FaturaSatir
        /// property. The column lookups by field name below depend on those property names
        /// existing.
        /// </summary>
        public frm_67_toplufaturakapama()
        {

            InitializeComponent();

            gridcontrolevrak.DataSource = dsevrak;
            gridviewevrak.PopulateColumns();
            gridviewevrak.BestFitColumns();

            // Shared date editor for the due-date column. DateTime.MinValue is treated as null and
            // shown blank, and ExportMode.DisplayText makes grid exports carry the dd.MM.yyyy text
            // instead of the raw value.
            RepositoryItemDateEdit rpsdate = new RepositoryItemDateEdit();
            rpsdate.NullDate = DateTime.MinValue;
            rpsdate.NullText = string.Empty;
            rpsdate.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            rpsdate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            rpsdate.DisplayFormat.FormatString = "dd.MM.yyyy";
            gridviewevrak.Columns["vadetarihi"].ColumnEdit = rpsdate;

            // Footer sums with two decimals; they are visible because ShowFooter is switched on
            // for this view in InitializeComponent.
            var TotalCell = gridviewevrak.Columns["bimmailodeme"].Summary.Add();
            TotalCell.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            TotalCell.DisplayFormat = "{0:N2}";

            var TotalCell4 = gridviewevrak.Columns["orjfaturatutari"].Summary.Add();
            TotalCell4.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            TotalCell4.DisplayFormat = "{0:N2}";

            var TotalCell2 = gridviewevrak.Columns["eskihedeftahsil"].Summary.Add();
            TotalCell2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            TotalCell2.DisplayFormat = "{0:N2}";

            var TotalCell22 = gridviewevrak.Columns["kalanfattutari"].Summary.Add();
            TotalCell22.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            TotalCell22.DisplayFormat = "{0:N2}";

            var TotalCell3 = gridviewevrak.Columns["bimodeme"].Summary.Add();
            TotalCell3.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            TotalCell3.DisplayFormat = "{0:N2}";

            var TotalCell1 = gridviewevrak.Columns["hedeftahsil"].Summary.Add();
            TotalCell1.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            TotalCell1.DisplayFormat = "{0:N2}";



            // Centres every header, including the columns added by PopulateColumns above.
            for (int i = 0; i < gridviewevrak.Columns.Count; i++)
            {
                gridviewevrak.Columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridviewevrak.Columns[i].AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            }

        }

        #region [OLAYLAR]

        /// <summary>
        /// Legacy paste: clipboard lines become FaturaSatir rows, are enriched by mdl.Listele, and
        /// the returned list becomes the grid source. btnNewPaste repeats this flow, adding only a
        /// region lookup by document number.
        /// </summary>
        private void btnyapistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The error text is built once before parsing and is shown only when a non-empty line
            // does not split into exactly four tab-separated fields.
            StringBuilder sbhata = new StringBuilder();

            sbhata.Append("Kolonların Eşleşmesi Yapılamadı!");
            sbhata.AppendLine();
            sbhata.AppendLine("Kolon Formatı: Bölge Kodu | Fatura Belge No | Fatura Tarihi | Fatura Tutarı");
            try
            {

                // Blocks a second click while the loading overlay is up; every exit path below
                // re-enables the button and closes the overlay.
                btnyapistir.Enabled = false;
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                int satirno = 1;
                // From this point until the rebind at the end, dsevrak is no longer the list the
                // grid displays, so an early return leaves the two out of step.
                dsevrak = new List<FaturaSatir>();



                // A MemoEdit is used only to split the clipboard text into lines; blank lines are
                // skipped without consuming a row number.
                MemoEdit mmd = new MemoEdit();
                mmd.Text = Clipboard.GetText();
                foreach (var item in mmd.Lines)
                {

                    if (string.IsNullOrEmpty(item))
                    {
                        continue;
                    }

                    string[] kolon = item.Split('\t');

                    // Any line with more or fewer than four fields aborts the whole paste. Rows
                    // parsed earlier are not sent to the server.
                    if (kolon.Length != 4)
                    {
                        SharedForms.Loading.Close();
                        btnyapistir.Enabled = true;
                        tl.MesajGoster(this.Text, sbhata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // Region code: when a '/' appears after the first character, only the trimmed
                    // text after the first slash is kept, so "X / Y" gives "Y". A slash at
                    // position 0 keeps the whole string.
                    int _bscharidx = TeldaRia.Tools.getstring(kolon[0]).Trim().IndexOf('/');
                    string _bolge = TeldaRia.Tools.getstring(kolon[0]).Trim();
                    if (_bscharidx > 0)
                    {
                        _bolge = TeldaRia.Tools.getstring(kolon[0]).Trim().Substring(_bscharidx + 1).Trim();
                    }

                    string _bno = TeldaRia.Tools.getstring(kolon[1]).Trim();
                    DateTime _ftrh = TeldaRia.Tools.getdate(kolon[2]);
                    // Dots are turned into commas before getdeci, so "1250.5" reaches it as
                    // "1250,5". Math.Round uses banker's rounding by default, so 2.345 becomes
                    // 2.34 and 2.355 becomes 2.36.
                    decimal _ftrtut = Math.Round(TeldaRia.Tools.getdeci(kolon[3].Replace(".", ",")), 2);

                    FaturaSatir fs = new FaturaSatir();
                    fs.cari_bolge = _bolge;
                    fs.bimfattarihi = _ftrh;
                    fs.faturabelgeno = _bno;
                    fs.bimmailodeme = _ftrtut;
                    // Row numbers start at 1 and rise only for accepted lines; Aktar later orders
                    // rows by this number.
                    fs.satirno = satirno;
                    fs.virman = false;
                    dsevrak.Add(fs);

                    satirno++;

                }

                // Only the date part of the document date is sent. On failure, Sonuc carries the
                // message shown to the user; on success, it is the JSON list of enriched rows.
                TeldaRia.DefaultReturn dfrlist = mdl.Listele(dttarih.DateTime.Date, dsevrak);

                if (!dfrlist.Basarili)
                {
                    SharedForms.Loading.Close();
                    btnyapistir.Enabled = true;
                    tl.MesajGoster(this.Text, dfrlist.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The server's rows fully replace the parsed ones, so every field the grid and
                // Aktar read afterwards comes from this JSON.
                List<FaturaSatir> dstmp = JsonConvert.DeserializeObject<List<FaturaSatir>>(dfrlist.Sonuc);
                dsevrak = new List<FaturaSatir>();
                dsevrak.AddRange(dstmp);

                // Clearing the source first makes the grid drop its old binding and columns state
                // before the new list is attached.
                gridcontrolevrak.DataSource = null;
                gridcontrolevrak.DataSource = dsevrak;
                gridviewevrak.BestFitColumns();
                // The detail view is the level bound to the "dscha" relation in
                // InitializeComponent, so it is sized here along with the master view.
                gridviewsatirdetay.BestFitColumns();

                btnyapistir.Enabled = true;
                SharedForms.Loading.Close();

            }
            catch (Exception exp)
            {

                btnyapistir.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, exp.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }


        }




        /// <summary>
        /// Restores the export folder from the settings file when it exists; otherwise it only
        /// prompts the user to save settings, and txtfilepath keeps its value from
        /// InitializeComponent.
        /// </summary>
        private void frm_67_toplufaturakapama_Load(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(settingsfilepath))
            {
                // Only filepath is read; getstring turns a missing value into text that can be put
                // into the editor.
                SETTINGS psettings = JsonConvert.DeserializeObject<SETTINGS>(System.IO.File.ReadAllText(settingsfilepath));
                txtfilepath.Text = TeldaRia.Tools.getstring(psettings.filepath);

            }
            else
            {


                tl.MesajGoster(this.Text, "Ayarlar Sayfasından Ayarlarınızı Yapınız!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }


            // All four date editors start at today's date; dttarih also drives the server listing,
            // the saved document and the export file name.
            dttarih.EditValue = DateTime.Now.Date;
            dtiptaltarihi.EditValue = DateTime.Now.Date;
            dtraporilktarih.EditValue = DateTime.Now.Date;
            dtraporsontarih.EditValue = DateTime.Now.Date;
        }

        /// <summary>
        /// Handles the button of txtbankakodu, as wired in InitializeComponent. It shows the
        /// loading overlay sized to the parent container when the session uses tab forms, or to
        /// this form otherwise.
        /// </summary>
        private void txtveritabanikodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }


            }
            catch (Exception exp)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, exp.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Starts a fresh operation by binding an empty list. The header editors and btnkaydet's
        /// enabled state are left as they are.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dsevrak = new List<FaturaSatir>();
            gridcontrolevrak.DataSource = dsevrak;
        }

        /// <summary>
        /// Validates totals, saves the transfer through mdl.Kaydet, then exports the Excel workbook
        /// and offers to open it.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {

                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                // Pasted amounts of rows whose invoice was not found, counting only positive
                // amounts.
                decimal dikkatkasasi = (from x in this.dsevrak where x.faturabulundu == false && x.bimmailodeme > 0 select x.bimmailodeme).Sum();

                decimal digerbankacarim = (from x in this.dsevrak from y in x.dsesleme where y.cha_evrak_tip == 0 select y.chk_Tutar).Sum();
                decimal bankacarim = (from x in this.dsevrak from y in x.dsesleme where y.cha_evrak_tip == -1 select y.chk_Tutar).Sum();

                // Pasted total minus the unmatched positive amounts. For rows 100 (found), 50 (not
                // found) and -10 (not found), the total is 140, the deduction is 50, and the
                // result is 90; the negative unmatched row stays in.
                decimal cariacarim = (from x in this.dsevrak select x.bimmailodeme).Sum() - dikkatkasasi;
                // Sum of matched detail lines whose cha_evrak_tip is 34, gathered across all rows'
                // dsesleme lists.
                decimal carimahsup = (from x in this.dsevrak from y in x.dsesleme where y.cha_evrak_tip == 34 select y.chk_Tutar).Sum();

                // Both sides are rounded to two decimals, and only a gap of 1 or more asks for
                // confirmation. For 90.00 against 89.20 the gap is 0.80, so the save goes ahead
                // silently; for 90.00 against 88.50 the gap is 1.50, so the dialog appears.
                if (Math.Abs(TeldaRia.Tools.Yuvarla(cariacarim, 2) - TeldaRia.Tools.Yuvarla(carimahsup, 2)) >= 1)
                {
                    SharedForms.Loading.Close();
                    // The form is disabled while the question is open and re-enabled on both
                    // answers.
                    this.Enabled = false;
                    DialogResult dsrv = DevExpress.XtraEditors.XtraMessageBox.Show(
                           "Eşleme Tutarı ile Valtavo Tahsil Toplamı Eşleşmiyor!" + Environment.NewLine +
                            "Devam Etmek İster Misiniz?" + Environment.NewLine +
                           "Toplam Ödeme : " + cariacarim.ToString("N2") + Environment.NewLine +
                           "Toplam Eşleme Tutarı : " + carimahsup.ToString("N2") + Environment.NewLine +
                           "Toplam Fark : " + (TeldaRia.Tools.Yuvarla(cariacarim, 2) - TeldaRia.Tools.Yuvarla(carimahsup, 2)).ToString("N2"), this.Text,
                           MessageBoxButtons.YesNo,
                           MessageBoxIcon.Question);
                    if (dsrv == DialogResult.No)
                    {
                        this.Enabled = true;
                        return;
                    }
                    this.Enabled = true;
                }

                // The document header comes from the editors on the closing page. havaleolustur is
                // always true here, and odemeno is the integer value of spinodemeno.
                Evrak e1 = new Evrak();
                e1.bankakodu = txtbankakodu.Text;
                e1.dsevrak = dsevrak;
                e1.evrakseri = txtevraakseri.Text;
                e1.evraktarihi = dttarih.DateTime.Date;
                e1.havaleolustur = true;
                e1.projekodu = txtprojekodu.Text;
                e1.sorumlulukmerkezi = txtsorumluluk.Text;
                e1.odemeno = TeldaRia.Tools.Tamsayi(spinodemeno.Value);


                // A failed save shows the server message and returns before any export, so no
                // workbook is written.
                TeldaRia.DefaultReturn dfr = mdl.Kaydet(e1);

                if (!dfr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Enabled = true;
                    return;
                }

                // Aktar reports its own errors and returns an empty string when it fails before
                // building the file name.
                string excelpath = Aktar();

                SharedForms.Loading.Close();
                // Within this form, nothing turns the button back on after a successful save, so
                // each form instance saves at most once.
                btnkaydet.Enabled = false;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Aktarım Tamamlandı!" + Environment.NewLine +
                    "Dosyayı Açmak İster Misiniz?", this.Text,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // Opens the saved workbook with the application associated with .XLSX files.
                    Process.Start(excelpath);
                }



            }
            catch (Exception exp)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, exp.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Enabled = true;
            }



        }

        private void gridviewevrak_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            try
            {




            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Converts zero-based column and row indices into an A1-style range, reading column
        /// letters from a new SpreadsheetControl's worksheet. RangeIsim(0, 0, 8, 0) gives "A1:I1".
        /// </summary>
        string RangeIsim(int baslangickolonno, int baslangicsatirno, int bitiskolonno, int bitissatirno)
        {
            string isim = "";

            SpreadsheetControl s1 = new SpreadsheetControl();
            DevExpress.Spreadsheet.Worksheet w = s1.Document.Worksheets.ActiveWorksheet;
            isim = w.Columns[baslangickolonno].Heading + (baslangicsatirno + 1) + ":" + w.Columns[bitiskolonno].Heading + (bitissatirno + 1);

            return isim;

        }

        /// <summary>
        /// Same conversion for one cell: HucreDegeri(6, 4) gives "G5".
        /// </summary>
        string HucreDegeri(int kolonno, int satirno)
        {
            string isim = "";
            SpreadsheetControl s1 = new SpreadsheetControl();
            DevExpress.Spreadsheet.Worksheet w = s1.Document.Worksheets.ActiveWorksheet;
            isim = w.Columns[kolonno].Heading + (satirno + 1);

            return isim;


        }

        /// <summary>
        /// Manual export of the current rows; the returned path is ignored.
        /// </summary>
        private void btnaktarim_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Aktar();
        }


        /// <summary>
        /// Builds a two-sheet workbook in a hidden SpreadsheetControl and saves it as XLSX in the
        /// configured folder. It returns the path, or an empty string if an error occurs before the
        /// path is built. If saving itself throws, the path is still returned after the error
        /// message.
        /// </summary>
        string Aktar()
        {

            string dosyayolu = "";

            try
            {

                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                SharedForms.Loading.Description("Excel Hazırlanıyor..");


                SpreadsheetControl s1 = new SpreadsheetControl();
                s1.Visible = false;
                // Changing the Normal style sets the font for every cell not styled otherwise.
                s1.Document.Styles[DevExpress.Spreadsheet.BuiltInStyleId.Normal].Font.Name = "Calibri";
                s1.Document.Styles[DevExpress.Spreadsheet.BuiltInStyleId.Normal].Font.Size = 9;
                DevExpress.Spreadsheet.Worksheet w = s1.Document.Worksheets.ActiveWorksheet;

                w.ActiveView.ShowGridlines = false;
                w.Name = "ALRERIO MAİL EXCEL";

                // g is the current zero-based row. i through bilgi are consecutive column indices
                // 0 to 14 (A to O); the first sheet uses A to I (i to q) and the second uses all
                // of them.
                int g = 0;
                int i = 0;
                int k = i + 1;
                int m = k + 1;
                int o = m + 1;
                int p = o + 1;
                int s = p + 1;
                int v = s + 1;
                int y = v + 1;
                int q = y + 1;
                int z = q + 1;
                int bimodemekolon = z + 1;
                int odama = bimodemekolon + 1;
                int oodeme = odama + 1;
                int valtavo = oodeme + 1;
                int bilgi = valtavo + 1;

                string range = "";

                // Row 0 (Excel row 1) is made bold here and later receives copies of the column
                // totals at the top of the sheet.
                range = RangeIsim(i, g, q, g);
                w.Range[range].Font.Bold = true;

                g++;

                // Row index 1 holds the title merged across A2:I2.
                range = RangeIsim(i, g, q, g);
                w.Range[range].SetValue("ALRERIO MAİL EXCEL LİSTESİ");
                w.Range[range].Fill.BackgroundColor = Color.Yellow;
                w.Range[range].Font.Bold = true;
                w.Range[range].Merge();
                w.Range[range].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                w.Range[range].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;

                // Header row at index 2 (Excel row 3); data starts at index 3, which is why the
                // SUM ranges below begin at row 4.
                g++;
                w.Rows[g][i].SetValue("Cari Kod");
                w.Rows[g][k].SetValue("Cari Unvan");
                w.Rows[g][m].SetValue("Cari Bölge");
                w.Rows[g][o].SetValue("Fatura Belge No");
                w.Rows[g][p].SetValue("Fatura Tarihi");
                w.Rows[g][s].SetValue("Vade Tarihi");
                w.Rows[g][v].SetValue("Valtavo Tahsil");
                w.Rows[g][y].SetValue("Privivik Ödeme (-)");
                w.Rows[g][q].SetValue("Cari Tahsil");


                range = RangeIsim(i, g, q, g);
                w.Range[range].Fill.BackgroundColor = Color.FromArgb(255, 215, 125);
                w.Range[range].Font.Bold = true;
                w.Range[range].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                w.Range[range].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                w.Range[range].Borders.BottomBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;

                w.AutoFilter.Apply(w.Range[range]);
                w.FreezeRows(g);
                g++;

                // Counts customer groups, so the shading alternates per group rather than per row.
                int scnt = 0;

                // Groups by cari_kod after ordering by satirno, so groups appear in the order of
                // their first pasted row. The inner query pulls the same group's rows again from
                // dsevrak, ordered by satirno.
                foreach (var grp in from x in dsevrak orderby x.satirno select x into grpfld group grpfld by grpfld.cari_kod)
                {

                    foreach (var item in from x in dsevrak where x.cari_kod == grp.Key orderby x.satirno select x)
                    {
                        // Every row of an even-numbered group (0, 2, ...) is filled grey across A
                        // to I.
                        if (scnt % 2 == 0)
                        {
                            range = RangeIsim(i, g, q, g);
                            w.Range[range].Fill.BackgroundColor = Color.LightGray;
                        }
                        w.Rows[g][i].SetValue(TeldaRia.Tools.getstring(item.cari_kod));
                        w.Rows[g][k].SetValue(TeldaRia.Tools.getstring(item.cari_unvan));
                        w.Rows[g][m].SetValue(TeldaRia.Tools.getstring(item.cari_bolge));
                        w.Rows[g][o].SetValue(TeldaRia.Tools.getstring(item.faturabelgeno));
                        w.Rows[g][p].SetValue(TeldaRia.Tools.getdate(item.faturatarihi).Date);
                        w.Rows[g][p].NumberFormat = "dd.MM.yyyy";
                        // Due dates in year 1900 or earlier, including DateTime.MinValue, leave
                        // the cell empty.
                        if (TeldaRia.Tools.getdate(item.vadetarihi).Year > 1900)
                        {
                            w.Rows[g][s].SetValue(TeldaRia.Tools.getdate(item.vadetarihi).Date);
                            w.Rows[g][s].NumberFormat = "dd.MM.yyyy";
                        }

                        // The collection column is filled only for positive values and the payment
                        // column only for negative ones, so zeros stay blank.
                        if (TeldaRia.Tools.getdeci(item.hedeftahsil) > 0)
                        {
                            w.Rows[g][v].SetValue(TeldaRia.Tools.getdeci(item.hedeftahsil));
                            w.Rows[g][v].NumberFormat = "#,##0.00";
                        }

                        if (item.bimodeme < 0)
                        {
                            w.Rows[g][y].SetValue(TeldaRia.Tools.getdeci(item.bimodeme));
                            w.Rows[g][y].NumberFormat = "#,##0.00;[Red]-#,##0.00";
                        }


                        g++;
                    }


                    w.Rows[g - 1][q].SetValue(grp.Sum(x => x.bimmailodeme));
                    w.Rows[g - 1][q].NumberFormat = "#,##0.00";

                    scnt++;
                }

                // Leaves one blank row after the data. With five data rows at indices 3 to 7, g
                // becomes 9 here, the range is G4:G9, and the totals go to Excel row 10 and again
                // to row 1.
                g++;

                range = RangeIsim(v, 3, v, g - 1);
                w.Rows[g][s].SetValue("TOPLAM");
                w.Rows[g][v].Formula = "=SUM(" + range + ")";
                w.Rows[g][v].NumberFormat = "#,##0.00";

                w.Rows[0][s].SetValue("TOPLAM");
                w.Rows[0][v].Formula = "=SUM(" + range + ")";
                w.Rows[0][v].NumberFormat = "#,##0.00";

                range = RangeIsim(y, 3, y, g - 1);
                w.Rows[g][y].Formula = "=SUM(" + range + ")";
                w.Rows[g][y].NumberFormat = "#,##0.00;[Red]-#,##0.00";

                w.Rows[0][y].Formula = "=SUM(" + range + ")";
                w.Rows[0][y].NumberFormat = "#,##0.00";

                range = RangeIsim(q, 3, q, g - 1);
                w.Rows[g][q].Formula = "=SUM(" + range + ")";
                w.Rows[g][q].NumberFormat = "#,##0.00;[Red]-#,##0.00";

                w.Rows[0][q].Formula = "=SUM(" + range + ")";
                w.Rows[0][q].NumberFormat = "#,##0.00";



                // Two rows down from the totals (index 11 in the example), column H gets G10 + H10
                // - I10. This combines the collection total and the negative payment total, then
                // subtracts the customer total.
                g++;

                g++;
                w.Rows[g][y].Formula = "=" + HucreDegeri(v, g - 2) + "+" + HucreDegeri(y, g - 2) + "-" + HucreDegeri(q, g - 2);
                w.Rows[g][y].NumberFormat = "#,##0.00";

                w.Rows[g][q].SetValue(dsevrak.Sum(x => x.bimmailodeme));
                w.Rows[g][q].NumberFormat = "#,##0.00";

                g++;

                // At g = 12 in the example, this gives I10 - I12: the sheet's sum of group totals
                // minus the in-memory total.
                w.Rows[g][q].Formula = "=" + HucreDegeri(q, g - 3) + "-" + HucreDegeri(q, g - 1);
                w.Rows[g][q].NumberFormat = "#,##0.00";


                w.Columns.AutoFit(i, q);

                //2.sayfa

                g = 0;

                // The second sheet puts headers at index 1 and reserves row 0 for totals, so its
                // data starts at Excel row 3.
                g++;
                w = s1.Document.Worksheets.Add("ALRERIO EŞLEŞME TAHSİLAT");
                w = s1.Document.Worksheets["ALRERIO EŞLEŞME TAHSİLAT"];

                w.Rows[g][i].SetValue("Cari Kod");
                w.Rows[g][k].SetValue("Cari Unvan");
                w.Rows[g][m].SetValue("Cari Bölge");
                w.Rows[g][o].SetValue("Fatura Belge No");
                w.Rows[g][p].SetValue("Fatura Tarihi");
                w.Rows[g][s].SetValue("Vade Tarihi");
                w.Rows[g][v].SetValue("Privivik Mail Ödeme");
                w.Rows[g][y].SetValue("Orj. Ft. Tutarı");
                w.Rows[g][q].SetValue("Eski Valtavo Tahsil");
                w.Rows[g][z].SetValue("Devreden Fat. Tutarı");
                w.Rows[g][bimodemekolon].SetValue("Privivik Ödeme (-)");
                w.Rows[g][odama].SetValue("Valtavo Tahsil");
                w.Rows[g][oodeme].SetValue("Cari");
                w.Rows[g][valtavo].SetValue("Fatura");
                w.Rows[g][bilgi].SetValue("Bilgilendirme");


                // Header styling, filter and freeze cover all fifteen columns, A to O.
                range = RangeIsim(i, g, bilgi, g);
                w.Range[range].Fill.BackgroundColor = Color.FromArgb(255, 215, 125);
                w.Range[range].Font.Bold = true;
                w.Range[range].Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                w.Range[range].Alignment.Vertical = DevExpress.Spreadsheet.SpreadsheetVerticalAlignment.Center;
                w.Range[range].Borders.BottomBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;

                w.AutoFilter.Apply(w.Range[range]);
                w.FreezeRows(g);

                g++;
                // One line per row in list order (the order returned by Listele), without grouping
                // or shading.
                foreach (var item in dsevrak)
                {
                    w.Rows[g][i].SetValue(TeldaRia.Tools.getstring(item.cari_kod));
                    w.Rows[g][k].SetValue(TeldaRia.Tools.getstring(item.cari_unvan));
                    w.Rows[g][m].SetValue(TeldaRia.Tools.getstring(item.cari_bolge));
                    w.Rows[g][o].SetValue(TeldaRia.Tools.getstring(item.faturabelgeno));
                    w.Rows[g][p].SetValue(TeldaRia.Tools.getdate(item.faturatarihi).Date);
                    w.Rows[g][p].NumberFormat = "dd.MM.yyyy";
                    if (TeldaRia.Tools.getdate(item.vadetarihi).Year > 1900)
                    {
                        w.Rows[g][s].SetValue(TeldaRia.Tools.getdate(item.vadetarihi).Date);
                        w.Rows[g][s].NumberFormat = "dd.MM.yyyy";
                    }

                    w.Rows[g][v].SetValue(TeldaRia.Tools.getdeci(item.bimmailodeme));
                    w.Rows[g][v].NumberFormat = "#,##0.00;[Red]-#,##0.00";

                    w.Rows[g][y].SetValue(TeldaRia.Tools.getdeci(item.orjfaturatutari));
                    w.Rows[g][y].NumberFormat = "#,##0.00";

                    w.Rows[g][q].SetValue(TeldaRia.Tools.getdeci(item.eskihedeftahsil));
                    w.Rows[g][q].NumberFormat = "#,##0.00";

                    w.Rows[g][z].SetValue(TeldaRia.Tools.getdeci(item.kalanfattutari));
                    w.Rows[g][z].NumberFormat = "#,##0.00";

                    w.Rows[g][bimodemekolon].SetValue(TeldaRia.Tools.getdeci(item.bimodeme));
                    w.Rows[g][bimodemekolon].NumberFormat = "#,##0.00;[Red]-#,##0.00";

                    w.Rows[g][odama].SetValue(TeldaRia.Tools.getdeci(item.hedeftahsil));
                    w.Rows[g][odama].NumberFormat = "#,##0.00;[Red]-#,##0.00";

                    // The two found flags are written as text labels so they can be filtered in
                    // Excel.
                    if (TeldaRia.Tools.getbool(item.caribulundu))
                    {
                        w.Rows[g][oodeme].SetValue("Seçili");
                    }
                    else
                    {
                        w.Rows[g][oodeme].SetValue("Seçili Değil");
                    }

                    if (TeldaRia.Tools.getbool(item.faturabulundu))
                    {
                        w.Rows[g][valtavo].SetValue("Seçili");
                    }
                    else
                    {
                        w.Rows[g][valtavo].SetValue("Seçili Değil");
                    }

                    w.Rows[g][bilgi].SetValue(item.hatamesaji);

                    g++;
                }



                // Unlike the first sheet, totals follow the last data row directly. With four rows
                // at indices 2 to 5, g is 6, the range is G3:G6, and the sum goes to G7 and G1.
                w.Rows[g][s].SetValue("TOPLAM");
                w.Rows[0][s].SetValue("TOPLAM");


                range = RangeIsim(v, 2, v, g - 1);
                w.Rows[g][v].Formula = "=SUM(" + range + ")";
                w.Rows[0][v].Formula = "=SUM(" + range + ")";

                range = RangeIsim(y, 2, y, g - 1);
                w.Rows[g][y].Formula = "=SUM(" + range + ")";
                w.Rows[0][y].Formula = "=SUM(" + range + ")"; ;

                range = RangeIsim(q, 2, q, g - 1);
                w.Rows[g][q].Formula = "=SUM(" + range + ")";
                w.Rows[0][q].Formula = "=SUM(" + range + ")";

                range = RangeIsim(z, 2, z, g - 1);
                w.Rows[g][z].Formula = "=SUM(" + range + ")";
                w.Rows[0][z].Formula = "=SUM(" + range + ")"; ;

                range = RangeIsim(bimodemekolon, 2, bimodemekolon, g - 1);
                w.Rows[g][bimodemekolon].Formula = "=SUM(" + range + ")";
                w.Rows[0][bimodemekolon].Formula = "=SUM(" + range + ")"; ;

                range = RangeIsim(odama, 2, odama, g - 1);
                w.Rows[g][odama].Formula = "=SUM(" + range + ")";
                w.Rows[0][odama].Formula = "=SUM(" + range + ")"; ;

                // The totals row and row 0 are bold from F through L, with negatives shown in red.
                range = RangeIsim(s, g, odama, g);
                w.Range[range].Font.Bold = true;
                w.Range[range].NumberFormat = "#,##0.00;[Red]-#,##0.00";

                range = RangeIsim(s, 0, odama, 0);
                w.Range[range].Font.Bold = true;
                w.Range[range].NumberFormat = "#,##0.00;[Red]-#,##0.00";

                w.Columns.AutoFit(i, bilgi);
                s1.Visible = true;
                var doc = s1.Document;
                // Makes the first sheet the one shown when the saved file is opened.
                w.Workbook.Worksheets.ActiveWorksheet = w.Workbook.Worksheets["ALRERIO MAİL EXCEL"];
                // The file name joins the configured folder, a fixed prefix, the document date as
                // yyyy.MM.dd, " v" and the payment number. Payment number 2 ends the name with "
                // v2.XLSX".
                dosyayolu = txtfilepath.Text + @"\" + "ALRERIO TAHSİLAT " + dttarih.DateTime.ToString("yyyy.MM.dd") + " v" + spinodemeno.Value + ".XLSX";

                doc.SaveDocument(dosyayolu, DevExpress.Spreadsheet.DocumentFormat.Xlsx);

                SharedForms.Loading.Close();

            }
            catch (Exception exp)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, exp.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }




            return dosyayolu;
        }

        /// <summary>
        /// Exports the master grid as it is displayed (WYSIWYG) to a file the user picks, then
        /// offers to open it.
        /// </summary>
        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {


                SaveFileDialog sd = new SaveFileDialog();
                sd.Filter = "Excel|*.xlsx";

                if (sd.ShowDialog() == DialogResult.OK)
                {
                    String editorname1 = "";
                    // Strips the four listed extension spellings wherever they occur in the name,
                    // then appends ".XLSX". "a.xlsx" becomes "a.XLSX"; the replacement is
                    // case-sensitive, so other spellings such as ".Xlsx" stay and get ".XLSX"
                    // added after them.
                    editorname1 = sd.FileName.Replace(".XLSX", "").Replace(".XLS", "").Replace(".xlsx", "").Replace(".xls", "") + ".XLSX";
                    XlsxExportOptionsEx exportOptions1 = new XlsxExportOptionsEx();
                    exportOptions1.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    exportOptions1.SheetName = "DRADEFEN ÇÖZÜM";
                    exportOptions1.ShowGridLines = false;
                    // These print options are set on the view itself before exporting and stay in
                    // effect afterwards.
                    gridviewevrak.OptionsPrint.PrintHorzLines = true;
                    gridviewevrak.OptionsPrint.PrintVertLines = true;
                    gridviewevrak.OptionsPrint.AutoWidth = false;
                    gridviewevrak.ExportToXlsx(editorname1, exportOptions1);


                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                            "Aktarım Tamamlandı!" + Environment.NewLine +
                            "Dosyayı Açmak İster Misiniz?", this.Text,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        Process.Start(editorname1);
                    }

                }

                sd.Dispose();



            }
            catch (Exception exp)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, exp.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Paints master rows: negative handles are skipped, rows with an even carisatirno get
        /// grey, and the focused row is checked last so its amber bold style wins.
        /// </summary>
        private void gridviewevrak_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle < 0)
            {
                return;
            }

            // Shading follows the server-supplied carisatirno, not the row's position in the grid.
            int satirno = TeldaRia.Tools.Tamsayi(view.GetRowCellValue(e.RowHandle, view.Columns["carisatirno"]));
            if (satirno % 2 == 0)
            {
                e.Appearance.BackColor = Color.FromArgb(217, 217, 217);
            }

            if (e.RowHandle == view.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.FromArgb(255, 215, 125);
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }



        }

        /// <summary>
        /// Keeps the tab control in step with the ribbon. The closing page also shows the settings
        /// tab and the tab headers so the user can switch between the two; the cancel and report
        /// pages hide the headers and show only their own tab. The names compared here must match
        /// the ribbon page Names set in InitializeComponent.
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {

            if (ribbon.SelectedPage.Name == "ribbonpagekapama")
            {
                pageiptal.PageVisible = false;
                pagerapor.PageVisible = false;
                pageayarlar.PageVisible = true;
                pagekapama.PageVisible = true;
                xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
                xtraTabControl1.SelectedTabPage = pagekapama;
            }
            else if (ribbon.SelectedPage.Name == "ribbonpageiptal")
            {
                pageiptal.PageVisible = true;
                pageayarlar.PageVisible = false;
                pagekapama.PageVisible = false;
                pagerapor.PageVisible = false;
                xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            }
            else if (ribbon.SelectedPage.Name == "ribbonpagerapor")
            {
                pageiptal.PageVisible = false;
                pageayarlar.PageVisible = false;
                pagekapama.PageVisible = false;
                pagerapor.PageVisible = true;
                xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            }
        }

        /// <summary>
        /// Lists the payment identified by the cancel-page date and payment number, loading the
        /// returned JSON into a DataTable for the cancel grid.
        /// </summary>
        private void btniptallistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {


            try
            {

                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                TeldaRia.DefaultReturn dfr = mdl.OdemeListele(dtiptaltarihi.DateTime.Date, TeldaRia.Tools.Tamsayi(spiniptalodemeno.Value));

                if (!dfr.Basarili)
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dfr.Sonuc);

                gridcontroliptal.DataSource = null;
                gridcontroliptal.DataSource = dt;
                gridviewiptal.BestFitColumns();

                // Formats by column type after binding: DateTime columns get dd.MM.yyyy, and only
                // double or decimal columns get N2 plus a footer sum. Columns of other types keep
                // their default display.
                for (int i = 0; i < gridviewiptal.Columns.Count; i++)
                {
                    if (gridviewiptal.Columns[i].ColumnType == typeof(System.DateTime))
                    {

                        gridviewiptal.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        gridviewiptal.Columns[i].DisplayFormat.FormatString = "dd.MM.yyyy";

                    }
                    else if (gridviewiptal.Columns[i].ColumnType == typeof(double) || gridviewiptal.Columns[i].ColumnType == typeof(decimal))
                    {
                        gridviewiptal.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridviewiptal.Columns[i].DisplayFormat.FormatString = "N2";
                        gridviewiptal.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridviewiptal.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    }
                }
                SharedForms.Loading.Close();
            }
            catch (Exception exp)
            {
                btnyapistir.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, exp.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Cancels a payment after two confirmations, both defaulting to No. The row-count check
        /// comes after the questions.
        /// </summary>
        private void btniptalet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                 "Ödemeyi İptal Etmek İstediğinize Emin Misiniz!", this.Text,
                 MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (result == DialogResult.No)
                {
                    return;
                }

                DialogResult result1 = DevExpress.XtraEditors.XtraMessageBox.Show(
                 "İptal Edilecektir!" + Environment.NewLine +
                 "Onaylıyor Musunuz?", this.Text,
                 MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (result1 == DialogResult.No)
                {
                    return;
                }

                // The listed rows act only as a gate. The cancellation itself is keyed by the
                // current values of the date and payment-number editors, so changing them after
                // listing targets a different payment.
                if (gridviewiptal.RowCount <= 0)
                {
                    tl.MesajGoster(this.Text, "İptal Edilecek Ödeme Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                TeldaRia.DefaultReturn dfr = mdl.OdemeIptalEt(dtiptaltarihi.DateTime.Date, TeldaRia.Tools.Tamsayi(spiniptalodemeno.Value));

                if (!dfr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Enabled = true;
                    return;
                }

                SharedForms.Loading.Close();
                // On success the cancel grid is emptied and the closing grid is refreshed.
                gridcontroliptal.DataSource = null;
                gridviewevrak.RefreshData();

                tl.MesajGoster(this.Text, "Ödeme İptal Edildi!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


            }
            catch (Exception exp)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, exp.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Enabled = true;
            }

        }

        /// <summary>
        /// Runs the report for the date range, customer code text and document number text; the
        /// customer title editor is not passed to the server.
        /// </summary>
        private void btnraporlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                TeldaRia.DefaultReturn dfr = mdl.Rapor(dtraporilktarih.DateTime.Date, dtraporsontarih.DateTime.Date, txtraporcarikod.Text, txtraporbelgeno.Text);

                if (!dfr.Basarili)
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Same JSON-to-DataTable binding and type-based column formatting as the cancel
                // list.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dfr.Sonuc);

                gridcontrolrapor.DataSource = null;
                gridcontrolrapor.DataSource = dt;
                gridviewrapor.BestFitColumns();

                for (int i = 0; i < gridviewrapor.Columns.Count; i++)
                {
                    if (gridviewrapor.Columns[i].ColumnType == typeof(System.DateTime))
                    {

                        gridviewrapor.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        gridviewrapor.Columns[i].DisplayFormat.FormatString = "dd.MM.yyyy";

                    }
                    else if (gridviewrapor.Columns[i].ColumnType == typeof(double) || gridviewrapor.Columns[i].ColumnType == typeof(decimal))
                    {
                        gridviewrapor.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridviewrapor.Columns[i].DisplayFormat.FormatString = "N2";
                        gridviewrapor.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridviewrapor.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    }
                }

                SharedForms.Loading.Close();

            }
            catch (Exception exp)
            {
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, exp.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }


        }

        /// <summary>
        /// Shape of the settings JSON: a single export folder path.
        /// </summary>
        public class SETTINGS
        {
            public string filepath { get; set; }


        }
        /// <summary>
        /// Writes the current folder to the settings file, replacing its contents; Load reads it
        /// back with JsonConvert the next time the form opens.
        /// </summary>
        private void btnayarkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                SETTINGS psettings = new SETTINGS();
                psettings.filepath = txtfilepath.Text;
                System.IO.File.WriteAllText(settingsfilepath, TeldaRia.Tools.tojson(psettings));
                tl.MesajGoster(this.Text, "Ayarlar Kaydedildi!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception exp)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, exp.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }


        }

        /// <summary>
        /// New-format paste. It first fetches document numbers from the server, then parses the
        /// clipboard like btnyapistir, replacing a line's region with the server's region name when
        /// its document number matches.
        /// </summary>
        private void btnNewPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            StringBuilder sbhata = new StringBuilder();

            sbhata.Append("Kolonların Eşleşmesi Yapılamadı!");
            sbhata.AppendLine();
            sbhata.AppendLine("Kolon Formatı: Bölge Kodu | Fatura Belge No | Fatura Tarihi | Fatura Tutarı");
            try
            {

                btnyapistir.Enabled = false;
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                // If the document-number list cannot be fetched, the paste stops before the
                // clipboard is read.
                TeldaRia.DefaultReturn dfrdoc = mdl.GetDocumentNumber();
                if (!dfrdoc.Basarili)
                {
                    SharedForms.Loading.Close();
                    btnyapistir.Enabled = true;
                    tl.MesajGoster(this.Text, dfrdoc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                List<DocumentNumber> documentnumberList = JsonConvert.DeserializeObject<List<DocumentNumber>>(dfrdoc.Sonuc);
                int satirno = 1;
                dsevrak = new List<FaturaSatir>();

                MemoEdit mmd = new MemoEdit();
                mmd.Text = Clipboard.GetText();
                foreach (var item in mmd.Lines)
                {

                    if (string.IsNullOrEmpty(item))
                    {
                        continue;
                    }

                    string[] kolon = item.Split('\t');

                    if (kolon.Length != 4)
                    {
                        SharedForms.Loading.Close();
                        btnyapistir.Enabled = true;
                        tl.MesajGoster(this.Text, sbhata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    int _bscharidx = TeldaRia.Tools.getstring(kolon[0]).Trim().IndexOf('/');
                    string _bolge = TeldaRia.Tools.getstring(kolon[0]).Trim();
                    if (_bscharidx > 0)
                    {
                        _bolge = TeldaRia.Tools.getstring(kolon[0]).Trim().Substring(_bscharidx + 1).Trim();
                    }

                    string _bno = TeldaRia.Tools.getstring(kolon[1]).Trim();
                    DateTime _ftrh = TeldaRia.Tools.getdate(kolon[2]);
                    decimal _ftrtut = Math.Round(TeldaRia.Tools.getdeci(kolon[3].Replace(".", ",")), 2);

                    FaturaSatir fs = new FaturaSatir();

                    // Find returns the first entry whose BelgeNo equals the pasted number exactly
                    // (case-sensitive). Without a match, the region parsed from the first column
                    // is kept.
                    var _res = documentnumberList.Find(x => x.BelgeNo == _bno);
                    if (_res != null)
                    {
                        _bolge = _res.BolgeIsmi;
                    }

                    fs.cari_bolge = _bolge;
                    fs.bimfattarihi = _ftrh;
                    fs.faturabelgeno = _bno;
                    fs.bimmailodeme = _ftrtut;
                    fs.satirno = satirno;
                    fs.virman = false;
                    dsevrak.Add(fs);

                    satirno++;

                }

                TeldaRia.DefaultReturn dfrlist = mdl.Listele(dttarih.DateTime.Date, dsevrak);

                if (!dfrlist.Basarili)
                {
                    SharedForms.Loading.Close();
                    btnyapistir.Enabled = true;
                    tl.MesajGoster(this.Text, dfrlist.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                List<FaturaSatir> dstmp = JsonConvert.DeserializeObject<List<FaturaSatir>>(dfrlist.Sonuc);
                dsevrak = new List<FaturaSatir>();
                dsevrak.AddRange(dstmp);

                gridcontrolevrak.DataSource = null;
                gridcontrolevrak.DataSource = dsevrak;
                gridviewevrak.BestFitColumns();
                gridviewsatirdetay.BestFitColumns();

                btnyapistir.Enabled = true;
                SharedForms.Loading.Close();

            }
            catch (Exception exp)
            {

                btnyapistir.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, exp.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

        }
        #endregion

        #region [TASARIM]
        /// <summary>
        /// Its three pages are switched by ribbon_SelectedPageChanged, which compares their Name
        /// values.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonpagekapama;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pagekapama;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        /// <summary>
        /// Master grid for dsevrak; its detail level shows gridviewsatirdetay through the "dscha"
        /// relation.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridcontrolevrak;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewevrak;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnyapistir;
        /// <summary>
        /// Document date used for Listele, the saved Evrak, the comparison dialog and the export
        /// file name.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dttarih;
        private DevExpress.XtraEditors.ButtonEdit txtbankakodu;
        /// <summary>
        /// Integer payment number (IsFloatValue is false); it goes into Evrak.odemeno and the
        /// export file name.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinodemeno;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit txtprojekodu;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit txtsorumluluk;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtevraakseri;
        private DevExpress.XtraEditors.ButtonEdit txtbankaadi;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewsatirdetay;
        private DevExpress.XtraBars.BarButtonItem btnaktarim;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraTab.XtraTabPage pageayarlar;
        /// <summary>
        /// Export folder that Aktar writes into; it is restored from and saved to the settings
        /// file.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtfilepath;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonpageiptal;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btniptallistele;
        private DevExpress.XtraBars.BarButtonItem btniptalet;
        private DevExpress.XtraTab.XtraTabPage pageiptal;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// Together with dtiptaltarihi, identifies the payment for both listing and cancelling.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spiniptalodemeno;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit dtiptaltarihi;
        private DevExpress.XtraGrid.GridControl gridcontroliptal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewiptal;
        private DevExpress.XtraBars.BarButtonItem btntasarla;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonpagerapor;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnraporlistele;
        private DevExpress.XtraTab.XtraTabPage pagerapor;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.ButtonEdit txtraporcariunvan;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ButtonEdit txtraporcarikod;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtraporbelgeno;
        private DevExpress.XtraGrid.GridControl gridcontrolrapor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewrapor;
        private DevExpress.XtraEditors.DateEdit dtraporsontarih;
        private DevExpress.XtraEditors.DateEdit dtraporilktarih;
        private DevExpress.XtraBars.BarButtonItem btnayarkaydet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnNewPaste;
        /// <summary>
        /// Holds components that Dispose releases along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, sets their properties and wires every event handler; the
        /// constructor calls it before binding the grid, so all controls exist by then.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_67_toplufaturakapama));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridviewsatirdetay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridcontrolevrak = new DevExpress.XtraGrid.GridControl();
            this.gridviewevrak = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnyapistir = new DevExpress.XtraBars.BarButtonItem();
            this.btnaktarim = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btniptallistele = new DevExpress.XtraBars.BarButtonItem();
            this.btniptalet = new DevExpress.XtraBars.BarButtonItem();
            this.btntasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnraporlistele = new DevExpress.XtraBars.BarButtonItem();
            this.btnayarkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewPaste = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonpagekapama = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonpageiptal = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonpagerapor = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pagekapama = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.spinodemeno = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtprojekodu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtsorumluluk = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtevraakseri = new DevExpress.XtraEditors.TextEdit();
            this.txtbankaadi = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtbankakodu = new DevExpress.XtraEditors.ButtonEdit();
            this.dttarih = new DevExpress.XtraEditors.DateEdit();
            this.pageayarlar = new DevExpress.XtraTab.XtraTabPage();
            this.txtfilepath = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.pageiptal = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontroliptal = new DevExpress.XtraGrid.GridControl();
            this.gridviewiptal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.spiniptalodemeno = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.dtiptaltarihi = new DevExpress.XtraEditors.DateEdit();
            this.pagerapor = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontrolrapor = new DevExpress.XtraGrid.GridControl();
            this.gridviewrapor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.dtraporsontarih = new DevExpress.XtraEditors.DateEdit();
            this.dtraporilktarih = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtraporcariunvan = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtraporcarikod = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtraporbelgeno = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewsatirdetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolevrak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewevrak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pagekapama.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinodemeno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprojekodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsorumluluk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtevraakseri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbankaadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbankakodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).BeginInit();
            this.pageayarlar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtfilepath.Properties)).BeginInit();
            this.pageiptal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontroliptal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewiptal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spiniptalodemeno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiptaltarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiptaltarihi.Properties)).BeginInit();
            this.pagerapor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolrapor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewrapor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtraporsontarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtraporsontarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtraporilktarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtraporilktarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtraporcariunvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtraporcarikod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtraporbelgeno.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridviewsatirdetay
            // 
            this.gridviewsatirdetay.DetailHeight = 512;
            this.gridviewsatirdetay.FixedLineWidth = 3;
            this.gridviewsatirdetay.GridControl = this.gridcontrolevrak;
            this.gridviewsatirdetay.Name = "gridviewsatirdetay";
            this.gridviewsatirdetay.OptionsBehavior.Editable = false;
            this.gridviewsatirdetay.OptionsView.ColumnAutoWidth = false;
            this.gridviewsatirdetay.OptionsView.ShowFooter = true;
            this.gridviewsatirdetay.OptionsView.ShowGroupPanel = false;
            // 
            // gridcontrolevrak
            // 
            this.gridcontrolevrak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolevrak.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridLevelNode1.LevelTemplate = this.gridviewsatirdetay;
            gridLevelNode1.RelationName = "dscha";
            this.gridcontrolevrak.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridcontrolevrak.Location = new System.Drawing.Point(0, 155);
            this.gridcontrolevrak.MainView = this.gridviewevrak;
            this.gridcontrolevrak.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridcontrolevrak.MenuManager = this.ribbon;
            this.gridcontrolevrak.Name = "gridcontrolevrak";
            this.gridcontrolevrak.Size = new System.Drawing.Size(1228, 408);
            this.gridcontrolevrak.TabIndex = 1;
            this.gridcontrolevrak.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewevrak,
            this.gridviewsatirdetay});
            // 
            // gridviewevrak
            // 
            this.gridviewevrak.DetailHeight = 512;
            this.gridviewevrak.FixedLineWidth = 3;
            this.gridviewevrak.GridControl = this.gridcontrolevrak;
            this.gridviewevrak.Name = "gridviewevrak";
            this.gridviewevrak.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridviewevrak.OptionsView.ColumnAutoWidth = false;
            this.gridviewevrak.OptionsView.ShowFooter = true;
            this.gridviewevrak.OptionsView.ShowGroupPanel = false;
            this.gridviewevrak.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridviewevrak_RowCellStyle);
            this.gridviewevrak.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridviewevrak_MasterRowExpanded);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnyeni,
            this.btnkaydet,
            this.btnyapistir,
            this.btnaktarim,
            this.btnxlsx,
            this.btniptallistele,
            this.btniptalet,
            this.btntasarla,
            this.btnraporlistele,
            this.btnayarkaydet,
            this.btnNewPaste});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ribbon.MaxItemId = 14;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonpagekapama,
            this.ribbonpageiptal,
            this.ribbonpagerapor});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.ribbon.Size = new System.Drawing.Size(1230, 231);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "Yeni";
            this.btnyeni.Id = 1;
            this.btnyeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.Image")));
            this.btnyeni.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.LargeImage")));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 2;
            this.btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            this.btnkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.LargeImage")));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnyapistir
            // 
            this.btnyapistir.Caption = "Yapıştır";
            this.btnyapistir.Id = 3;
            this.btnyapistir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyapistir.ImageOptions.Image")));
            this.btnyapistir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyapistir.ImageOptions.LargeImage")));
            this.btnyapistir.Name = "btnyapistir";
            this.btnyapistir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyapistir_ItemClick);
            // 
            // btnaktarim
            // 
            this.btnaktarim.Caption = "Excel Aktar";
            this.btnaktarim.Id = 4;
            this.btnaktarim.Name = "btnaktarim";
            this.btnaktarim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnaktarim_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excel Aktar";
            this.btnxlsx.Id = 5;
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // btniptallistele
            // 
            this.btniptallistele.Caption = "Listele";
            this.btniptallistele.Id = 8;
            this.btniptallistele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btniptallistele.ImageOptions.Image")));
            this.btniptallistele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btniptallistele.ImageOptions.LargeImage")));
            this.btniptallistele.Name = "btniptallistele";
            this.btniptallistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btniptallistele_ItemClick);
            // 
            // btniptalet
            // 
            this.btniptalet.Caption = "Ödemeyi İptal Et";
            this.btniptalet.Id = 9;
            this.btniptalet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btniptalet.ImageOptions.Image")));
            this.btniptalet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btniptalet.ImageOptions.LargeImage")));
            this.btniptalet.Name = "btniptalet";
            this.btniptalet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btniptalet_ItemClick);
            // 
            // btntasarla
            // 
            this.btntasarla.Caption = "barButtonItem1";
            this.btntasarla.Id = 10;
            this.btntasarla.Name = "btntasarla";
            // 
            // btnraporlistele
            // 
            this.btnraporlistele.Caption = "Listele";
            this.btnraporlistele.Id = 11;
            this.btnraporlistele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnraporlistele.ImageOptions.Image")));
            this.btnraporlistele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnraporlistele.ImageOptions.LargeImage")));
            this.btnraporlistele.Name = "btnraporlistele";
            this.btnraporlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnraporlistele_ItemClick);
            // 
            // btnayarkaydet
            // 
            this.btnayarkaydet.Caption = "Ayarları Kaydet";
            this.btnayarkaydet.Id = 12;
            this.btnayarkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnayarkaydet.ImageOptions.Image")));
            this.btnayarkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnayarkaydet.ImageOptions.LargeImage")));
            this.btnayarkaydet.Name = "btnayarkaydet";
            this.btnayarkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnayarkaydet_ItemClick);
            // 
            // btnNewPaste
            // 
            this.btnNewPaste.Caption = "Yeni Format Yapıştır";
            this.btnNewPaste.Id = 13;
            this.btnNewPaste.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewPaste.ImageOptions.SvgImage")));
            this.btnNewPaste.Name = "btnNewPaste";
            this.btnNewPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewPaste_ItemClick);
            // 
            // ribbonpagekapama
            // 
            this.ribbonpagekapama.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup5});
            this.ribbonpagekapama.Name = "ribbonpagekapama";
            this.ribbonpagekapama.Text = "Havale ve Fat. Kapama Operasyonu";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyapistir);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNewPaste);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Operasyonlar";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnaktarim);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Aktarım";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.AllowTextClipping = false;
            this.ribbonPageGroup5.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup5.ItemLinks.Add(this.btnayarkaydet);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Ayarlar";
            // 
            // ribbonpageiptal
            // 
            this.ribbonpageiptal.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonpageiptal.Name = "ribbonpageiptal";
            this.ribbonpageiptal.Text = "Ödeme İptali";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup3.ItemLinks.Add(this.btniptallistele);
            this.ribbonPageGroup3.ItemLinks.Add(this.btniptalet);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Operasyonlar";
            // 
            // ribbonpagerapor
            // 
            this.ribbonpagerapor.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonpagerapor.Name = "ribbonpagerapor";
            this.ribbonpagerapor.Text = "Rapor";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup4.ItemLinks.Add(this.btnraporlistele);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "İşlemler";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 829);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1230, 36);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 231);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pagekapama;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(1230, 598);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageayarlar,
            this.pagekapama,
            this.pageiptal,
            this.pagerapor});
            // 
            // pagekapama
            // 
            this.pagekapama.Controls.Add(this.gridcontrolevrak);
            this.pagekapama.Controls.Add(this.groupControl1);
            this.pagekapama.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pagekapama.Name = "pagekapama";
            this.pagekapama.Size = new System.Drawing.Size(1228, 563);
            this.pagekapama.Text = "Evrak Bilgileri";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.spinodemeno);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.txtprojekodu);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtsorumluluk);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtevraakseri);
            this.groupControl1.Controls.Add(this.txtbankaadi);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtbankakodu);
            this.groupControl1.Controls.Add(this.dttarih);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(1228, 155);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "groupControl1";
            // 
            // spinodemeno
            // 
            this.spinodemeno.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinodemeno.Location = new System.Drawing.Point(260, 32);
            this.spinodemeno.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.spinodemeno.MenuManager = this.ribbon;
            this.spinodemeno.Name = "spinodemeno";
            this.spinodemeno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinodemeno.Properties.IsFloatValue = false;
            this.spinodemeno.Properties.Mask.EditMask = "N00";
            this.spinodemeno.Size = new System.Drawing.Size(45, 28);
            this.spinodemeno.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(754, 113);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(78, 19);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Proje Kodu";
            // 
            // txtprojekodu
            // 
            this.txtprojekodu.EditValue = "X1";
            this.txtprojekodu.Location = new System.Drawing.Point(898, 108);
            this.txtprojekodu.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtprojekodu.MenuManager = this.ribbon;
            this.txtprojekodu.Name = "txtprojekodu";
            this.txtprojekodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtprojekodu.Size = new System.Drawing.Size(254, 26);
            this.txtprojekodu.TabIndex = 12;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(754, 75);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(139, 19);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Sorumluluk Merkezi";
            // 
            // txtsorumluluk
            // 
            this.txtsorumluluk.EditValue = "0";
            this.txtsorumluluk.Location = new System.Drawing.Point(898, 70);
            this.txtsorumluluk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtsorumluluk.MenuManager = this.ribbon;
            this.txtsorumluluk.Name = "txtsorumluluk";
            this.txtsorumluluk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsorumluluk.Size = new System.Drawing.Size(254, 26);
            this.txtsorumluluk.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(754, 37);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(71, 19);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Evrak Seri";
            // 
            // txtevraakseri
            // 
            this.txtevraakseri.EditValue = "25";
            this.txtevraakseri.Location = new System.Drawing.Point(898, 32);
            this.txtevraakseri.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtevraakseri.MenuManager = this.ribbon;
            this.txtevraakseri.Name = "txtevraakseri";
            this.txtevraakseri.Size = new System.Drawing.Size(150, 26);
            this.txtevraakseri.TabIndex = 8;
            // 
            // txtbankaadi
            // 
            this.txtbankaadi.Location = new System.Drawing.Point(123, 108);
            this.txtbankaadi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtbankaadi.MenuManager = this.ribbon;
            this.txtbankaadi.Name = "txtbankaadi";
            this.txtbankaadi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtbankaadi.Size = new System.Drawing.Size(472, 26);
            this.txtbankaadi.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 113);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(71, 19);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Banka Adı";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 75);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(83, 19);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Banka Kodu";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 37);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 19);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tarih";
            // 
            // txtbankakodu
            // 
            this.txtbankakodu.EditValue = "102.01.01.01";
            this.txtbankakodu.Location = new System.Drawing.Point(123, 70);
            this.txtbankakodu.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtbankakodu.MenuManager = this.ribbon;
            this.txtbankakodu.Name = "txtbankakodu";
            this.txtbankakodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtbankakodu.Size = new System.Drawing.Size(182, 26);
            this.txtbankakodu.TabIndex = 4;
            this.txtbankakodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtveritabanikodu_ButtonClick);
            // 
            // dttarih
            // 
            this.dttarih.EditValue = null;
            this.dttarih.Location = new System.Drawing.Point(123, 32);
            this.dttarih.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dttarih.MenuManager = this.ribbon;
            this.dttarih.Name = "dttarih";
            this.dttarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dttarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dttarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dttarih.Size = new System.Drawing.Size(135, 26);
            this.dttarih.TabIndex = 1;
            // 
            // pageayarlar
            // 
            this.pageayarlar.Controls.Add(this.txtfilepath);
            this.pageayarlar.Controls.Add(this.labelControl7);
            this.pageayarlar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pageayarlar.Name = "pageayarlar";
            this.pageayarlar.Size = new System.Drawing.Size(1228, 564);
            this.pageayarlar.Text = "Ayarlar";
            // 
            // txtfilepath
            // 
            this.txtfilepath.EditValue = "\\\\files.example\\Muhasebe\\Tahsilat";
            this.txtfilepath.Location = new System.Drawing.Point(128, 20);
            this.txtfilepath.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtfilepath.MenuManager = this.ribbon;
            this.txtfilepath.Name = "txtfilepath";
            this.txtfilepath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtfilepath.Size = new System.Drawing.Size(800, 26);
            this.txtfilepath.TabIndex = 8;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(21, 25);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(80, 19);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "Dosya Yolu";
            // 
            // pageiptal
            // 
            this.pageiptal.Controls.Add(this.gridcontroliptal);
            this.pageiptal.Controls.Add(this.groupControl2);
            this.pageiptal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pageiptal.Name = "pageiptal";
            this.pageiptal.PageVisible = false;
            this.pageiptal.Size = new System.Drawing.Size(1228, 564);
            this.pageiptal.Text = "Ödeme İptali";
            // 
            // gridcontroliptal
            // 
            this.gridcontroliptal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontroliptal.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridcontroliptal.Location = new System.Drawing.Point(0, 61);
            this.gridcontroliptal.MainView = this.gridviewiptal;
            this.gridcontroliptal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridcontroliptal.MenuManager = this.ribbon;
            this.gridcontroliptal.Name = "gridcontroliptal";
            this.gridcontroliptal.Size = new System.Drawing.Size(1228, 503);
            this.gridcontroliptal.TabIndex = 2;
            this.gridcontroliptal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewiptal});
            // 
            // gridviewiptal
            // 
            this.gridviewiptal.DetailHeight = 512;
            this.gridviewiptal.FixedLineWidth = 3;
            this.gridviewiptal.GridControl = this.gridcontroliptal;
            this.gridviewiptal.Name = "gridviewiptal";
            this.gridviewiptal.OptionsBehavior.Editable = false;
            this.gridviewiptal.OptionsView.ColumnAutoWidth = false;
            this.gridviewiptal.OptionsView.ShowFooter = true;
            this.gridviewiptal.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.spiniptalodemeno);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.dtiptaltarihi);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(1228, 61);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "groupControl2";
            // 
            // spiniptalodemeno
            // 
            this.spiniptalodemeno.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spiniptalodemeno.Location = new System.Drawing.Point(261, 16);
            this.spiniptalodemeno.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.spiniptalodemeno.MenuManager = this.ribbon;
            this.spiniptalodemeno.Name = "spiniptalodemeno";
            this.spiniptalodemeno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spiniptalodemeno.Properties.IsFloatValue = false;
            this.spiniptalodemeno.Properties.Mask.EditMask = "N00";
            this.spiniptalodemeno.Size = new System.Drawing.Size(45, 28);
            this.spiniptalodemeno.TabIndex = 2;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(18, 20);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(37, 19);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Tarih";
            // 
            // dtiptaltarihi
            // 
            this.dtiptaltarihi.EditValue = null;
            this.dtiptaltarihi.Location = new System.Drawing.Point(124, 16);
            this.dtiptaltarihi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtiptaltarihi.MenuManager = this.ribbon;
            this.dtiptaltarihi.Name = "dtiptaltarihi";
            this.dtiptaltarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtiptaltarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtiptaltarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtiptaltarihi.Size = new System.Drawing.Size(135, 26);
            this.dtiptaltarihi.TabIndex = 1;
            // 
            // pagerapor
            // 
            this.pagerapor.Controls.Add(this.gridcontrolrapor);
            this.pagerapor.Controls.Add(this.groupControl3);
            this.pagerapor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pagerapor.Name = "pagerapor";
            this.pagerapor.PageVisible = false;
            this.pagerapor.Size = new System.Drawing.Size(1228, 564);
            this.pagerapor.Text = "Rapor";
            // 
            // gridcontrolrapor
            // 
            this.gridcontrolrapor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolrapor.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridcontrolrapor.Location = new System.Drawing.Point(0, 178);
            this.gridcontrolrapor.MainView = this.gridviewrapor;
            this.gridcontrolrapor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridcontrolrapor.MenuManager = this.ribbon;
            this.gridcontrolrapor.Name = "gridcontrolrapor";
            this.gridcontrolrapor.Size = new System.Drawing.Size(1228, 386);
            this.gridcontrolrapor.TabIndex = 3;
            this.gridcontrolrapor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewrapor});
            // 
            // gridviewrapor
            // 
            this.gridviewrapor.DetailHeight = 512;
            this.gridviewrapor.FixedLineWidth = 3;
            this.gridviewrapor.GridControl = this.gridcontrolrapor;
            this.gridviewrapor.Name = "gridviewrapor";
            this.gridviewrapor.OptionsBehavior.Editable = false;
            this.gridviewrapor.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridviewrapor.OptionsView.ColumnAutoWidth = false;
            this.gridviewrapor.OptionsView.ShowFooter = true;
            this.gridviewrapor.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.dtraporsontarih);
            this.groupControl3.Controls.Add(this.dtraporilktarih);
            this.groupControl3.Controls.Add(this.labelControl12);
            this.groupControl3.Controls.Add(this.txtraporcariunvan);
            this.groupControl3.Controls.Add(this.labelControl10);
            this.groupControl3.Controls.Add(this.txtraporcarikod);
            this.groupControl3.Controls.Add(this.labelControl11);
            this.groupControl3.Controls.Add(this.labelControl9);
            this.groupControl3.Controls.Add(this.labelControl8);
            this.groupControl3.Controls.Add(this.txtraporbelgeno);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(1228, 178);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "groupControl3";
            // 
            // dtraporsontarih
            // 
            this.dtraporsontarih.EditValue = null;
            this.dtraporsontarih.Location = new System.Drawing.Point(418, 16);
            this.dtraporsontarih.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtraporsontarih.MenuManager = this.ribbon;
            this.dtraporsontarih.Name = "dtraporsontarih";
            this.dtraporsontarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtraporsontarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtraporsontarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtraporsontarih.Size = new System.Drawing.Size(135, 26);
            this.dtraporsontarih.TabIndex = 14;
            // 
            // dtraporilktarih
            // 
            this.dtraporilktarih.EditValue = null;
            this.dtraporilktarih.Location = new System.Drawing.Point(124, 16);
            this.dtraporilktarih.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtraporilktarih.MenuManager = this.ribbon;
            this.dtraporilktarih.Name = "dtraporilktarih";
            this.dtraporilktarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtraporilktarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtraporilktarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtraporilktarih.Size = new System.Drawing.Size(135, 26);
            this.dtraporilktarih.TabIndex = 13;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(18, 134);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(63, 19);
            this.labelControl12.TabIndex = 11;
            this.labelControl12.Text = "Belge No";
            // 
            // txtraporcariunvan
            // 
            this.txtraporcariunvan.Location = new System.Drawing.Point(124, 92);
            this.txtraporcariunvan.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtraporcariunvan.MenuManager = this.ribbon;
            this.txtraporcariunvan.Name = "txtraporcariunvan";
            this.txtraporcariunvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtraporcariunvan.Size = new System.Drawing.Size(429, 26);
            this.txtraporcariunvan.TabIndex = 10;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(18, 96);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(78, 19);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "Cari Unvan";
            // 
            // txtraporcarikod
            // 
            this.txtraporcarikod.Location = new System.Drawing.Point(124, 54);
            this.txtraporcarikod.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtraporcarikod.MenuManager = this.ribbon;
            this.txtraporcarikod.Name = "txtraporcarikod";
            this.txtraporcarikod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtraporcarikod.Size = new System.Drawing.Size(252, 26);
            this.txtraporcarikod.TabIndex = 8;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(18, 58);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 19);
            this.labelControl11.TabIndex = 7;
            this.labelControl11.Text = "Cari Kod";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(309, 20);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(69, 19);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "Son Tarih";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(18, 20);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 19);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "İlk Tarih";
            // 
            // txtraporbelgeno
            // 
            this.txtraporbelgeno.Location = new System.Drawing.Point(124, 130);
            this.txtraporbelgeno.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtraporbelgeno.MenuManager = this.ribbon;
            this.txtraporbelgeno.Name = "txtraporbelgeno";
            this.txtraporbelgeno.Size = new System.Drawing.Size(429, 26);
            this.txtraporbelgeno.TabIndex = 12;
            // 
            // frm_67_toplufaturakapama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1230, 865);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frm_67_toplufaturakapama";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_67_toplufaturakapama";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_67_toplufaturakapama_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridviewsatirdetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolevrak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewevrak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pagekapama.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinodemeno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprojekodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsorumluluk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtevraakseri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbankaadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbankakodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).EndInit();
            this.pageayarlar.ResumeLayout(false);
            this.pageayarlar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtfilepath.Properties)).EndInit();
            this.pageiptal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontroliptal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewiptal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spiniptalodemeno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiptaltarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiptaltarihi.Properties)).EndInit();
            this.pagerapor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolrapor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewrapor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtraporsontarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtraporsontarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtraporilktarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtraporilktarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtraporcariunvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtraporcarikod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtraporbelgeno.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
