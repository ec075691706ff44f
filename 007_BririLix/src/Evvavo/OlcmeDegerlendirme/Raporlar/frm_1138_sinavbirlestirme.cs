/*
 * Lists exams in a selection grid, then builds a combined report for the ticked exams and shows it
 * both as a raw data grid and as a pivot that can be exported to Excel. Load fills the selection
 * grid with a List<SINAVLISTESI> built from the model's JSON. Listele reads that same list back,
 * sends the oturum_guid of each ticked row to the model's GetReport, and binds the returned table
 * to both the data grid and the pivot. The select-all and clear-all buttons change only the sec
 * column. The pivot's field list is docked into the split container's left panel rather than
 * floating.
 */
using DevExpress.Office.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Customization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Evvavo.OlcmeDegerlendirme.Raporlar
{
    public partial class frm_1138_sinavbirlestirme : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Supplies both the exam list and the report. It is built in the constructor from the
        /// current session, so it already exists when Load runs.
        /// </summary>
        ZallaNix.Evvavo.OlcmeDegerlendirme.Operasyon.mdl_1136_checkup mdl;
        public frm_1138_sinavbirlestirme()
        {
            InitializeComponent();
            mdl = new ZallaNix.Evvavo.OlcmeDegerlendirme.Operasyon.mdl_1136_checkup(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
        }

        /// <summary>
        /// Used here only to show message boxes through MesajGoster.
        /// </summary>
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();

        private void frm_1138_sinavbirlestirme_Load(object sender, EventArgs e)
        {
            try
            {
                // Every exit path below, including the catch, closes this loading indicator so it
                // never stays open.
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                TeldaRia.DefaultReturn sonuc = mdl.SinifDuzeyliSinavListesi();
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    // The form is disabled while the warning is shown and is enabled again once
                    // the message box returns.
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // The grid must be bound to this exact List<SINAVLISTESI>, because Listele casts
                // DataSource back to that type.
                List<SINAVLISTESI> vs = JsonConvert.DeserializeObject<List<SINAVLISTESI>>(sonuc.Sonuc);
                gridControlSinav.DataSource = null;
                gridControlSinav.DataSource = vs;

                // Builds columns from the class properties. Their attributes set the captions and
                // date formats and make every column except sec read-only.
                gridViewSinav.PopulateColumns();

                SharedForms.Loading.Close();

                pivotGridControl.OptionsCustomization.CustomizationFormStyle = CustomizationFormStyle.Excel2007;
                // Opens the field list at once. The ShowingCustomizationForm handler places it in
                // the left panel.
                pivotGridControl.FieldsCustomization();
            }
            catch (Exception hata)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// One row of the exam selection grid. Only sec is editable, and Listele uses it to choose
        /// which sessions go into the report.
        /// </summary>
        public class SINAVLISTESI
        {
            [DisplayName("Seç")]
            public bool sec { get; set; }

            [Display(Order = -1), Editable(false), DisplayName("Sınav ID")]
            public Guid snv_guid { get; set; }

            [Display(Order = -1), Editable(false), DisplayName("Oturum ID")]
            public Guid oturum_guid { get; set; }

            [Editable(false), DisplayName("Sınav Türü")]
            public string snv_turu { get; set; }

            [Editable(false), DisplayName("Sınıf Düzeyi")]
            public string snfadi { get; set; }

            [Editable(false), DisplayName("Sınav Adı")]
            public string snv_adi { get; set; }

            [DisplayFormat(DataFormatString = "dd.MM.yyyy"), Editable(false), DisplayName("Sınav Tarihi")]
            public DateTime snv_tarih { get; set; }

            [Editable(false), DisplayName("Oturum Adı")]
            public string oturum_adi { get; set; }

            [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm"), Editable(false), DisplayName("Oturum Tarihi")]
            public DateTime oturum_onlinetarih { get; set; }
        }

        private void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                // Setting Sınav Listesi
                gridViewSinav.PostEditor();

                // PostEditor above commits a checkbox still in edit, so the latest tick is in the
                // list. If Load failed, DataSource is null, FindAll throws, and the catch shows
                // the error.
                List<SINAVLISTESI> sinavlistesi = (List<SINAVLISTESI>)gridControlSinav.DataSource;
                List<SINAVLISTESI> lstsecilen = sinavlistesi.FindAll(x => x.sec == true);

                // An empty selection stops here with a warning, and GetReport is not called.
                if (lstsecilen.Count == 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Değerlendirme Yapmak İçin Sınav Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                List<Guid> lstguid = new List<Guid>();

                // Adds one entry per ticked row, so two rows with the same oturum_guid add that id
                // twice.
                foreach (SINAVLISTESI sinav in sinavlistesi.Where(x => x.sec == true))
                {
                    lstguid.Add(TeldaRia.Tools.getguid(sinav.oturum_guid));
                }

                //Get Data
                TeldaRia.DefaultReturn sonuc = mdl.GetReport(lstguid);

                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // The columns come from the JSON. The same table instance feeds both the data grid
                // and the pivot.
                DataTable dtracsonuc = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);

                gridControlData.DataSource = null;
                gridControlData.DataSource = dtracsonuc;
                gridViewData.PopulateColumns();

                pivotGridControl.DataSource = dtracsonuc;
                // Creates a field for each column in the filter area with visible set to false, so
                // the pivot starts empty until the user drags fields in.
                pivotGridControl.RetrieveFields(PivotArea.FilterArea, false);
                pivotGridControl.OptionsPrint.MergeRowFieldValues = false;
                pivotGridControl.OptionsView.RowTotalsLocation = PivotRowTotalsLocation.Far;
                pivotGridControl.OptionsView.ShowRowTotals = true;
                // Sizes the row-header column to fit its contents.
                pivotGridControl.BestFitColumnArea();

                SharedForms.Loading.Close();
            }
            catch (Exception hata)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel|*.xlsx";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string filename = "";
                // Strips any casing of the extension and then adds .XLSX. The order matters: for
                // "rapor.XLSX", removing ".XLS" first would leave "raporX". Removing ".XLSX" first
                // gives "rapor", which becomes "rapor.XLSX".
                filename = dlg.FileName.Replace(".XLSX", "").Replace(".XLS", "").Replace(".xlsx", "").Replace(".xls", "");
                filename = filename + ".XLSX";

                // WYSIWYG writes the pivot as it is laid out on screen, with its current fields
                // and totals.
                var xlsxopsyonlari = new PivotXlsxExportOptions { ExportType = DevExpress.Export.ExportType.WYSIWYG };
                pivotGridControl.ExportToXlsx(filename, xlsxopsyonlari);
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + System.Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // Opening the path directly launches the application associated with .xlsx
                    // files.
                    System.Diagnostics.Process.Start(filename);
                }
            }
            // Runs whether or not the dialog was confirmed.
            dlg.Dispose();
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        private void pivotGridControl_ShowingCustomizationForm(object sender, CustomizationFormShowingEventArgs e)
        {
            // Moving the form into Panel1 makes it a docked side panel next to the pivot in
            // Panel2.
            e.ParentControl = splitContainerControl1.Panel1;
            e.CustomizationForm.Dock = DockStyle.Fill;
        }

        private void btntumunusec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // RowCount counts only rows that pass the current auto-filter, so only the visible
            // exams get ticked.
            for (int i = 0; i < gridViewSinav.RowCount; i++)
            {
                gridViewSinav.SetRowCellValue(i, gridViewSinav.Columns["sec"], true);
            }
        }

        private void btntumunukaldir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Filters are cleared first so that every row becomes visible and is unticked. For
            // example, if a filter shows 3 of 10 rows, all 10 are cleared, not only those 3.
            for (int i = 0; i < gridViewSinav.Columns.Count; i++)
            {
                gridViewSinav.Columns[i].ClearFilter();
            }

            for (int i = 0; i < gridViewSinav.RowCount; i++)
            {
                gridViewSinav.SetRowCellValue(i, gridViewSinav.Columns["sec"], false);
            }
        }
    }
}
