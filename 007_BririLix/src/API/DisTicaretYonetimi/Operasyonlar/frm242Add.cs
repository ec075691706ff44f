/*
 * Holds the state and designer controls of the customs-operation ribbon form, kept as a partial of
 * frm242Add. The fields carry the record id, the import flag, six row lists, the model objects,
 * the DAL instance and the header model. The load handler and the BindGrid and save handlers in
 * this class read and write these fields. The only code here is the parameterless constructor,
 * which passes id 0 and three false flags to a four-argument constructor. Header, expense-name and
 * loading models start as null here. The stock, OSR and GTIP models and the DAL are created as
 * soon as the form object is.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Customization.Controls;
using ReelClassLibrary.PririLia.DisTicaret;
using BririLix.UserControl;
using ZallaNix.DataAccess;
using ZallaNix.DisTicaretYonetimi.Operasyonlar;
using ZallaNix.IthalatYonetimi.Kartlar;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Operasyonlar;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace BririLix.API.DisTicaretYonetimi.Operasyonlar
{
    public partial class frm242Add : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Null until the load handler creates it with this form. The draft and approval handlers
        /// set its Locked flag after a successful save, so they depend on Load having run first.
        /// </summary>
        private Sistem.Tools _tl;
        /// <summary>
        /// The parameterless constructor passes 0 as the first argument. In the load handler, 0
        /// selects the new-record path, where no child grid is bound.
        /// </summary>
        private int _id;
        /// <summary>
        /// When true (bonded-warehouse import), the firm boxes are locked and the loading list
        /// offers the bonded-warehouse documents.
        /// </summary>
        private bool _import;




        /// <summary>
        /// Each list stays null until its BindGrid method assigns the query result. The approval
        /// handler writes back only the lists that are not null, so for a new record none of them
        /// is written.
        /// </summary>
        private List<REEL_ITHALAT_TAKIP_STOK> _dataStok;
        private List<REEL_ITHALAT_TAKIP_MASRAF> _dataMasraf;
        private List<REEL_ITHALAT_TAKIP_VERGI> _dataVergi;
        private List<REEL_ITHALAT_TAKIP_TRANSITLER> _dataTransit;
        private List<REEL_ITHALAT_HAREKETLER> _dataHareketler;
        private List<REEL_OSR_YUKLEME_KONTEYNER> _dataKonteyners;

        private REEL_OSR_MDL _mdlosr = new REEL_OSR_MDL();
        /// <summary>
        /// Unlike the neighbouring models, this field has no initializer and stays null until
        /// something assigns it.
        /// </summary>
        private mdl_245_IthalatMasrafIsimleri _mdlMasraflar;
        private GTIP_TANIMLARI_MDL _mdlgtipno = new GTIP_TANIMLARI_MDL();
        private CARI_HESAPLAR_MDL _mdlcari;
        private STOKLAR_MDL _mdlstoklar = new STOKLAR_MDL();
        /// <summary>
        /// Field initializers run before any constructor body, so this DAL instance already exists
        /// when the load handler calls its lookup. It is the object behind every read and write in
        /// this form.
        /// </summary>
        private GumruklerDAL GumruklerDAL = new GumruklerDAL();
        /// <summary>
        /// Starts as null. The load handler assigns it from Get242OperasyonuByID before
        /// textBindings, the BindGrid methods or the MATERIAL check read it. If that lookup throws,
        /// those readers hit a null reference.
        /// </summary>
        private mdl_242_GumrukOperasyonu _mdl;
        /// <summary>
        /// Also has no initializer and stays null until assigned.
        /// </summary>
        private mdl_244_YurticiMalKabul _mdlYukleme;
        /// <summary>
        /// The menus open the screen through this constructor (Tools.Start); it is the full
        /// constructor for a new record outside import and depot-transfer modes.
        /// </summary>
        public frm242Add() : this(0, false, false, false)
        {
        }

        /// <summary>
        /// The controls below are null until InitializeComponent creates them, so any code touching
        /// them must run after the constructors that call it, such as the Load handler.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.GroupControl groupIthalatBilgileri;
        private Reel_TextEdit txtAraKonsimento;
        private Reel_TextEdit txtAnaKonsimento;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControlStok;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStok;
        private DevExpress.XtraBars.BarButtonItem btnYuklemeListesi;
        private DevExpress.XtraEditors.ButtonEdit txtFirma;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlMasraf;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMasraf;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl gridControlStokDagilimi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStokDagilimi;
        private DevExpress.XtraGrid.GridControl gridControlKonteyner;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKonteyner;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ButtonEdit txtIcNakliyeKodu;
        private DevExpress.XtraEditors.ButtonEdit txtAktarmaAntrepoKodu;
        private DevExpress.XtraEditors.ButtonEdit txtAktarmaGümrügüKodu;
        private DevExpress.XtraEditors.ButtonEdit txtGumrukKodu;
        private DevExpress.XtraEditors.ButtonEdit txtGumrukFirmasıKodu;
        private DevExpress.XtraBars.BarButtonItem btnMasrafEkle;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pagestok;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraTab.XtraTabPage pagemasraf;
        private DevExpress.XtraTab.XtraTabPage pagekonteyner;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ButtonEdit txtFirmaKodu;
        private DevExpress.XtraEditors.ButtonEdit txtIcNakliye;
        private DevExpress.XtraEditors.ButtonEdit txtAktarmaAntrepo;
        private DevExpress.XtraEditors.ButtonEdit txtAktarmaGümrügü;
        private DevExpress.XtraEditors.ButtonEdit txtGumruk;
        private DevExpress.XtraEditors.ButtonEdit txtGumrukFirması;
        private DevExpress.XtraBars.BarButtonItem btnYeni;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        /// <summary>
        /// The load handler hides this item for each recognised transport mode and casts its
        /// control to ButtonEdit for one of them. Changing the control's type breaks that cast.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl gridControlVergi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVergi;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.TextEdit txtvergievraknoseri;
        private DevExpress.XtraEditors.DateEdit dtVergiTarihi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton btnDosyaEkleri;
        private DevExpress.XtraEditors.SimpleButton btnVergiEkle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraBars.BarButtonItem btnOdemeTalep;
        /// <summary>
        /// Its caption changes at runtime and is quoted in the draft-save prompt.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnDrafKaydet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        /// <summary>
        /// Gets the caption 'Reel'e Aktar' after a successful approval. The approval guard blocks a
        /// second run on the same form instance.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnOnaylıKaydet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit clcBeyannameKur;
        private DevExpress.XtraEditors.DateEdit dtBeyannameTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit clcgvMatrahTL;
        private DevExpress.XtraEditors.CalcEdit clcKapSayisi;
        private DevExpress.XtraEditors.CalcEdit clcFaturaDoviz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.CalcEdit clcFaturaTL;
        private DevExpress.XtraEditors.CalcEdit clcFarkTL;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraBars.BarHeaderItem lblID;
        /// <summary>
        /// Carries the tracking id as caption text, which the approval handler parses to choose
        /// between its full-save path and its update-only path.
        /// </summary>
        private DevExpress.XtraBars.BarHeaderItem lblIDTakip;
        private Reel_TextEdit txtGumrukcuDosyaNo;
        /// <summary>
        /// Read into _mdl.BEYYANAME_NO only by the approval handler. The expense button checks the
        /// model's value, which is longer than five characters after trimming.
        /// </summary>
        private Reel_TextEdit txtBeyyanameNo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit lbldovizcinsi;
        private DevExpress.XtraEditors.ButtonEdit txtLiman;
        private DevExpress.XtraEditors.ButtonEdit txtLimanKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TextEdit txtvergievraknosira;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.CalcEdit clcbrüt;
        private DevExpress.XtraEditors.CalcEdit clcnet;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ButtonEdit txtAktarmaAntrepo2;
        private DevExpress.XtraEditors.ButtonEdit txtAktarmaAntrepoKodu2;
        private DevExpress.XtraEditors.ButtonEdit txtaktarmagumrukadi2;
        private DevExpress.XtraEditors.ButtonEdit txtaktarmagumrukkodu2;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private Reel_TextEdit txtDosyano;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem3;
        private DevExpress.XtraBars.BarHeaderItem lblAntrepoIDTakip;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraTab.XtraTabPage pagevergiler;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraBars.BarButtonItem btnTrasitEkle;
        private DevExpress.XtraTab.XtraTabPage pageTransit;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraGrid.GridControl gridControlTransit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTransit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraBars.BarButtonItem btnMasrafDetayEkle;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        /// <summary>
        /// Its Text is written back to _mdl.DOVIZ by both save handlers. The two currency text
        /// boxes are filled from the same value but not read back.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lbldoviz;
        private DevExpress.XtraEditors.TextEdit lbldovizcinsi2;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        /// <summary>
        /// This second set of totals is filled by textBindings but not read back by either save
        /// handler.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit clcFaturaTL2;
        private DevExpress.XtraEditors.CalcEdit clcFarkTL2;
        private DevExpress.XtraEditors.CalcEdit clcgvMatrahTL2;
        private DevExpress.XtraEditors.CalcEdit clcFaturaDoviz2;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private Reel_TextEdit txtGumrukDosyaNo;
        private DevExpress.XtraEditors.ButtonEdit txtGumrukFirma;
        private DevExpress.XtraEditors.ButtonEdit txtCariFirmaUnvan;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private DevExpress.XtraGrid.GridControl gridControlHareketler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHareketler;
        private DevExpress.XtraGrid.GridControl gridControlIslemler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIslemler;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.LabelControl lblithalatdosyano;
        private Reel_TextEdit txtIthalatDosyaNo;
        private DevExpress.XtraEditors.PanelControl panelDipToplam;
        private DevExpress.XtraBars.BarButtonItem btnNavlunGüncelle;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.CalcEdit clcGuncelNavlunBedeli;
        private DevExpress.XtraEditors.LabelControl lblTutar;
    }
}
