/*
 * Loads a monthly data workbook into a spreadsheet control, using the source and save paths kept
 * in a JSON settings file under the session's layout folder. On load the form reads those paths
 * into its two path boxes, loads the workbook from the source path, switches to the "Aktif
 * Kalemler" sheet and then runs the date-changed handler directly. A ribbon button writes the
 * current path boxes back to the same settings file that the load step reads. The typed lists and
 * the model object are prepared in the constructor, so they exist before any handler runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraTab;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using TeldaRia;
using TeldaRia.Utilities;
namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public partial class frm_118_tcmbizlemeaylik : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region kontroller
        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem btnlistele;
        private BarButtonItem btnkaydet;
        private BarButtonItem btnayarkaydet;
        private RibbonPageGroup ribbonPageGroup2;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage pageayarlar;
        private XtraTabPage pageveriformu;
        private LabelControl labelControl3;
        private ButtonEdit txtkayityolu;
        private LabelControl labelControl1;
        private ButtonEdit txtfilepath;
        private SpreadsheetControl spreadsheet;
        private PanelControl panelControl1;
        private DateEdit dttarih;
        private LabelControl labelControl2;
        private BarHeaderItem lbltime;
        private DockManager dockManager1;
        private DockPanel dockozet;
        private ControlContainer dockPanel1_Container;
        private LayoutControl layoutControl1;
        private GroupControl groupControl2;
        private GroupControl groupControl1;
        private GridControl gridcontroldetay;
        private GridView gridviewdetay;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private GridControl gridcontrolozet;
        private GridView gridviewozet;
        private XtraTabPage pagedata;
        private SpreadsheetControl spreadsheetdata;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region nesneler
        /// <summary>
        /// Helper instance used here only to show message boxes titled with the form's caption.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// This and the other typed lists below are assigned only in the constructor, where each
        /// starts empty, so they are never null after construction.
        /// </summary>
        List<ZallaNix.MuhasebeYonetimi.Raporlar.mdl_118_tcmbizlemeaylik.ALINANCEKLER> dsalinancekler;
        List<ZallaNix.MuhasebeYonetimi.Raporlar.mdl_118_tcmbizlemeaylik.KREDILER> dskrediler;
        List<ZallaNix.MuhasebeYonetimi.Raporlar.mdl_118_tcmbizlemeaylik.ALACAKLAR> dsalacaklar;
        List<ZallaNix.MuhasebeYonetimi.Raporlar.mdl_118_tcmbizlemeaylik.BORC> dsborclar;
        List<ZallaNix.MuhasebeYonetimi.Raporlar.mdl_118_tcmbizlemeaylik.VERILENCEKLER> dsverilencekler;
        List<SHEETSATIRDETAY> dssatirdetay;
        ZallaNix.MuhasebeYonetimi.Raporlar.mdl_118_tcmbizlemeaylik mdl;
        JalmeRia.Params p = new JalmeRia.Params();
        Classes.Spreadsheet.SPREADSHEET_SETTINGS spreadsettings = new Classes.Spreadsheet.SPREADSHEET_SETTINGS();
        /// <summary>
        /// Field initializers run before the constructor body, so the session and its layout folder
        /// must already be set up when the form is created.
        /// </summary>
        string settingsfilepath = Oturum.o.session.folderpath.LayOutFolder + "\\FRM_118_Settings.json";
        decimal kredidovizorani = 50;
        #endregion
        public frm_118_tcmbizlemeaylik()
        {
            // Builds the designer controls first; the load and button handlers below rely on them.
            InitializeComponent();
            mdl = new ZallaNix.MuhasebeYonetimi.Raporlar.mdl_118_tcmbizlemeaylik(Oturum.o,Oturum.o.session);
            dsalinancekler = new List<ZallaNix.MuhasebeYonetimi.Raporlar.mdl_118_tcmbizlemeaylik.ALINANCEKLER>();
            dskrediler = new List<ZallaNix.MuhasebeYonetimi.Raporlar.mdl_118_tcmbizlemeaylik.KREDILER>();
            dsalacaklar = new List<ZallaNix.MuhasebeYonetimi.Raporlar.mdl_118_tcmbizlemeaylik.ALACAKLAR>();
            dsborclar = new List<ZallaNix.MuhasebeYonetimi.Raporlar.mdl_118_tcmbizlemeaylik.BORC>();
            dsverilencekler = new List<ZallaNix.MuhasebeYonetimi.Raporlar.mdl_118_tcmbizlemeaylik.VERILENCEKLER>();
            dssatirdetay = new List<SHEETSATIRDETAY>();
            mdl = new ZallaNix.MuhasebeYonetimi.Raporlar.mdl_118_tcmbizlemeaylik(Oturum.o, Oturum.o.session);
        }
        private void frm_118_tcmbizlemeaylik_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing settings file is not an error: the user is warned, the path boxes keep
                // their designer values, and the empty-path check below decides whether loading
                // goes on.
                if (System.IO.File.Exists(settingsfilepath))
                {
                    var settings = Newtonsoft.Json.JsonConvert.DeserializeObject<SETTINGS>
                        (System.IO.File.ReadAllText(settingsfilepath));
                    // A settings file without a filepath or savepath value makes ToString throw,
                    // which lands in the catch block and shows the full exception.
                    txtfilepath.Text = settings.filepath.ToString();
                    txtkayityolu.Text = settings.savepath.ToString();
                }
                else
                {
                    tl.MesajGoster(this.Text, "Ayarlar Sayfasından Ayarlarınızı Yapınız!"
                        , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

               
                // Fixes the summary dock panel at 850 pixels wide and keeps its current height.
                dockozet.Size = new System.Drawing.Size(850, dockozet.Size.Height);
                if (!string.IsNullOrEmpty(txtfilepath.Text))
                {
                    // The loading indicator stays open for the whole load and is closed once the
                    // sheet switch is done.
                    SharedForms.Loading.Show(Oturum.o, this);
                    SharedForms.Loading.Description("Excel Yükleniyor");
                    // The control stays hidden while the document is replaced and the active sheet
                    // is changed, and is shown again afterwards.
                    spreadsheet.Visible = false;
                    spreadsheet.CreateNewDocument();
                    // A missing or unreadable file throws here; the catch block then closes the
                    // loading indicator and reports the error.
                    spreadsheet.LoadDocument(txtfilepath.Text, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                    var doc = spreadsheet.Document;
                    doc.Worksheets.ActiveWorksheet = doc.Worksheets["Aktif Kalemler"];
                    spreadsheet.Visible = true;
                    SharedForms.Loading.Close();
                    // Calls the date handler with null sender and args, so that handler must not
                    // depend on either of them.
                    dttarih_EditValueChanged(null, null);
                }
                else
                {
                    // With no source path the workbook stays empty and the form does nothing else
                    // until the user sets the path and reopens the form.
                    SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, "Aylık Veri Formu Dosya Yolunu Belirtiniz!"
                        , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Makes sure the form is visible and the loading indicator is gone before the
                // exception text is shown.
                this.Visible = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnayarkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Only the two path boxes are saved, and they are read back on the next load. The
                // workbook that is already open is not reloaded when the settings are saved.
                SETTINGS set = new SETTINGS();
                set.filepath = txtfilepath.Text;
                set.savepath = txtkayityolu.Text;
                System.IO.File.WriteAllText(settingsfilepath, Tools.tojson(set));
                tl.MesajGoster(this.Text,"Ayarlar Kaydedildi",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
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
