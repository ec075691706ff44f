/*
 * Lets the user review each customer's automatic statement-mail settings in a grid and change
 * them. The grid is bound to a list of EKSTRE_SATIR rows loaded from the model as JSON. Edits to
 * the send type, statement date and passive flag are saved one row at a time, as soon as the
 * in-grid editor changes. Form choice, send frequency and the "apply" button act on every row
 * whose sec flag is ticked. Any model call that fails closes the loading overlay and shows the
 * returned Sonuc text as a warning.
 */
using DevExpress.XtraBars.Ribbon;
using Newtonsoft.Json;
using BririLix.Sistem;
using BririLix.UserControl;
using ZallaNix.SatisYonetimi.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.SatisYonetimi.Operasyonlar.mdl_52_cariekstreotomatikmailayarlari;
using static TeldaRia.enumarations;

namespace BririLix.SatisYonetimi.Operasyonlar
{
    public partial class frm_52_cariekstreotomatikmailayarlari : RibbonForm
    {
        /// <summary>
        /// Model that every read and save on this form goes through, built from the current
        /// session.
        /// </summary>
        private mdl_52_cariekstreotomatikmailayarlari mdl_cariekstre;
        /// <summary>
        /// Rows shown in the grid; replaced by a new list on every refresh.
        /// </summary>
        private List<EKSTRE_SATIR> _dt;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox _bxgonderimtipi;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox _bxekstretarihi;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit _chkpasifmi;
        /// <summary>
        /// Passed to FormSec so the model can return the forms available to this menu.
        /// </summary>
        public int menuno = 52;
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        public frm_52_cariekstreotomatikmailayarlari()
        {
            InitializeComponent();
            mdl_cariekstre = new mdl_52_cariekstreotomatikmailayarlari(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            _dt = new List<EKSTRE_SATIR>();
            _bxgonderimtipi = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            _bxekstretarihi = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            _chkpasifmi = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            // Binding the typed list here is what gives gridView1 the columns that the ColumnEdit
            // lookups below find by name.
            gridControl1.DataSource = _dt;

            gridView1.Columns["gonderimtipi"].ColumnEdit = _bxgonderimtipi;
            gridView1.Columns["ekstretarihi"].ColumnEdit = _bxekstretarihi;
            gridView1.Columns["pasifmi"].ColumnEdit = _chkpasifmi;

            _bxgonderimtipi.Items.Add("PDF");
            _bxgonderimtipi.Items.Add("XLSX");
            _bxgonderimtipi.Items.Add("XLS");
            // Items are added in Enum.GetValues order, so an item's position in the combo is its
            // position in that order; _bxekstretarihi_SelectedIndexChanged depends on this.
            foreach (Enum item in Enum.GetValues(typeof(EkstreTarihAyari)))
            {
                _bxekstretarihi.Items.Add(item.GetEnumDescription());
            }
            _bxgonderimtipi.SelectedIndexChanged += _bxgonderimtipi_SelectedIndexChanged;
            _bxekstretarihi.SelectedIndexChanged += _bxekstretarihi_SelectedIndexChanged;
            _chkpasifmi.CheckedChanged += _chkpasifmi_CheckedChanged;
        }
        /// <summary>
        /// Saves the passive flag of the focused row at once. Rows that are not data rows have
        /// negative handles, so they are skipped.
        /// </summary>
        private void _chkpasifmi_CheckedChanged(object sender, EventArgs e)
        {
            var rh = gridView1.FocusedRowHandle;
            if (rh < 0)
                return;
            string cari = gridView1.GetRowCellValue(rh, gridView1.Columns["carikod"]).getstring();
            // Reads the state of the in-place check editor that raised the event, not the cell
            // value, which may not be posted yet.
            bool secili = (sender as DevExpress.XtraEditors.CheckEdit).Checked;
            CARI_YINELENME kayit = new CARI_YINELENME();
            kayit.cari = cari;
            kayit.pasifmi = secili;
            var sonuc = mdl_cariekstre.PasifEt(kayit);
            if (!sonuc.Basarili)
            {
                SharedForms.Loading.Close();
                // The form is disabled while the warning is open and enabled again afterwards;
                // every failure path in this form follows the same pattern.
                this.Enabled = false;
                tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
        }

        /// <summary>
        /// Turns the chosen description back into a position by scanning the combo items, then
        /// sends it as ttip through GonderimTipi. If no item matches, the position stays 0. If
        /// several items match, the last one wins. Example: picking the third description gives
        /// ekstretarihi = 2.
        /// </summary>
        private void _bxekstretarihi_SelectedIndexChanged(object sender, EventArgs e)
        {
            var rh = gridView1.FocusedRowHandle;
            if (rh < 0)
                return;
            string cari = gridView1.GetRowCellValue(rh, gridView1.Columns["carikod"]).getstring();
            string ekstretarihiaciklama = (sender as DevExpress.XtraEditors.ComboBoxEdit).Text;
            int ekstretarihi = 0;
            for (int i = 0; i < _bxekstretarihi.Items.Count; i++)
            {
                if (ekstretarihiaciklama == _bxekstretarihi.Items[i].getstring())
                    ekstretarihi = i;
            }
            CARI_YINELENME kayit = new CARI_YINELENME();
            kayit.cari = cari.getstring();
            kayit.ttip = ekstretarihi.Tamsayi();
            var sonuc = mdl_cariekstre.GonderimTipi(kayit);
            if (!sonuc.Basarili)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
        }

        /// <summary>
        /// Sends the chosen text ("PDF", "XLSX" or "XLS") as tip through EkstreTarihiDegistir for
        /// the focused row's customer.
        /// </summary>
        private void _bxgonderimtipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            var rh = gridView1.FocusedRowHandle;
            if (rh < 0)
                return;
            string cari = gridView1.GetRowCellValue(rh, gridView1.Columns["carikod"]).getstring();
            string tip = (sender as DevExpress.XtraEditors.ComboBoxEdit).Text;
            CARI_YINELENME kayit = new CARI_YINELENME();
            kayit.cari = cari.getstring();
            kayit.tip = tip.getstring();
            var sonuc = mdl_cariekstre.EkstreTarihiDegistir(kayit);
            if (!sonuc.Basarili)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
        }

        private void btnyenile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The bound list is emptied before the call, so if Yenile fails the old rows are gone
            // from _dt.
            _dt.Clear();
            SharedForms.Loading.Show(this.Size, this.Location);
            var sonuc = mdl_cariekstre.Yenile();
            if (!sonuc.Basarili)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            else
            {
                // The result is a new list, so the grid is rebound and the custom editors are
                // assigned to the named columns again.
                _dt = JsonConvert.DeserializeObject<List<EKSTRE_SATIR>>(sonuc.Sonuc);
                gridControl1.DataSource = _dt;
                gridView1.Columns["gonderimtipi"].ColumnEdit = _bxgonderimtipi;
                gridView1.Columns["ekstretarihi"].ColumnEdit = _bxekstretarihi;
                gridView1.Columns["pasifmi"].ColumnEdit = _chkpasifmi;
                gridView1.BestFitColumns();
                SharedForms.Loading.Close();
            }
        }

        private void btncikis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btnformsec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits any open cell edit, so sec ticks made a moment ago are counted in _dt.
            gridView1.PostEditor();

            if (_dt.Where(x => x.sec == true).Count() == 0)
            {
                MessageBox.Show("Seçim yapmalısınız");
                return;
            }
            else
            {
                // FormSec returns a JSON table that feeds the F10 dialog.
                var sonuc = mdl_cariekstre.FormSec(menuno);
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                else
                {
                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                    F10 forms = new F10(dt, this.Size, this.Location);
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    forms.ShowDialog();
                    if (forms.selected == true)
                    {
                        // Each ticked row gets the same value from the dialog and is saved on its
                        // own. The loop stops at the first failure, and rows saved before it keep
                        // their new form.
                        foreach (var item in _dt.Where(x => x.sec == true))
                        {
                            item.form = forms.GetValue(1).getstring();
                            sonuc = mdl_cariekstre.FormYenile(item);
                            if (!sonuc.Basarili)
                            {
                                SharedForms.Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Enabled = true;
                                return;
                            }
                        }
                        gridView1.RefreshData();

                    }
                    forms.Dispose();
                }
            }
        }

        /// <summary>
        /// Only opens the frequency panel. Saving happens when the panel is closed, in
        /// dockManager1_ClosedPanel.
        /// </summary>
        private void btngonderimsikligi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.PostEditor();
            if (_dt.Where(x => x.sec == true).Count() == 0)
            {
                MessageBox.Show("Seçim yapmalısınız");
                return;
            }
            dockyinelemesikligi.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }

        /// <summary>
        /// Runs whenever the panel closes. The save happens only if UC_yinelenme reports that it
        /// saved, and then the whole _dt list goes to YenilesikligiKaydet together with that
        /// control's result as a string.
        /// </summary>
        private void dockManager1_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            if (UC_yinelenme.kaydedildi)
            {
                SharedForms.Loading.Show(this.Size, this.Location);
                string yinelenmesonuc = UC_yinelenme.sonuc_.getstring();
                var sonuc = mdl_cariekstre.YenilesikligiKaydet(_dt, yinelenmesonuc);
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                else
                {
                    SharedForms.Loading.Close();
                    MessageBox.Show("Kayıt Tamamlandı.");
                    gridView1.RefreshData();
                }
            }
        }

        private void btntasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Sets sec through the view for handles 0 to RowCount - 1, so only the rows the view
        /// currently counts are ticked. The values reach the bound EKSTRE_SATIR objects.
        /// </summary>
        private void btntumunusec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                gridView1.SetRowCellValue(i, gridView1.Columns["sec"], true);
            }
        }

        private void btntumunukaldir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                gridView1.SetRowCellValue(i, gridView1.Columns["sec"], false);
            }
        }

        /// <summary>
        /// Copies the focused cell's value into the same column of every ticked row. This handler
        /// calls no save method, so the copied values change only the bound rows. Example: with the
        /// focus on a "PDF" cell in gonderimtipi and rows 1 and 4 ticked, both of those rows become
        /// "PDF".
        /// </summary>
        private void btnuygula_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.PostEditor();
            if (_dt.Where(x => x.sec == true).Count() == 0)
            {
                MessageBox.Show("Seçim yapmalısınız");
                return;
            }
            // Only these four columns may be copied; any other focused column shows the message
            // below.
            if (gridView1.FocusedColumn == gridView1.Columns["gonderimtipi"]
                || gridView1.FocusedColumn == gridView1.Columns["ekstretarihi"]
                || gridView1.FocusedColumn == gridView1.Columns["pasifmi"]
                || gridView1.FocusedColumn == gridView1.Columns["form"]
                )
            {
                var value = gridView1.GetFocusedValue();
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    if (gridView1.GetRowCellValue(i, gridView1.Columns["sec"]).getbool())
                    {
                        gridView1.SetRowCellValue(i, gridView1.FocusedColumn, value);
                    }
                }
            }
            else
            {
                MessageBox.Show("Uygulanabilecek Kolonlar: Form, Gönderim Tipi, Ekstre Tarihi ve Pasif Mi alanlarıdır!");
            }
        }

        private void btnxls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A ticked row is required, but the export below writes the whole view, not just the
            // ticked rows. The same holds for the PDF and XLSX exports.
            if (_dt.Where(x => x.sec == true).Count() == 0)
            {
                MessageBox.Show("Aktarılacak Veri Bulunamadı!");
                return;
            }
            else
            {
                DialogResult result = MessageBox.Show("Dosyaya Kaydetmek  İster Misiniz?", "Dosya Kaydet", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    SaveFileDialog SaveDialog = new SaveFileDialog();
                    SaveDialog.Filter = "Excel |*.xls";
                    SaveDialog.OverwritePrompt = true;
                    SaveDialog.CreatePrompt = true;
                    if (SaveDialog.ShowDialog() == DialogResult.OK)
                    {

                        // Writes the grid as shown, with its current columns and filtering, to the
                        // chosen file.
                        gridView1.ExportToXls(SaveDialog.FileName);
                        MessageBox.Show("Dosya Oluşturuldu.");
                    }
                }
            }
        }

        private void btnpdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_dt.Where(x => x.sec == true).Count() == 0)
            {
                MessageBox.Show("Aktarılacak Veri Bulunamadı!");
                return;
            }
            else
            {
                DialogResult result = MessageBox.Show("Dosyaya Kaydetmek  İster Misiniz?", "Dosya Kaydet", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    SaveFileDialog SaveDialog = new SaveFileDialog();
                    SaveDialog.Filter = "PDF |*.pdf";
                    SaveDialog.OverwritePrompt = true;
                    SaveDialog.CreatePrompt = true;
                    if (SaveDialog.ShowDialog() == DialogResult.OK)
                    {

                        gridView1.ExportToPdf(SaveDialog.FileName);
                        MessageBox.Show("Dosya Oluşturuldu.");
                    }
                }
            }
        }

        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_dt.Where(x => x.sec == true).Count() == 0)
            {
                MessageBox.Show("Aktarılacak Veri Bulunamadı!");
                return;
            }
            else
            {
                DialogResult result = MessageBox.Show("Dosyaya Kaydetmek  İster Misiniz?", "Dosya Kaydet", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    SaveFileDialog SaveDialog = new SaveFileDialog();
                    SaveDialog.Filter = "Excel |*.xlsx";
                    SaveDialog.OverwritePrompt = true;
                    SaveDialog.CreatePrompt = true;
                    if (SaveDialog.ShowDialog() == DialogResult.OK)
                    {

                        gridView1.ExportToXlsx(SaveDialog.FileName);
                        MessageBox.Show("Dosya Oluşturuldu.");
                    }
                }
            }
        }

        /// <summary>
        /// Makes every column read-only first, then opens only sec and the three columns that have
        /// custom editors. The form column changes only through the dialog or the apply button.
        /// </summary>
        private void frm_52_cariekstreotomatikmailayarlari_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridView1.Columns["sec"].OptionsColumn.AllowEdit = true;
            gridView1.Columns["gonderimtipi"].OptionsColumn.AllowEdit = true;
            gridView1.Columns["ekstretarihi"].OptionsColumn.AllowEdit = true;
            gridView1.Columns["pasifmi"].OptionsColumn.AllowEdit = true;
        }
    }
}
