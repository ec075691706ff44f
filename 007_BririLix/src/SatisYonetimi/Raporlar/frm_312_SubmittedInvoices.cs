/*
 * Loads two invoice lists for a chosen date range and shows them in two grids: GIBMikro rows on
 * the first tab and MikroFatura rows on the second. Listele checks the dates, calls
 * mdl_203_efaturakontrol, splits its JSON reply into the two list fields and rebinds both grids.
 * Fatura Göster fetches a zipped document for the focused first-grid row and shows its first entry
 * as HTML in a dialog. The export buttons write either grid to an .xls file. The list fields are
 * replaced, not edited, on each load, so every change must go through the RefreshGrid methods to
 * reach the grids.
 */
using Utilities = TeldaRia.Utilities;
namespace BririLix.SatisYonetimi.Raporlar

{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.IO;
    using System.Text;
    using System.IO.Compression;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using ZallaNix.SatınAlmaYonetimi.Raporlar;
    using TeldaRia;
    using static ZallaNix.SatınAlmaYonetimi.Raporlar.mdl_203_efaturakontrol;
    using Newtonsoft.Json;
    using DevExpress.XtraPrinting;

    public partial class frm_312_SubmittedInvoices : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Rows bound to the first grid. Refresh assigns a new list here, so the grid only sees it
        /// after RefreshGridEslesenler runs.
        /// </summary>
        List<GIBMikro> _dataEslesenler;
        List<MikroFatura> _dataEslesmeyenler;
        Sistem.Tools _tl;
        mdl_203_efaturakontrol _mdl;

        /// <summary>
        /// Binding the empty lists and calling PopulateColumns creates the grid columns from the
        /// item properties. The lookups of "GIBId", "Sonuc" and "Islendi" by column name in the
        /// handlers below rely on these columns.
        /// </summary>
        public frm_312_SubmittedInvoices()
        {
            InitializeComponent();

            _tl = new Sistem.Tools();
            _mdl = new mdl_203_efaturakontrol(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dataEslesenler = new List<GIBMikro>();
            _dataEslesmeyenler = new List<MikroFatura>();

            gridControlEslesenler.DataSource = _dataEslesenler;
            gridViewEslesenler.PopulateColumns();

            gridControlEslesmeyenler.DataSource = _dataEslesmeyenler;
            gridViewEslesmeyenler.PopulateColumns();
        }

        void RefreshGridEslesenler()
        {
            // Clearing the source first makes the grid rebind even if the field still refers to
            // the list it is already showing. BestFitColumns then sizes columns to their content,
            // since the designer turns ColumnAutoWidth off.
            gridControlEslesenler.DataSource = null;
            gridControlEslesenler.DataSource = _dataEslesenler;
            gridViewEslesenler.BestFitColumns();
        }

        void RefreshGridEslesmeyenler()
        {
            gridControlEslesmeyenler.DataSource = null;
            gridControlEslesmeyenler.DataSource = _dataEslesmeyenler;
            gridViewEslesmeyenler.BestFitColumns();
        }

        /// <summary>
        /// Checks run in order: start date set, end date set, start not after end. The first
        /// failure shows a warning, focuses the offending editor and stops.
        /// </summary>
        private void bntRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (dtStartDate.EditValue == null)
                {
                    // The form is disabled while the message is shown and enabled again
                    // afterwards; every handler here uses this pattern around MesajGoster.
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Tarih Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    dtStartDate.Focus();
                    return;
                }

                if (dtEndDate.EditValue == null)
                {
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Tarih Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    dtEndDate.Focus();
                    return;
                }

                // Only the date parts are compared, so a start and end on the same day always
                // pass, whatever their times.
                if (dtStartDate.DateTime.Date > dtEndDate.DateTime.Date)
                {
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    dtStartDate.Focus();
                    return;
                }

                // From here on, each exit path (failure, success, exception) closes the loading
                // screen.
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                // On failure, Sonuc carries the message to show; on success it carries the JSON
                // payload parsed below.
                var result = _mdl.GetSubmittedInvoiceFromDate(dtStartDate.DateTime.Date, dtEndDate.DateTime.Date);

                if (!result.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // Sonuc is a JSON array of strings. Element 0 is itself JSON for the GIBMikro list
                // and element 1 for the MikroFatura list. Fewer than two elements throws, and the
                // catch below reports it.
                List<string> data = JsonConvert.DeserializeObject<List<string>>(result.Sonuc);
                _dataEslesenler = new List<GIBMikro>();
                _dataEslesenler = JsonConvert.DeserializeObject<List<GIBMikro>>(data[0]);

                var data2 = JsonConvert.DeserializeObject<List<MikroFatura>>(data[1]);
                _dataEslesmeyenler = new List<MikroFatura>();
                // Only rows with Islendi false reach the second grid; for rows with Islendi true,
                // false, false, two are shown.
                _dataEslesmeyenler = data2.Where(x => x.Islendi == false).ToList();

                // Both grids are rebound only after both lists have been assigned, so a parse
                // error leaves the grids on their previous data.
                RefreshGridEslesenler();
                RefreshGridEslesmeyenler();

                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }

        private void btnShowInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example on an empty grid or
                // on the auto filter row, so nothing is fetched.
                if (gridViewEslesenler.FocusedRowHandle < 0)
                    return;

                // The document is looked up by the GIBId cell of the focused row, converted to a
                // string.
                var id = Tools.getstring(gridViewEslesenler.GetFocusedRowCellValue(gridViewEslesenler.Columns["GIBId"]));

                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                // This call returns Success, Message and Data. On success, Data holds the bytes of
                // a zip archive.
                var result = _mdl.GetSubmittedInvoiceDocumentHtmlFromId(id);

                if (!result.Success)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, result.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                using (var stream = new MemoryStream(result.Data))
                using (var archive = new ZipArchive(stream, ZipArchiveMode.Read))
                {
                    // Only the first entry is read. An empty archive makes First throw, and the
                    // catch shows the exception.
                    var entry = archive.Entries.First();

                    var dataStream = entry.Open();

                    // With byte-order-mark detection on, a BOM in the entry sets the encoding;
                    // otherwise Encoding.Default is used.
                    using (var reader = new StreamReader(dataStream, Encoding.Default, true))
                    {
                        // The loading screen is closed before the modal dialog opens, so it does
                        // not stay up while the dialog is shown.
                        SharedForms.Loading.Close();
                        var fileStream = reader.ReadToEnd();

                        using (var frm = new BririLix.SatinalmaYonetimi.Raporlar.frm_203_webform())
                        {
                            frm.Size = new Size(840, 900);
                            // The entry text is shown as HTML through the dialog's web browser.
                            frm.webBrowser.DocumentText = fileStream;
                            frm.StartPosition = FormStartPosition.CenterParent;
                            frm.ShowDialog();
                        }
                    }

                    dataStream.Dispose();
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Fills both date editors from DateTime.Now through Tools.AyinIlkGunu and
        /// Tools.AyinSonGunu, so Listele can run without typing dates.
        /// </summary>
        private void frm_312_SubmittedInvoices_Load(object sender, EventArgs e)
        {
            dtStartDate.EditValue = Tools.AyinIlkGunu(DateTime.Now);
            dtEndDate.EditValue = Tools.AyinSonGunu(DateTime.Now);
            dtStartDate.Select();
        }

        /// <summary>
        /// Enter in the start date moves focus on; Enter in the end date runs the Listele handler.
        /// </summary>
        private void dtStartDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dtEndDate.Focus();
            }
        }

        private void dtEndDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The handler ignores its arguments, so passing null for both is enough to run the
                // same validation and load.
                this.bntRefresh_ItemClick(null, null);
            }
        }

        /// <summary>
        /// Colours come from two cells, each converted with Tools.getbool. Sonuc false with Islendi
        /// true gives orange-red. Sonuc true gives green whatever Islendi is. Both false keep the
        /// default colour. The focused-row style is applied last and overrides either colour.
        /// </summary>
        private void gridViewEslesenler_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                bool Success = Tools.getbool(view.GetRowCellValue(e.RowHandle, view.Columns["Sonuc"]));
                bool Islendi = Tools.getbool(view.GetRowCellValue(e.RowHandle, view.Columns["Islendi"]));

                if (!Success && Islendi)
                {
                    e.Appearance.BackColor = Color.FromArgb(250, 100, 50);
                }
                else if (Success)
                {
                    e.Appearance.BackColor = Color.ForestGreen;
                }

                if (e.RowHandle == view.FocusedRowHandle)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 215, 125);
                    e.Appearance.ForeColor = Color.Black;
                    // A new bold Font is made from the current one on every paint of a focused
                    // cell.
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// The second grid gets no status colours, only the focused-row highlight used in the first
        /// grid.
        /// </summary>
        private void gridViewEslesmeyenler_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                if (e.RowHandle == view.FocusedRowHandle)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 215, 125);
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// The chosen file name gets ".xls" appended before export. WYSIWYG export writes the grid
        /// as displayed, and with AutoWidth off the exported columns keep their grid widths. On
        /// Yes, the file is opened with the program the system associates with it.
        /// </summary>
        private void btneslesenxls_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel|*.xls";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string file = "";
                    file = sfd.FileName + ".xls";
                    XlsExportOptionsEx op = new XlsExportOptionsEx();
                    op.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    op.SheetName = "ORNEK FIRMA";
                    gridViewEslesenler.OptionsPrint.AutoWidth = false;
                    gridViewEslesenler.ExportToXls(file, op);
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(file);
                    }
                }
                sfd.Dispose();
            }
            catch (Exception ex)
            {
                // The form is enabled and the loading screen closed here too, though this handler
                // sets neither before the try.
                this.Enabled = true;
                SharedForms.Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same export flow as the first grid's export, applied to the second grid.
        /// </summary>
        private void btneslesmeyenxls_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel|*.xls";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string file = "";
                    file = sfd.FileName + ".xls";
                    XlsExportOptionsEx op = new XlsExportOptionsEx();
                    op.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    op.SheetName = "ORNEK FIRMA";
                    gridViewEslesmeyenler.OptionsPrint.AutoWidth = false;
                    gridViewEslesmeyenler.ExportToXls(file, op);
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(file);
                    }
                }
                sfd.Dispose();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
