/*
 * Sets up a ribbon form for editing account rows and their detail rows. Its grids and search
 * lookups are bound to in-memory lists of HesapBilgileri and SatirBilgileri, and its lookups are
 * filled from the model and from the ISLEM, FILTER and HESAPTIPLERI enums. The constructor must
 * run InitializeComponent before anything else, then binds each list, fills every lookup and adds
 * edit, delete and detail button columns to the template grid. Four code/name search editors work
 * in pairs: choosing a record in either one writes both the code and the description. The Load
 * handler later gives those four editors the session's connection, user and menu settings.
 */
using Utilities = TeldaRia.Utilities;
using ReelClassLibrary.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.Sistem.Ortak;
using ZallaNix.MuhasebeYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using static ZallaNix.MuhasebeYonetimi.Kartlar.mdl_72_gelirtablosusablon;

namespace BririLix.MuhasebeYonetimi.Kartlar
{
    
    public partial class frm_72_gelirtablosusablon : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Built in the constructor from the session objects; its TipListesi supplies the items for
        /// lookuptip.
        /// </summary>
        mdl_72_gelirtablosusablon mdl;
        /// <summary>
        /// The grid's DataSource holds this list object itself, so rows added to the list show up
        /// in gridcontrolhesap. Assigning a new list to the field would not rebind the grid.
        /// </summary>
        List<HesapBilgileri> dshesap;
        /// <summary>
        /// Backs gridcontroldetay in the same way dshesap backs the account grid.
        /// </summary>
        List<SatirBilgileri> dssatirdetay;
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// Backs gridcontrolsablon. Every column generated from HesapBilgileri is read-only there,
        /// and the three button columns come after them.
        /// </summary>
        List<HesapBilgileri> dssablon;
        /// <summary>
        /// Item source for searchLookUpBagliHesaplar, which shows hesapkodu and stores satirid as
        /// the selected value.
        /// </summary>
        List<HesapBilgileri> dsbaglihesaplar;
        /// <summary>
        /// Item source for searchLookUpDtyBagliHesaplar, set up the same way as dsbaglihesaplar.
        /// </summary>
        List<HesapBilgileri> dsbaglihesaplardty;

        /// <summary>
        /// Control fields up to components are used right after InitializeComponent in the
        /// constructor, so that call must come before any access to them.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pagehesap;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridcontrolhesap;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewhesap;
        private DevExpress.XtraEditors.SpinEdit spinsirano;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lookuptip;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ColorEdit colorrenk;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private BririLix.UserControl.UC_ButtonEdit txthesapkodu;
        private BririLix.UserControl.UC_ButtonEdit txthesapadi;
        private DevExpress.XtraBars.BarButtonItem btnsatirekle;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnpage1ileri;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnpage2geri;
        private DevExpress.XtraTab.XtraTabPage pagedetay;
        private DevExpress.XtraEditors.LookUpEdit lookupbaglihesap;
        private DevExpress.XtraBars.BarButtonItem btnsatirsil;
        private DevExpress.XtraBars.BarButtonItem btnyenihesap;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.LookUpEdit lookuphesap;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.GridControl gridcontroldetay;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewdetay;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit lookupislemtipi;
        private DevExpress.XtraEditors.LookUpEdit lookuphesapfilter;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtproje;
        private DevExpress.XtraEditors.LookUpEdit lookupprojefilter;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtsrm;
        private DevExpress.XtraEditors.LookUpEdit lookupsrmfilter;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txthesap;
        private DevExpress.XtraBars.BarButtonItem btndtyyeni;
        private DevExpress.XtraBars.BarButtonItem btndtysatirekle;
        private DevExpress.XtraBars.BarButtonItem btndtysatirsil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ButtonEdit txtsablonadi;
        private DevExpress.XtraEditors.LookUpEdit lookupdtyanahesap;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CheckEdit chkgoster;
        private DevExpress.XtraEditors.ComboBoxEdit cmbtip;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gridcontrolsablon;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewsablon;
        private DevExpress.XtraBars.BarButtonItem btnhesapgoster;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockhesapbilgileri;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LookUpEdit lookUpHesapTipi;
        private DevExpress.XtraEditors.SimpleButton btnhesapkapat;
        private DevExpress.XtraEditors.SimpleButton btnhesapekle;
        private DevExpress.XtraEditors.CheckEdit chkHesapGoster;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private BririLix.UserControl.UC_ButtonEdit txthesapisim;
        private DevExpress.XtraEditors.ColorEdit colorEditRenk;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private BririLix.UserControl.UC_ButtonEdit txthesapkod;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl lblhesapguid;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpBagliHesaplar;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.Utils.ImageCollection ımageCollection1;
        private DevExpress.XtraEditors.CheckEdit chkguncelle;
        private DevExpress.XtraBars.Docking.DockPanel dockdetay;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraEditors.CheckEdit chkdetayguncelle;
        private DevExpress.XtraEditors.LabelControl lbldetayguid;
        private DevExpress.XtraEditors.SimpleButton btnhesapdetaykapat;
        private DevExpress.XtraEditors.SimpleButton btnhesapdetayekle;
        private DevExpress.XtraEditors.LookUpEdit lookUpDtyProjeFilter;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LookUpEdit lookUpDtySrmFilter;
        private DevExpress.XtraEditors.TextEdit txtdtyproje;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LookUpEdit lookUpDtyHesapFilter;
        private DevExpress.XtraEditors.TextEdit txtdtysrm;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txtdtyhesap;
        private DevExpress.XtraEditors.LookUpEdit lookUpDtyIslemTipi;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpDtyBagliHesaplar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewhesapdty;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewsablondty;
        private DevExpress.XtraEditors.SimpleButton btnhesapdetaysil;
        private DevExpress.XtraBars.BarButtonItem btnfarklikaydet;
        private DevExpress.XtraBars.BarButtonItem btnup;
        private DevExpress.XtraBars.BarButtonItem btndown;
        private DevExpress.XtraBars.BarButtonItem btnimport;
        private DevExpress.XtraBars.BarButtonItem btnexport;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Binding and lookup setup happen here, once per form instance. Connection details for the
        /// search editors are set later, in the Load handler.
        /// </summary>
        public frm_72_gelirtablosusablon()
        {
            InitializeComponent();
            // The model receives both the session holder and its session, so it works against the
            // same logged-in context as the rest of the form.
            mdl = new mdl_72_gelirtablosusablon(Utilities.Oturum.o, Utilities.Oturum.o.session);
            dshesap = new List<HesapBilgileri>();
            gridcontrolhesap.DataSource = dshesap;
            // PopulateColumns creates columns from the properties of HesapBilgileri. An empty list
            // is enough, because the list's element type tells the grid which columns to create.
            gridviewhesap.PopulateColumns();
            dssatirdetay = new List<SatirBilgileri>();
            gridcontroldetay.DataSource = dssatirdetay;
            gridviewdetay.PopulateColumns();
            // Stops F10 from opening the ribbon's menu, so the form's own controls can receive
            // that key.
            ribbon.Manager.UseF10KeyForMenu = false;

            // These two handlers connect the code and name editors of the account panel, so that a
            // choice in either fills both.
            txthesapkodu.Selected += Txthesapkodu_Selected;
            txthesapadi.Selected += Txthesapadi_Selected;

            // Items come from the model. "metin" is the text shown to the user and "deger" is the
            // value the lookup stores.
            lookuptip.Properties.DataSource = mdl.TipListesi();
            lookuptip.Properties.DisplayMember = "metin";
            lookuptip.Properties.ValueMember = "deger";

            lookupislemtipi.Properties.DataSource = Enum.GetValues(typeof(ISLEM));

            // Each ISLEM member becomes an entry whose key is its integer value and whose value is
            // its description text. For example, a member with value 2 gives Key 2. The lookup
            // binds to the Key and Value properties of each KeyValuePair. ToDictionary throws if
            // two members share the same integer value.
            var tips = Enum.GetValues(typeof(ISLEM)).Cast<ISLEM>().ToDictionary(x => (int)x, x => Tools.GetEnumDescription(x).ToString());
            lookupislemtipi.Properties.ValueMember = "Key";
            lookupislemtipi.Properties.DisplayMember = "Value";
            // Replaces the raw enum array assigned a few lines above, so the dictionary is what
            // the lookup actually uses.
            lookupislemtipi.Properties.DataSource = tips;


            // A single dictionary of FILTER values is built here and serves as the DataSource of
            // all three filter lookups below.
            var sources = Enum.GetValues(typeof(FILTER)).Cast<FILTER>().ToDictionary(x => (int)x, x => Tools.GetEnumDescription(x).ToString());
            lookuphesapfilter.Properties.ValueMember = "Key";
            lookuphesapfilter.Properties.DisplayMember = "Value";
            lookuphesapfilter.Properties.DataSource = sources;

            lookupsrmfilter.Properties.ValueMember = "Key";
            lookupsrmfilter.Properties.DisplayMember = "Value";
            lookupsrmfilter.Properties.DataSource = sources;

            lookupprojefilter.Properties.ValueMember = "Key";
            lookupprojefilter.Properties.DisplayMember = "Value";
            lookupprojefilter.Properties.DataSource = sources;


            // EnumtoList is called once per lookup, so each dock lookup gets its own list.
            // PopulateColumns runs before ValueMember and DisplayMember name the Key and Value
            // members.
            lookUpHesapTipi.Properties.DataSource = Tools.EnumtoList<HESAPTIPLERI>();
            lookUpHesapTipi.Properties.PopulateColumns();
            lookUpHesapTipi.Properties.ValueMember = "Key";
            lookUpHesapTipi.Properties.DisplayMember = "Value";
            // The detail dock's operation-type lookup lists the ISLEM enum, the same enum as
            // lookupislemtipi, but through EnumtoList rather than a dictionary.
            lookUpDtyIslemTipi.Properties.DataSource = Tools.EnumtoList<ISLEM>();
            lookUpDtyIslemTipi.Properties.PopulateColumns();
            lookUpDtyIslemTipi.Properties.ValueMember = "Key";
            lookUpDtyIslemTipi.Properties.DisplayMember = "Value";
            // The three detail filter lookups each list the FILTER enum, matching the filter
            // lookups of the main detail page.
            lookUpDtyHesapFilter.Properties.DataSource = Tools.EnumtoList<FILTER>();
            lookUpDtyHesapFilter.Properties.PopulateColumns();
            lookUpDtyHesapFilter.Properties.ValueMember = "Key";
            lookUpDtyHesapFilter.Properties.DisplayMember = "Value";
            lookUpDtySrmFilter.Properties.DataSource = Tools.EnumtoList<FILTER>();
            lookUpDtySrmFilter.Properties.PopulateColumns();
            lookUpDtySrmFilter.Properties.ValueMember = "Key";
            lookUpDtySrmFilter.Properties.DisplayMember = "Value";
            lookUpDtyProjeFilter.Properties.DataSource = Tools.EnumtoList<FILTER>();
            lookUpDtyProjeFilter.Properties.PopulateColumns();
            lookUpDtyProjeFilter.Properties.ValueMember = "Key";
            lookUpDtyProjeFilter.Properties.DisplayMember = "Value";

            dssablon = new List<HesapBilgileri>();
            gridcontrolsablon.DataSource = dssablon;
            // Columns must exist before the loop below can make them read-only.
            gridviewsablon.PopulateColumns();

            // Only the generated data columns are covered here. The button columns are added
            // afterwards, so they stay editable, which lets their buttons take clicks.
            for (int i = 0; i < gridviewsablon.Columns.Count; i++)
            {
                gridviewsablon.Columns[i].OptionsColumn.AllowEdit = false;
            }


            // The button editor shows only its glyph button, with no text box, and
            // btnedit_ButtonClick handles the click.
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnedit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnedit.ButtonClick += btnedit_ButtonClick;
            btnedit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btnedit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btnedit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
            // "btnedit" is not a property of HesapBilgileri, so this column carries no bound data
            // and serves only to host the button. Its width of 15 keeps it close to icon size.
            var lastcolumnbtnedit = gridviewsablon.Columns.AddVisible("btnedit", "Düzenle");
            lastcolumnbtnedit.ColumnEdit = btnedit;
            lastcolumnbtnedit.Width = 15;


            // Same pattern as the edit column, with a delete icon, and btnsil_ButtonClick handles
            // the click.
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnsil = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnsil.ButtonClick += btnsil_ButtonClick;
            btnsil.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btnsil.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btnsil.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/delete_16x16.png");
            var lastcolumnbtnstrekle = gridviewsablon.Columns.AddVisible("btnsil", "Sil");
            lastcolumnbtnstrekle.ColumnEdit = btnsil;
            lastcolumnbtnstrekle.Width = 15;


            // The third button column is handled by btnalthesap_ButtonClick and uses a separator
            // icon. It is the last column added to the template grid.
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnstrekle = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnstrekle.ButtonClick += btnalthesap_ButtonClick;
            btnstrekle.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btnstrekle.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btnstrekle.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/reports/separator_16x16.png");
            var lastcolumnbtn = gridviewsablon.Columns.AddVisible("btnstrekle", "Detay Ekle");
            lastcolumnbtn.ColumnEdit = btnstrekle;
            lastcolumnbtn.Width = 15;

            dsbaglihesaplar = new List<HesapBilgileri>();
            // Assigning the data source before PopulateViewColumns lets the popup view create one
            // column per HesapBilgileri property.
            searchLookUpBagliHesaplar.Properties.DataSource = dsbaglihesaplar;
            searchLookUpBagliHesaplar.Properties.PopulateViewColumns();
            // The editor shows the account code and stores satirid, so code reading its EditValue
            // gets a row id, not a code.
            searchLookUpBagliHesaplar.Properties.DisplayMember = "hesapkodu";
            searchLookUpBagliHesaplar.Properties.ValueMember = "satirid";
            // A VisibleIndex of -1 hides a column without removing it. These names have to match
            // HesapBilgileri properties, because the columns are looked up by name after
            // PopulateViewColumns.
            searchLookUpBagliHesaplar.Properties.View.Columns["sirano"].VisibleIndex = -1;
            searchLookUpBagliHesaplar.Properties.View.Columns["red"].VisibleIndex = -1;
            searchLookUpBagliHesaplar.Properties.View.Columns["green"].VisibleIndex = -1;
            searchLookUpBagliHesaplar.Properties.View.Columns["blue"].VisibleIndex = -1;
            searchLookUpBagliHesaplar.Properties.View.Columns["renkkodu"].VisibleIndex = -1;
            searchLookUpBagliHesaplar.Properties.View.Columns["baglihesap"].VisibleIndex = -1;
            searchLookUpBagliHesaplar.Properties.View.Columns["goster"].VisibleIndex = -1;
            searchLookUpBagliHesaplar.Properties.View.Columns["tipisim"].VisibleIndex = -1;


            dsbaglihesaplardty = new List<HesapBilgileri>();
            // The detail dock's linked-account search is configured exactly like
            // searchLookUpBagliHesaplar, including the same hidden columns.
            searchLookUpDtyBagliHesaplar.Properties.DataSource = dsbaglihesaplardty;
            searchLookUpDtyBagliHesaplar.Properties.PopulateViewColumns();
            searchLookUpDtyBagliHesaplar.Properties.DisplayMember = "hesapkodu";
            searchLookUpDtyBagliHesaplar.Properties.ValueMember = "satirid";
            searchLookUpDtyBagliHesaplar.Properties.View.Columns["sirano"].VisibleIndex = -1;
            searchLookUpDtyBagliHesaplar.Properties.View.Columns["red"].VisibleIndex = -1;
            searchLookUpDtyBagliHesaplar.Properties.View.Columns["green"].VisibleIndex = -1;
            searchLookUpDtyBagliHesaplar.Properties.View.Columns["blue"].VisibleIndex = -1;
            searchLookUpDtyBagliHesaplar.Properties.View.Columns["renkkodu"].VisibleIndex = -1;
            searchLookUpDtyBagliHesaplar.Properties.View.Columns["baglihesap"].VisibleIndex = -1;
            searchLookUpDtyBagliHesaplar.Properties.View.Columns["goster"].VisibleIndex = -1;
            searchLookUpDtyBagliHesaplar.Properties.View.Columns["tipisim"].VisibleIndex = -1;


            // Connects the code and name editors of the account dock panel, in the same way as
            // txthesapkodu and txthesapadi above.
            txthesapisim.Selected += Txthesapisim_Selected;
            txthesapkod.Selected += Txthesapkod_Selected;
        }

        /// <summary>
        /// Both editors are filled from the code editor's current record, the code from Kod and the
        /// name from Aciklama. This keeps the pair consistent even if the user typed in only one of
        /// them.
        /// </summary>
        private void Txthesapkod_Selected(object sender, EventArgs e)
        {
            txthesapkod.SetText(txthesapkod.Kod);
            txthesapisim.SetText(txthesapkod.Aciklama);
        }

        /// <summary>
        /// Mirror of Txthesapkod_Selected: the record chosen in the name editor gives both the code
        /// and the name text.
        /// </summary>
        private void Txthesapisim_Selected(object sender, EventArgs e)
        {
            txthesapkod.SetText(txthesapisim.Kod);
            txthesapisim.SetText(txthesapisim.Aciklama);
        }

        /// <summary>
        /// The record chosen in txthesapadi writes its Kod into txthesapkodu and its Aciklama back
        /// into itself.
        /// </summary>
        private void Txthesapadi_Selected(object sender, EventArgs e)
        {
            txthesapkodu.SetText(txthesapadi.Kod);
            txthesapadi.SetText(txthesapadi.Aciklama);
        }

        /// <summary>
        /// The record chosen in txthesapkodu fills both its own text and the name editor's text.
        /// </summary>
        private void Txthesapkodu_Selected(object sender, EventArgs e)
        {
            txthesapkodu.SetText(txthesapkodu.Kod);
            txthesapadi.SetText(txthesapkodu.Aciklama);

        }

        /// <summary>
        /// Configures the four account search editors. Each pair has one editor that searches by
        /// account number and one that searches by account title, and all four use the same table
        /// and session user.
        /// </summary>
        private void frm_72_gelirtablosusablon_Load(object sender, EventArgs e)
        {
            // One BAGLANTI object, built from the session's connection string and ERP database
            // name, is given to all four editors.
            BAGLANTI bag = new BAGLANTI()
            {
                ConnectionString = Utilities.Oturum.o.connectionstring,
                DataBase = Utilities.Oturum.o.session.erp.erpdbname,
            };

            txthesapkodu.baglanti = bag;
            txthesapkodu.UserID = Utilities.Oturum.o.session.userid;
            // The user group is set to 0 for every editor, and only the user id comes from the
            // session.
            txthesapkodu.UserGroupID = 0;
            // The form's Tag is turned into an integer menu number with Tools.Tamsayi, and every
            // editor gets the same value.
            txthesapkodu.MenuNo = Tools.Tamsayi(Tag);
            txthesapkodu.TabloAdi = TABLO_DOSYANO.HS20_20_genel_muhasebe_hesap_plani;
            // Code editors search by account number, while the matching name editors search by
            // account title.
            txthesapkodu.AramaTipi = ARAMATIPLERI.HesapNoGoreArama;

            txthesapadi.baglanti = bag;
            txthesapadi.UserID = Utilities.Oturum.o.session.userid;
            txthesapadi.UserGroupID = 0;
            txthesapadi.MenuNo = Tools.Tamsayi(Tag);
            txthesapadi.TabloAdi = TABLO_DOSYANO.HS20_20_genel_muhasebe_hesap_plani;
            // The name editor searches by account title, so typing part of a title finds the
            // account.
            txthesapadi.AramaTipi = ARAMATIPLERI.HesapUnvaninaGoreArama;

            txthesapkod.baglanti = bag;
            txthesapkod.UserID = Utilities.Oturum.o.session.userid;
            txthesapkod.UserGroupID = 0;
            txthesapkod.MenuNo = Tools.Tamsayi(Tag);
            txthesapkod.TabloAdi = TABLO_DOSYANO.HS20_20_genel_muhasebe_hesap_plani;
            // The dock panel's code editor gets the same settings as txthesapkodu.
            txthesapkod.AramaTipi = ARAMATIPLERI.HesapNoGoreArama;

            txthesapisim.baglanti = bag;
            txthesapisim.UserID = Utilities.Oturum.o.session.userid;
            txthesapisim.UserGroupID = 0;
            txthesapisim.MenuNo = Tools.Tamsayi(Tag);
            txthesapisim.TabloAdi = TABLO_DOSYANO.HS20_20_genel_muhasebe_hesap_plani;
            // The dock panel's name editor gets the same settings as txthesapadi, completing the
            // second editor pair.
            txthesapisim.AramaTipi = ARAMATIPLERI.HesapUnvaninaGoreArama;
        }
    }
}
