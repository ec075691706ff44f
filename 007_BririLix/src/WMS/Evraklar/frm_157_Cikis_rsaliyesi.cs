/*
 * Runs a Windows Forms data-entry screen for a stock-exit document (STOK_CIKIS_IRSALIYESI), where
 * the user picks a customer order, its customer and depot, and then stock items. The constructor
 * builds a connection descriptor and the model objects from the shared session. The Load handler
 * reads menu parameters, fills the type combo, sets both dates to today and asks for the next
 * sequence number for the current series. Picking an order fills the order box and replays Enter
 * on it; that loads the order lines into a grid, takes the depot and customer from the first
 * order, and replays Enter on the customer box to fill the title and currency list. Every model
 * call returns a DefaultReturn whose Basarili flag tells success and whose Sonuc string holds
 * either JSON to deserialize or the message shown to the user.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Spreadsheet;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.Sistem.Ortak;
using WelmeVia.MIKRO.Ortak;
using BririLix.SharedForms;
using BririLix.Sistem;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.ORTAK;
using ZallaNix.Sistem.PrintOptions;
using ZallaNix.WMS.Evraklar;
using static ZallaNix.WMS.Evraklar.mdl_157_Cikisİrsaliyesi;
using JalmeRia;
using static JalmeRia.Params;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using static BririLix.Sistem.Tools;
using Tools = TeldaRia.Tools;

namespace BririLix.WMS.Evraklar
{
    public partial class frm_157_Cikisİrsaliyesi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Helper instance used for every message box on this form (MesajGoster,
        /// ShowWarningMessage).
        /// </summary>
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        Params p = new Params();
        /// <summary>
        /// Data source of the order-lines grid (gridControl2); TxtSiparis_KeyDown replaces it with
        /// a new list rather than adding to it.
        /// </summary>
        BindingList<Srcsiparis> dssiparis = new BindingList<Srcsiparis>();
        BindingList<SrcEvrak> dsevrak = new BindingList<SrcEvrak>();

        int _menuNo = 157;
        #region Globals
        MDL_LOKASYON mdllokasyon;
        DEPOLAR_MDL mdldepo;
        STOKLAR_MDL mdlstok;
        PARTILOT_MDL mdlpartilot;
        BARKOD_TANIMLARI_MDL mdlbarkod;
        SIPARISLER_MDL mdlsiparisler;
        IHRACAT_DOSYALARI_MDL mdlihracatdosyalari;
        mdlprintfunctions _mdlprint;
        STOK_HAREKETLERI_MDL mdlsth;
        CARI_HESAPLAR_MDL mdlcari;
        CARI_HESAP_ADRESLERI_MDL mdlcarihesapadres;
        DOVIZLER_MDL mdldoviz;
        StokBase stokbase;
        Evrak bccbase;
        /// <summary>
        /// Integer from parameter 1304, read in SetParameters; it stays 0 if that parameter is
        /// absent or the parameter read fails.
        /// </summary>
        int prmEksiKontrolü;
        /// <summary>
        /// Parameter 1301 as found in the menu parameters, or null if absent or if SetParameters
        /// returned early.
        /// </summary>
        Parametre prmsip;
        mdl_157_Cikisİrsaliyesi mdl;
        BAGLANTI connect;
        ARAMA search;
        List<DOVIZLER> dvl;
        /// <summary>
        /// Parameter 10013 as found in the menu parameters, or null if absent.
        /// </summary>
        Parametre prmSayimKarakterSayisi;
        /// <summary>
        /// Fixed movement kind and document type passed to every EvrakSiraAl call, so the sequence
        /// number is always asked for this kind of stock document.
        /// </summary>
        STOKHAREKET_CINS STOKHAREKETCINS = STOKHAREKET_CINS.STOK_CIKIS_IRSALIYESI;
        STOKHAREKET_EVRAKTIP STOKHAREKETEVRAKTIP = STOKHAREKET_EVRAKTIP.STOK_IRSALIYE_EVRAK_TIPI;
        /// <summary>
        /// Passed as an int to SiparisDetay, so order lookups are limited to this order kind.
        /// </summary>
        SIPARISCINS SIPARISCINS = SIPARISCINS.MUSTERI_SIPARIS_EMRI;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageCari;
        private DevExpress.XtraTab.XtraTabPage pagestok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabPage pageevrak;
        private DevExpress.XtraTab.XtraTabPage pagetoplam;
        private DevExpress.XtraTab.XtraTabPage pagesiparisler;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraTab.XtraTabPage pageEvrakAciklaması;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnSatirSil;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txtaciklama10;
        private DevExpress.XtraEditors.TextEdit txtaciklama9;
        private DevExpress.XtraEditors.TextEdit txtaciklama8;
        private DevExpress.XtraEditors.TextEdit txtaciklama7;
        private DevExpress.XtraEditors.TextEdit txtaciklama6;
        private DevExpress.XtraEditors.TextEdit txtaciklama5;
        private DevExpress.XtraEditors.TextEdit txtaciklama4;
        private DevExpress.XtraEditors.TextEdit txtaciklama3;
        private DevExpress.XtraEditors.TextEdit txtaciklama2;
        private DevExpress.XtraEditors.TextEdit txtaciklama1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.ButtonEdit TxtParti;
        private DevExpress.XtraEditors.ButtonEdit TxtStokAdi;
        private DevExpress.XtraEditors.ButtonEdit txtStokKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem lytParti;
        private DevExpress.XtraEditors.CalcEdit calcEdit8;
        private DevExpress.XtraEditors.CalcEdit calcEdit7;
        private DevExpress.XtraEditors.CalcEdit calcEdit6;
        private DevExpress.XtraEditors.CalcEdit calcEdit5;
        private DevExpress.XtraEditors.CalcEdit calcEdit4;
        private DevExpress.XtraEditors.CalcEdit calcEdit3;
        private DevExpress.XtraEditors.CalcEdit calcEdit2;
        private DevExpress.XtraEditors.CalcEdit calcEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.ButtonEdit txtLot;
        private DevExpress.XtraLayout.LayoutControlItem lytLot;
        private DevExpress.XtraEditors.SimpleButton Devam;
        private DevExpress.XtraEditors.SimpleButton Yeni;
        private DevExpress.XtraEditors.ButtonEdit SevkAdresi;
        private DevExpress.XtraEditors.ButtonEdit SevkAdresno;
        private DevExpress.XtraEditors.ButtonEdit Temsilci;
        private DevExpress.XtraEditors.ComboBoxEdit GrupKodu;
        private DevExpress.XtraEditors.DateEdit dtBelgeTarihi;
        private DevExpress.XtraEditors.DateEdit dtTarih;
        private DevExpress.XtraEditors.TextEdit TxtEvrakSira;
        private DevExpress.XtraEditors.TextEdit TxtEvrakSeri;
        private DevExpress.XtraEditors.TextEdit TxtBelgeNo;
        private DevExpress.XtraEditors.ButtonEdit TxtihracatKodu;
        private DevExpress.XtraEditors.ImageComboBoxEdit Tür;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBirim;
        private DevExpress.XtraEditors.CalcEdit clcMiktar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.ButtonEdit TxtSiparis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.ButtonEdit Depo;
        private DevExpress.XtraEditors.ButtonEdit CariKodu;
        private DevExpress.XtraEditors.ButtonEdit CariUnvan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.ButtonEdit DepoAdi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.ButtonEdit txtRenk;
        private DevExpress.XtraEditors.ButtonEdit txtBeden;
        private DevExpress.XtraEditors.ButtonEdit txtSerino;
        private DevExpress.XtraEditors.DateEdit dtsonKullanimTarihi;
        private DevExpress.XtraLayout.LayoutControlItem lytRenk;
        private DevExpress.XtraLayout.LayoutControlItem lytBeden;
        private DevExpress.XtraLayout.LayoutControlItem lytserino;
        private DevExpress.XtraLayout.LayoutControlItem lytSonKullanim;
        private DevExpress.XtraEditors.SimpleButton btnTasarla;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        #endregion

        /// <summary>
        /// InitializeComponent must run first so the controls exist; the model objects that take
        /// the session (mdl, _mdlprint) share Utilities.Oturum.o with the connection descriptor
        /// built here.
        /// </summary>
        public frm_157_Cikisİrsaliyesi()
        {
            InitializeComponent();
            connect = new BAGLANTI()
            {
                ConnectionString = Utilities.Oturum.o.connectionstring,
                DataBase = Utilities.Oturum.o.session.erp.erpdbname
            };
            search = new ARAMA();
            mdl = new mdl_157_Cikisİrsaliyesi(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlprint = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdllokasyon = new MDL_LOKASYON();
            mdldepo = new DEPOLAR_MDL();
            mdlstok = new STOKLAR_MDL();
            mdlpartilot = new PARTILOT_MDL();
            mdlbarkod = new BARKOD_TANIMLARI_MDL();
            mdlsiparisler = new SIPARISLER_MDL();
            mdlsth = new STOK_HAREKETLERI_MDL();
            mdlcari = new CARI_HESAPLAR_MDL();
            mdldoviz = new DOVIZLER_MDL();
            dvl = new List<DOVIZLER>();
            mdlcarihesapadres = new CARI_HESAP_ADRESLERI_MDL();
        }

        /// <summary>
        /// Order matters here: SetParameters fills TxtEvrakSeri before EvrakSiraAl reads it, so the
        /// sequence number is fetched for the parameter-supplied series.
        /// </summary>
        private void frm_157_Cikisİrsaliyesi_Load(object sender, EventArgs e)
        {
            try
            {
                SetParameters();
                Tür.Properties.Items.AddEnum<TeldaRia.enumarations.Cikis_Tur>();
                // Selects the first enum entry added from Cikis_Tur as the default type.
                Tür.SelectedIndex = 0;
                dtTarih.DateTime = DateTime.Now.Date;
                dtBelgeTarihi.DateTime = DateTime.Now.Date;
                DefaultReturn dr;
                // Asks for the next sequence number for the current series and this movement kind
                // and type; on success Sonuc is written straight into TxtEvrakSira.
                dr = mdlsth.EvrakSiraAl(Utilities.Oturum.o, TxtEvrakSeri.Text, STOKHAREKETEVRAKTIP, STOKHAREKETCINS);
                if (!dr.Basarili)
                {
                    // Closes the loading overlay, then disables the form while the warning is
                    // shown and re-enables it afterwards; the same sequence appears in every error
                    // path in this form.
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                TxtEvrakSira.Text = dr.Sonuc;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads this menu's parameters, deserializes them from JSON into a list of Parametre, and
        /// picks values by parameter number. Each value is applied only if that number is present,
        /// so a missing parameter leaves the matching control or field as it was.
        /// </summary>
        public void SetParameters()
        {
            // The menu number comes from the form's Tag, converted with Tools.Tamsayi, not from
            // _menuNo.
            int menuno = Tools.Tamsayi(Tag);
            DefaultReturn rtn;
            rtn = mdl.MenuParametreleri(menuno);
            if (!rtn.Basarili)
            {
                // On failure it warns and returns, so the series, depot and the prm fields keep
                // their earlier values.
                tl.ShowWarningMessage(this, this.Text, "Parametre Bilgileri Okunamadı!");
                return;
            }
            List<Parametre> prms = JsonConvert.DeserializeObject<List<Parametre>>(rtn.Sonuc);
            var prmevrakseri = prms.Find(x => (int)x.parametreno == 10003);
            if (prmevrakseri != null)
            {
                // Parameter 10003 becomes the default series text, which Load then uses for the
                // sequence lookup.
                TxtEvrakSeri.Text = Tools.getstring(prmevrakseri.sonuc);
            }
            prmSayimKarakterSayisi = prms.Find(x => (int)x.parametreno == 10013);
            var prmdepo = prms.Find(x => (int)x.parametreno == 10009);
            if (prmdepo != null)
            {
                // Parameter 10009 fills the depot number; its name is looked up with that number
                // converted to an integer, and DepoAdi is left unchanged if the lookup fails.
                Depo.Text = Tools.getstring(prmdepo.sonuc);
                rtn = mdl.DepoAdi(Tools.Tamsayi(Depo.Text));
                if (rtn.Basarili)
                    DepoAdi.Text = rtn.Sonuc;
            }
            var prmekskontrol = prms.Find(x => (int)x.parametreno == 1304);
            if (prmekskontrol != null)
            {
                prmEksiKontrolü = Tools.Tamsayi(prmekskontrol.sonuc);
            }
            prmsip = prms.Find(x => (int)x.parametreno == 1301);
        }

        /// <summary>
        /// Only switches to the stock tab; nothing on the header tab is checked first.
        /// </summary>
        private void Devam_Click(object sender, EventArgs e)
        {
            xtraTabControl1.SelectedTabPage = pagestok;
        }

        /// <summary>
        /// Opens the F10 picker over the order list for the current customer code and depot number,
        /// then loads the chosen order as if the user had typed it and pressed Enter.
        /// </summary>
        private void TxtSiparis_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dr;
                // The list is filtered by whatever is in CariKodu and Depo at click time; an empty
                // customer code is passed as is.
                dr = mdlsiparisler.Siparisler(Utilities.Oturum.o, 1, 0, CariKodu.Text, Tools.Tamsayi(Depo.Text));
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                // The picker receives the form's size and location, and the loading overlay is
                // closed just before the modal dialog opens.
                F10 F10 = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                F10.ShowDialog();
                if (F10.selected)
                {
                    // The order box gets the first two columns of the picked row joined by a
                    // hyphen, for example values "A" and 12 give "A-12"; SiparisDetay receives
                    // this combined text.
                    TxtSiparis.Text = Tools.getstring(F10.GetValue(0)) + "-" + Tools.getstring(F10.GetValue(1));
                    // Replays Enter through the key handler with a null sender, so the order lines
                    // load without a real keystroke.
                    TxtSiparis_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                // The picker is disposed only after its selected values have been read.
                F10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// On Enter with a non-empty order box, loads the order's lines into the grid, then takes
        /// the depot and customer from the first order returned and refreshes the customer details.
        /// </summary>
        private void TxtSiparis_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(TxtSiparis.Text))
                    {
                        // Passes the order text, 0, and the order kind as an int; a failed call
                        // shows Sonuc and leaves the grid and header as they were.
                        DefaultReturn dr = mdl.SiparisDetay(TxtSiparis.Text, 0, (int)SIPARISCINS);
                        if (!dr.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        List<Srcsiparis> siparisler = JsonConvert.DeserializeObject<List<Srcsiparis>>(dr.Sonuc);
                        // A new BindingList is bound each time, so lines from an earlier order are
                        // replaced, not merged.
                        dssiparis = new BindingList<Srcsiparis>(siparisler);
                        gridControl2.DataSource = dssiparis;
                        // The loop always breaks after its first pass, so only the first order's
                        // header is read; an empty result leaves Depo and CariKodu untouched.
                        foreach (Srcsiparis item in siparisler)
                        {
                            // Reads the full order record by its guid; the result's Basarili is
                            // not checked before Sonuc is deserialized.
                            dr = mdl.SiparislerReadData(Tools.getguid(item.sipguid));
                            SIPARISLER siporder = Newtonsoft.Json.JsonConvert.DeserializeObject<SIPARISLER>(dr.Sonuc);
                            // Overwrites whatever depot and customer the user had entered with the
                            // values from the order header.
                            Depo.Text = siporder.sip_depono.ToString();
                            CariKodu.Text = siporder.sip_musteri_kod;
                            // Replays Enter on the customer box so the title and currency list
                            // match the customer just taken from the order.
                            CariKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Pressing Enter in the series box fetches a new sequence number for the edited series,
        /// the same lookup Load performs.
        /// </summary>
        private void TxtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    DefaultReturn dr;
                    dr = mdlsth.EvrakSiraAl(Utilities.Oturum.o, TxtEvrakSeri.Text, STOKHAREKETEVRAKTIP, STOKHAREKETCINS);
                    if (!dr.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    TxtEvrakSira.Text = dr.Sonuc;
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Reads the customer record for the typed code on Enter or Tab, shows its title, and
        /// rebuilds the currency combo from the customer's three currency fields.
        /// </summary>
        private void CariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab) //TAB VE ENTERDA AYNI İŞLEMİ YAPAR
                {
                    if (!string.IsNullOrEmpty(CariKodu.Text))
                    {
                        DefaultReturn dr;
                        dr = mdl.CariReadData(CariKodu.Text);
                        if (!dr.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        CARI_HESAPLAR cari = JsonConvert.DeserializeObject<CARI_HESAPLAR>(dr.Sonuc);
                        CariUnvan.Text = cari.cari_unvan1;
                        // The code box is rewritten with the code from the record, so it shows
                        // exactly what was found.
                        CariKodu.Text = cari.cari_kod;
                        // The combo is cleared before the currency list is fetched; if
                        // DovizListesi fails, the combo stays empty after the warning.
                        GrupKodu.Properties.Items.Clear();
                        dr = mdl.DovizListesi();
                        if (!dr.Basarili)
                        {
                            tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        List<DOVIZLER> dvz = JsonConvert.DeserializeObject<List<DOVIZLER>>(dr.Sonuc);
                        // Each currency is tested against all three customer currency fields on
                        // its own, so a currency that matches more than one is added more than
                        // once, for example cinsi and cinsi1 both 0 add currency 0 twice.
                        foreach (var item in dvz)
                        {
                            if (item.DovizNo == cari.cari_doviz_cinsi)
                            {
                                GrupKodu.Properties.Items.Add(item.DovizSebolveAdi);
                            }

                            if (item.DovizNo == cari.cari_doviz_cinsi1)
                            {
                                GrupKodu.Properties.Items.Add(item.DovizSebolveAdi);
                            }

                            if (item.DovizNo == cari.cari_doviz_cinsi2)
                            {
                                GrupKodu.Properties.Items.Add(item.DovizSebolveAdi);
                            }
                        }

                        // Selects the first entry added, which is the first matching currency in
                        // the order DovizListesi returned them.
                        GrupKodu.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the F10 picker over a stock search that uses the menu number from Tag and the
        /// current stock code text as its filter.
        /// </summary>
        private void txtStokKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn dr;
                // A failed search shows Sonuc and returns before any picker is created.
                dr = mdlstok.StokKoduArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), txtStokKodu.Text, 0);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 F10 = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                F10.ShowDialog();
                if (F10.selected)
                {
                    // Column 0 of the picked row becomes the stock code, and Enter is replayed
                    // through txtStokKodu_KeyDown with a null sender, the same way the order
                    // picker loads its choice.
                    txtStokKodu.Text = Tools.getstring(F10.GetValue(0));
                    txtStokKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                F10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
    }
}
