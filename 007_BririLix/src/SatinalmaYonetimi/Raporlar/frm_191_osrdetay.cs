/*
 * Builds a detail report for one record that is chosen by project code. The record id is kept as
 * text in lblID.Caption and the project code in txtprojekodu. Both are filled either by the second
 * constructor or by picking a row in a lookup dialog. Refresh asks mdlosr for the report data as
 * JSON, exports it to a temporary .xlsx file, loads that file into the spreadsheet control and
 * then deletes it. Design sends the same data set to a form designer, and on load the report is
 * built at once when an id is already present.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using ReelClassLibrary.Sistem.Spreadsheet;
using BririLix.Sistem.PrintOptions;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace BririLix.SatinalmaYonetimi.Raporlar
{
    public partial class frm_191_osrdetay : RibbonForm
    {
        private Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Created in Init, which both constructors call right after InitializeComponent; every
        /// handler calls through it, so it must exist before any event fires.
        /// </summary>
        private REEL_OSR_MDL mdlosr;
        private System.ComponentModel.IContainer components = null;
        public frm_191_osrdetay()
        {
            InitializeComponent();
            Init();
        }
        /// <summary>
        /// Fills the project code and id before the form loads, so the Load handler sees a
        /// non-empty caption and builds the report without user action.
        /// </summary>
        public frm_191_osrdetay(Guid osrGuid, string projeKodu)
        {
            InitializeComponent();
            Init();
            txtprojekodu.Text = projeKodu;
            lblID.Caption = Tools.getstring(osrGuid);
        }

        void Init()
        {
            mdlosr = new REEL_OSR_MDL();
        }

        private void txtprojekodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // The lookup list is fetched using whatever text is currently in the project box,
                // and on success dr.Sonuc carries the rows as JSON.
                DefaultReturn dr = mdlosr.EvrakListesi(Utilities.Oturum.o, txtprojekodu.Text);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // The JSON is parsed into a DataTable that F10 shows as a grid, opened with the
                // form's own size and location.
                DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 fm = new F10(dt, Size, Location);
                Loading.Close();
                // The form stays disabled while the modal lookup is open and is enabled again only
                // after the dialog has been handled.
                Enabled = false;

                fm.gridviewf10.OptionsView.ShowAutoFilterRow = true;
                fm.ShowDialog();

                // When nothing is picked, the previous project code and id stay as they were;
                // otherwise column 1 becomes the code and column 0 the id.
                if (fm.selected)
                {
                    txtprojekodu.Text = Tools.getstring(fm.GetValue(1));
                    lblID.Caption = Tools.getstring(fm.GetValue(0));
                }
                fm.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void btntasarla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Only the project box is checked here, and the id passed on comes from
                // lblID.Caption as converted by Tools.getguid.
                if (string.IsNullOrEmpty(txtprojekodu.Text))
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Proje Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    txtprojekodu.Focus();
                    return;
                }
                PrintFunctions pm = new PrintFunctions();
                DefaultReturn dr = mdlosr.HareketDetayiYazdir(Utilities.Oturum.o, Tools.getguid(lblID.Caption));
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(dr.Sonuc);
                // The menu number comes from the form's Tag, which is converted with
                // Tools.Tamsayi.
                dr = pm.FormTasarla(Utilities.Oturum.o, Tools.Tamsayi(Tag), "", ds, this);
            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnrefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtprojekodu.Text))
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Proje Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    txtprojekodu.Focus();
                    return;
                }
                string gspath = string.Empty;
                // Each refresh writes to a fresh file name, for example TemporaryFolder\<new
                // guid>.xlsx, so earlier files never clash. The path is then split back into
                // folder and bare name for ExportSettings.
                gspath = Utilities.Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dr = mdlosr.HareketDetayiYazdir(Utilities.Oturum.o, Tools.getguid(lblID.Caption));
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.hatamesaji, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(dr.Sonuc);
                // The export writes to the temporary path without opening the file, so the
                // spreadsheet control can load it afterwards.
                ExportSettings es = new ExportSettings
                {
                    menuno = Tools.Tamsayi(Tag),
                    filename = Path.GetFileNameWithoutExtension(gspath),
                    filepath = Path.GetDirectoryName(gspath),
                    repxformname = "OSR HAREKET DETAYI",
                    ds = ds,
                    winform = this,
                    FreezeRow = 0,
                    openfile = false,
                    FilterArea = "",
                };
                ExportDocuments al = new ExportDocuments();
                // The busy indicator is closed before the export call, so any dialog the export
                // raises is not hidden behind it.
                Loading.Close();
                dr = al.ExportExcelXLSX(es);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // Starting a new document first drops the report shown before, then the exported
                // file is loaded from disk.
                spreadsheetControl1.CreateNewDocument();
                spreadsheetControl1.LoadDocument(gspath);
                // Any error while deleting the temporary file is ignored, so a file that is locked
                // or already gone does not raise an error after the report is already on screen.
                try
                {
                    File.Delete(gspath);
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void frm_191_osrdetay_Load(object sender, EventArgs e)
        {
            // An empty caption means no record has been chosen yet, so nothing is built and the
            // user must pick one through the lookup first.
            if (!string.IsNullOrEmpty(lblID.Caption))
            {
                btnrefresh_ItemClick(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the components the designer registered, then lets the base form free the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
