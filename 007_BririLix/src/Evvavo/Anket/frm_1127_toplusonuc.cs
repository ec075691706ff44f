/*
 * Lists the bulk results of one survey or exam, shows one student's per-question answers, and
 * exports the results grid to Excel. The constructor binds the two grids to empty lists so their
 * columns can be built and renamed before any data exists. Listele asks the model for the results,
 * deserializes the returned JSON into a new list and rebinds the main grid through RefreshData.
 * The detail button takes the focused result row's own answer list and shows it in the hidden
 * floating detail panel, so it only has data after a listing has filled the main grid.
 */
using DevExpress.Export;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using BririLix.SharedForms;
using TeldaRia;
using ZallaNix.Evvavo.Anket;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Evvavo.Anket
{
    public partial class frm_1127_toplusonuc : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Key of the survey whose results are requested; it is set once in the constructor and
        /// passed on each listing.
        /// </summary>
        Guid anketguid;
        Sistem.Tools tl = new Sistem.Tools();
        mdl_1127_anket mdl;
        /// <summary>
        /// Main grid rows. The list is replaced on each listing, so RefreshData has to rebind the
        /// grid to the new instance.
        /// </summary>
        List<mdl_1127_anket.DegerlendirmeSonuc> dssonuc;
        /// <summary>
        /// Detail grid rows for the student whose details were opened last.
        /// </summary>
        List<mdl_1127_anket.AnketSonucDetay> dsdetay;
        public frm_1127_toplusonuc(Guid _anketguid)
        {
            InitializeComponent();
            mdl = new mdl_1127_anket(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            anketguid = _anketguid;
            dssonuc = new List<mdl_1127_anket.DegerlendirmeSonuc>();
            dsdetay = new List<mdl_1127_anket.AnketSonucDetay>();
            // Binding the empty list lets PopulateColumns create one column per property of the
            // row type. The captions below look columns up by property name, so a renamed property
            // gives a null column and the constructor throws.
            gridcontrol.DataSource = dssonuc;
            gridview.PopulateColumns();
            gridview.Columns["userid"].VisibleIndex = -1;
            gridview.Columns["seceneksayisi"].VisibleIndex = -1;
            gridview.Columns["ad"].Caption = "Öğrenci Adı";
            gridview.Columns["soyad"].Caption = "Öğrenci Soyadı";
            gridview.Columns["tcno"].Caption = "Öğrenci Tc No";
            gridview.Columns["subeadi"].Caption = "Sınıf Şubesi";
            gridview.Columns["dogrusayisi"].Caption = "Doğru";
            gridview.Columns["yanlissayisi"].Caption = "Yanlış";
            gridview.Columns["bossayisi"].Caption = "Boş";
            gridview.Columns["netsayisi"].Caption = "Net";
            gridcontroldetay.DataSource = dsdetay;
            gridviewdetay.PopulateColumns();
            gridviewdetay.Columns["soruguid"].VisibleIndex = -1;
            gridviewdetay.Columns["dogrusecenekguid"].VisibleIndex = -1;
            gridviewdetay.Columns["usersecenekguid"].VisibleIndex = -1;
            gridviewdetay.Columns["soruno"].Caption = "Soru No";
            gridviewdetay.Columns["dogrucevap"].Caption = "DC";
            gridviewdetay.Columns["usercevap"].Caption = "ÖC";
            gridviewdetay.Columns["sonuc"].Caption = "SN";
        }
        private void RefreshData()
        {
            // Clearing the source first makes the grid rebind even when the same list instance is
            // assigned again.
            gridcontrol.DataSource = null;
            gridcontrol.DataSource = dssonuc;
            gridview.BestFitColumns();
        }
        private void RefreshDetay()
        {
            gridcontroldetay.DataSource = null;
            gridcontroldetay.DataSource = dsdetay;
            gridviewdetay.BestFitColumns();
        }
        private void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // On success, Sonuc carries the JSON result list. On failure, it carries the
                // message shown to the user.
                DefaultReturn dr = mdl.AnketTopluSonuc(anketguid);
                if (!dr.Basarili)
                {
                    // The loading indicator is closed before the message box so it does not stay
                    // above it. The form is disabled while the message is open.
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                // The whole list is replaced rather than merged, so repeated listings never add
                // duplicate rows.
                dssonuc = JsonConvert.DeserializeObject<List<mdl_1127_anket.DegerlendirmeSonuc>>(dr.Sonuc);
                RefreshData();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btndetay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example before the first
                // listing or when the grid is empty.
                if (gridview.FocusedRowHandle < 0)
                {
                    tl.MesajGoster(this.Text, "Satır Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                mdl_1127_anket.DegerlendirmeSonuc row = (mdl_1127_anket.DegerlendirmeSonuc)gridview.GetFocusedRow();
                // Details come from the row already loaded, so no further request is made; they
                // are ordered by question number.
                dsdetay = row.data.OrderBy(x => x.soruno).ToList();
                RefreshDetay();
                // The detail panel starts hidden and is only made visible here.
                dockdetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Excel|*.xlsx";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string excelexportfile = "";
                    // Any existing Excel extension is stripped, in either case, before ".XLSX" is
                    // added. ".XLSX" is removed before ".XLS" so that no stray "X" is left behind;
                    // for example, "sonuc.xlsx" becomes "sonuc.XLSX" and "sonuc" becomes
                    // "sonuc.XLSX".
                    excelexportfile = dialog.FileName.Replace(".XLSX", "").Replace(".XLS", "").Replace(".xlsx", "").Replace(".xls", "") + ".XLSX";

                    DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    // WYSIWYG exports the grid as it is displayed, including its captions and
                    // hidden columns.
                    options.ExportType = ExportType.WYSIWYG;
                    options.SheetName = "SOLRINOR";
                    gridview.ExportToXlsx(excelexportfile, options);

                    DialogResult dr = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        // The exported path is handed to Process.Start so that the file can be
                        // opened.
                        Process.Start(excelexportfile);
                    }
                }
                dialog.Dispose();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnxls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Excel|*.xls";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string excelexportfile = "";
                    // Strips ".XLS" or ".xls" and appends ".XLS"; for example, "liste.xls" becomes
                    // "liste.XLS".
                    excelexportfile = dialog.FileName.Replace(".XLS", "").Replace(".XLS", "").Replace(".xls", "").Replace(".xls", "") + ".XLS";

                    // Uses the default xls export options, unlike the xlsx export, which sets the
                    // export type and the sheet name.
                    gridview.ExportToXls(excelexportfile);

                    DialogResult dr = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        Process.Start(excelexportfile);
                    }
                }
                dialog.Dispose();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
