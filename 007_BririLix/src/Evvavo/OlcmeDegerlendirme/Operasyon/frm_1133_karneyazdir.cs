/*
 * Loads the exam list and a print-type list into lookups when the form opens, then lets the user
 * list either class sections or students of one exam in a grid with a tickable sec column, and
 * export a report card per selected student as PDF. btnrefresh fetches the exam's DATA rows into
 * the dataSource field and Listele shapes them into the grid, so the print and single-PDF handlers
 * rely on a refresh having run with the same print type still selected. btnprint renders one PDF
 * per student, merges them with PdfDocumentProcessor into a timestamped file, deletes the
 * per-student files and opens the merged one; btnteklipdf keeps separate files in per-section
 * subfolders. The bulk page fetches all students of its own exam and writes one PDF each into a
 * folder named by the exam guid, without using the grid. Ribbon page changes decide which page of
 * the header-less tab control is shown.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using ZallaNix.Evvavo.OlcmeDegerlendirme.Operasyon;
using TeldaRia;
using BririLix.Sistem.PrintOptions;
using BririLix.UserControl;
using ZallaNix.Sistem.PrintOptions;
using DevExpress.Pdf;

namespace BririLix.Evvavo.OlcmeDegerlendirme.Operasyon
{
    public partial class frm_1133_karneyazdir : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Model for this screen: supplies the exam list, the section list check and, through
        /// Listele, the student rows of one exam.
        /// </summary>
        mdl_1133_karneyazdir mdl;
        /// <summary>
        /// Student rows of the last refreshed exam, replaced by btnrefresh_ItemClick; Listele and
        /// the section branches of the print handlers read it, so it stays null until the first
        /// successful refresh.
        /// </summary>
        List<mdl_1133_karneyazdir.DATA> dataSource;
        /// <summary>
        /// Second model, used here only for SinavYazdirTekliOgrenci, which returns the per-student
        /// data set handed to the report renderer.
        /// </summary>
        mdl_1125_sinavdegerlendirme mdldegerlendirme;

        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();

        /// <summary>
        /// Menu number passed both to RepxListele when listing templates and to each
        /// PrintProfile.menuno when rendering, so template lookup and rendering share one key;
        /// changing it changes which templates appear in the pickers.
        /// </summary>
        int yazdirmamenuno = 1125;

        public frm_1133_karneyazdir()
        {
            InitializeComponent();
            // The ellipsis buttons of the template, path and printer editors use F10 as their
            // shortcut in the designer; with UseF10KeyForMenu off, the ribbon does not take that
            // key for its own menu.
            ribbon.Manager.UseF10KeyForMenu = false;
            // Both models are built once per form with the current session and reused by every
            // handler, so they live as long as the form.
            mdl = new mdl_1133_karneyazdir(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdldegerlendirme = new mdl_1125_sinavdegerlendirme(Utilities.Oturum.o, Utilities.Oturum.o.session);
        }

        /// <summary>
        /// Binds both exam lookups to one deserialized list and the print-type lookup to the
        /// YazdirmaTipi enum; a failed service call closes the loading indicator and returns,
        /// leaving the lookups that come later unbound.
        /// </summary>
        private void frm_1133_karneyazdir_Load(object sender, EventArgs e)
        {
            try
            {
                // The indicator opened here has to be closed on every exit path, which is why each
                // early return and the catch block call Loading.Close.
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn rtr = mdl.SinavListesi();

                // On failure the indicator is closed before the MesajGoster call, with Enabled
                // switched off around it and back on afterwards, then the method returns.
                if (!rtr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, rtr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // The same list instance feeds both exam lookups, so the selective page and the
                // bulk page offer identical exams.
                var SINAVLISTESI = JsonConvert.DeserializeObject<List<mdl_1133_karneyazdir.SINAVLISTESI>>(rtr.Sonuc);
                lookupsinav.Properties.DataSource = SINAVLISTESI;
                // ValueMember snv_guid makes EditValue the exam guid, which the print handlers
                // later read back through Tools.getguid.
                lookupsinav.Properties.ValueMember = "snv_guid";
                lookupsinav.Properties.DisplayMember = "snv_adi";
                // PopulateViewColumns builds the popup columns from the bound item's properties;
                // the filter row and best-fit mode are applied after the columns exist.
                lookupsinav.Properties.PopulateViewColumns();
                lookupsinav.Properties.View.OptionsView.ShowAutoFilterRow = true;
                lookupsinav.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;

                lookupsinavtoplu.Properties.DataSource = SINAVLISTESI;
                lookupsinavtoplu.Properties.ValueMember = "snv_guid";
                lookupsinavtoplu.Properties.DisplayMember = "snv_adi";
                lookupsinavtoplu.Properties.PopulateViewColumns();
                lookupsinavtoplu.Properties.View.OptionsView.ShowAutoFilterRow = true;
                lookupsinavtoplu.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;

                // Only the success flag of this call is used here; a failure still stops the load
                // before the print-type lookup is filled.
                rtr = mdl.SubeListesi();

                if (!rtr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, rtr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // EnumtoList yields Key/Value pairs for YazdirmaTipi; Key becomes EditValue, which
                // Listele and the print handlers cast straight back to the enum, so the cast works
                // only while Key carries that enum value.
                lookupYazdirmaTipi.Properties.DataSource = Tools.EnumtoList<mdl_1133_karneyazdir.YazdirmaTipi>();
                lookupYazdirmaTipi.Properties.PopulateViewColumns();
                lookupYazdirmaTipi.Properties.ValueMember = "Key";
                lookupYazdirmaTipi.Properties.DisplayMember = "Value";
                // VisibleIndex -1 hides the Key column, so the popup shows only the Value text
                // under the caption Liste.
                lookupYazdirmaTipi.Properties.View.Columns["Key"].VisibleIndex = -1;
                lookupYazdirmaTipi.Properties.View.Columns["Value"].Caption = "Liste";

                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the grid from dataSource for the chosen print type: SinifSubeListesi shows one
        /// row per distinct section, OgrenciListesi shows each student row; both row types carry
        /// the bool sec column that the select-all buttons and print handlers rely on.
        /// </summary>
        private void Listele()
        {
            var yztip = lookupYazdirmaTipi.EditValue;

            // Direct unboxing cast; a null EditValue would throw here, which is why btnrefresh
            // checks the print type before calling this method.
            mdl_1133_karneyazdir.YazdirmaTipi YAZDIRMATIPI = (mdl_1133_karneyazdir.YazdirmaTipi)yztip;
            List<SINIFSUBELISTESI> SINIFSUBELISTESI = new List<SINIFSUBELISTESI>();

            switch (YAZDIRMATIPI)
            {
                case mdl_1133_karneyazdir.YazdirmaTipi.SinifSubeListesi:
                    {
                        // Grouping on all five section fields gives one entry per distinct
                        // combination; e.g. 30 students spread over two sections yield 2 rows,
                        // ordered by subeadi, okulduzeyadi, sinifduzeyadi, then snfsubeadi.
                        foreach (var item in dataSource.GroupBy(x => new
                        {
                            x.sinifsubeguid,
                            x.snfsubeadi,
                            x.sinifduzeyadi,
                            x.okulduzeyadi,
                            x.subeadi
                        }).OrderBy(x => x.Key.subeadi)
                        .ThenBy(x => x.Key.okulduzeyadi)
                        .ThenBy(x => x.Key.sinifduzeyadi)
                        .ThenBy(x => x.Key.snfsubeadi))
                        {
                            // New section rows start with sec false, so every refresh clears
                            // earlier ticks.
                            SINIFSUBELISTESI o = new SINIFSUBELISTESI();
                            o.sec = false;
                            o.subeadi = item.Key.subeadi;
                            // The section guid kept on the row is the key the print handlers use
                            // to pick that section's students back out of dataSource.
                            o.sinifsubeguid = item.Key.sinifsubeguid;
                            o.snfsubeadi = item.Key.snfsubeadi;
                            o.okulduzeyadi = item.Key.okulduzeyadi;
                            o.sinifduzeyadi = item.Key.sinifduzeyadi;
                            SINIFSUBELISTESI.Add(o);
                        }

                        // DataSource is cleared before the new list is assigned, and
                        // PopulateColumns then recreates columns from the new row type, since the
                        // two print types bind different classes.
                        gridControl.DataSource = null;
                        gridControl.DataSource = SINIFSUBELISTESI;
                        gridView.PopulateColumns();
                        gridView.BestFitColumns();
                    }
                    break;
                case mdl_1133_karneyazdir.YazdirmaTipi.OgrenciListesi:
                    {
                        // Student mode binds the DATA rows themselves, ordered by subeadi,
                        // okulduzeyadi, sinifduzeyadi, snfsubeadi and finally adi; grid order
                        // therefore decides render order in the print handlers.
                        var LIST = dataSource.OrderBy(x => x.subeadi)
                        .ThenBy(x => x.okulduzeyadi)
                        .ThenBy(x => x.sinifduzeyadi)
                        .ThenBy(x => x.snfsubeadi)
                        .ThenBy(x => x.adi)
                        .ToList();


                        gridControl.DataSource = null;
                        gridControl.DataSource = LIST;
                        gridView.PopulateColumns();
                        gridView.BestFitColumns();
                    }
                    break;
            }
            // A Count summary on sec shows the number of listed rows in the footer enabled in the
            // designer; it counts rows, not ticked rows. Columns["sec"] requires both row types to
            // expose a property named sec.
            DevExpress.XtraGrid.GridColumnSummaryItem item2 = new DevExpress.XtraGrid.GridColumnSummaryItem();
            item2.SummaryType = DevExpress.Data.SummaryItemType.Count;
            item2.DisplayFormat = "{0}";
            gridView.Columns["sec"].Summary.Add(item2);

        }

        /// <summary>
        /// Ticks sec on each row the view currently holds; RowCount follows the auto-filter row, so
        /// rows hidden by a filter keep their previous value.
        /// </summary>
        private void btntumunusec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridView.RowCount; i++)
            {
                gridView.SetRowCellValue(i, gridView.Columns["sec"], true);
            }
        }

        /// <summary>
        /// Same loop as select-all, writing false, with the same filter behaviour.
        /// </summary>
        private void btntumunukaldir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridView.RowCount; i++)
            {
                gridView.SetRowCellValue(i, gridView.Columns["sec"], false);
            }
        }

        /// <summary>
        /// Validates the exam and the print type, loads the exam's student rows through mdl.Listele
        /// into dataSource, then calls Listele to shape the grid.
        /// </summary>
        private void btnrefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);

                var yztip = lookupYazdirmaTipi.EditValue;

                // GetSelectedDataRow gives the bound SINAVLISTESI item of the current choice, or
                // null when nothing is chosen, which the next check turns into a warning and a
                // focus move.
                mdl_1133_karneyazdir.SINAVLISTESI SINAVLISTESI = (mdl_1133_karneyazdir.SINAVLISTESI)lookupsinav.GetSelectedDataRow();

                if (SINAVLISTESI == null)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Sınav Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    lookupsinav.Focus();
                    return;
                }

                // The print-type check has to stay before the Listele call below, because Listele
                // casts this value without a null check.
                if (yztip == null)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Yazdırma Tipini Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    lookupYazdirmaTipi.Focus();
                    return;
                }

                DefaultReturn rtr = mdl.Listele(SINAVLISTESI.snv_guid);

                if (!rtr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, rtr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // dataSource is replaced wholesale on each refresh, so the print handlers see only
                // the students of the exam refreshed last, even if lookupsinav is changed
                // afterwards.
                dataSource = new List<mdl_1133_karneyazdir.DATA>();
                dataSource = JsonConvert.DeserializeObject<List<mdl_1133_karneyazdir.DATA>>(rtr.Sonuc);

                Listele();
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Renders a report card for each student covered by the ticked grid rows and merges all of
        /// them into one PDF that is then opened.
        /// </summary>
        private void btnprint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);

                var yztip = lookupYazdirmaTipi.EditValue;

                // The exam row is read again here rather than reused from the refresh; its name
                // and session name build the output folder.
                mdl_1133_karneyazdir.SINAVLISTESI SINAVLISTESI = (mdl_1133_karneyazdir.SINAVLISTESI)lookupsinav.GetSelectedDataRow();
                if (SINAVLISTESI == null)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Sınav Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    lookupsinav.Focus();
                    return;
                }

                if (yztip == null)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Yazdırma Tipini Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    lookupYazdirmaTipi.Focus();
                    return;
                }

                // Template and output path are required; each missing value stops the run with a
                // warning before anything is written.
                if (string.IsNullOrEmpty(txtsablon.Text))
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Karne Şablonu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtsablon.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtfilepath.Text))
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Dosya Yolunu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtsablon.Focus();
                    return;
                }

                // An empty grid means no listing has been done; rows that exist but are all
                // unticked pass this check and reach the merge step with an empty fileNames list.
                if (gridView.RowCount == 0)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Listeleme İşlemini Yapınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtsablon.Focus();
                    return;
                }

                // PostEditor commits a checkbox still being edited, so a tick made just before
                // clicking counts in the sec filters below.
                gridView.PostEditor();

                PrintFunctions prn = new PrintFunctions();
                // Output folder is the chosen path, the exam name and the session name, e.g.
                // D:\out with Exam1 and S1 gives D:\out\Exam1 S1; CreateDirectory leaves an
                // existing folder as it is.
                string dosyayolu = txtfilepath.Text + "\\" + SINAVLISTESI.snv_adi + " " + SINAVLISTESI.oturum_adi;
                DirectoryInfo directory = Directory.CreateDirectory(dosyayolu);
                List<string> fileNames = new List<string>();
                // gridControl.DataSource is cast to the list type matching this print type, so the
                // type must be the one used by the last Listele or the cast throws into the catch.
                mdl_1133_karneyazdir.YazdirmaTipi YAZDIRMATIPI = (mdl_1133_karneyazdir.YazdirmaTipi)lookupYazdirmaTipi.EditValue;

                switch (YAZDIRMATIPI)
                {
                    case mdl_1133_karneyazdir.YazdirmaTipi.SinifSubeListesi:
                        {
                            var DATALIST = (List<SINIFSUBELISTESI>)gridControl.DataSource;
                            // For each ticked section, every student in dataSource with that
                            // section guid gets a report card, in dataSource order.
                            foreach (var item in DATALIST.Where(x => x.sec))
                            {
                                foreach (var dt in dataSource.Where(x => x.sinifsubeguid == item.sinifsubeguid))
                                {
                                    DefaultReturn rtr;
                                    // The exam guid comes from lookupsinav.EditValue, the snv_guid
                                    // ValueMember set on load.
                                    CommonControls.DATASETDONUS DATASET = mdldegerlendirme.SinavYazdirTekliOgrenci(Tools.getguid(lookupsinav.EditValue), dt.ogrenciguid, true);

                                    // Any failure ends the whole run; PDFs already written stay on
                                    // disk and are neither merged nor deleted.
                                    if (!DATASET.succeed)
                                    {
                                        BririLix.SharedForms.Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, DATASET.errormessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        return;
                                    }

                                    // Profile for one student: PDF export to the given file,
                                    // rendered with the chosen template under yazdirmamenuno and
                                    // an empty printer name.
                                    PrintProfile prf = new PrintProfile();
                                    prf.exp = enumarations.exportoptions.pdf;
                                    // Each file is named by tcno alone, e.g. D:\out\Exam1
                                    // S1\12345.PDF; a repeated tcno gives the same path again.
                                    prf.filename = dosyayolu + "\\" + Tools.getstring(dt.tcno) + ".PDF";
                                    prf.formsecme = enumarations.PrintFormSec.Print;
                                    prf.menuno = yazdirmamenuno;
                                    prf.printname = "";
                                    prf.printtype = enumarations.PrintType.ReelRunTime;
                                    prf.RepxFormName = txtsablon.Text;

                                    rtr = prn.FormYazdir(Utilities.Oturum.o, prf, DATASET.dataSet, this, 1);
                                    if (!rtr.Basarili)
                                    {
                                        BririLix.SharedForms.Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, rtr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        return;
                                    }

                                    // Paths are collected in render order, which becomes page
                                    // order in the merged document.
                                    fileNames.Add(prf.filename);
                                }
                            }

                        }
                        break;
                    case mdl_1133_karneyazdir.YazdirmaTipi.OgrenciListesi:
                        {
                            // Student mode: each ticked DATA row is rendered directly, with no
                            // lookup through dataSource.
                            var DATALIST = (List<mdl_1133_karneyazdir.DATA>)gridControl.DataSource;
                            foreach (var item in DATALIST.Where(x => x.sec))
                            {
                                DefaultReturn rtr;
                                CommonControls.DATASETDONUS DATASET = mdldegerlendirme.SinavYazdirTekliOgrenci(Tools.getguid(lookupsinav.EditValue), item.ogrenciguid, true);

                                if (!DATASET.succeed)
                                {
                                    BririLix.SharedForms.Loading.Close();
                                    this.Enabled = false;
                                    tl.MesajGoster(this.Text, DATASET.errormessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    this.Enabled = true;
                                    return;
                                }

                                PrintProfile prf = new PrintProfile();
                                prf.exp = enumarations.exportoptions.pdf;
                                prf.filename = dosyayolu + "\\" + Tools.getstring(item.tcno) + ".PDF";
                                prf.formsecme = enumarations.PrintFormSec.Print;
                                prf.menuno = yazdirmamenuno;
                                prf.printname = "";
                                prf.printtype = enumarations.PrintType.ReelRunTime;
                                prf.RepxFormName = txtsablon.Text;

                                rtr = prn.FormYazdir(Utilities.Oturum.o, prf, DATASET.dataSet, this, 1);
                                if (!rtr.Basarili)
                                {
                                    BririLix.SharedForms.Loading.Close();
                                    this.Enabled = false;
                                    tl.MesajGoster(this.Text, rtr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    this.Enabled = true;
                                    return;
                                }

                                fileNames.Add(prf.filename);
                            }
                        }
                        break;
                    default:
                        break;
                }


                // The merged file is named by the local time as yyyyMMddHHmmss, fourteen digits,
                // so two runs in the same second target the same name.
                string outputFilePath = dosyayolu + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".PDF";
                // The merge completes inside the using block; the per-student files are deleted
                // only after it ends.
                using (PdfDocumentProcessor processor = new PdfDocumentProcessor())
                {
                    processor.CreateEmptyDocument(outputFilePath);

                    foreach (var path in fileNames)
                    {
                        // Documents are appended in fileNames order, one after another, into the
                        // document created above.
                        processor.AppendDocument(path);
                    }
                }

                // Only the individual files are removed; the merged file stays in the exam folder.
                foreach (var path in fileNames)
                {
                    System.IO.File.Delete(path);
                }

                BririLix.SharedForms.Loading.Close();
                // Process.Start with a file path opens the merged PDF in the application the shell
                // associates with it.
                System.Diagnostics.Process.Start(outputFilePath);

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps the header-less tab control in step with the ribbon: only the tab page belonging
        /// to the chosen ribbon page is visible and selected.
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            // Matched by Name string; any other selected ribbon page shows the bulk page.
            if (ribbon.SelectedPage.Name == "ribbonpageyazdirma")
            {
                pagetoplusonuc.PageVisible = false;
                pageprint.PageVisible = true;
                xtraTabControl1.SelectedTabPage = pageprint;

            }
            else
            {
                pagetoplusonuc.PageVisible = true;
                pageprint.PageVisible = false;
                xtraTabControl1.SelectedTabPage = pagetoplusonuc;

            }
        }

        /// <summary>
        /// Same checks as btnprint, but writes a separate PDF for each ticked student into a
        /// subfolder per section and reports completion instead of merging.
        /// </summary>
        private void btnteklipdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);

                var yztip = lookupYazdirmaTipi.EditValue;

                mdl_1133_karneyazdir.SINAVLISTESI SINAVLISTESI = (mdl_1133_karneyazdir.SINAVLISTESI)lookupsinav.GetSelectedDataRow();

                if (SINAVLISTESI == null)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Sınav Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    lookupsinav.Focus();
                    return;
                }

                if (yztip == null)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Yazdırma Tipini Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    lookupYazdirmaTipi.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtsablon.Text))
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Karne Şablonu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtsablon.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtfilepath.Text))
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Dosya Yolunu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtsablon.Focus();
                    return;
                }

                if (gridView.RowCount == 0)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Listeleme İşlemini Yapınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtsablon.Focus();
                    return;
                }

                gridView.PostEditor();

                PrintFunctions prn = new PrintFunctions();
                // The exam name is TrimEnd-ed here, so for a name with trailing spaces this folder
                // differs from the one btnprint builds.
                string dosyayolu = txtfilepath.Text + "\\" + SINAVLISTESI.snv_adi.TrimEnd() + " " + SINAVLISTESI.oturum_adi;
                DirectoryInfo directory = Directory.CreateDirectory(dosyayolu);
                mdl_1133_karneyazdir.YazdirmaTipi YAZDIRMATIPI = (mdl_1133_karneyazdir.YazdirmaTipi)lookupYazdirmaTipi.EditValue;

                switch (YAZDIRMATIPI)
                {
                    case mdl_1133_karneyazdir.YazdirmaTipi.SinifSubeListesi:
                        {
                            var DATALIST = (List<SINIFSUBELISTESI>)gridControl.DataSource;
                            foreach (var item in DATALIST.Where(x => x.sec))
                            {
                                foreach (var dt in dataSource.Where(x => x.sinifsubeguid == item.sinifsubeguid))
                                {
                                    DefaultReturn rtr;

                                    // Subfolder per section name, e.g. D:\out\Exam1 S1\9-A;
                                    // CreateDirectory runs once per student but creates the folder
                                    // only the first time.
                                    string snfadi = dosyayolu + "\\" + item.snfsubeadi;
                                    Directory.CreateDirectory(snfadi);

                                    CommonControls.DATASETDONUS DATASET = mdldegerlendirme.SinavYazdirTekliOgrenci(Tools.getguid(lookupsinav.EditValue), dt.ogrenciguid, true);

                                    if (!DATASET.succeed)
                                    {
                                        BririLix.SharedForms.Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, DATASET.errormessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        return;
                                    }

                                    PrintProfile prf = new PrintProfile();
                                    prf.exp = enumarations.exportoptions.pdf;
                                    // File name joins tcno, adi and soyadi with spaces, as in
                                    // "<tcno> <adi> <soyadi>.PDF", placed in the section's
                                    // subfolder.
                                    prf.filename = snfadi + "\\" + Tools.getstring(dt.tcno) + " " + dt.adi + " " + dt.soyadi + ".PDF";
                                    prf.formsecme = enumarations.PrintFormSec.Print;
                                    prf.menuno = yazdirmamenuno;
                                    prf.printname = "";
                                    prf.printtype = enumarations.PrintType.ReelRunTime;
                                    prf.RepxFormName = txtsablon.Text;

                                    rtr = prn.FormYazdir(Utilities.Oturum.o, prf, DATASET.dataSet, this, 1);
                                    if (!rtr.Basarili)
                                    {
                                        BririLix.SharedForms.Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, rtr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        return;
                                    }
                                }
                            }

                        }
                        break;
                    case mdl_1133_karneyazdir.YazdirmaTipi.OgrenciListesi:
                        {
                            var DATALIST = (List<mdl_1133_karneyazdir.DATA>)gridControl.DataSource;
                            foreach (var item in DATALIST.Where(x => x.sec))
                            {
                                DefaultReturn rtr;

                                // In student mode the subfolder comes from each student's own
                                // snfsubeadi, so students are still grouped by section on disk.
                                string snfadi = dosyayolu + "\\" + item.snfsubeadi;
                                Directory.CreateDirectory(snfadi);

                                CommonControls.DATASETDONUS DATASET = mdldegerlendirme.SinavYazdirTekliOgrenci(Tools.getguid(lookupsinav.EditValue), item.ogrenciguid, true);

                                if (!DATASET.succeed)
                                {
                                    BririLix.SharedForms.Loading.Close();
                                    this.Enabled = false;
                                    tl.MesajGoster(this.Text, DATASET.errormessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    this.Enabled = true;
                                    return;
                                }

                                PrintProfile prf = new PrintProfile();
                                prf.exp = enumarations.exportoptions.pdf;
                                prf.filename = snfadi + "\\" + Tools.getstring(item.tcno) + " " + item.adi + " " + item.soyadi + ".PDF";
                                prf.formsecme = enumarations.PrintFormSec.Print;
                                prf.menuno = yazdirmamenuno;
                                prf.printname = "";
                                prf.printtype = enumarations.PrintType.ReelRunTime;
                                prf.RepxFormName = txtsablon.Text;

                                rtr = prn.FormYazdir(Utilities.Oturum.o, prf, DATASET.dataSet, this, 1);
                                if (!rtr.Basarili)
                                {
                                    BririLix.SharedForms.Loading.Close();
                                    this.Enabled = false;
                                    tl.MesajGoster(this.Text, rtr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    this.Enabled = true;
                                    return;
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }


                // Reached when every selected student rendered successfully, or when no row was
                // ticked.
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "İşlem Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the templates registered under yazdirmamenuno, shows them in the F10 dialog and,
        /// on a selection, puts the value of column 1 of the chosen row into txtsablon, which
        /// becomes RepxFormName when rendering.
        /// </summary>
        private void txtsablon_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                mdlprintfunctions mdl = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);

                DefaultReturn rtr = mdl.RepxListele(yazdirmamenuno, "");

                if (!rtr.Basarili)
                {
                    // A failed listing uses a plain MessageBox and leaves the current template
                    // text unchanged.
                    MessageBox.Show(rtr.Sonuc);
                    return;
                }

                // The service result is JSON for a table; it is deserialized into a DataTable for
                // the F10 dialog.
                var dt = (System.Data.DataTable)JsonConvert.DeserializeObject<System.Data.DataTable>(rtr.Sonuc);

                F10 frm = new F10(dt, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtsablon.Text = Tools.getstring(frm.GetValue(1));
                }

                // Forms shown with ShowDialog are not disposed on close, so the dialog is disposed
                // here after its value is read.
                frm.Dispose();

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// SelectedPath is copied whatever the dialog result; after a cancel it holds the dialog's
        /// initial empty path, which clears the field.
        /// </summary>
        private void txtfilepath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog fldr = new FolderBrowserDialog();
            fldr.ShowDialog();
            txtfilepath.Text = fldr.SelectedPath;
        }

        /// <summary>
        /// Builds a numbered table of installed printers and lets the user pick one into txtprinter
        /// through the F10 dialog.
        /// </summary>
        private void txtprinter_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.Add("No", typeof(int));
                dt.Columns.Add("Yazıcı", typeof(string));

                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    System.Data.DataRow dr = dt.NewRow();
                    // The number is the row count before adding, plus one, giving 1, 2, 3 in
                    // enumeration order.
                    dr[0] = dt.Rows.Count + 1;
                    dr[1] = printer;
                    dt.Rows.Add(dr);
                }

                // With no installed printers the dialog is not opened and a warning is shown
                // instead.
                if (dt.Rows.Count == 0)
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Kurulu Yazıcı Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtsablon.Focus();
                    return;
                }

                F10 frm = new F10(dt, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    // Column 1 of the selected row holds the printer name.
                    txtprinter.Text = TeldaRia.Tools.getstring(frm.GetValue(1));
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Same template picker as txtsablon_ButtonClick, writing into the bulk page's template
        /// field.
        /// </summary>
        private void txtsablontoplu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                mdlprintfunctions mdl = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);

                DefaultReturn rtr = mdl.RepxListele(yazdirmamenuno, "");

                if (!rtr.Basarili)
                {
                    MessageBox.Show(rtr.Sonuc);
                    return;
                }

                var dt = (System.Data.DataTable)JsonConvert.DeserializeObject<System.Data.DataTable>(rtr.Sonuc);

                F10 frm = new F10(dt, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtsablontoplu.Text = Tools.getstring(frm.GetValue(1));
                }

                frm.Dispose();

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same folder picker as txtfilepath_ButtonClick, for the bulk page; a cancel likewise
        /// clears the field.
        /// </summary>
        private void txtdosyayolu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog fldr = new FolderBrowserDialog();
            fldr.ShowDialog();
            txtdosyayolu.Text = fldr.SelectedPath;
        }

        /// <summary>
        /// Bulk export that does not use the grid: fetches every student of lookupsinavtoplu's exam
        /// and writes one PDF per student into a folder named by the exam guid, without merging.
        /// </summary>
        private void btntoplupdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);

                var yztip = lookupYazdirmaTipi.EditValue;
                mdl_1133_karneyazdir.SINAVLISTESI SINAVLISTESI = (mdl_1133_karneyazdir.SINAVLISTESI)lookupsinavtoplu.GetSelectedDataRow();
                if (SINAVLISTESI == null)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Sınav Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    lookupsinavtoplu.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtsablontoplu.Text))
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Karne Şablonu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtsablontoplu.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtdosyayolu.Text))
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Dosya Yolunu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtsablon.Focus();
                    return;
                }

                // Fresh rows are fetched instead of reading dataSource, so no refresh is needed
                // and grid ticks have no effect on this export.
                DefaultReturn rtr = mdl.Listele(SINAVLISTESI.snv_guid);

                if (!rtr.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, rtr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                var data = JsonConvert.DeserializeObject<List<mdl_1133_karneyazdir.DATA>>(rtr.Sonuc);
                PrintFunctions prn = new PrintFunctions();
                // Folder is named by the exam guid string, e.g. <path>\<guid>, unlike the
                // name-based folders of the other two handlers.
                string dosyayolu = txtdosyayolu.Text + "\\" + Tools.getstring(SINAVLISTESI.snv_guid);
                DirectoryInfo directory = Directory.CreateDirectory(dosyayolu);

                foreach (var item in data)
                {
                    // The exam guid comes straight from the selected SINAVLISTESI row rather than
                    // from EditValue.
                    CommonControls.DATASETDONUS DATASET = mdldegerlendirme.SinavYazdirTekliOgrenci(SINAVLISTESI.snv_guid, item.ogrenciguid, true);

                    if (!DATASET.succeed)
                    {
                        BririLix.SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, DATASET.errormessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }

                    PrintProfile prf = new PrintProfile();
                    prf.exp = enumarations.exportoptions.pdf;
                    // Files are named by tcno alone as in btnprint; the first failure stops the
                    // loop and leaves earlier files in place.
                    prf.filename = dosyayolu + "\\" + Tools.getstring(item.tcno) + ".PDF";
                    prf.formsecme = enumarations.PrintFormSec.Print;
                    prf.menuno = yazdirmamenuno;
                    prf.printname = "";
                    prf.printtype = enumarations.PrintType.ReelRunTime;
                    prf.RepxFormName = txtsablontoplu.Text;
                    rtr = prn.FormYazdir(Utilities.Oturum.o, prf, DATASET.dataSet, this, 1);

                    if (!rtr.Basarili)
                    {
                        BririLix.SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, rtr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                }

                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "İşlem Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Row type for section mode; DisplayName sets the grid captions, Editable(false) marks
        /// every column except sec as read-only, and sec is matched by name in Listele and the
        /// select-all buttons.
        /// </summary>
        public class SINIFSUBELISTESI
        {
            [DisplayName("Seç")]
            public bool sec { get; set; }

            /// <summary>
            /// The section guid is the key btnprint and btnteklipdf use to find that section's
            /// students in dataSource.
            /// </summary>
            [DisplayName("Sınıf Şube ID")]
            [Editable(false)]
            [Display(Order = -1)]
            public Guid sinifsubeguid { get; set; }

            [DisplayName("Şube")]
            [Editable(false)]
            public string subeadi { get; set; }

            [DisplayName("Okul Düzeyi")]
            [Editable(false)]
            public string okulduzeyadi { get; set; }

            [DisplayName("Sınıf Düzeyi")]
            [Editable(false)]
            public string sinifduzeyadi { get; set; }

            [DisplayName("Sınıf Şube")]
            [Editable(false)]
            public string snfsubeadi { get; set; }
        }
    }
}
