/*
 * Drives a ribbon form that merges several selected exam sessions and produces report cards from
 * them. On load it fills the session pickers and the print-type lookup. The list button sends the
 * checked session GUIDs to the model, keeps the returned rows in dataSource, and binds the grid
 * either as one row per class section or as one row per student. The design button opens the
 * report designer with the first ticked student's data, while the PDF button writes one PDF per
 * student into a new timestamped folder. Both read the sec flag that the select-all and clear
 * buttons set, so listing must come before either.
 */
using DevExpress.XtraSpreadsheet.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.Evvavo.OlcmeDegerlendirme.Operasyon.mdl_1136_checkup;
using ZallaNix.Evvavo.OlcmeDegerlendirme.Operasyon;

namespace BririLix.Evvavo.OlcmeDegerlendirme.Operasyon
{
    public partial class frm_1136_checkup : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Builds the designer controls first, then creates the model from the shared session
        /// object; every handler below calls into mdl.
        /// </summary>
        public frm_1136_checkup()
        {
            InitializeComponent();
            mdl = new mdl_1136_checkup(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
        }
        /// <summary>
        /// Model that serves the session list, the merged result rows and the per-student print
        /// datasets.
        /// </summary>
        ZallaNix.Evvavo.OlcmeDegerlendirme.Operasyon.mdl_1136_checkup mdl;
        /// <summary>
        /// Full result of the last listing, kept apart from the grid. In class-section mode the
        /// grid shows grouped rows, and the PDF export comes back here to find the students of each
        /// ticked section.
        /// </summary>
        List<mdl_1136_checkup.DATA> dataSource;
        /// <summary>
        /// Helper through which this form shows its warning, error and information messages.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Validates the inputs, asks the model for the merged rows of the checked sessions and
        /// rebinds the grid through Listele. Each early return first closes the loading indicator
        /// it opened. The form is disabled while a warning is shown and enabled again afterwards.
        /// </summary>
        private void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var YazdirmaTipi = lookupYazdirmaTipi.EditValue;

                // The checked values are session GUIDs because the combo's ValueMember is
                // oturum_guid; when none are checked the handler stops here.
                if (((List<object>)chkcombooturum.Properties.Items.GetCheckedValues()).Count == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Birleştirilecek Sınav Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    chkcombooturum.Focus();
                    return;
                }

                // EditValue stays null until a print type is picked, since the lookup starts empty
                // and shows its null text.
                if (YazdirmaTipi == null)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Yazdırma Tipini Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    lookupYazdirmaTipi.Focus();
                    return;
                }
                // Reads the checked items by CheckState and turns each value into a Guid; two
                // checked sessions give a list of two GUIDs sent in one call.
                var oturumIdler = new List<Guid>();
                foreach (var item in chkcombooturum.Properties.Items.Where(x => x.CheckState == System.Windows.Forms.CheckState.Checked))
                {
                    oturumIdler.Add(TeldaRia.Tools.getguid(item.Value));
                }
                // Sonuc carries the error text when Basarili is false and the JSON array of DATA
                // rows when it is true.
                var result = mdl.Listele(oturumIdler);
                if (!result.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                dataSource = new List<DATA>();
                dataSource = JsonConvert.DeserializeObject<List<DATA>>(result.Sonuc);
                // Listele reads dataSource and the print type, so it must run after the assignment
                // above.
                Listele();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // Enables the form again in case the exception came while it was disabled, then
                // shows the full exception text.
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the pickers. The hidden grid lookup and the checked combo both get the same
        /// session list, and the print-type lookup gets the YazdirmaTipi values. A failed session
        /// request returns before any of them is bound.
        /// </summary>
        private void frm_1136_checkup_Load(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                #region Sınav Lookup

                var Sinavlar = mdl.SinavListesi();
                if (!Sinavlar.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, Sinavlar.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // Deserialized once and shared by both session controls.
                var snv = JsonConvert.DeserializeObject<List<SINAVLISTESI>>(Sinavlar.Sonuc);

                lookupsinav.Properties.DataSource = snv;
                // Values are session GUIDs and the shown text is the exam name;
                // PopulateViewColumns then builds the popup columns from SINAVLISTESI's
                // properties.
                lookupsinav.Properties.ValueMember = "oturum_guid";
                lookupsinav.Properties.DisplayMember = "snv_adi";
                lookupsinav.Properties.PopulateViewColumns();
                lookupsinav.Properties.View.OptionsView.ShowAutoFilterRow = true;
                lookupsinav.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;

                #endregion

                #region ComboBoxEdit
                // Cleared before rebinding so the item list is rebuilt from snv; the checked
                // values become oturum_guid values, which the list, design and PDF handlers
                // convert with getguid.
                chkcombooturum.Properties.DataSource = null;
                chkcombooturum.Properties.DataSource = snv;
                chkcombooturum.Properties.DisplayMember = "snv_adi";
                chkcombooturum.Properties.ValueMember = "oturum_guid";

                #endregion

                #region lookUpYazdirmaTipi

                // EnumtoList supplies Key/Value pairs. The view columns must be populated before
                // Columns["Key"] and Columns["Value"] can be looked up. Key is the stored value
                // and is hidden; Value is shown under the caption Liste.
                lookupYazdirmaTipi.Properties.DataSource = TeldaRia.Tools.EnumtoList<mdl_1136_checkup.YazdirmaTipi>();
                lookupYazdirmaTipi.Properties.PopulateViewColumns();
                lookupYazdirmaTipi.Properties.ValueMember = "Key";
                lookupYazdirmaTipi.Properties.DisplayMember = "Value";
                lookupYazdirmaTipi.Properties.View.Columns["Key"].VisibleIndex = -1;
                lookupYazdirmaTipi.Properties.View.Columns["Value"].Caption = "Liste";

                #endregion
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lets the user pick a report template. RepxListele takes the form's Tag as the menu
        /// number and returns the templates as a JSON table, which is shown in an F10 picker
        /// dialog.
        /// </summary>
        private void txtsablon_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                var p = new ZallaNix.Sistem.PrintOptions.mdlprintfunctions(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);

                var result = p.RepxListele(TeldaRia.Tools.Tamsayi(Tag), "");
                if (!result.Basarili)
                {
                    MessageBox.Show(result.Sonuc);
                    return;
                }
                var dt = JsonConvert.DeserializeObject<System.Data.DataTable>(result.Sonuc);

                UserControl.F10 f = new UserControl.F10(dt, Size, Location);
                SharedForms.Loading.Close();
                f.ShowDialog();
                // Only a confirmed selection changes the field. Column 1 of the chosen row becomes
                // the template name that the PDF export passes as RepxFormName.
                if (f.selected)
                {
                    txtsablon.Text = TeldaRia.Tools.getstring(f.GetValue(1));
                }
                // Disposed here because a form shown with ShowDialog is not disposed when it
                // closes.
                f.Dispose();
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Chooses the base folder under which the PDF export creates its timestamped output
        /// folder.
        /// </summary>
        private void txtfilepath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            folderBrowserDialog1.ShowDialog();

            txtfilepath.Text = folderBrowserDialog1.SelectedPath;
        }

        /// <summary>
        /// Binds the grid to one of two row shapes, chosen by the print type, from the rows in
        /// dataSource. Both shapes have a sec column, which the summary below and the selection
        /// buttons depend on.
        /// </summary>
        private void Listele()
        {
            var secilenYazdirmaTipi = lookupYazdirmaTipi.EditValue;
            // EditValue is the Key bound in Load and is unboxed here to YazdirmaTipi; callers
            // check it for null before calling.
            YazdirmaTipi type = (YazdirmaTipi)secilenYazdirmaTipi;
            List<SINIFSUBELISTESI> dataSourceSinifSube = new List<SINIFSUBELISTESI>();
            switch (type)
            {
                case YazdirmaTipi.SinifSubeListesi:

                    // Groups the students by all five class-section fields, so each distinct class
                    // section gives one row. For example, three students sharing the same
                    // sinifsubeguid and names produce a single row. Rows are ordered by branch,
                    // then school level, class level and class-section name.
                    foreach (var item in dataSource.GroupBy(x => new { x.sinifsubeguid, x.snfsubeadi, x.sinifduzeyadi, x.okulduzeyadi, x.subeadi }).OrderBy(x => x.Key.subeadi).ThenBy(x => x.Key.okulduzeyadi).ThenBy(x => x.Key.sinifduzeyadi).ThenBy(x => x.Key.snfsubeadi))
                    {
                        // Every new row starts unticked, so listing again clears earlier
                        // selections.
                        var sinifsube = new SINIFSUBELISTESI()
                        {
                            sec = false,
                            subeadi = item.Key.subeadi,
                            sinifsubeguid = item.Key.sinifsubeguid,
                            snfsubeadi = item.Key.snfsubeadi,
                            okulduzeyadi = item.Key.okulduzeyadi,
                            sinifduzeyadi = item.Key.sinifduzeyadi,

                        };
                        dataSourceSinifSube.Add(sinifsube);
                    }
                    // The grid is unbound first so it drops the previous row type. PopulateColumns
                    // then rebuilds the columns from the new type's properties, and BestFitColumns
                    // sizes them to their content.
                    gridControl.DataSource = null;
                    gridControl.DataSource = dataSourceSinifSube;
                    gridView.PopulateColumns();
                    gridView.BestFitColumns();
                    break;
                case YazdirmaTipi.OgrenciListesi:
                    // Student mode binds the DATA rows, sorted like the section list and then by
                    // first name.
                    var ogrenciler = dataSource.OrderBy(x => x.subeadi).ThenBy(x => x.okulduzeyadi).ThenBy(x => x.sinifduzeyadi).ThenBy(x => x.snfsubeadi).ThenBy(x => x.adi).ToList();
                    gridControl.DataSource = null;
                    gridControl.DataSource = ogrenciler;
                    gridView.PopulateColumns();
                    gridView.BestFitColumns();
                    break;
                default:
                    break;
            }
            // A Count summary on the sec column shows the number of listed rows in the grid
            // footer, which the designer turned on with ShowFooter.
            var groupitem = new DevExpress.XtraGrid.GridColumnSummaryItem();
            groupitem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            groupitem.DisplayFormat = "{0}";
            gridView.Columns["sec"].Summary.Add(groupitem);
        }

        /// <summary>
        /// Opens the report designer with the print data of one student. It repeats the session and
        /// print-type checks and needs a listed grid. It then posts the open editor so a tick just
        /// clicked in the sec column is stored before the rows are read.
        /// </summary>
        private void btntasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var YazdirmaTipi = lookupYazdirmaTipi.EditValue;

                if (((List<object>)chkcombooturum.Properties.Items.GetCheckedValues()).Count == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Birleştirilecek Sınav Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    chkcombooturum.Focus();
                    return;
                }

                if (YazdirmaTipi == null)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Yazdırma Tipini Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    lookupYazdirmaTipi.Focus();
                    return;
                }
                if (gridView.RowCount == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Listeleme İşlemini Yapınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtsablon.Focus();
                    return;
                }

                gridView.PostEditor();
                Sistem.PrintOptions.PrintFunctions printing = new Sistem.PrintOptions.PrintFunctions();
                var oturumIdler = new List<Guid>();
                foreach (var item in chkcombooturum.Properties.Items.Where(x => x.CheckState == System.Windows.Forms.CheckState.Checked))
                {
                    oturumIdler.Add(TeldaRia.Tools.getguid(item.Value));
                }
                // The cast expects the grid to hold the DATA rows bound in student mode. Only the
                // first ticked row is used, as one student's dataset is passed to the designer.
                var butunListe = (List<DATA>)gridControl.DataSource;
                var liste = butunListe.Where(x => x.sec).FirstOrDefault();
                if (liste == null)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Öğrenci Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtsablon.Focus();
                    return;
                }
                // Yazdir reports through succeed and errormessage rather than Basarili and Sonuc;
                // on success its dataSet feeds the designer.
                var Print = mdl.Yazdir(oturumIdler,liste.ogrenciguid);
                if (!Print.succeed)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, Print.errormessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                // Passes the same Tag-derived menu number used for template selection, together
                // with the student's dataset.
                var  result = printing.FormTasarla(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), "", Print.dataSet, this);
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports one PDF per student using the chosen template. It checks, in order, sessions,
        /// print type, template, folder and listed rows. It then posts the pending grid edit and
        /// builds the session GUID list that every Yazdir call receives.
        /// </summary>
        private void btnteklipdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var YazdirmaTipi = lookupYazdirmaTipi.EditValue;

                if (((List<object>)chkcombooturum.Properties.Items.GetCheckedValues()).Count == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Birleştirilecek Sınav Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    chkcombooturum.Focus();
                    return;
                }

                if (YazdirmaTipi == null)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Yazdırma Tipini Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    lookupYazdirmaTipi.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtsablon.Text))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Karne Şablonu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtsablon.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtfilepath.Text))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Dosya Yolunu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtsablon.Focus();
                    return;
                }
                if (gridView.RowCount == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Listeleme İşlemini Yapınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtsablon.Focus();
                    return;
                }

                gridView.PostEditor();
                List<Guid> Oturumlar = new List<Guid>();
                foreach (var item in chkcombooturum.Properties.Items.Where(x => x.CheckState == System.Windows.Forms.CheckState.Checked))
                {
                    Oturumlar.Add(TeldaRia.Tools.getguid(item.Value));
                }

                Sistem.PrintOptions.PrintFunctions printing = new Sistem.PrintOptions.PrintFunctions();
                // The output folder is the chosen path plus the template name and the current time
                // as fourteen digits (year, month, day, hour, minute, second), so runs in
                // different seconds write to separate folders. CreateDirectory also creates any
                // missing parent folders.
                var userfolder = txtfilepath.Text + @"\" + txtsablon.Text + " " + DateTime.Now.ToString("yyyyMMddHHmmss");
                System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(userfolder);

                var tip = lookupYazdirmaTipi.EditValue;
                // The grid's row type depends on the same print type, so each branch casts
                // DataSource to the type that Listele bound for it.
                switch ((mdl_1136_checkup.YazdirmaTipi)tip)
                {
                    case mdl_1136_checkup.YazdirmaTipi.SinifSubeListesi:
                        var secilenSube = (List<SINIFSUBELISTESI>)gridControl.DataSource;
                        foreach (var item in secilenSube.Where(x => x.sec))
                        {
                            // Students of a ticked section are taken from dataSource rather than
                            // the grid, matched on sinifsubeguid.
                            var Ogrenciler = dataSource.Where(x => x.sinifsubeguid == item.sinifsubeguid);
                            foreach (var o in Ogrenciler)
                            {
                                // Each class section gets its own subfolder; CreateDirectory does
                                // nothing when the folder already exists, so repeating it for each
                                // student has no further effect.
                                var p = userfolder + @"\" + item.snfsubeadi;
                                System.IO.Directory.CreateDirectory(p);
                                // A failed dataset or export stops the whole run at that student.
                                // PDFs written before it stay in the folder, and the completion
                                // message is not shown.
                                var Print = mdl.Yazdir(Oturumlar, o.ogrenciguid);
                                if (!Print.succeed)
                                {
                                    SharedForms.Loading.Close();
                                    Enabled = false;
                                    tl.MesajGoster(Text, Print.errormessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Enabled = true;
                                    return;
                                }
                                // The profile exports to a PDF file rather than a printer, using
                                // the repository template named in txtsablon. A student ends up at
                                // folder\class-section\tcno first-name surname.PDF.
                                TeldaRia.PrintProfile pp = new TeldaRia.PrintProfile();
                                pp.exp = TeldaRia.enumarations.exportoptions.PDF;
                                pp.filename = p + @"\" + TeldaRia.Tools.getstring(o.tcno) + " " + o.adi + " " + o.soyadi + ".PDF";
                                pp.formsecme = TeldaRia.enumarations.PrintFormSec.repofile;
                                pp.menuno = TeldaRia.Tools.Tamsayi(Tag);
                                pp.printname = "";
                                pp.printtype = TeldaRia.enumarations.PrintType.Export;
                                pp.RepxFormName = txtsablon.Text;
                                var resultnew = printing.FormYazdir(TeldaRia.Utilities.Oturum.o, pp, Print.dataSet, this, 1);
                                if (!resultnew.Basarili)
                                {
                                    SharedForms.Loading.Close();
                                    Enabled = false;
                                    tl.MesajGoster(Text, resultnew.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Enabled = true;
                                    return;
                                }
                            }
                        }
                        break;
                    case mdl_1136_checkup.YazdirmaTipi.OgrenciListesi:
                        var ogrenciListesi = (List<DATA>)gridControl.DataSource;
                        // Student mode uses the ticked DATA rows directly and files each PDF under
                        // that student's class-section name.
                        foreach (var item in ogrenciListesi.Where(x => x.sec))
                        {
                            var p = userfolder + @"\" + item.snfsubeadi;
                            System.IO.Directory.CreateDirectory(p);
                            var Print = mdl.Yazdir(Oturumlar, item.ogrenciguid);
                            if (!Print.succeed)
                            {
                                SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, Print.errormessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            TeldaRia.PrintProfile pp = new TeldaRia.PrintProfile();
                            pp.exp = TeldaRia.enumarations.exportoptions.PDF;                         
                            pp.filename = p + @"\" + TeldaRia.Tools.getstring(item.tcno) + " " + item.adi + " " + item.soyadi + ".PDF";
                            pp.formsecme = TeldaRia.enumarations.PrintFormSec.repofile;
                            pp.menuno = TeldaRia.Tools.Tamsayi(Tag);
                            pp.printname = "";
                            pp.printtype = TeldaRia.enumarations.PrintType.Export;
                            pp.RepxFormName = txtsablon.Text;
                            var resultnew = printing.FormYazdir(TeldaRia.Utilities.Oturum.o, pp, Print.dataSet, this, 1);
                            if (!resultnew.Basarili)
                            {
                                SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, resultnew.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                        }
                        break;
                    default:
                        break;
                }
                // Reached only when every ticked row was exported without error.
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, "İşlem Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {

                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ticks every row currently shown. RowCount counts only the rows that pass the auto-filter
        /// row, so filtered-out rows keep their state.
        /// </summary>
        private void btntumunusec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridView.RowCount; i++)
            {
                gridView.SetRowCellValue(i, gridView.Columns["sec"], true);
            }
        }

        /// <summary>
        /// Same loop as above, clearing sec on each shown row.
        /// </summary>
        private void btntumunukaldir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridView.RowCount; i++)
            {
                gridView.SetRowCellValue(i, gridView.Columns["sec"], false);
            }
        }

        private void btnprint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// The ellipsis button replaces the combo's selection through a multi-select picker and
        /// leaves the drop-down button to the control. All items are unchecked first, so cancelling
        /// the dialog leaves nothing checked.
        /// </summary>
        private void chkcombooturum_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                for (int i = 0; i < chkcombooturum.Properties.Items.Count; i++)
                {
                    chkcombooturum.Properties.Items[i].CheckState = System.Windows.Forms.CheckState.Unchecked;

                }
                try
                {
                    SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                    var Sinavlar = mdl.SinavListesi();
                    if (!Sinavlar.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, Sinavlar.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    var snv = JsonConvert.DeserializeObject<List<SINAVLISTESI>>(Sinavlar.Sonuc);

                    // Copies the session list into a typed DataTable whose column captions become
                    // the picker's headers. oturum_guid is added first because the selected GUID
                    // is later read from column 0.
                    DataTable dt = new DataTable();

                    DataColumn dc = new DataColumn();
                    dc.DataType = Type.GetType("System.Guid");
                    dc.ColumnName = "oturum_guid";
                    dc.Caption = "OturumID";

                    dt.Columns.Add(dc);

                    dc = new DataColumn();
                    dc.DataType = Type.GetType("System.String");
                    dc.ColumnName = "snv_turu";
                    dc.Caption = "Sınav Türü";
                    dt.Columns.Add(dc);

                    dc = new DataColumn();
                    dc.DataType = Type.GetType("System.String");
                    dc.ColumnName = "snv_adi";
                    dc.Caption = "Sınav Adı";
                    dt.Columns.Add(dc);

                    dc = new DataColumn();
                    dc.DataType = Type.GetType("System.String");
                    dc.ColumnName = "oturum_adi";
                    dc.Caption = "Oturum Adı";
                    dt.Columns.Add(dc);

                    dc = new DataColumn();
                    dc.DataType = Type.GetType("System.DateTime");
                    dc.ColumnName = "snv_tarih";
                    dc.Caption = "Sınav Tarihi";
                    dt.Columns.Add(dc);

                    dc = new DataColumn();
                    dc.DataType = Type.GetType("System.DateTime");
                    dc.ColumnName = "oturum_onlinetarih";
                    dc.Caption = "Oturum Tarihi";
                    dt.Columns.Add(dc);
                    foreach (var item in snv)
                    {
                        DataRow dr = dt.NewRow();
                        dr["oturum_guid"] = item.oturum_guid;
                        dr["snv_turu"] = item.snv_turu;
                        dr["snv_adi"] = item.snv_adi;
                        dr["oturum_adi"] = item.oturum_adi;
                        dr["snv_tarih"] = item.snv_tarih;
                        dr["oturum_onlinetarih"] = item.oturum_onlinetarih;
                        dt.Rows.Add(dr);
                    }

                    UserControl.F10 f = new UserControl.F10(dt, Size, Location, true, false);
                    f.gridviewf10.OptionsView.ShowAutoFilterRow = true;
                    SharedForms.Loading.Close();
                    Enabled = false;
                    f.ShowDialog();
                    if (f.selected)
                    {
                        // Joins the chosen rows into one ';'-separated string of GUIDs. For rows A
                        // and B the loop gives "A;B;" and the trailing separator is removed.
                        // SetEditValue, with SeparatorChar set to ';', then checks the items whose
                        // values match.
                        var idler = f.GetSelectedRows();
                        chkcombooturum.Properties.SeparatorChar = ';';
                        var id = "";
                        for (int i = 0; i < idler.Count(); i++)
                        {
                            var x = TeldaRia.Tools.getguid(f.GetRowCellValue(idler[i], 0));
                            id += x.ToString() + ';';
                        }
                        id = id.Remove(id.Length - 1);
                        chkcombooturum.SetEditValue(id);
                    }
                    f.Dispose();
                    Enabled = true;
                }
                catch (Exception ex)
                {
                    // Closes the loading indicator and keeps the form disabled until the exception
                    // message is dismissed.
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Enabled = true;
                }
            }
        }

        /// <summary>
        /// Row shape for the class-section mode of the grid. DisplayName gives each column its
        /// caption, and every property except sec is marked not editable, so sec is the column left
        /// for the user to change.
        /// </summary>
        public class SINIFSUBELISTESI
        {
            [System.ComponentModel.DisplayName("Seç")]
            public bool sec { get; set; }

            /// <summary>
            /// sinifsubeguid links a row back to its students in dataSource during the PDF export.
            /// </summary>
            [System.ComponentModel.DisplayName("Sınıf Şube ID")]
            [Editable(false)]
            [Display(Order = -1)]
            public Guid sinifsubeguid { get; set; }

            [System.ComponentModel.DisplayName("Şube")]
            [Editable(false)]
            public string subeadi { get; set; }

            [System.ComponentModel.DisplayName("Okul Düzeyi")]
            [Editable(false)]
            public string okulduzeyadi { get; set; }

            [System.ComponentModel.DisplayName("Sınıf Düzeyi")]
            [Editable(false)]
            public string sinifduzeyadi { get; set; }

            [System.ComponentModel.DisplayName("Sınıf Şube")]
            [Editable(false)]
            public string snfsubeadi { get; set; }
        }
    }
}
