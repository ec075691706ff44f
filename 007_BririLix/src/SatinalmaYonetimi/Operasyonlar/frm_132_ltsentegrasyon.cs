/*
 * Runs three clipboard-to-grid import flows (order rows, account cards and DDS rows), each on its
 * own tab with its own ribbon page of buttons. A paste handler splits tab-separated clipboard text
 * into row objects, sends them to `mdl` for checking, and replaces the tab's list with the JSON
 * rows `mdl` returns. The matching save handler then sends only the rows that the check left
 * marked as successful. The three list fields are shared state: each is the grid's data source and
 * also the input to save, so save works on whatever the last paste or clear left there. Selecting
 * a ribbon page shows the matching tab and hides the other two.
 */
using DevExpress.Export;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using ZallaNix.SatınAlmaYonetimi.Operasyonlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using static ZallaNix.SatınAlmaYonetimi.Operasyonlar.mdl_132_ltsentegrasyon;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_132_ltsentegrasyon : RibbonForm
    {
        /// <summary>
        /// Helper used by every handler to show message boxes through `MesajGoster`.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Built in the constructor from the current session; it does both the checking (the
        /// `Listele` variants) and the saving (the `Kaydet` variants), and each call returns a
        /// `DefaultReturn` whose `Basarili` flag decides the branch and whose `Sonuc` carries
        /// either an error text or a JSON row list.
        /// </summary>
        mdl_132_ltsentegrasyon mdl;
        /// <summary>
        /// Rows of the order tab. The handlers replace this field with new list instances instead
        /// of changing it in place, so the grid only sees the change after `RefreshGrid` rebinds
        /// it.
        /// </summary>
        List<Satir> dsevrak;
        /// <summary>
        /// Rows of the DDS tab. They use the same `Satir` type and the same clipboard parser as the
        /// order tab, but are checked and saved through the DDS methods of `mdl`.
        /// </summary>
        List<Satir> DDSDataSource;
        /// <summary>
        /// Account-card rows of the cari tab, filled only by `btncaripaste_ItemClick` and filtered
        /// again before saving.
        /// </summary>
        List<CariAktarim> dscari;
        public frm_132_ltsentegrasyon()
        {
            // Must run first, because the grids bound below are created here.
            InitializeComponent();
            // Passes the session object twice: once on its own and once through its `session`
            // member.
            mdl = new mdl_132_ltsentegrasyon(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            dsevrak = new List<Satir>();
            // Binding an empty list and then calling `PopulateColumns` builds the columns from the
            // properties of `Satir`, so the column headers show before any paste.
            gcData.DataSource = dsevrak;
            gwData.PopulateColumns();
            gwData.BestFitColumns();
            dscari = new List<CariAktarim>();
            gcCari.DataSource = dscari;
            gwCari.PopulateColumns();
            gwCari.BestFitColumns();
            DDSDataSource = new List<Satir>();
            gcDds.DataSource = DDSDataSource;
            gwDds.PopulateColumns();
            gwDds.BestFitColumns();
        }

        /// <summary>
        /// The grid keeps a reference to the list it was bound to. Clearing `DataSource` and then
        /// assigning the field again binds it to the list the field holds now, after a handler has
        /// swapped in a new instance.
        /// </summary>
        void RefreshGrid()
        {
            gcData.DataSource = null;
            gcData.DataSource = dsevrak;
            gwData.BestFitColumns();
        }
        /// <summary>
        /// Same rebind for the DDS grid, needed after `DDSDataSource` is replaced by paste or
        /// clear.
        /// </summary>
        void RefreshGridDDS()
        {
            gcDds.DataSource = null;
            gcDds.DataSource = DDSDataSource;
            gwDds.BestFitColumns();
        }

        /// <summary>
        /// Same rebind for the account grid, needed after `dscari` is replaced.
        /// </summary>
        void RefreshGridCari()
        {
            gcCari.DataSource = null;
            gcCari.DataSource = dscari;
            gwCari.BestFitColumns();
        }
        /// <summary>
        /// Order paste: disables its own button and shows the loading overlay, parses the clipboard
        /// through `Yapistir`, has `mdl.Listele` check the rows, then shows the checked rows in the
        /// grid.
        /// </summary>
        private void btnyapistir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnyapistir.Enabled = false;
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                //Listeye Aktarım Kontrolleri
                dsevrak = new List<Satir>();
                dsevrak = Yapistir();

                // `Yapistir` returns null only after it has already shown its own error message.
                if (dsevrak == null) return;

                // The rows sent here are only the parsed clipboard values. The list that comes
                // back replaces them, and it carries the `Basarili` and `HataAciklama` values that
                // `btnkaydet_ItemClick` filters on.
                DefaultReturn df = mdl.Listele(dsevrak);
                if (!df.Basarili)
                {
                    btnyapistir.Enabled = true;
                    // On a failed check the grid keeps its previous contents, because
                    // `RefreshGrid` has not run yet.
                    tl.MesajGoster(Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // If `Sonuc` holds the JSON literal null, Newtonsoft returns null and `AddRange`
                // throws. The catch below then reports the exception.
                List<Satir> list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Satir>>(df.Sonuc);
                dsevrak = new List<Satir>();
                dsevrak.AddRange(list);
                RefreshGrid();
                btnyapistir.Enabled = true;

                RefreshGrid();
                SharedForms.Loading.Close();

            }
            catch (Exception ex)
            {
                btnyapistir.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Order save: sends to `mdl.Kaydet` only the rows that passed the check. After a success
        /// the button stays disabled until `btntemizle_ItemClick` enables it again.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {
                btnkaydet.Enabled = false;
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                // A row is kept only when `Basarili` is true and `HataAciklama` is exactly the
                // empty string. Example: of three rows with `HataAciklama` "", "", "x", two are
                // sent. A row whose `HataAciklama` is null is also left out, because null does not
                // equal `string.Empty`.
                List<Satir> value = dsevrak.FindAll(x => x.Basarili == true && x.HataAciklama == string.Empty);
                DefaultReturn df = mdl.Kaydet(value);
                
                if (!df.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    // The form is disabled while the message box is open and enabled again after
                    // it closes, so the grids and ribbon can't be used behind the message.
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Enabled = true;
                    return;
                }

                SharedForms.Loading.Close();
                tl.MesajGoster(Text, "Aktarım Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            {
                btnkaydet.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Account paste: each non-empty clipboard line must have at least 23 tab-separated fields,
        /// indexes 0 to 22, in a fixed order. A line with fewer fields throws
        /// `IndexOutOfRangeException` at the first missing index. The catch then reports it, and no
        /// rows are checked.
        /// </summary>
        private void btncaripaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            StringBuilder mesaj = new StringBuilder();
            mesaj.Append("Kolonların Eşleşmesi Yapılamadı!"); mesaj.AppendLine();
            try
            {
                btncaripaste.Enabled = false;
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                Int32 satir = 1;
                dscari = new List<CariAktarim>();
                // The clipboard text goes into a `MemoEdit` so that its `Lines` property can split
                // it into rows.
                DevExpress.XtraEditors.MemoEdit myMemo = new DevExpress.XtraEditors.MemoEdit { Text = Clipboard.GetText() };
                foreach (string stringRow in myMemo.Lines)
                {
                    // Blank lines, such as the empty line after a trailing newline in copied
                    // spreadsheet data, are skipped and not parsed.
                    if (String.IsNullOrEmpty(stringRow)) continue;
                    string[] arraydata = stringRow.Split('\t');

                    var newi = new CariAktarim();
                    // Field 0 becomes `HesapTuru`; the save filter later compares this value to
                    // "Navluncu".
                    newi.HesapTuru = TeldaRia.Tools.getstring(arraydata[0].Trim());
                    newi.FaturaCariHesapKisaAdi = TeldaRia.Tools.getstring(arraydata[1].Trim().Trim());
                    newi.KisaAdi = TeldaRia.Tools.getstring(arraydata[2].Trim().Trim());
                    newi.Unvan1 = TeldaRia.Tools.getstring(arraydata[3].Trim().Trim());
                    newi.SirketAdi = TeldaRia.Tools.getstring(arraydata[4].Trim().Trim());

                    newi.FaturaUnvan = TeldaRia.Tools.getstring(arraydata[5].Trim().Trim());
                    newi.FaturaCariHesapUnvan = TeldaRia.Tools.getstring(arraydata[6].Trim().Trim());
                    newi.FaturaSehir = TeldaRia.Tools.getstring(arraydata[7].Trim().Trim());
                    newi.FaturaIlce = TeldaRia.Tools.getstring(arraydata[8].Trim().Trim());
                    newi.FaturaVD = TeldaRia.Tools.getstring(arraydata[9].Trim().Trim());
                    newi.FaturaTCNo = TeldaRia.Tools.getstring(arraydata[10].Trim().Trim());
                    newi.FaturaVNo = TeldaRia.Tools.getstring(arraydata[11].Trim().Trim());
                    newi.FaturaAdres1 = TeldaRia.Tools.getstring(arraydata[12].Trim().Trim());
                    newi.Tel1 = TeldaRia.Tools.getstring(arraydata[13].Trim().Trim());

                    newi.Muhasebekodu = TeldaRia.Tools.getstring(arraydata[14].Trim().Trim());
                    newi.BankaIBANNo = TeldaRia.Tools.getstring(arraydata[15].Trim().Trim());
                    newi.EFatura = TeldaRia.Tools.getstring(arraydata[16].Trim().Trim());
                    newi.AltGrupAdi = TeldaRia.Tools.getstring(arraydata[17].Trim().Trim());
                    newi.GrupAdi = TeldaRia.Tools.getstring(arraydata[18].Trim().Trim());
                    newi.KayitBy = TeldaRia.Tools.getstring(arraydata[19].Trim().Trim());
                    // Fields 20 and 22 are converted to dates; all the other account fields are
                    // kept as strings.
                    newi.KayitDate = TeldaRia.Tools.getdate(arraydata[20].Trim().Trim());
                    newi.DegisBy = TeldaRia.Tools.getstring(arraydata[21].Trim().Trim());
                    newi.DegisDate = TeldaRia.Tools.getdate(arraydata[22].Trim().Trim());

                    // Starting flags for each row. The list returned by `CariListele` replaces
                    // these rows, and it supplies the `Basarili` and `CariBulundu` values that the
                    // save filter reads.
                    newi.Basarili = true;
                    newi.CariBulundu = false;
                    newi.HataAciklama = string.Empty;
                    dscari.Add(newi);
                    satir = satir + 1;
                }

                // Sends the parsed cards for checking. On success `Sonuc` is deserialized the same
                // way as in the order paste.
                DefaultReturn df = mdl.CariListele(dscari);
                if (!df.Basarili)
                {
                    btncaripaste.Enabled = true;
                    tl.MesajGoster(Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                List<CariAktarim> list = JsonConvert.DeserializeObject<List<CariAktarim>>(df.Sonuc);
                dscari = new List<CariAktarim>();
                dscari.AddRange(list);
                RefreshGridCari();

                btncaripaste.Enabled = true;
                SharedForms.Loading.Close();

            }
            catch (Exception ex)
            {
                btncaripaste.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Account save: sends to `mdl.CariKaydet` only the checked rows that meet every condition
        /// below. The success message is shown even when no row met them.
        /// </summary>
        private void btncarikaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btncarikaydet.Enabled = false;
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                // A row is sent only when the account was not found, the type is "Navluncu", the
                // check passed, and the accounting code starts with "320.01". Example: the code
                // "320.01.005" is sent, but "320.02.001" or an empty code is not.
                List<CariAktarim> value = dscari.FindAll(x => x.CariBulundu == false && x.HesapTuru == "Navluncu" && x.Basarili == true && x.Muhasebekodu.Length > 0 && x.Muhasebekodu.StartsWith("320.01"));
                
                DefaultReturn df = mdl.CariKaydet(value);
                
                if (!df.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Enabled = true;
                    return;
                }

                SharedForms.Loading.Close();
                tl.MesajGoster(Text, "Aktarım Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            {
                btncarikaydet.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Maps the selected ribbon page, by its `Name`, to a tab page. The matching tab is made
        /// visible and selected, and the other two are hidden, so only one grid shows at a time.
        /// Page names other than the three listed change nothing.
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            if(ribbon.SelectedPage.Name == "ribbonPageSiparis")
            {
                pagecari.PageVisible = false;
                pagedds.PageVisible = false;
                pagesiparis.PageVisible = true;
                xtraTabControl1.SelectedTabPage = pagesiparis;
            }
            else if(ribbon.SelectedPage.Name == "ribbonPageCari")
            {
                pagecari.PageVisible = true;
                pagedds.PageVisible = false;
                pagesiparis.PageVisible = false;
                xtraTabControl1.SelectedTabPage = pagecari;
            }
            else if(ribbon.SelectedPage.Name == "ribbonPageDDS")
            {
                pagedds.PageVisible = true;
                pagecari.PageVisible = false;
                pagesiparis.PageVisible = false;
                xtraTabControl1.SelectedTabPage = pagedds;
            }
        }

        /// <summary>
        /// Clears the order tab: a fresh empty list is bound to the grid, and the save button,
        /// which a successful save leaves disabled, is enabled again.
        /// </summary>
        private void btntemizle_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnkaydet.Enabled = true;
            dsevrak = new List<Satir>();
            RefreshGrid();
        }

        /// <summary>
        /// Clears the account tab in the same way and enables its save button again.
        /// </summary>
        private void btncaritemizle_ItemClick(object sender, ItemClickEventArgs e)
        {
            btncarikaydet.Enabled = true;
            dscari = new List<CariAktarim>();
            RefreshGridCari();
        }

        /// <summary>
        /// Writes the order grid as it is shown (WYSIWYG) to an .xlsx file chosen by the user, then
        /// offers to open it.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Excel|*.xlsx";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string export = "";
                    // Strips any Excel extension and appends ".XLSX". The order of the calls
                    // matters. "rapor.xlsx" becomes "rapor.XLSX". If ".xls" were removed first,
                    // "rapor.xlsx" would become "rapor" + "x" and end as "raporx.XLSX".
                    export = dialog.FileName.Replace(".XLSX", "").Replace(".XLS", "").Replace(".xlsx", "").Replace(".xls", "") + ".XLSX";
                    XlsxExportOptionsEx expType = new XlsxExportOptionsEx();
                    expType.ExportType = ExportType.WYSIWYG;
                    expType.SheetName = "ÖRNEK YAZILIM";
                    // With `AutoWidth` off, the export uses the column widths set by
                    // `BestFitColumns` instead of squeezing the columns to the page width.
                    gwData.OptionsPrint.AutoWidth = false;
                    gwData.ExportToXlsx(export, expType);
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // Passes the saved file path to `Process.Start` when the user answers Yes.
                        Process.Start(export);
                    }
                }
                dialog.Dispose();
            }
            catch (System.Exception err)
            {
                // Enables the form and closes the loading overlay before showing the error,
                // whatever state the failure left them in.
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(Text, err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same export flow as the order grid, applied to the account grid.
        /// </summary>
        private void btncarixlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Excel|*.xlsx";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string export = "";
                    export = dialog.FileName.Replace(".XLSX", "").Replace(".XLS", "").Replace(".xlsx", "").Replace(".xls", "") + ".XLSX";
                    XlsxExportOptionsEx expType = new XlsxExportOptionsEx();
                    expType.ExportType = ExportType.WYSIWYG;
                    expType.SheetName = "ÖRNEK YAZILIM";
                    gwCari.OptionsPrint.AutoWidth = false;
                    gwCari.ExportToXlsx(export, expType);
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        Process.Start(export);
                    }
                }
                dialog.Dispose();
            }
            catch (System.Exception err)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(Text, err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Clears the DDS tab and enables its save button again.
        /// </summary>
        private void btnddstemizle_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnddskaydet.Enabled = true;
            DDSDataSource = new List<Satir>();
            RefreshGridDDS();
        }

        /// <summary>
        /// DDS save: uses the same row filter as the order save, but stops with a message when no
        /// row passes, before `mdl.KaydetDds` is called.
        /// </summary>
        private void btnddskaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnddskaydet.Enabled = false;
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                List<Satir> value = DDSDataSource.FindAll(x => x.Basarili == true && x.HataAciklama == string.Empty);
                // Example: after a paste where every row came back with an error text, `value` is
                // empty, so this message is shown and nothing is sent.
                if (value.Count == 0)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Aktarımı yapılacak satır bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Enabled = true;
                    return;
                }

                DefaultReturn df = mdl.KaydetDds(value);

                if (!df.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Enabled = true;
                    return;
                }

                SharedForms.Loading.Close();
                tl.MesajGoster(Text, "Mikro DDS Aktarım Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            {
                btnddskaydet.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// DDS paste: uses the same `Yapistir` parser as the order tab, but checks the rows with
        /// `mdl.ListeleDDS`, and the result fills the DDS grid.
        /// </summary>
        private void btnddsyapistir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnddsyapistir.Enabled = false;
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                //Listeye Aktarım Kontrolleri
                DDSDataSource = new List<Satir>();
                DDSDataSource = Yapistir();

                // A null result means `Yapistir` has already reported a parse error. Only this
                // tab's button needs to be enabled again here.
                if (DDSDataSource == null)
                {
                    btnddsyapistir.Enabled = true;
                    return;
                }

                DefaultReturn df = mdl.ListeleDDS(DDSDataSource);
                if (!df.Basarili)
                {
                    btnddsyapistir.Enabled = true;
                    tl.MesajGoster(Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The returned JSON replaces the parsed rows, so the DDS save filters on the flags
                // set by the check.
                List<Satir> list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Satir>>(df.Sonuc);
                DDSDataSource = new List<Satir>();
                DDSDataSource.AddRange(list);
                RefreshGridDDS();
                btnddsyapistir.Enabled = true;

                SharedForms.Loading.Close();

            }
            catch (Exception ex)
            {
                btnddsyapistir.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Parses the clipboard into `Satir` rows for both the order and DDS tabs. Each non-empty
        /// line needs at least 43 tab-separated fields, indexes 0 to 42. A short line throws on the
        /// first missing index, and the method then returns null instead of a partial list.
        /// </summary>
        List<Satir> Yapistir()
        {
            List<Satir> list = new List<Satir>();
            StringBuilder mesaj = new StringBuilder();
            mesaj.Append("Kolonların Eşleşmesi Yapılamadı!"); mesaj.AppendLine();
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                Int32 satir = 1;
                DevExpress.XtraEditors.MemoEdit myMemo = new DevExpress.XtraEditors.MemoEdit { Text = Clipboard.GetText() };
                foreach (string stringRow in myMemo.Lines)
                {
                    if (String.IsNullOrEmpty(stringRow)) continue;
                    string[] arraydata = stringRow.Split('\t');

                    var newi = new Satir();
                    // Each field is converted according to its property type with the
                    // `TeldaRia.Tools` helpers: a date for field 0, whole numbers for fields 1 and
                    // 9, GUIDs for fields 6, 12 and 16, decimals for the amount columns, and
                    // strings for the rest.
                    newi.Tarih = TeldaRia.Tools.getdate(arraydata[0].Trim());
                    newi.ProjeID = TeldaRia.Tools.Tamsayi(arraydata[1].Trim());
                    newi.ProjeAdi = TeldaRia.Tools.getstring(arraydata[2].Trim());
                    newi.AltProjeID = TeldaRia.Tools.getstring(arraydata[3].Trim());
                    newi.AltProjeAdi = TeldaRia.Tools.getstring(arraydata[4].Trim());
                    newi.SeferNo = TeldaRia.Tools.getstring(arraydata[5].Trim());
                    newi.MusteriID = TeldaRia.Tools.getguid(arraydata[6].Trim());
                    newi.MusteriAdi = TeldaRia.Tools.getstring(arraydata[7].Trim());
                    newi.MusteriSeferNo = TeldaRia.Tools.getstring(arraydata[8].Trim());
                    newi.UgramaSayisi = TeldaRia.Tools.Tamsayi(arraydata[9].Trim());
                    newi.SiparisSeriNo = TeldaRia.Tools.getstring(arraydata[10].Trim());
                    newi.YuklemeSehirAdi = TeldaRia.Tools.getstring(arraydata[11].Trim());
                    newi.AliciID = TeldaRia.Tools.getguid(arraydata[12].Trim());
                    newi.AliciUnvan = TeldaRia.Tools.getstring(arraydata[13].Trim());
                    newi.AliciTeslimSehirAdi = TeldaRia.Tools.getstring(arraydata[14].Trim());
                    newi.AracFaturaMuhasebeKodu = TeldaRia.Tools.getstring(arraydata[15].Trim());
                    newi.AracFaturaCariID = TeldaRia.Tools.getguid(arraydata[16].Trim());
                    newi.AracFaturaCariUnvan = TeldaRia.Tools.getstring(arraydata[17].Trim());
                    newi.AracTuru = TeldaRia.Tools.getstring(arraydata[18].Trim());
                    newi.Plaka = TeldaRia.Tools.getstring(arraydata[19].Trim());
                    newi.MusteriIrsaliyeNo = TeldaRia.Tools.getstring(arraydata[20].Trim());
                    newi.SatisFaturaNo = TeldaRia.Tools.getstring(arraydata[21].Trim());
                    newi.AlisFaturaNo = TeldaRia.Tools.getstring(arraydata[22].Trim());
                    newi.KomisyonFaturaNo = TeldaRia.Tools.getstring(arraydata[23].Trim());
                    newi.KomisyonTutar = TeldaRia.Tools.getdeci(arraydata[24].Trim());
                    newi.KomisyonKDV = TeldaRia.Tools.getdeci(arraydata[25].Trim());
                    newi.KomisyonToplam = TeldaRia.Tools.getdeci(arraydata[26].Trim());
                    newi.NavlunTutar = TeldaRia.Tools.getdeci(arraydata[27].Trim());
                    newi.NavlunKDV = TeldaRia.Tools.getdeci(arraydata[28].Trim());
                    // Field 29, the withholding rate, is kept as text, while the amounts on either
                    // side of it are parsed as decimals.
                    newi.NavlunTevkifatOran = TeldaRia.Tools.getstring(arraydata[29].Trim());
                    newi.NavlunTevkifatTutar = TeldaRia.Tools.getdeci(arraydata[30].Trim());
                    newi.NavlunTevkifatSonrasiKDV = TeldaRia.Tools.getdeci(arraydata[31].Trim());
                    newi.NavlunToplam = TeldaRia.Tools.getdeci(arraydata[32].Trim());
                    newi.ToplamMasrafGelir = TeldaRia.Tools.getdeci(arraydata[33].Trim());
                    newi.ToplamMasrafGider = TeldaRia.Tools.getdeci(arraydata[34].Trim());
                    newi.MasrafAciklama = TeldaRia.Tools.getstring(arraydata[35].Trim());
                    newi.SeferGelirTutar = TeldaRia.Tools.getdeci(arraydata[36].Trim());
                    newi.SeferGelirKDV = TeldaRia.Tools.getdeci(arraydata[37].Trim());
                    newi.SeferGelirToplam = TeldaRia.Tools.getdeci(arraydata[38].Trim());
                    newi.GelirToplam = TeldaRia.Tools.getdeci(arraydata[39].Trim());
                    newi.ToplamGider = TeldaRia.Tools.getdeci(arraydata[40].Trim());
                    newi.PrimEkMasrafTutari = TeldaRia.Tools.getdeci(arraydata[41].Trim());
                    newi.AracFaturaUnvan2 = TeldaRia.Tools.getstring(arraydata[42].Trim());
                    // Starting flags for each parsed row. `Basarili` true with an empty
                    // `HataAciklama` is the state the save filters accept, but the callers replace
                    // these rows with the checked rows before any save.
                    newi.Aktarildi = false;
                    newi.HataAciklama = string.Empty;
                    newi.AracCariBulundu = false;
                    newi.Basarili = true;
                    list.Add(newi);
                    satir = satir + 1;
                }

                // An empty clipboard, or one with only blank lines, gives an empty list, not null,
                // so the caller still calls the check method with zero rows.
                return list;
            }
            catch (Exception ex)
            {
                btnyapistir.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return null;
            }

        }

        /// <summary>
        /// Same export flow as the other two grids, applied to the DDS grid.
        /// </summary>
        private void btnddsexcelaktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Excel|*.xlsx";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string export = "";
                    export = dialog.FileName.Replace(".XLSX", "").Replace(".XLS", "").Replace(".xlsx", "").Replace(".xls", "") + ".XLSX";
                    XlsxExportOptionsEx expType = new XlsxExportOptionsEx();
                    expType.ExportType = ExportType.WYSIWYG;
                    expType.SheetName = "ÖRNEK YAZILIM";
                    gwDds.OptionsPrint.AutoWidth = false;
                    gwDds.ExportToXlsx(export, expType);
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        Process.Start(export);
                    }
                }
                dialog.Dispose();
            }
            catch (System.Exception err)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(Text, err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
