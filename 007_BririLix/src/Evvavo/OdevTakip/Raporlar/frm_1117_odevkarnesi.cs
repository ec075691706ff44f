/*
 * Builds per-student homework report PDFs for a chosen branch, class-section and date range. The
 * selections cascade: loading fills the branch lookup, picking a branch fills the class-section
 * lookup, and picking a class-section rebuilds `dsogrenciler` and binds it to the checked student
 * combo. `btnpdf_ItemClick` writes one PDF per checked student into the chosen folder.
 * `btnyazdir_ItemClick` exports every student in `dsogrenciler`, merges the files into one PDF,
 * deletes the per-student files and opens the merged file. Both export paths, and the design
 * button, get report data from `mdl.Yazdir` using the two date editors.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BririLix.Sistem;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using BririLix.Sistem.PrintOptions;
using Newtonsoft.Json.Linq;
using TeldaRia;
using System.Diagnostics;
using ZallaNix.Evvavo.OgrenciKayit.Operasyonlar;
using System.IO;
using DevExpress.Pdf;

namespace BririLix.Evvavo.OdevTakip.Raporlar
{
    public partial class frm_1117_odevkarnesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Supplies the branch list, the class-section list and the report data set.
        /// </summary>
        ZallaNix.Evvavo.Raporlar.mdl_1117_odevkarnesi mdl;
        /// <summary>
        /// Used here only to fetch the students of a class-section.
        /// </summary>
        ZallaNix.Evvavo.OgrenciKayit.Operasyonlar.mdl_1096_ogrencisubeatama mdlogrsube;
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();

        /// <summary>
        /// Replaced on every class-section change. `btnyazdir_ItemClick` walks all of it, whatever
        /// the checked state of the combo.
        /// </summary>
        List<ZallaNix.Evvavo.Raporlar.mdl_1117_odevkarnesi.OGRENCILISTESI> dsogrenciler;
        public frm_1117_odevkarnesi()
        {
            InitializeComponent();
            this.ribbon.Manager.UseF10KeyForMenu = false;
            mdl = new ZallaNix.Evvavo.Raporlar.mdl_1117_odevkarnesi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdlogrsube = new ZallaNix.Evvavo.OgrenciKayit.Operasyonlar.mdl_1096_ogrencisubeatama(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            dsogrenciler = new List<ZallaNix.Evvavo.Raporlar.mdl_1117_odevkarnesi.OGRENCILISTESI>();

            this.ribbon.Manager.UseF10KeyForMenu = false;
            // The session's tab-form setting picks the ribbon style, Office2013 when it is true
            // and Office2007 otherwise.
            if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan == true)
            {
                ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            }
            else
            {
                ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;
            }

        }

        /// <summary>
        /// The branch list arrives as JSON in `df.Sonuc`. On failure the warning is shown and the
        /// lookups stay unbound. Any exception re-enables the form and closes the loading indicator
        /// before the error text is shown.
        /// </summary>
        private void frm_1117_odevkarnesi_Load(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn df = mdl.SubeListesi();
                if (!df.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                }
                else
                {
                    List<ZallaNix.Evvavo.Raporlar.mdl_1117_odevkarnesi.SUBELER> subeler = JsonConvert.DeserializeObject<List<ZallaNix.Evvavo.Raporlar.mdl_1117_odevkarnesi.SUBELER>>(df.Sonuc.ToString());
                    lookupsube.Properties.DataSource = subeler;
                    // `sube_kod` becomes the lookup's EditValue, which
                    // `lookupsube_EditValueChanged` passes on as a string.
                    lookupsube.Properties.ValueMember = "sube_kod";
                    lookupsube.Properties.DisplayMember = "sube_adi";
                    // Both ends default to today, so an untouched form asks for a one-day range.
                    dtilktarih.EditValue = DateTime.Now.Date;
                    dtsontarih.EditValue = DateTime.Now.Date;
                    SharedForms.Loading.Close();
                }
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes `Guid.Empty` instead of a student id, then opens the report designer for menu
        /// 1117 on the returned data set.
        /// </summary>
        private void btntasarla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintFunctions pf = new PrintFunctions();
                DefaultReturn dr = mdl.Yazdir(Guid.Empty, dtilktarih.DateTime.Date, dtsontarih.DateTime.Date);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // The cast expects `mdl.Yazdir` to place a DataSet in `data` whenever `Basarili`
                // is true.
                DataSet ds = (DataSet)dr.data;
                dr = pf.FormTasarla(Utilities.Oturum.o, 1117, "", ds, this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Both checks run before the loading indicator is shown, so the user can correct the form
        /// and retry. Inside the loop, the first failed fetch or export stops the run, and PDFs
        /// already written for earlier students stay in the folder.
        /// </summary>
        private void btnpdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (checkeddsognreciler.Properties.Items.GetCheckedValues().ToList().Count == 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Öğrenci Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                if (string.IsNullOrEmpty(btnfolderpath.Text))
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Klasör Yolu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                PrintFunctions pf = new PrintFunctions();
                // Only checked items are exported. `Value` holds `ogrguid` and `Description` holds
                // the `adsoyad` text, following the members set when the combo was bound.
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem cb in checkeddsognreciler.Properties.Items.Where(x => x.CheckState == CheckState.Checked))
                {
                    DefaultReturn drx = mdl.Yazdir(TeldaRia.Tools.getguid(cb.Value), dtilktarih.DateTime.Date, dtsontarih.DateTime.Date);
                    if (!drx.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, drx.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    PrintProfile printProfile = new PrintProfile();
                    printProfile.exp = TeldaRia.enumarations.exportoptions.PDF;
                    // For example, folder D:\out and a student shown as X give the file
                    // D:\out\X.PDF.
                    printProfile.filename = btnfolderpath.Text + "\\" + cb.Description + ".PDF";
                    printProfile.formsecme = TeldaRia.enumarations.PrintFormSec.UsingVariables;
                    printProfile.menuno = 1117;
                    printProfile.printname = "";
                    // The Direkt print type is used here, while the merged-export path uses
                    // NewTab.
                    printProfile.printtype = TeldaRia.enumarations.PrintType.Direkt;
                    printProfile.RepxFormName = "ÖDEVKARNESİ";
                    DataSet ds = (DataSet)drx.data;
                    drx = pf.FormYazdir(Utilities.Oturum.o, printProfile, ds, this, 1);
                    if (!drx.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, drx.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                }
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "İşlem Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// `ShowDialog`'s result is not checked. A cancelled dialog therefore still assigns
        /// `SelectedPath`, which is an empty string when nothing was picked, and `btnpdf_ItemClick`
        /// then refuses to run.
        /// </summary>
        private void btnfolderpath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            folderDlg.ShowDialog();
            btnfolderpath.Text = folderDlg.SelectedPath;
        }

        /// <summary>
        /// The student rows come back as a JSON table. The columns `ogrdzy_ogrenciguid`, `adsoyad`
        /// and `ko_kayitnumarasi` map onto the list entries.
        /// </summary>
        private void lookupsinifsubeleri_EditValueChanged(object sender, EventArgs e)
        {
            // The list is replaced before the fetch, so a failed fetch leaves it empty.
            dsogrenciler = new List<ZallaNix.Evvavo.Raporlar.mdl_1117_odevkarnesi.OGRENCILISTESI>();
            DefaultReturn dr = mdlogrsube.SinifaGoreSubeOgrencileri(TeldaRia.Tools.getguid(lookupsinifsubeleri.EditValue));
            if (!dr.Basarili)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc.ToString());
            ZallaNix.Evvavo.Raporlar.mdl_1117_odevkarnesi.OGRENCILISTESI ogrenci = new ZallaNix.Evvavo.Raporlar.mdl_1117_odevkarnesi.OGRENCILISTESI();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A new object is created for each row, so no two list entries share one instance.
                ogrenci = new ZallaNix.Evvavo.Raporlar.mdl_1117_odevkarnesi.OGRENCILISTESI();
                ogrenci.ogrguid = TeldaRia.Tools.getguid(dt.Rows[i]["ogrdzy_ogrenciguid"]);
                ogrenci.adsoyad = TeldaRia.Tools.getstring(dt.Rows[i]["adsoyad"]);
                ogrenci.ogrencinumarasi = TeldaRia.Tools.Tamsayi(dt.Rows[i]["ko_kayitnumarasi"]);
                dsogrenciler.Add(ogrenci);
            }
            checkeddsognreciler.Properties.DataSource = dsogrenciler;
            checkeddsognreciler.Properties.DisplayMember = "adsoyad";
            // Binding `ogrguid` as the value member is what lets `btnpdf_ItemClick` pass
            // `cb.Value` straight to `mdl.Yazdir` as the student id.
            checkeddsognreciler.Properties.ValueMember = "ogrguid";
            // Index 0 is "Şubeye Göre", so branch mode pre-checks every student. "Öğrenciye Göre"
            // leaves them all unchecked for manual choice.
            if (cmbyazdirmatipi.SelectedIndex == 0)
            {
                checkeddsognreciler.CheckAll();
            }
        }

        /// <summary>
        /// Unlike the PDF button, this path checks neither the folder path nor the checked
        /// students. Every entry of `dsogrenciler` is exported in list order and the file paths are
        /// collected, and that order becomes the page order of the merged file.
        /// </summary>
        private void btnyazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                PrintFunctions pf = new PrintFunctions();
                string klasoryolu = btnfolderpath.Text;
                List<string> filepaths = new List<string>();
                foreach (ZallaNix.Evvavo.Raporlar.mdl_1117_odevkarnesi.OGRENCILISTESI cb in dsogrenciler)
                {
                    DefaultReturn drx = mdl.Yazdir(cb.ogrguid, dtilktarih.DateTime.Date, dtsontarih.DateTime.Date);
                    if (!drx.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, drx.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    PrintProfile printProfile = new PrintProfile();
                    printProfile.exp = TeldaRia.enumarations.exportoptions.PDF;
                    // `getstring` is applied to `adsoyad` before it becomes the file name. The
                    // result is folder\name.PDF, the same pattern the PDF button uses.
                    printProfile.filename = klasoryolu + "\\" + TeldaRia.Tools.getstring(cb.adsoyad) + ".PDF";
                    printProfile.formsecme = TeldaRia.enumarations.PrintFormSec.UsingVariables;
                    printProfile.menuno = 1117;
                    printProfile.printname = "";
                    printProfile.printtype = TeldaRia.enumarations.PrintType.NewTab;
                    printProfile.RepxFormName = "ÖDEVKARNESİ";
                    DataSet ds = (DataSet)drx.data;
                    drx = pf.FormYazdir(Utilities.Oturum.o, printProfile, ds, this, 1);
                    if (!drx.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, drx.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    // A path is recorded only after its export succeeded. An early return
                    // therefore leaves the files written so far unmerged and undeleted.
                    filepaths.Add(printProfile.filename);
                }
                // The merged file takes a 14-digit name from year through second in the same
                // folder. Two runs within the same second produce the same name.
                string newpdf = klasoryolu + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".PDF";
                // `CreateEmptyDocument` opens the target file and each `AppendDocument` adds one
                // student's file in collection order. The processor is released when the using
                // block ends.
                using (PdfDocumentProcessor processor = new DevExpress.Pdf.PdfDocumentProcessor())
                {
                    processor.CreateEmptyDocument(newpdf);
                    foreach (string cb in filepaths)
                    {
                        processor.AppendDocument(cb);
                    }
                }
                // Deletion runs only after the using block, so every part has been appended before
                // its source file is removed.
                foreach (string cb in filepaths)
                {
                    System.IO.File.Delete(cb);
                }
                SharedForms.Loading.Close();
                // With a file path as its argument, `Process.Start` opens the merged PDF in the
                // application associated with .PDF files.
                System.Diagnostics.Process.Start(newpdf);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Reloads the class-section choices for the selected branch code. The students already in
        /// the checked combo and in `dsogrenciler` are left unchanged until a class-section is
        /// chosen.
        /// </summary>
        private void lookupsube_EditValueChanged(object sender, EventArgs e)
        {
            DefaultReturn df = mdl.SinifSubeleriListesi(TeldaRia.Tools.getstring(lookupsube.EditValue));
            if (!df.Basarili)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            List<ZallaNix.Evvavo.Raporlar.mdl_1117_odevkarnesi.SINIFSUBELERIKISA> sinsubeler = JsonConvert.DeserializeObject<List<ZallaNix.Evvavo.Raporlar.mdl_1117_odevkarnesi.SINIFSUBELERIKISA>>(df.Sonuc.ToString());
            lookupsinifsubeleri.Properties.DataSource = sinsubeler;
            // `snfsube_guid` is the value that `lookupsinifsubeleri_EditValueChanged` converts
            // with `getguid` to fetch students.
            lookupsinifsubeleri.Properties.ValueMember = "snfsube_guid";
            lookupsinifsubeleri.Properties.DisplayMember = "snfsube_adi";
        }
    }

}
