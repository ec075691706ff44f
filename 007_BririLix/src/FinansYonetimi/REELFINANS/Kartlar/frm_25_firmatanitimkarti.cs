/*
 * Provides a ribbon form for looking up a company record and showing its header data: code, title,
 * tax details, address, type, contact numbers, e-ledger choice, start date and capital. All data
 * access goes through the model `mdl`, which the constructor builds from the current session.
 * Pressing the code box's button calls `FirmaListesi` and turns its JSON result into a
 * `DataTable`. That table feeds the `F10` picker dialog, and a chosen row's first value is written
 * into the code box. The Enter handler then runs as if the key were pressed: it calls
 * `FirmaGetir`, fills the editors and locks the code box. `Temizle` undoes this by clearing the
 * editors, resetting the guid caption and unlocking the code box.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using BririLix.Sistem;
using BririLix.UserControl;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using TeldaRia;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.ViewInfo;
using Tools = TeldaRia.Tools;

namespace BririLix.FinansYonetimi.REELFINANS.Kartlar
{
    public partial class frm_25_firmatanitimkarti : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Public Değişkenler

        /// <summary>
        /// Model that serves both lookups on this form; each call returns a `DefaultReturn` whose
        /// `Sonuc` holds JSON on success and a message on failure.
        /// </summary>
        mdl_25_firmatanitimkarti mdl;
        /// <summary>
        /// Item types for this and the following lists are nested classes of the model. The
        /// constructor gives each list an empty instance, so none of them starts as null.
        /// </summary>
        List<mdl_25_firmatanitimkarti.SicilGazete> SicilGazeteList;
        /// <summary>
        /// Holds the same item type as `SicilGazeteList` but is a separate list instance.
        /// </summary>
        List<mdl_25_firmatanitimkarti.SicilGazete> dtsicil;
        List<mdl_25_firmatanitimkarti.SatisHedefiOrani> dtsatishedefiorani;
        List<mdl_25_firmatanitimkarti.EflasyonOrani> dteflasyonorani;
        List<mdl_25_firmatanitimkarti.OrtaklikYapisi> dtortaklikyapisi;
        List<mdl_25_firmatanitimkarti.IstenecekBelgeler> dtistenecekbelgeler;
        List<mdl_25_firmatanitimkarti.NakitAkisBelgeleri> dtnakitakisbelgeleri;
        List<mdl_25_firmatanitimkarti.OdemeVadesi> dtodemevadesi;
        List<mdl_25_firmatanitimkarti.TahsilatVadesi> dttahsilatvadesi;
        /// <summary>
        /// Instance helper used here only for the message boxes. The static helpers used for value
        /// conversion come from TeldaRia.Tools through the alias.
        /// </summary>
        private BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        #endregion

        #region Kontroller

        /// <summary>
        /// Designer container for components; it starts as null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnsil;
        private DevExpress.XtraBars.BarButtonItem btnkapat;
        /// <summary>
        /// Company title editor, filled from `firmaunvan` on load and emptied by `Temizle`.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtfirmaunvan;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Company code box and the entry point of both lookups: its button opens the picker and
        /// its Enter key loads the record. It is disabled once a record loads and re-enabled only
        /// by `Temizle`.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtfirmakodu;
        private DevExpress.XtraEditors.LabelControl lblfirmakodu;
        private DevExpress.XtraBars.BarButtonItem btnyapistir;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pagegenel;
        private DevExpress.XtraEditors.TextEdit txtvergino;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtvergidairesi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtadres;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Registration date editor. It receives only the date part of the loaded value and is set
        /// to null, not to a default date, when cleared.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dttesciltarihi;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit txtilce;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit txtil;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtfaaliyet;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Company type combo. Its `SelectedIndex` is set directly from the stored integer
        /// `firmatipi`, so the item order must match the stored codes.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbfirmatipi;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtgsm;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtfax;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txttel;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// E-ledger combo, set the same way from the integer `edefter`; `Temizle` puts both combos
        /// back on index 0.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbedefter;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        /// <summary>
        /// Capital amount editor. It receives the decimal from `Tools.getdeci` on load and is set
        /// to null when cleared.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit clcsermaye;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        /// <summary>
        /// Start date editor, filled like the registration date with only the date part and nulled
        /// by `Temizle`.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtbaslangic;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarStaticItem lblkayitid;
        /// <summary>
        /// Status bar item whose caption carries the loaded record's guid as upper-case text, or
        /// the `Guid.Empty` string after `Temizle`.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem lblkayitguid;
        private DevExpress.XtraBars.BarButtonItem btnsorgula;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnsicilgazetebilgi;
        private DevExpress.XtraBars.BarButtonItem btnsatishedefioranlari;
        private DevExpress.XtraBars.BarButtonItem btneflasyonoranlari;
        private DevExpress.XtraBars.BarButtonItem btnortaklikyapisi;
        private DevExpress.XtraBars.BarButtonItem btnistenecekbelgeler;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel docksicilgazetebilgi;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlsicilgazete;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewsicilgazete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtsicililannedeni;
        private DevExpress.XtraEditors.DateEdit dtsicililantarihi;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.TextEdit txtsicilsayi;
        private DevExpress.XtraEditors.DateEdit dtsiciltesciltarihi;
        private DevExpress.XtraEditors.TextEdit txtsicilaciklama;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnsicilgazeteyeni;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraBars.BarButtonItem btnsicilgazetesatirekle;
        private DevExpress.XtraBars.BarButtonItem btnsicilgazetekaydet;
        private DevExpress.XtraBars.BarButtonItem btnsicilgazetekapat;
        private DevExpress.XtraBars.Docking.DockPanel docksatishedefioranlari;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraBars.BarButtonItem btnsatishedefioranikaydet;
        private DevExpress.XtraBars.BarButtonItem btnsatishedefioranikapat;
        private DevExpress.XtraGrid.GridControl gridControlsatishedefiorani;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewsatishedefiorani;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraBars.BarButtonItem btnsatishedefiorani_satirsil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem btnsatishedefiorani_satirekle;
        private DevExpress.XtraBars.Docking.DockPanel dockeflasyonoranlari;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControl layoutControlEflasyonOranlari;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl4;
        private DevExpress.XtraBars.BarButtonItem btneflasyonorani_kaydet;
        private DevExpress.XtraBars.BarButtonItem btneflasyonorani_kapat;
        private DevExpress.XtraBars.BarButtonItem btneflasyonorani_satirsil;
        private DevExpress.XtraBars.BarButtonItem btneflasnyonorani_satirekle;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupeflasyonoranlari;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraGrid.GridControl gridControleflasyonorani;
        private DevExpress.XtraGrid.Views.Grid.GridView gridVieweflasyonorani;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraBars.Docking.DockPanel dockortaklikyapisi;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl5;
        private DevExpress.XtraBars.BarButtonItem btnortaklikyapisi_kaydet;
        private DevExpress.XtraBars.BarButtonItem btnortaklikyapisi_kapat;
        private DevExpress.XtraBars.BarButtonItem btnortaklikyapisi_satirekle;
        private DevExpress.XtraBars.BarButtonItem btnortaklikyapisi_satirsil;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraGrid.GridControl gridControlortaklikyapisi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewortaklikyapisi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraBars.Docking.DockPanel dockistenecekbelgeler;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer4;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraGrid.GridControl gridControlistenecekbelgeler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewistecekbelgeler;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl6;
        private DevExpress.XtraBars.BarButtonItem btnistenecekbelgeler_kaydet;
        private DevExpress.XtraBars.BarButtonItem btnistenecekbelgeler_kapat;
        private DevExpress.XtraBars.BarButtonItem btnistenecekbelgeler_satirsil;
        private DevExpress.XtraBars.BarButtonItem btnistenecekbelgeler_satirekle;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraBars.BarButtonItem btnnakitakisiicinistenecekbelgeler;
        private DevExpress.XtraBars.Docking.DockPanel docknakitakisbelgeleri;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer5;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl7;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraBars.BarButtonItem btnnakitakisbelgeleri_kaydet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.BarButtonItem btnnakitakisbelgeleri_close;
        private DevExpress.XtraBars.BarButtonItem btnnakitakisbelgeleri_satirekle;
        private DevExpress.XtraBars.BarButtonItem btnnakitakisbelgeleri_satirsil;
        private DevExpress.XtraGrid.GridControl gridControlnakitakisbelgeleri;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewnakitakisbelgeleri;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraBars.BarButtonItem btnodemevadeleri;
        private DevExpress.XtraBars.BarButtonItem btntahsilatvadeleri;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraBars.Docking.DockPanel dockodemevadeleri;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer6;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl8;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraBars.BarButtonItem btnodemevadesi_kaydet;
        private DevExpress.XtraBars.BarButtonItem btnodemevadesi_kapat;
        private DevExpress.XtraBars.BarButtonItem btnodemevadesi_satirekle;
        private DevExpress.XtraBars.BarButtonItem btnodemevadesi_satirsil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
        private DevExpress.XtraGrid.GridControl gridControlodemevadesi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewodemevadesi;
        private DevExpress.XtraBars.Docking.DockPanel docktahsilatvadesi;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer7;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl9;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraBars.BarButtonItem btntahsilatvadesi_kaydet;
        private DevExpress.XtraBars.BarButtonItem btntahsilatvadesi_close;
        private DevExpress.XtraBars.BarButtonItem btntahsilatvadesi_satirekle;
        private DevExpress.XtraBars.BarButtonItem btntahsilatvadesi_satirsil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private DevExpress.XtraGrid.GridControl gridControltahsilatvadesi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewtahsilatvadesi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;

        #endregion

        /// <summary>
        /// Builds the designer controls first, then the model and the empty detail lists. No data
        /// is loaded until the user works with the code box.
        /// </summary>
        public frm_25_firmatanitimkarti()
        {
            InitializeComponent();            
            // The model receives both the session holder `Utilities.Oturum.o` and its `session`
            // member, taken from the static session at the moment the form is created.
            mdl = new mdl_25_firmatanitimkarti(Utilities.Oturum.o,Utilities.Oturum.o.session);
            SicilGazeteList = new List<mdl_25_firmatanitimkarti.SicilGazete>();
            dtsicil = new List<mdl_25_firmatanitimkarti.SicilGazete>();
            dtsatishedefiorani = new List<mdl_25_firmatanitimkarti.SatisHedefiOrani>();
            dteflasyonorani = new List<mdl_25_firmatanitimkarti.EflasyonOrani>();
            dtortaklikyapisi = new List<mdl_25_firmatanitimkarti.OrtaklikYapisi>();
            dtistenecekbelgeler = new List<mdl_25_firmatanitimkarti.IstenecekBelgeler>();
            dtnakitakisbelgeleri = new List<mdl_25_firmatanitimkarti.NakitAkisBelgeleri>();
            dtodemevadesi = new List<mdl_25_firmatanitimkarti.OdemeVadesi>();
            dttahsilatvadesi = new List<mdl_25_firmatanitimkarti.TahsilatVadesi>();
        }

        #region Genel

        /// <summary>
        /// Resets the header editors to an empty state and readies the form for a new code. Text
        /// boxes become empty strings, date and calc editors become null, and both combos return to
        /// their first item.
        /// </summary>
        void Temizle()
        {
            this.txtfirmakodu.Text = "";
            this.txtfirmaunvan.Text = "";
            this.txtvergino.Text = "";
            this.txtvergidairesi.Text = "";
            this.dttesciltarihi.EditValue = null;
            this.txtadres.Text = "";
            this.txtil.Text = "";
            this.txtilce.Text = "";
            this.cmbfirmatipi.SelectedIndex = 0;
            this.txtfaaliyet.Text = "";
            this.txttel.Text = "";
            this.txtfax.Text = "";
            this.txtgsm.Text = "";
            this.cmbedefter.SelectedIndex = 0;
            // Replaces the caption set by the load path with the empty guid, so the status bar no
            // longer shows the previous record's guid.
            this.lblkayitguid.Caption = Guid.Empty.ToString();

            // The start date and capital are cleared after the guid, together with the other
            // nullable editors.
            this.dtbaslangic.EditValue = null;
            this.clcsermaye.EditValue = null;

            // Undoes the lock applied after a successful load, so a different code can be typed or
            // looked up.
            this.txtfirmakodu.Enabled = true;
            this.txtfirmakodu.Select();
        }

        /// <summary>
        /// Ribbon "new" action. It relies entirely on `Temizle` and then focuses the code box
        /// again.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Temizle();
            this.txtfirmakodu.Select();
        }


        /// <summary>
        /// Opens a picker over the company list and loads the chosen company. Every path either
        /// re-enables the form and closes the loading overlay, or never disabled it.
        /// </summary>
        private void txtfirmakodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // When the session's `program.tabformkullan` flag is true, the overlay takes the
                // parent's size and location; otherwise it covers this form's own bounds.
                if(Utilities.Oturum.o.session.program.tabformkullan == true)
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                else                
                    SharedForms.Loading.Show(this.Size, this.Location);

                // The current code text is passed to `FirmaListesi`, so what the user has typed
                // goes into the list request.
                DefaultReturn dret = mdl.FirmaListesi(this.txtfirmakodu.Text);

                // On failure the overlay closes before the message appears. The form is disabled
                // while the message box is open and re-enabled before returning, and no picker is
                // shown.
                if (!dret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // On success `Sonuc` is JSON that Newtonsoft turns into a `DataTable`; a malformed
                // result throws here and ends in the catch block.
                DataTable selectedResult = JsonConvert.DeserializeObject<DataTable>(dret.Sonuc);
                // The picker receives the table plus this form's size and location.
                F10 F10SS = new F10(selectedResult, this.Size, this.Location);
                // The overlay must close before the modal dialog opens. The form stays disabled
                // while the dialog is up.
                SharedForms.Loading.Close();
                this.Enabled = false;
                F10SS.ShowDialog();
                // `selected` is read only after `ShowDialog` returns; if the dialog is dismissed
                // without a choice, the editors keep their values.
                if (F10SS.selected)
                {
                    // Column 0 of the chosen row is taken as the company code and converted to
                    // text with `Tools.getstring`.
                    this.txtfirmakodu.Text = Tools.getstring(F10SS.GetValue(0));
                    // Reuses the Enter handler by passing a synthetic Enter key event with a null
                    // sender, so loading a record is written only once. That handler reads only
                    // `e.KeyCode`, so the null sender is never used.
                    txtfirmakodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                // The dialog is disposed only on the normal path. If an exception occurs after the
                // dialog is created, the catch block does not dispose it.
                F10SS.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                // On any exception the form is re-enabled and the overlay closed. The full
                // exception text, including the stack trace from `ToString()`, is then shown as an
                // error message.
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads one company by the code in the code box when Enter is pressed; every other key is
        /// ignored.
        /// </summary>
        private void txtfirmakodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // `FirmaGetir` receives the code text unchanged.
                    DefaultReturn dret = mdl.FirmaGetir(this.txtfirmakodu.Text);
                    // If the model reports failure, nothing happens: no message is shown and the
                    // editors keep whatever they held before.
                    if (dret.Basarili)
                    {
                        // `Sonuc` is deserialized into the model's `BaseClass`. Each property is
                        // then passed through a `Tools` conversion before it reaches an editor.
                        mdl_25_firmatanitimkarti.BaseClass selected = JsonConvert.DeserializeObject<mdl_25_firmatanitimkarti.BaseClass>(dret.Sonuc);

                        // The code box is rewritten from the loaded record, so the displayed code
                        // is the stored value rather than the typed one.
                        this.txtfirmakodu.Text = Tools.getstring(selected.firmakodu);
                        this.txtfirmaunvan.Text = Tools.getstring(selected.firmaunvan);
                        this.txtvergino.Text = Tools.getstring(selected.vergino);
                        this.txtvergidairesi.Text = Tools.getstring(selected.vergidairesi);
                        // `.Date` drops the time of day, so a stored value carrying an afternoon
                        // time shows as midnight of that same day.
                        this.dttesciltarihi.EditValue = Tools.getdate(selected.tesciltarihi).Date;
                        this.txtadres.Text = Tools.getstring(selected.adres);
                        this.txtil.Text = Tools.getstring(selected.il);
                        this.txtilce.Text = Tools.getstring(selected.ilce);
                        // `Tools.Tamsayi` turns the stored type into an int that is used directly
                        // as the combo index. For example, a stored 2 selects the third item.
                        this.cmbfirmatipi.SelectedIndex = Tools.Tamsayi(selected.firmatipi);
                        this.txtfaaliyet.Text = Tools.getstring(selected.faaliyetkonusu);
                        this.txttel.Text = Tools.getstring(selected.telno);
                        this.txtfax.Text = Tools.getstring(selected.faxno);
                        this.txtgsm.Text = Tools.getstring(selected.gsmno);
                        // The e-ledger flag is mapped to a combo index in the same way as the
                        // company type.
                        this.cmbedefter.SelectedIndex = Tools.Tamsayi(selected.edefter);
                        // The start date also keeps only its date part, like the registration date
                        // above.
                        this.dtbaslangic.EditValue = Tools.getdate(selected.baslangictarihi).Date;
                        // The capital is converted with `Tools.getdeci` before being handed to the
                        // calc editor.
                        this.clcsermaye.EditValue = Tools.getdeci(selected.sermayetutari);

                        // Locks the code once a record is shown, so the code cannot be edited
                        // while the editors hold that company's data; `Temizle` is the way back.
                        this.txtfirmakodu.Enabled = false;

                        // The guid is shown in upper case. Its raw value is not held in any field
                        // of this form, only as caption text.
                        this.lblkayitguid.Caption = selected.guid.ToString().ToUpper();
                    }
                }
                catch (Exception)
                { }
            }
        }

        #endregion
    }
}
