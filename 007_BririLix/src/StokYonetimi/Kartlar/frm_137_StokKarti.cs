/*
 * Drives a DevExpress ribbon form for entering and saving one stock card. The constructor builds
 * the shared database connection and the models, then pairs each code lookup control with a
 * matching description lookup control. Load first sets up the embedded user controls, then fills
 * the country lookup from UlkelerDAL, and only if that succeeds fills the tracking combos and
 * points all twelve lookup controls at their tables. The save button checks that code and name are
 * present, copies every editor into an mdl_137_stokkarti.Evrak and hands it to mdl.Kaydet. The
 * form closes after a successful save and stays open after any failure so the user can correct the
 * input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Transactions;
using DevExpress.XtraEditors;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
using ZallaNix.MIKRO.MDL;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.MIKRO.STOKLAR;
using ZallaNix.DataAccess;
using Newtonsoft.Json;
using ReelClassLibrary.Sistem.Ortak;
using ZallaNix.ORTAK;
using ZallaNix.StokYonetimi.Kartlar;

namespace BririLix.StokYonetimi.Kartlar
{
    public partial class frm_137_StokKarti : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        //MDLs
        ZallaNix.MIKRO.MDL.STOKLAR_MDL mdlstok;
        /// <summary>
        /// Created in the constructor and read once in Load, where GetAll supplies the JSON list of
        /// countries for lookupCikisUlkesi.
        /// </summary>
        UlkelerDAL UlkelerDAL = null;
        /// <summary>
        /// Built with the current session, and its Kaydet call performs the actual save of the
        /// Evrak assembled in barStokKaydet_ItemClick.
        /// </summary>
        ZallaNix.StokYonetimi.Kartlar.mdl_137_stokkarti mdl;
        List<STOK_BIRIMLERI_DETAYLI> dsBirimler;
        /// <summary>
        /// Points at the session's connection string and ERP database, and is given as baglanti to
        /// all twelve UC_ButtonEdit lookups in Load, so every lookup searches the same database.
        /// </summary>
        BAGLANTI connect;
        ARAMA search;
        STOK_PAKET_TANIMLARI_MDL mdlpaket;

        // Controls
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barStokKaydet;
        private DevExpress.XtraBars.BarButtonItem barStokYeni;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageGenel;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit txtKısaİsmi;
        private DevExpress.XtraEditors.TextEdit txtYabanciIsmi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraTab.XtraTabPage pageBirimler;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private BririLix.UserControl.UC_DovizCinsi UCDovizCinsi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private BririLix.UserControl.UC_Vergi UCVergiToptan;
        private BririLix.UserControl.UC_Vergi UCVergiPerakende;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private BririLix.UserControl.UC_Birimler Birimler;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btnBirimSil;
        private DevExpress.XtraEditors.SimpleButton btnBirimEkle;
        private DevExpress.XtraEditors.SimpleButton btnBirimDuzenle;
        private DevExpress.XtraTab.XtraTabPage pageDetay;
        private DevExpress.XtraTab.XtraTabPage pageBarkod;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private BririLix.UserControl.UC_Barkodlar Barkodlar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnBarkodSil;
        private DevExpress.XtraEditors.SimpleButton btnBarkodEkle;
        private DevExpress.XtraEditors.SimpleButton btnBarkodDuzenle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        /// <summary>
        /// The txt* UC_ButtonEdit controls are the code side of each lookup pair, and their Kod
        /// values are the ones written into the saved model.
        /// </summary>
        private BririLix.UserControl.UC_ButtonEdit txtAnaSaglayıcı;
        private BririLix.UserControl.UC_ButtonEdit txtAltGrup;
        private BririLix.UserControl.UC_ButtonEdit txtAnaGrup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private BririLix.UserControl.UC_ButtonEdit txtModel;
        private BririLix.UserControl.UC_ButtonEdit txtMarka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private BririLix.UserControl.UC_ButtonEdit txtKategori;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.ButtonEdit txtStokAdi;
        private DevExpress.XtraEditors.ButtonEdit txtStokKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        /// <summary>
        /// The Txt*Adi controls search the same tables as their txt* partners but by description,
        /// and they push the chosen code into the partner on selection.
        /// </summary>
        private BririLix.UserControl.UC_ButtonEdit TxtKategoriAdi;
        private BririLix.UserControl.UC_ButtonEdit TxtModelAdi;
        private BririLix.UserControl.UC_ButtonEdit TxtMarkaAdi;
        private BririLix.UserControl.UC_ButtonEdit TxtAnaSaglayıcıAdi;
        private BririLix.UserControl.UC_ButtonEdit TxtAltGrupAdi;
        private BririLix.UserControl.UC_ButtonEdit TxtAnaGrupAdi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.TextEdit txtYerKod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.CheckEdit chcPasif;
        private DevExpress.XtraEditors.ButtonEdit txtPaketAdı;
        private DevExpress.XtraEditors.ButtonEdit txtPaketKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.CalcEdit clcSiparisStokMiktar;
        private DevExpress.XtraEditors.CheckEdit chkWebGonderilcek;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.CalcEdit clcDesi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.CalcEdit clcKasaMiktarı;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraTab.XtraTabPage pageStokDetayTakip;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.CalcEdit clcRafOmrü;
        private DevExpress.XtraEditors.CheckEdit chkSTKTakibi;
        private DevExpress.XtraEditors.ButtonEdit btnBedenKodu;
        private DevExpress.XtraEditors.ButtonEdit btnRenkKodu;
        /// <summary>
        /// These three combos are filled from enums in Load and feed BedenTakip, RenkTakip and
        /// DetayTakip on save.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTakipBeden;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTakipRenk;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDetayTakip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.CheckEdit chcKasaTarti;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        /// <summary>
        /// Both the value and the display of this lookup are the country name, and the save reads
        /// its Text into Mensei.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit lookupCikisUlkesi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.CalcEdit clcMinSeviye;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraBars.BarButtonItem btnStokImport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.CheckEdit chkBlokaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraBars.BarButtonItem btnStokUpdate;
        private DevExpress.XtraEditors.CalcEdit clcPuan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraBars.BarButtonItem btnLog;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnBarkodLog;
        private System.ComponentModel.IContainer components = null;

        // Tools
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// Runs when the form is created, before Load, so the fields set here already exist when
        /// Load and the save button use them.
        /// </summary>
        public frm_137_StokKarti()
        {
            // Must come first, because the lookup controls subscribed below are only created here,
            // and subscribing before this call would hit null controls.
            InitializeComponent();
            // The connection and database name come from the logged-in session in Oturum.o, so one
            // form instance is bound to the session that opened it.
            connect = new BAGLANTI()
            {
                ConnectionString = Oturum.o.connectionstring,
                DataBase = Oturum.o.session.erp.erpdbname
            };
            search = new ARAMA();
            mdlstok = new STOKLAR_MDL();
            // Gets both the session holder and its session, so the save later runs under the same
            // user and database as the lookups.
            mdl = new ZallaNix.StokYonetimi.Kartlar.mdl_137_stokkarti(Oturum.o, Oturum.o.session);
            mdlpaket = new STOK_PAKET_TANIMLARI_MDL();
            UlkelerDAL = new UlkelerDAL();

            // Each code lookup raises Selected when the user picks a record, and the handlers are
            // attached here so they work before Load.
            txtAnaGrup.Selected += new EventHandler(txtAnaGrup_Selected);
            txtAltGrup.Selected += new EventHandler(txtAltGrup_Selected);
            txtAnaSaglayıcı.Selected += new EventHandler(txtAnaSaglayıcı_Selected);
            txtMarka.Selected += new EventHandler(txtMarka_Selected);
            txtModel.Selected += new EventHandler(txtModel_Selected);
            txtKategori.Selected += new EventHandler(txtKategori_Selected);

            // Attaches the description-side handlers, which sync the chosen code back into the
            // partner code control.
            TxtAnaGrupAdi.Selected += new EventHandler(TxtAnaGrupAdi_Selected);
            TxtAltGrupAdi.Selected += new EventHandler(TxtAltGrupAdi_Selected);
            TxtAnaSaglayıcıAdi.Selected += new EventHandler(TxtAnaSaglayıcıAdi_Selected);
            TxtMarkaAdi.Selected += new EventHandler(TxtMarkaAdi_Selected);
            TxtModelAdi.Selected += new EventHandler(TxtModelAdi_Selected);
            TxtKategoriAdi.Selected += new EventHandler(TxtKategoriAdi_Selected);

        }


        /// <summary>
        /// When a category is picked by description, this writes the picked Kod into txtKategori
        /// and shows the Aciklama in this control. For example, picking a row with Kod "K01" and
        /// Aciklama "Drinks" leaves "K01" in txtKategori and "Drinks" here, so the save reads the
        /// code from txtKategori.Kod.
        /// </summary>
        private void TxtKategoriAdi_Selected(object sender, System.EventArgs e)
        {
            txtKategori.SetText(TxtKategoriAdi.Kod);
            TxtKategoriAdi.SetText(TxtKategoriAdi.Aciklama);
        }

        /// <summary>
        /// Same pairing as for category: the picked model's Kod goes to txtModel and its Aciklama
        /// stays visible here.
        /// </summary>
        private void TxtModelAdi_Selected(object sender, System.EventArgs e)
        {
            txtModel.SetText(TxtModelAdi.Kod);
            TxtModelAdi.SetText(TxtModelAdi.Aciklama);
        }

        /// <summary>
        /// Copies the picked brand's Kod into txtMarka and shows its Aciklama in this description
        /// control.
        /// </summary>
        private void TxtMarkaAdi_Selected(object sender, System.EventArgs e)
        {
            txtMarka.SetText(TxtMarkaAdi.Kod);
            TxtMarkaAdi.SetText(TxtMarkaAdi.Aciklama);
        }

        /// <summary>
        /// Copies the picked supplier's Kod into txtAnaSaglayıcı, which is the value saved as
        /// AnaSaglayıcı.
        /// </summary>
        private void TxtAnaSaglayıcıAdi_Selected(object sender, System.EventArgs e)
        {
            txtAnaSaglayıcı.SetText(TxtAnaSaglayıcıAdi.Kod);
            TxtAnaSaglayıcıAdi.SetText(TxtAnaSaglayıcıAdi.Aciklama);
        }

        /// <summary>
        /// Copies the picked subgroup's Kod into txtAltGrup and leaves its Aciklama displayed here.
        /// </summary>
        private void TxtAltGrupAdi_Selected(object sender, System.EventArgs e)
        {
            txtAltGrup.SetText(TxtAltGrupAdi.Kod);
            TxtAltGrupAdi.SetText(TxtAltGrupAdi.Aciklama);
        }

        /// <summary>
        /// Copies the picked main group's Kod into txtAnaGrup and leaves its Aciklama displayed
        /// here.
        /// </summary>
        private void TxtAnaGrupAdi_Selected(object sender, System.EventArgs e)
        {
            txtAnaGrup.SetText(TxtAnaGrupAdi.Kod);
            TxtAnaGrupAdi.SetText(TxtAnaGrupAdi.Aciklama);
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The value Tools.Tamsayi takes from the form's Tag is passed as the menu number to every
        /// embedded control and lookup, so Tag must be set before the form loads.
        /// </summary>
        private void frm_137_StokKarti_Load(object sender, EventArgs e)
        {
            // The unit, barcode, currency and both tax controls are set up before the country
            // call, so they are ready even when the country list fails to load.
            Birimler.Init(this, Tools.Tamsayi(Tag));
            Barkodlar.Init(this, Tools.Tamsayi(Tag));
            UCDovizCinsi.Init(this, Tools.Tamsayi(Tag));
            UCVergiPerakende.Init(this, Tools.Tamsayi(Tag));
            UCVergiToptan.Init(this, Tools.Tamsayi(Tag));

            // GetAll reports success in Basarili and, on success, returns the serialized list in
            // Sonuc; on failure Sonuc holds the message text.
            DefaultReturn Ulkeler = UlkelerDAL.GetAll(Oturum.o);
            // On failure the message is shown and the whole else block is skipped. The tracking
            // combos then stay empty and the twelve lookups get no connection, table or search
            // type.
            if (!Ulkeler.Basarili)
            {
                tl.MesajGoster(Text, Ulkeler.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Sonuc is JSON on success and is turned into ULKELER objects that become the
                // lookup's grid rows.
                var Ulkedata = JsonConvert.DeserializeObject<List<ULKELER>>(Ulkeler.Sonuc);
                lookupCikisUlkesi.Properties.DataSource = Ulkedata;
                lookupCikisUlkesi.Properties.ValueMember = "Ad";
                lookupCikisUlkesi.Properties.DisplayMember = "Ad";
                // Builds the grid columns from the ULKELER properties, which has to happen before
                // the Kod and Ad columns are looked up by name for their captions below.
                lookupCikisUlkesi.Properties.PopulateViewColumns();
                lookupCikisUlkesi.Properties.View.OptionsView.ShowAutoFilterRow = true;
                lookupCikisUlkesi.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                lookupCikisUlkesi.Properties.View.Columns["Kod"].Caption = "Ülke Kodu";
                lookupCikisUlkesi.Properties.View.Columns["Ad"].Caption = "Ülke Adı";
                // Clears any value so no country is preselected, which means Mensei is saved as
                // empty unless the user chooses one.
                lookupCikisUlkesi.EditValue = null;



                // AddEnum turns each member of STOK_DETAY_TAKIP into an item, and SelectedIndex 0
                // makes the first member the default so DetayTakip is never left unset.
                cmbDetayTakip.Properties.Items.AddEnum<STOK_DETAY_TAKIP>();
                cmbDetayTakip.SelectedIndex = 0;

                // Both size and colour tracking use the EvetHayir enum and default to its first
                // member, and the save reads their EditValue through Tools.getbool.
                cmbTakipBeden.Properties.Items.AddEnum<EvetHayir>();
                cmbTakipBeden.SelectedIndex = 0;


                cmbTakipRenk.Properties.Items.AddEnum<EvetHayir>();
                cmbTakipRenk.SelectedIndex = 0;




                // Each code lookup gets the shared connection, the session user, user group 0, the
                // menu number and its table. AramaTipi kod makes it search by code.
                txtAnaGrup.baglanti = connect;
                txtAnaGrup.UserID = Oturum.o.session.userid;
                txtAnaGrup.UserGroupID = 0;
                txtAnaGrup.MenuNo = Tools.Tamsayi(Tag);
                txtAnaGrup.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.StokAnaGrup;
                txtAnaGrup.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.kod;

                // Same setup as the main group, but for the subgroup table.
                txtAltGrup.baglanti = connect;
                txtAltGrup.UserID = Oturum.o.session.userid;
                txtAltGrup.UserGroupID = 0;
                txtAltGrup.MenuNo = Tools.Tamsayi(Tag);
                txtAltGrup.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.StokAltGrup;
                txtAltGrup.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.kod;

                // The supplier lookup searches the cari_saglayici table, so the stock's main
                // supplier comes from that table.
                txtAnaSaglayıcı.baglanti = connect;
                txtAnaSaglayıcı.UserID = Oturum.o.session.userid;
                txtAnaSaglayıcı.UserGroupID = 0;
                txtAnaSaglayıcı.MenuNo = Tools.Tamsayi(Tag);
                txtAnaSaglayıcı.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.cari_saglayici;
                txtAnaSaglayıcı.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.kod;

                // Brand lookup setup, matching the pattern above with the StokMarkalari table.
                txtMarka.baglanti = connect;
                txtMarka.UserID = Oturum.o.session.userid;
                txtMarka.UserGroupID = 0;
                txtMarka.MenuNo = Tools.Tamsayi(Tag);
                txtMarka.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.StokMarkalari;
                txtMarka.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.kod;

                // Model lookup setup, matching the pattern above with the StokModelleri table.
                txtModel.baglanti = connect;
                txtModel.UserID = Oturum.o.session.userid;
                txtModel.UserGroupID = 0;
                txtModel.MenuNo = Tools.Tamsayi(Tag);
                txtModel.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.StokModelleri;
                txtModel.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.kod;

                // Category lookup setup, matching the pattern above with the us_stokKategorileri
                // table.
                txtKategori.baglanti = connect;
                txtKategori.UserID = Oturum.o.session.userid;
                txtKategori.UserGroupID = 0;
                txtKategori.MenuNo = Tools.Tamsayi(Tag);
                txtKategori.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.us_stokKategorileri;
                txtKategori.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.kod;

                // Açıklama kontrolleri
                TxtAnaGrupAdi.baglanti = connect;
                TxtAnaGrupAdi.UserID = Oturum.o.session.userid;
                TxtAnaGrupAdi.UserGroupID = 0;
                TxtAnaGrupAdi.MenuNo = Tools.Tamsayi(Tag);
                TxtAnaGrupAdi.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.StokAnaGrup;
                // AramaTipi aciklama is the only setting that differs from the partner: this
                // control searches by description and relies on its Selected handler to fill in
                // the code.
                TxtAnaGrupAdi.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.aciklama;

                TxtAltGrupAdi.baglanti = connect;
                TxtAltGrupAdi.UserID = Oturum.o.session.userid;
                TxtAltGrupAdi.UserGroupID = 0;
                TxtAltGrupAdi.MenuNo = Tools.Tamsayi(Tag);
                TxtAltGrupAdi.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.StokAltGrup;
                // Subgroup description search over the same StokAltGrup table as txtAltGrup.
                TxtAltGrupAdi.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.aciklama;

                TxtAnaSaglayıcıAdi.baglanti = connect;
                TxtAnaSaglayıcıAdi.UserID = Oturum.o.session.userid;
                TxtAnaSaglayıcıAdi.UserGroupID = 0;
                TxtAnaSaglayıcıAdi.MenuNo = Tools.Tamsayi(Tag);
                TxtAnaSaglayıcıAdi.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.cari_saglayici;
                // Supplier description search over cari_saglayici, paired with txtAnaSaglayıcı.
                TxtAnaSaglayıcıAdi.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.aciklama;

                TxtMarkaAdi.baglanti = connect;
                TxtMarkaAdi.UserID = Oturum.o.session.userid;
                TxtMarkaAdi.UserGroupID = 0;
                TxtMarkaAdi.MenuNo = Tools.Tamsayi(Tag);
                TxtMarkaAdi.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.StokMarkalari;
                // Brand description search over StokMarkalari, paired with txtMarka.
                TxtMarkaAdi.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.aciklama;

                TxtModelAdi.baglanti = connect;
                TxtModelAdi.UserID = Oturum.o.session.userid;
                TxtModelAdi.UserGroupID = 0;
                TxtModelAdi.MenuNo = Tools.Tamsayi(Tag);
                TxtModelAdi.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.StokModelleri;
                // Model description search over StokModelleri, paired with txtModel.
                TxtModelAdi.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.aciklama;

                TxtKategoriAdi.baglanti = connect;
                TxtKategoriAdi.UserID = Oturum.o.session.userid;
                TxtKategoriAdi.UserGroupID = 0;
                TxtKategoriAdi.MenuNo = Tools.Tamsayi(Tag);
                TxtKategoriAdi.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.us_stokKategorileri;
                // Category description search over us_stokKategorileri, paired with txtKategori.
                TxtKategoriAdi.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.aciklama;



            }
        }

        /// <summary>
        /// Validates the two required fields, builds the model from every editor, saves it through
        /// mdl.Kaydet and reports the result. The loading indicator is shown only after validation
        /// and is closed on every later exit path.
        /// </summary>
        private void barStokKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A code of null or an empty string stops the save, but a code made only of spaces
                // passes this check and is trimmed to empty further down.
                if (txtStokKodu.EditValue == null || txtStokKodu.Text.ToString() == "")
                {
                    // The loading indicator is closed before the message so the warning is not
                    // hidden behind it, even though on this path it has not been shown yet.
                    SharedForms.Loading.Close();
                    // The form is disabled while the message box is open and re-enabled after it
                    // closes.
                    Enabled = false;
                    tl.MesajGoster(Text, "StokKodu Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    // Focus returns to the missing field so the user can type the code right away.
                    txtStokKodu.Focus();
                    return;
                }

                // The name gets the same null-or-empty check as the code, and it is saved
                // untrimmed.
                if (txtStokAdi.EditValue == null || txtStokAdi.Text.ToString() == "")
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Stok Adi Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtStokAdi.Focus();
                    return;
                }

                // Shown only after both required fields pass, so a validation failure never opens
                // the indicator.
                SharedForms.Loading.Show(Oturum.o, this);

                // Copies the editors into the save model. Only Kod is trimmed, so "  AB01 "
                // becomes "AB01" while names keep their spaces. KDV is read from the retail tax
                // control only. Units come from the Birimler control's dsBrimler list, and the six
                // group, brand and supplier values are the Kod properties of the code lookups, not
                // their visible text.
                mdl_137_stokkarti.Evrak model = new mdl_137_stokkarti.Evrak()
                {
                    Kod = txtStokKodu.Text.TrimEnd().TrimStart(),
                    Isim = txtStokAdi.Text,
                    YabanciIsim = txtYabanciIsmi.Text,
                    KisaIsim = txtKısaİsmi.Text,
                    DovizCinsi = Tools.Tamsayi(UCDovizCinsi.DovizNo),
                    KDV = Tools.Tamsayi(UCVergiPerakende.VergiPointer),
                    dataBirimler = Birimler.dsBrimler,
                    AnaGrup = Tools.getstring(txtAnaGrup.Kod),
                    AltGrup = Tools.getstring(txtAltGrup.Kod),
                    AnaSaglayıcı = Tools.getstring(txtAnaSaglayıcı.Kod),
                    Kategori = Tools.getstring(txtKategori.Kod),
                    Marka = Tools.getstring(txtMarka.Kod),
                    Model = Tools.getstring(txtModel.Kod),
                    Yer_Kod = Tools.getstring(txtYerKod.Text),
                    Paket_Kod = Tools.getstring(txtPaketKodu.Text),
                    Pasif = Tools.getbool(chcPasif.Checked),
                    WebeGonderilcek = Tools.getbool(chkWebGonderilcek.Checked),
                    SiparisStokMiktar = Tools.Tamsayi(clcSiparisStokMiktar.EditValue),
                    Desi = Tools.getdeci(clcDesi.Value),
                    KasaMiktari = Tools.Tamsayi(clcKasaMiktarı.Value),
                    KasaTarti = Tools.getbool(chcKasaTarti.Checked),
                    Blokaj = Tools.getbool(chkBlokaj.Checked),


                    DetayTakip = (byte)Tools.getbyte(cmbDetayTakip.EditValue),
                    RenkTakip = Tools.getbool(cmbTakipRenk.EditValue),
                    BedenKodu = Tools.getstring(btnBedenKodu.Text),
                    RenkKodu = Tools.getstring(btnRenkKodu.Text),
                    BedenTakip = Tools.getbool(cmbTakipBeden.EditValue),
                    RafOmrü = Tools.Tamsayi(clcRafOmrü.EditValue),
                    SonKullanimTakibi = Tools.getbool(chkSTKTakibi.EditValue),
                    Mensei = Tools.getstring(lookupCikisUlkesi.Text),
                    MinStokSeviyesi = Tools.Tamsayi(clcMinSeviye.EditValue),
                    Puan = Tools.getdeci(clcPuan.EditValue),

                };




                // All persistence happens inside Kaydet, and its DefaultReturn carries a success
                // flag plus either a message or a result in Sonuc.
                DefaultReturn cevap = mdl.Kaydet(model);


                // A rejected save shows Sonuc as a warning and leaves the form open with its input
                // intact, so the user can correct it and save again.
                if (!cevap.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, cevap.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                // The indicator is closed before the confirmation, and the form closes only after
                // the user dismisses that confirmation.
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);


                Close();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;

            }
        }
    }
}
