/*
 * Runs a bulk document-closing form. Clipboard rows, tab-separated, become FaturaSatir entries.
 * The model's Listele enriches them, and its JSON reply replaces the grid list. Saving checks the
 * total amount to pay against the matched type-35 entries, then passes an Evrak built from the
 * header fields to the model's Kaydet. The same _dsevrak list feeds both bank-instruction
 * spreadsheet writers. Each writer copies a template whose path, along with the output folder, is
 * stored in a JSON settings file that is read on load. Ribbon page changes decide which tab pages
 * are visible.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using Newtonsoft.Json;
using BririLix.SharedForms;
using ZallaNix;
using ZallaNix.FinansYonetimi.Evraklar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static ZallaNix.FinansYonetimi.Evraklar.mdl_346_topluevrakkapama;

namespace BririLix.FinansYonetimi.Evraklar
{
    public partial class frm_346_topluevrakkapama : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Shared helper used for every message box this form shows.
        /// </summary>
        private Sistem.Tools _tl;
        /// <summary>
        /// Built from the current session; it does the server-side work behind listing pasted rows
        /// and saving the document.
        /// </summary>
        private mdl_346_topluevrakkapama _mdl;
        /// <summary>
        /// Computed when the field is initialised, before the constructor body runs, so it reflects
        /// the layout folder of the session active when the form is created. btnayarkaydet writes
        /// this file and the Load handler reads it.
        /// </summary>
        private string settingsfilepath = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\FRM_346_Settings.json";


        public frm_346_topluevrakkapama()
        {
            // InitializeComponent must run first, because every line below touches
            // designer-created controls.
            InitializeComponent();
            _tl = new Sistem.Tools();
            _mdl = new mdl_346_topluevrakkapama(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dsevrak = new List<FaturaSatir>();
            // Binds an empty list so that PopulateColumns can derive one column per FaturaSatir
            // property before any data exists.
            gridcontrolevrak.DataSource = _dsevrak;
            gridviewevrak.PopulateColumns();
            gridviewevrak.BestFitColumns();
            // Makes DateTime.MinValue display as an empty cell instead of a year-one date.
            // ExportMode DisplayText carries that blank, and the dd.MM.yyyy text, into exports.
            DevExpress.XtraEditors.Repository.RepositoryItemDateEdit nulldateformat = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            nulldateformat.NullDate = DateTime.MinValue;
            nulldateformat.NullText = String.Empty;
            nulldateformat.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            nulldateformat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            nulldateformat.DisplayFormat.FormatString = "dd.MM.yyyy";
            // Relies on PopulateColumns having produced a column named vadetarihi. The string
            // indexer is looked up by field name.
            gridviewevrak.Columns["vadetarihi"].ColumnEdit = nulldateformat;
            for (int i = 0; i < gridviewevrak.Columns.Count; i++)
            {
                gridviewevrak.Columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridviewevrak.Columns[i].AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            }

        }

        /// <summary>
        /// Working list behind the main grid. Paste, the model's Listele reply and the new button
        /// each replace it as a whole, and Kaydet and both spreadsheet writers read whatever it
        /// currently holds.
        /// </summary>
        List<mdl_346_topluevrakkapama.FaturaSatir> _dsevrak;

        /// <summary>
        /// Clearing DataSource before reassigning it forces the grid to rebind, even when the same
        /// list object is set again. Both the master view and the dscha detail view are then
        /// re-fitted.
        /// </summary>
        private void RefreshGrid()
        {
            gridcontrolevrak.DataSource = null;
            gridcontrolevrak.DataSource = _dsevrak;
            gridviewevrak.BestFitColumns();
            gridviewsatirdetay.BestFitColumns();
        }

        /// <summary>
        /// Parses clipboard text as tab-separated rows in the column order listed in the message
        /// below, then has the model enrich those rows.
        /// </summary>
        private void btnyapistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StringBuilder info = new StringBuilder();
            info.Append("Kolonların Eşleşmesi Yapılamadı!");
            info.AppendLine();
            info.AppendLine("Kolon Formatı: Evrak Tipi | Evrak Seri | Evrak Sıra | Cari Kod | Cari Unvan | Vergi No | IBAN | Belge Tarihi| Belge No | Matrah | KDV | Tevkifat | Evrak Toplamı | Evraklar Tamamlandı | Ödenecek Tutar | Vade Tarihi | Vade Gün | Fatura Tipi | Proje Kodu | Şube");
            try
            {
                // Disabled while the paste runs, and re-enabled on every exit path below,
                // including the catch.
                btnyapistir.Enabled = false;
                Loading.Show(Utilities.Oturum.o, this);
                int numara = 1;

                // The previous rows are dropped as soon as a paste starts, before any line is
                // validated.
                _dsevrak = new List<FaturaSatir>();
                string[] numaralar;
                // A MemoEdit is used only to split the clipboard text into lines through its Lines
                // property.
                DevExpress.XtraEditors.MemoEdit metinkutusu = new DevExpress.XtraEditors.MemoEdit();
                metinkutusu.Text = Clipboard.GetText();
                foreach (string line in metinkutusu.Lines)
                {
                    // Blank lines, such as the trailing newline a spreadsheet copy leaves, are
                    // skipped and do not advance the row number.
                    if (string.IsNullOrEmpty(line))
                    {
                        continue;
                    }
                    numaralar = line.Split('\t');
                    // Every non-blank line must have exactly 20 fields. One line with 19 or 21
                    // fields aborts the whole paste and shows the expected column format.
                    if (numaralar.Length != 20)
                    {
                        Loading.Close();
                        btnyapistir.Enabled = true;
                        _tl.MesajGoster(this.Text, info.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    FaturaSatir numara1 = new FaturaSatir();
                    // Field indexes follow the pasted format. Index 13 and indexes 15 to 19 are
                    // not read. Index 14 supplies OdenecekTutar.
                    numara1.EvrakTip = Tools.Tamsayi(Tools.getstring(numaralar[0]).Trim());
                    numara1.EvrakSeri = Tools.getstring(numaralar[1]).Trim();
                    numara1.EvrakSira = Tools.Tamsayi(Tools.getstring(numaralar[2]).Trim());
                    numara1.CariKod = Tools.getstring(numaralar[3]).Trim();
                    numara1.CariUnvan = Tools.getstring(numaralar[4]).Trim();
                    numara1.VergiNo = Tools.getstring(numaralar[5]).Trim();
                    numara1.IBAN = Tools.getstring(numaralar[6]).Trim();
                    numara1.BelgeTarihi = Tools.getdate(Tools.getstring(numaralar[7]));
                    numara1.BelgeNo = Tools.getstring(numaralar[8]).Trim();

                    numara1.Matrah = Tools.getdeci(Tools.getstring(numaralar[9]).Trim());
                    numara1.KDV = Tools.getdeci(Tools.getstring(numaralar[10]).Trim());
                    numara1.Tevkifat = Tools.getdeci(Tools.getstring(numaralar[11]).Trim());
                    numara1.EvrakToplam = Tools.getdeci(Tools.getstring(numaralar[12]).Trim());
                    numara1.OdenecekTutar = Tools.getdeci(Tools.getstring(numaralar[14]).Trim());
                    // SatirNo is 1-based in paste order, counting only non-blank lines. If the
                    // second clipboard line is blank, the third line gets SatirNo 2.
                    numara1.SatirNo = numara;
                    _dsevrak.Add(numara1);
                    numara++;

                }


                // Sends the date, without its time part, together with the parsed rows. On success
                // the model returns the resulting rows as JSON in Sonuc. On failure Sonuc holds
                // the message to show.
                DefaultReturn result = _mdl.Listele(dttarih.DateTime.Date, _dsevrak);
                if (!result.Basarili)
                {
                    Loading.Close();
                    btnyapistir.Enabled = true;
                    _tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                _dsevrak = new List<FaturaSatir>();
                // The deserialized list replaces the pasted one. The grid therefore shows the
                // model's rows, including their dsesleme details, rather than the raw paste.
                _dsevrak = JsonConvert.DeserializeObject<List<FaturaSatir>>(result.Sonuc);

                RefreshGrid();
                btnyapistir.Enabled = true;
                Loading.Close();

            }
            catch (Exception ex)
            {
                btnyapistir.Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }





        /// <summary>
        /// Restores both spreadsheet paths from the settings file. If the file does not exist yet,
        /// it asks the user to fill in the settings page. It then seeds the header fields with
        /// today's values.
        /// </summary>
        private void frm_67_toplufaturakapama_Load(object sender, EventArgs e)
        {
            if (File.Exists(settingsfilepath))
            {
                // The file holds a SETTINGS object as JSON. Tools.getstring is applied to each
                // path before it is placed in its text box.
                SETTINGS settings = JsonConvert.DeserializeObject<SETTINGS>(File.ReadAllText(settingsfilepath));
                txtAlbakaraExcelSablonPath.Text = Tools.getstring(settings.AlbakaraExcelSablonPath);
                txtAlbakaraExcelKayitPath.Text = Tools.getstring(settings.AlbakaraExcelKayitPath);
            }
            else
            {
                _tl.MesajGoster(this.Text, "Ayarlar Sayfasından Ayarlarınızı Yapınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Document series defaults to the two-digit year; a year ending in 25 gives "25".
            txtevraakseri.Text = DateTime.Now.Date.ToString("yy");
            // Stores the time as well, but every reader of dttarih takes DateTime.Date.
            dttarih.EditValue = DateTime.Now;
            dtiptaltarihi.EditValue = DateTime.Now.Date;
            dtraporilktarih.EditValue = DateTime.Now.Date;
            dtraporsontarih.EditValue = DateTime.Now.Date;

        }



        /// <summary>
        /// Bound to the bank code editor's button. It shows the loading overlay sized to the parent
        /// container in tab-form mode, and to the form itself otherwise.
        /// </summary>
        private void txtveritabanikodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    Loading.Show(this.Size, this.Location);
                }


            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts over with an empty list and rebinds the grid.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dsevrak = new List<FaturaSatir>();
            RefreshGrid();
        }

        /// <summary>
        /// Validates that the totals agree, then builds an Evrak from the header controls and the
        /// current rows, and sends it to the model.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.ShowSavingMessage(Utilities.Oturum.o, this);
                decimal OdenecekTutar = _dsevrak.Sum(x => x.OdenecekTutar);
                // Only matched entries whose cha_evrak_tip is 35 count toward the matched total,
                // across all rows.
                decimal eslemetutari = _dsevrak.SelectMany(x => x.dsesleme).Where(x => x.cha_evrak_tip == 35).Sum(x => x.chk_Tutar);
                // Both sums are rounded to 2 decimals and must differ by less than 5. For example,
                // 1000.00 to pay against 996.00 matched passes, while 995.00 matched blocks the
                // save.
                if (Math.Abs(Tools.Yuvarla(OdenecekTutar, 2) - Tools.Yuvarla(eslemetutari, 2)) >= 5)
                {
                    Loading.Close();
                    _tl.ShowWarningMessage(this, this.Text, "Eşleme Tutarı ile Ödenecek Tutar Toplamı Eşleşmiyor!");
                    return;
                }

                Evrak evrak = new Evrak();
                evrak.bankakodu = txtbankakodu.Text;
                evrak.dsevrak = _dsevrak;
                evrak.evrakseri = txtevraakseri.Text;
                evrak.evraktarihi = dttarih.DateTime.Date;
                // Always set to true on this path.
                evrak.havaleolustur = true;
                evrak.projekodu = txtprojekodu.Text;
                evrak.sorumlulukmerkezi = txtsorumluluk.Text;
                evrak.odemeno = Tools.Tamsayi(spinodemeno.Value);
                DefaultReturn sonuc = _mdl.Kaydet(evrak);
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    // The form is disabled while the error box is up and enabled again once it
                    // closes.
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                    return;
                }

                Loading.Close();
                // Disabled after a successful save so that the same rows cannot be sent a second
                // time from this button.
                btnkaydet.Enabled = false;
                _tl.ShowAddMessage(this, this.Text);
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Bound to a button the designer hides. Aktar returns an empty string, which is discarded
        /// here.
        /// </summary>
        private void btnaktarim_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            Aktar();

        }

        private string Aktar()
        {
            string sonuc = "";

            return sonuc;



        }


        /// <summary>
        /// Exports the main grid to an .xlsx file the user chooses, then offers to open it.
        /// </summary>
        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog dosya = new SaveFileDialog();
                dosya.Filter = "Excel|*.xlsx";

                if (dosya.ShowDialog() == DialogResult.OK)
                {

                    string dosyaad = "";
                    // Strips any existing Excel extension and appends .XLSX, so "liste.xlsx"
                    // becomes "liste.XLSX". ".XLSX" is replaced before ".XLS" so that no stray "X"
                    // is left behind. Each Replace acts anywhere in the path, not only at its end.
                    dosyaad = dosya.FileName.Replace(".XLSX", "").Replace(".XLS", "").Replace(".xlsx", "").Replace(".xls", "")
                        + ".XLSX";

                    XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx();
                    // WYSIWYG export writes the grid as it appears, so the print options set below
                    // shape the output.
                    exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    exportOptions.SheetName = "ORNEK YAZILIM";
                    exportOptions.ShowGridLines = false;

                    gridviewevrak.OptionsPrint.PrintHorzLines = true;
                    gridviewevrak.OptionsPrint.PrintVertLines = true;
                    gridviewevrak.OptionsPrint.AutoWidth = false;
                    gridviewevrak.ExportToXlsx(dosyaad, exportOptions);

                    DialogResult sonuc = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (sonuc == DialogResult.Yes)
                    {
                        Process.Start(dosyaad);
                    }

                }
                // Reached only when no exception occurs. The catch path does not dispose the
                // dialog.
                dosya.Dispose();

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shades rows by the parity of their carisatirno value, not by grid position, so
        /// consecutive rows sharing that value keep the same background. Row handles below zero
        /// belong to non-data rows and are skipped.
        /// </summary>
        private void gridviewevrak_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.RowHandle >= 0)
            {
                int satirilkkolon = Tools.Tamsayi(view.GetRowCellValue(e.RowHandle, view.Columns["carisatirno"]));
                // An even carisatirno, such as 2, gives grey. An odd value, such as 3, keeps the
                // default background.
                if (satirilkkolon % 2 == 0)
                {
                    e.Appearance.BackColor = Color.FromArgb(217, 217, 217);
                }
                // Checked after the parity rule, so the focused row's highlight and bold font
                // override the grey shading.
                if (e.RowHandle == view.FocusedRowHandle)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 215, 125);
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }


        }



        /// <summary>
        /// Maps the selected ribbon page to tab pages. The closing page shows both the settings and
        /// closing tabs with headers. The cancellation and report pages each show only their own
        /// tab, with headers hidden. Pages are compared by Name.
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            if (ribbon.SelectedPage.Name == ribbonpagekapama.Name)
            {


                pageiptal.PageVisible = false;
                pagerapor.PageVisible = false;

                pageayarlar.PageVisible = true;
                pagekapama.PageVisible = true;
                xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;

                // Reselects the closing tab, because returning from another ribbon page would
                // otherwise leave the selection on whichever tab stayed visible.
                xtraTabControl1.SelectedTabPage = pagekapama;
            }
            else if (ribbon.SelectedPage.Name == ribbonpageiptal.Name)
            {
                pageiptal.PageVisible = true;
                pageayarlar.PageVisible = false;
                pagekapama.PageVisible = false;
                pagerapor.PageVisible = false;
                xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            }
            else if (ribbon.SelectedPage.Name == ribbonpagerapor.Name)
            {
                pageiptal.PageVisible = false;
                pageayarlar.PageVisible = false;
                pagekapama.PageVisible = false;
                pagerapor.PageVisible = true;
                xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            }
        }

        private void btniptallistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void btniptalet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void btnraporlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }


        /// <summary>
        /// Both paths are required before anything is written. The settings file is then
        /// overwritten as JSON, in the shape the Load handler reads back.
        /// </summary>
        private void btnayarkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtAlbakaraExcelSablonPath.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Albaraka Excel Şablon Dosya Yolunu Belirtiniz!");
                    return;
                }
                if (string.IsNullOrEmpty(txtAlbakaraExcelKayitPath.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Albaraka Excel Dosya Yolunu Belirtiniz!");
                    return;
                }

                SETTINGS settings = new SETTINGS();
                settings.AlbakaraExcelSablonPath = txtAlbakaraExcelSablonPath.Text;
                settings.AlbakaraExcelKayitPath = txtAlbakaraExcelKayitPath.Text;

                File.WriteAllText(settingsfilepath, Tools.tojson(settings));
                _tl.MesajGoster(this.Text, "Ayarlar Kaydedildi!", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the template into the output folder under a timestamped name, writes one row per
        /// current entry starting at zero-based row 13, saves the file and offers to open it.
        /// </summary>
        private void btnAlbarakaBankaTalimatiOlustur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // The name gets a 14-digit timestamp plus the template's own extension. A second
                // click within the same second targets an existing file, so File.Copy throws and
                // the catch reports the error.
                string dosyayolu = txtAlbakaraExcelKayitPath.Text + "\\" + "BANKA TALİMAT " + DateTime.Now.ToString("yyyyMMddHHmmss") + Path.GetExtension(txtAlbakaraExcelSablonPath.Text);

                string sourceFile = txtAlbakaraExcelSablonPath.Text;
                File.Copy(sourceFile, dosyayolu);

                #region EXCEL İŞLEMLERİ

                SpreadsheetControl excel = new SpreadsheetControl();
                excel.LoadDocument(dosyayolu);
                Worksheet ws = excel.Document.Worksheets.ActiveWorksheet;

                // Zero-based index, so the first entry lands on spreadsheet row 14. Three entries
                // fill rows 14, 15 and 16.
                int satirsayisi = 13; //talimat satır

                foreach (FaturaSatir faturasatir in _dsevrak)
                {
                    #region BODY 

                    // Fills columns A, B, F, G, H and L for every entry.
                    ws.Rows[satirsayisi][0].SetValue(Tools.getstring(faturasatir.CariKod));
                    ws.Rows[satirsayisi][1].SetValue(Tools.getstring(faturasatir.CariUnvan));
                    ws.Rows[satirsayisi][5].SetValue(Tools.getstring(faturasatir.IBAN));
                    ws.Rows[satirsayisi][6].SetValue(faturasatir.OdenecekTutar);
                    ws.Rows[satirsayisi][7].SetValue(faturasatir.VergiNo);
                    // Only entries with EvrakTip 0 get a description in column I, built from their
                    // document number.
                    if (faturasatir.EvrakTip == 0)
                    {
                        string odemeAciklama = faturasatir.BelgeNo + " NOLU FT. İSTİNADEN";
                        ws.Rows[satirsayisi][8].SetValue(odemeAciklama);
                    }
                    ws.Rows[satirsayisi][11].SetValue("Diğer Ödemeler");

                    #endregion

                    satirsayisi += 1;
                }

                excel.SaveDocument(dosyayolu);
                #endregion

                Loading.Close();

                DialogResult sonuc = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (sonuc == DialogResult.Yes)
                {
                    Process.Start(dosyayolu);
                }

            }
            catch (Exception ex)
            {
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as the older writer, but with a template layout whose data starts at
        /// zero-based row 22, which is spreadsheet row 23.
        /// </summary>
        private void btnAlbarakaTopluOdemeExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                string dosyayolu = txtAlbakaraExcelKayitPath.Text + "\\" + "BANKA TALİMAT " + DateTime.Now.ToString("yyyyMMddHHmmss") + Path.GetExtension(txtAlbakaraExcelSablonPath.Text);

                string sourceFile = txtAlbakaraExcelSablonPath.Text;
                File.Copy(sourceFile, dosyayolu);

                #region EXCEL İŞLEMLERİ

                SpreadsheetControl excel = new SpreadsheetControl();
                excel.LoadDocument(dosyayolu);
                Worksheet ws = excel.Document.Worksheets.ActiveWorksheet;

                int satirsayisi = 22;

                foreach (FaturaSatir faturasatir in _dsevrak)
                {
                    #region BODY 

                    // Columns A to D hold the title, IBAN, amount and a fixed payment type. Column
                    // H holds the description, and only entries with EvrakTip 0 get one.
                    ws.Rows[satirsayisi][0].SetValue(Tools.getstring(faturasatir.CariUnvan));
                    ws.Rows[satirsayisi][1].SetValue(Tools.getstring(faturasatir.IBAN));//          Hesap no
                    ws.Rows[satirsayisi][2].SetValue(faturasatir.OdenecekTutar);//Tutar
                    if (faturasatir.EvrakTip == 0)
                    {
                        string odemeAciklama1 = faturasatir.BelgeNo + " NOLU FT. İSTİNADEN";
                        ws.Rows[satirsayisi][7].SetValue(odemeAciklama1);

                    }
                    ws.Rows[satirsayisi][3].SetValue("99-Diğer");//Ödeme şekli

                    #endregion

                    satirsayisi += 1;
                }


                excel.SaveDocument(dosyayolu);

                #endregion

                Loading.Close();

                DialogResult sonuc = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (sonuc == DialogResult.Yes)
                {
                    Process.Start(dosyayolu);
                }

            }
            catch (Exception ex)
            {
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shape of the JSON settings file. It holds the template path and the output folder used
        /// by both spreadsheet writers.
        /// </summary>
        public class SETTINGS
        {

            public string AlbakaraExcelSablonPath { get; set; }
            public string AlbakaraExcelKayitPath { get; set; }

        }

    }
}
