/*
 * Shows report data as a spreadsheet by exporting a DataSet to a temporary .xlsx file through
 * ExportDocuments and loading that file into spreadsheetControl1. One of the Init overloads must
 * run first. It sizes the top layout row for zero, one or two input controls, keeps the host form,
 * reads the menu number from the form's Tag and builds the per-menu settings path. ShowReport
 * reads the saved freeze-row offset and filter area when that file exists and passes them into the
 * export. Toolbar handlers update the two values as the user freezes panes or filters, and the
 * save button writes them back for later ShowReport calls.
 */
using ReelClassLibrary.Sistem.Spreadsheet;
using BririLix.SharedForms;
using BririLix.Sistem.PrintOptions;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.Spreadsheet;
using Newtonsoft.Json;

namespace BririLix.UserControl
{
    public partial class UC_ReportExcel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised only from btnListele_ItemClick, with this control as sender and the bar item's
        /// click arguments.
        /// </summary>
        public event EventHandler ListeleClick;
        /// <summary>
        /// Raised only from btnDesigner_ItemClick, with this control as sender and the bar item's
        /// click arguments.
        /// </summary>
        public event EventHandler DesignerClick;

        /// <summary>
        /// Parsed from the host form's Tag in Init and zero until then; it names the settings file
        /// and is passed to both export and designer.
        /// </summary>
        int _MenuNo = 0;
        /// <summary>
        /// Passed to the export as FreezeRow. It comes from the saved file, or from the freeze
        /// button as the active row index minus one, and the unfreeze button sets it back to zero.
        /// </summary>
        int _freezeRowOffSet = 0;
        /// <summary>
        /// A1-style reference of the active sheet's autofilter range, or empty when there is none;
        /// passed to the export as FilterArea.
        /// </summary>
        string _filterArea = string.Empty;
        /// <summary>
        /// Built as LayOutFolder\&lt;menu&gt;_ExcelSettings.json, so menu 42 gives
        /// ...\42_ExcelSettings.json. It stays empty until Init, so ShowReport skips loading
        /// because File.Exists returns false for an empty path.
        /// </summary>
        string settingsfilepath = string.Empty;
        Form _form;

        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();

        private System.ComponentModel.IContainer components = null;

        public UC_ReportExcel()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Hosts one input control: the first table row gets a fixed height of the control's
        /// height, the group's top and bottom padding and 8 px. For example, a 40 px control with 2
        /// px padding on each side gives 52 px.
        /// </summary>
        public void Init(Form form, System.Windows.Forms.Control control, string title)
        {
            layoutControl1.BeginUpdate();
            layoutControl1.Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControl1.Root.OptionsTableLayoutGroup.RowDefinitions[0].SizeType = System.Windows.Forms.SizeType.Absolute;
            layoutControl1.Root.OptionsTableLayoutGroup.RowDefinitions[0].Height = control.Height + groupControlInput.Padding.Bottom + groupControlInput.Padding.Top + 8;
            layoutControl1.EndUpdate();
            control.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControlInput.Controls.Add(control);
            _form = form;
            this._MenuNo = TeldaRia.Tools.Tamsayi(form.Tag);
            spreadsheetControl1.ActiveWorksheet.Name = "ÖRNEK FİRMA";
            settingsfilepath = Oturum.o.session.folderpath.LayOutFolder + "\\" + this._MenuNo.ToString() + "_ExcelSettings.json";
        }

        /// <summary>
        /// Same as the single-control overload, but the row height is the sum of both controls'
        /// heights. The first control fills the group, while control2 gets a fixed position 60 px
        /// down and is not docked.
        /// </summary>
        public void Init(Form form, System.Windows.Forms.Control control, System.Windows.Forms.Control control2, string title)
        {
            layoutControl1.BeginUpdate();
            layoutControl1.Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControl1.Root.OptionsTableLayoutGroup.RowDefinitions[0].SizeType = System.Windows.Forms.SizeType.Absolute;
            layoutControl1.Root.OptionsTableLayoutGroup.RowDefinitions[0].Height = control.Height + control2.Height + groupControlInput.Padding.Bottom + groupControlInput.Padding.Top + 8;
            layoutControl1.EndUpdate();

            control.Dock = System.Windows.Forms.DockStyle.Fill;
            control.Location = new System.Drawing.Point(0, 0);

            control2.Location = new System.Drawing.Point(0, 60);

            groupControlInput.Controls.Add(control2);
            groupControlInput.Controls.Add(control);

            _form = form;
            this._MenuNo = TeldaRia.Tools.Tamsayi(form.Tag);
            spreadsheetControl1.ActiveWorksheet.Name = "ÖRNEK FİRMA";
            settingsfilepath = Oturum.o.session.folderpath.LayOutFolder + "\\" + this._MenuNo.ToString() + "_ExcelSettings.json";
        }

        /// <summary>
        /// With no input controls, the first row shrinks to 1 px so the spreadsheet takes almost
        /// the whole height.
        /// </summary>
        public void Init(Form form, string title)
        {
            layoutControl1.BeginUpdate();
            layoutControl1.Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControl1.Root.OptionsTableLayoutGroup.RowDefinitions[0].SizeType = System.Windows.Forms.SizeType.Absolute;
            layoutControl1.Root.OptionsTableLayoutGroup.RowDefinitions[0].Height = 1;
            layoutControl1.EndUpdate();

            _form = form;
            this._MenuNo = TeldaRia.Tools.Tamsayi(form.Tag);
            spreadsheetControl1.ActiveWorksheet.Name = "ÖRNEK FİRMA";
            settingsfilepath = Oturum.o.session.folderpath.LayOutFolder + "\\" + this._MenuNo.ToString() + "_ExcelSettings.json";
        }

        /// <summary>
        /// Opens the designer through PrintFunctions.FormTasarla with the menu number, an empty
        /// name, the data and the host form, and ignores the returned result. On an exception it
        /// re-enables the form, closes Loading and shows the full exception text.
        /// </summary>
        public void DesignReport(DataSet dataSet)
        {
            try
            {
                PrintFunctions p = new PrintFunctions();
                DefaultReturn r = p.FormTasarla(Oturum.o, _MenuNo, string.Empty, dataSet, _form);

            }
            catch (Exception ex)
            {
                this._form.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this._form.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Flow: apply saved settings, export the data through the named layout to a temporary
        /// .xlsx file, load that file into the control, delete it, then show the timing.
        /// </summary>
        public void ShowReport(DataSet dataSet, string repxFormName,double totalSeconds = 0)
        {
            try
            {
                // Saved values replace the in-memory ones only when the file exists; otherwise the
                // values set by toolbar actions in this session are used.
                if (File.Exists(settingsfilepath))
                {
                    var savedSettings = JsonConvert.DeserializeObject<SETTINGS>(File.ReadAllText(settingsfilepath));
                    _freezeRowOffSet = savedSettings.RowNumber;
                    _filterArea = savedSettings.FilterArea;
                }

                lblTimeElapsed.Caption = string.Empty;
                    
                //Export
                string pdfDocumentPath = string.Empty;
                // A new GUID gives each call its own file name. The export receives the folder and
                // the base name separately, and LoadDocument below reads this full path.
                pdfDocumentPath = Oturum.o.session.folderpath.TemporaryFolder + "\\" + System.Guid.NewGuid() + ".xlsx";

                ExportSettings settings = new ExportSettings();
                settings.menuno = _MenuNo;
                settings.filename = Path.GetFileNameWithoutExtension(pdfDocumentPath);
                settings.filepath = Path.GetDirectoryName(pdfDocumentPath);
                settings.repxformname = repxFormName;
                settings.ds = dataSet;
                settings.winform = _form;
                settings.FreezeRow = _freezeRowOffSet;
                settings.openfile = false;
                settings.FilterArea = _filterArea;

                ExportDocuments pd = new ExportDocuments();
                Loading.Close();
                DefaultReturn dr = pd.ExportExcelXLSX(settings);
                // On failure the form is disabled while the warning is shown and enabled again
                // afterwards. The spreadsheet keeps whatever it showed before.
                if (!dr.Basarili)
                {
                    Loading.Close();
                    this._form.Enabled = false;
                    tl.MesajGoster(this._form.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this._form.Enabled = true;
                    return;
                }

                spreadsheetControl1.CreateNewDocument();
                spreadsheetControl1.LoadDocument(pdfDocumentPath);

                // The file is no longer needed once loaded. Any error from deleting it is
                // swallowed so the report still counts as shown.
                try
                {
                    File.Delete(pdfDocumentPath);
                }
                catch (Exception)
                {

                }

                // Shown only for a positive duration, with two decimals, so 3.456 becomes "3.46
                // s". The caption was cleared earlier so an old time never stays.
                if (totalSeconds > 0)
                {
                    lblTimeElapsed.Caption = totalSeconds.ToString("N2") + " s";
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                this._form.Enabled = false;
                tl.MesajGoster(this._form.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this._form.Enabled = true;
            }
        }

        private void btnDesigner_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DesignerClick != null)
            {
                DesignerClick(this, e);
            }
        }

        private void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ListeleClick != null)
            {
                ListeleClick(this, e);
            }
        }

        /// <summary>
        /// Reads the sheet's autofilter range after the filter command. A null range clears
        /// _filterArea; otherwise it stores a reference such as "A1:F120".
        /// </summary>
        private void spreadsheetCommandBarFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Worksheet worksheet = spreadsheetControl1.ActiveWorksheet;
            CellRange r =  worksheet.AutoFilter.Range;
            if (r == null)
            {
                _filterArea = string.Empty;
                return;
            }

            _filterArea = r.GetReferenceA1();
        }

        private void spreadsheetCommandBarButtonFreezePanes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // RowIndex is zero-based, so freezing at a cell in sheet row 5 (index 4) stores 3.
            // Doing it on the first row stores -1.
            _freezeRowOffSet = spreadsheetControl1.ActiveCell.RowIndex - 1;
        }

        private void spreadsheetCommandBarButtonUnFreeze_ItemClick(object sender, ItemClickEventArgs e)
        {
            _freezeRowOffSet = 0;
        }

        /// <summary>
        /// Overwrites the menu's settings file with the current offset and filter area as JSON;
        /// later ShowReport calls for the same menu apply them. Any failure, such as an empty path
        /// before Init, shows the exception text.
        /// </summary>
        private void btnSayfaAyariKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SETTINGS s = new SETTINGS();
                s.RowNumber = _freezeRowOffSet;
                s.FilterArea = _filterArea;
                File.WriteAllText(settingsfilepath, TeldaRia.Tools.tojson(s));
                tl.MesajGoster(this.Text, "Ayarlar Kaydedildi!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clearing the filter also drops the stored range, so the next save or export carries no
        /// filter area.
        /// </summary>
        private void spreadsheetCommandBarFilterClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            _filterArea = string.Empty;
        }

        /// <summary>What 'Sayfa Ayarını Kaydet' writes to the menu's settings file and ShowReport reads back.</summary>
        public class SETTINGS
        {
            public int RowNumber { get; set; }
            public string FilterArea { get; set; }
        }

        /// <summary>
        /// components is released only when disposing is true, before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
