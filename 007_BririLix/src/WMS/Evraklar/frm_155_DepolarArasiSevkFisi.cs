/*
 * A Windows Forms screen for building a transfer document between two depots, spread over a depot
 * and header tab, an order tab, a stock entry tab and a description tab. On load, SetParameters
 * reads this menu's parameters through the form's Tag, fills the default depots and series, hides
 * or locks fields, and fetches the next sequence number for the current series and document type.
 * Choosing an open order fills both depots and loads the order's lines into the order grid through
 * btnSiparis_KeyDown. Stock codes are chosen the same way from the F10 picker and then passed to
 * the stock code Enter handler. The lookups return a DefaultReturn whose Sonuc holds JSON on
 * success and a message on failure, and each handler here stops and warns when Basarili is false.
 * btnYeni clears everything and runs SetParameters again, so the defaults and the sequence number
 * come back.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraSpreadsheet.Import.OpenXml;
using Newtonsoft.Json;
using ReelClassLibrary.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.SharedForms;
using BririLix.Sistem;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.ORTAK;
using ZallaNix.Sistem.Operasyonlar;
using ZallaNix.WMS.Evraklar;
using static JalmeRia.Params;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Tools = TeldaRia.Tools;

namespace BririLix.WMS.Evraklar
{
    public partial class frm_155_DepolarArasiSevkFisi : DevExpress.XtraEditors.XtraForm
    {
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// Data-access models built once in the constructor and reused by every lookup on the form.
        /// </summary>
        private DEPOLAR_MDL mdldepo;
        private CARI_PERSONEL_TANIMLARI_MDL mdlpersonel;
        private MDL_LOKASYON mdllokasyon;
        private STOKLAR_MDL mdlstok;
        private PROJELER_MDL mdlproje;
        private PARTILOT_MDL mdlpartilot;
        private BARKOD_TANIMLARI_MDL mdlbarkod;
        private DEPOLAR_ARASI_SIPARIS_MDL mdlsiparisler;
        private STOK_HAREKETLERI_MDL mdlsth;
        /// <summary>
        /// Set from parameter 10013 by SetParameters, and left null when the menu has no such
        /// parameter.
        /// </summary>
        private Parametre prmSayimKarakterSayisi;

        int _menuNo = 155;
        /// <summary>
        /// Stays 0 unless the menu number is 282 and parameter 2041 exists, in which case
        /// SetParameters copies that parameter's result here.
        /// </summary>
        int _nakliyeDepo = 0;

        /// <summary>
        /// Her okut ekle buttonuna bastığında listeye eklemek zorunda kaldığımız için 
        /// paleti eklediğimiz bir liste oluşturdum
        /// </summary>
        private List<mdl_155_DepolarArasiSevkFisi.PaletDetay> _dspaletDetay = new List<mdl_155_DepolarArasiSevkFisi.PaletDetay>();

        /// <summary>
        /// Builds the two screen models on the current session plus the plain data-access models.
        /// No parameters are read here; that happens in SetParameters on Load.
        /// </summary>
        public frm_155_DepolarArasiSevkFisi()
        {
            InitializeComponent();
            mdl = new mdl_155_DepolarArasiSevkFisi(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdl153 = new mdl_153_GirisIrsaliyesi(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdllokasyon = new MDL_LOKASYON();
            mdldepo = new DEPOLAR_MDL();
            mdlpersonel = new CARI_PERSONEL_TANIMLARI_MDL();
            mdlstok = new STOKLAR_MDL();
            mdlproje = new PROJELER_MDL();
            mdlpartilot = new PARTILOT_MDL();
            mdlbarkod = new BARKOD_TANIMLARI_MDL();
            mdlsiparisler = new DEPOLAR_ARASI_SIPARIS_MDL();
            mdlsth = new STOK_HAREKETLERI_MDL();

            // SetParameters calls MenuParametreleri on this object, so it has to exist before Load
            // runs.
            _mdlparametreler = new mdlparametreler(Utilities.Oturum.o, Utilities.Oturum.o.session);
        }

        mdl_155_DepolarArasiSevkFisi mdl;
        mdl_153_GirisIrsaliyesi mdl153;
        public mdlparametreler _mdlparametreler;

        /// <summary>
        /// btnSiparis_KeyDown replaces this list with a new one each time and rebinds gridControl2
        /// to it; btnYeni clears it.
        /// </summary>
        BindingList<mdl_155_DepolarArasiSevkFisi.Srcsiparis> dssiparis = new BindingList<mdl_155_DepolarArasiSevkFisi.Srcsiparis>();

        /// <summary>
        /// Cleared by btnYeni together with the order list.
        /// </summary>
        BindingList<mdl_155_DepolarArasiSevkFisi.SrcEvrak> dsevrak = new BindingList<mdl_155_DepolarArasiSevkFisi.SrcEvrak>();
        int prmEksiKontrol;
        ReelClassLibrary.Sistem.Ortak.BAGLANTI connect;
        ARAMA search;

        /// <summary>
        /// The movement kind never changes. Together with the document type below it is passed to
        /// EvrakSiraAl, so the sequence number depends on both.
        /// </summary>
        STOKHAREKET_CINS STOKHAREKETCINS = STOKHAREKET_CINS.DEPOLAR_ARASI_SEVK_IRSALIYESI;
        /// <summary>
        /// Defaults to the transfer note type and is switched to NAKLIYE_HAREKETI by SetParameters
        /// when the menu number is 282.
        /// </summary>
        STOKHAREKET_EVRAKTIP STOKHAREKETEVRAKTIP = STOKHAREKET_EVRAKTIP.DEPOLAR_ARASI_SEVK_IRSALIYESI;

        /// <summary>
        /// Left null when parameter 2010 is missing, and btnDevam then does not insist on a
        /// document number.
        /// </summary>
        Parametre prmBelgeNoZorunlu;

        public bool TamPalet = true;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageDepo;
        private DevExpress.XtraTab.XtraTabPage pagestok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabPage pageevrak;
        private DevExpress.XtraTab.XtraTabPage pageevrakaciklaması;
        private DevExpress.XtraTab.XtraTabPage pagesiparis;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit dtbelgetarihi;
        private DevExpress.XtraEditors.DateEdit dttarih;
        private DevExpress.XtraEditors.TextEdit txtbelgeno;
        private DevExpress.XtraEditors.TextEdit txtsira;
        private DevExpress.XtraEditors.TextEdit txtseri;
        private DevExpress.XtraEditors.ButtonEdit btnSiparis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnDevam;
        private DevExpress.XtraEditors.SimpleButton btnYeni;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.ButtonEdit TxtStokAdi;
        private DevExpress.XtraEditors.ButtonEdit txtStokKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.ButtonEdit txtLot;
        private DevExpress.XtraEditors.ButtonEdit TxtParti;
        private DevExpress.XtraLayout.LayoutControlItem lytParti;
        private DevExpress.XtraLayout.LayoutControlItem lytLot;
        private DevExpress.XtraEditors.SimpleButton BtnEkle;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBirim;
        private DevExpress.XtraEditors.CalcEdit clcMiktar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnSatirSil;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.ButtonEdit txtRenk;
        private DevExpress.XtraLayout.LayoutControlItem lytRenk;
        private DevExpress.XtraEditors.ButtonEdit txtBeden;
        private DevExpress.XtraLayout.LayoutControlItem lytBeden;
        private DevExpress.XtraEditors.ButtonEdit TxtKaynakLokasyon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.ButtonEdit TxtValtavoLokasyon;
        private DevExpress.XtraLayout.LayoutControlItem lytValtavoLokasyon;
        private DevExpress.XtraLayout.LayoutControlItem lytKaynakLokasyon;
        private DevExpress.XtraEditors.ButtonEdit txtProjeKodu;
        private DevExpress.XtraLayout.LayoutControlItem lytproje;
        private DevExpress.XtraEditors.ButtonEdit txtSerino;
        private DevExpress.XtraLayout.LayoutControlItem lytserino;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.ButtonEdit txtValtavoDepo;
        private DevExpress.XtraEditors.ButtonEdit txtKaynakDepo;
        private DevExpress.XtraLayout.LayoutControlItem lytKaynakDepo;
        private DevExpress.XtraLayout.LayoutControlItem lytValtavoDepo;
        private DevExpress.XtraEditors.ButtonEdit txtTeslimAlan;
        private DevExpress.XtraEditors.ButtonEdit txtTeslimEden;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ButtonEdit txtValtavoDepoAd;
        private DevExpress.XtraEditors.ButtonEdit txtKaynakDepoAd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;

        /// <summary>
        /// Applies the menu's parameters to the screen and ends by fetching the sequence number. It
        /// is safe to call more than once, since btnYeni calls it again after clearing the fields.
        /// </summary>
        public void SetParameters()
        {
            try
            {
                // Both dates are reset to today with the time part dropped.
                dttarih.DateTime = DateTime.Now.Date;
                dtbelgetarihi.DateTime = DateTime.Now.Date;
                // The location and serial number rows are hidden on every call, whatever the
                // parameters say.
                lytKaynakLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lytValtavoLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lytserino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // The menu number comes from the form's Tag, not from _menuNo, so the caller's Tag
                // decides which parameter set is read.
                int menuno = Tools.Tamsayi(Tag);

                // On failure the method warns and returns early, so only the date and visibility
                // steps above have been applied.
                DefaultReturn r = _mdlparametreler.MenuParametreleri(menuno);
                if (!r.Basarili)
                {
                    tl.ShowWarningMessage(this, Text, "Parametre Bilgileri Okunamadı!");
                    return;
                }
                // Find returns null for a parameter number that is absent, which is why each
                // lookup below is null-checked before use.
                List<Parametre> Parametreler = JsonConvert.DeserializeObject<List<Parametre>>(r.Sonuc);

                Parametre prmProjeKullanimi = Parametreler.Find(x => (int)x.parametreno == 10031);
                if (prmProjeKullanimi != null)
                {
                    // The project row is hidden only when the result converts to 0; any other
                    // value leaves it as it is.
                    if (Tools.Tamsayi(prmProjeKullanimi.sonuc) == 0) lytproje.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                prmSayimKarakterSayisi = Parametreler.Find(x => (int)x.parametreno == 10013);


                Parametre prmKaynakDepo = Parametreler.Find(x => (int)x.parametreno == 1005);

                if (prmKaynakDepo != null)
                {
                    // A default depot is applied only when intvalue is above 0. Its code is then
                    // pushed through the Enter handler with a null sender, as if the user had
                    // typed it.
                    if (Tools.Tamsayi(prmKaynakDepo.intvalue) > 0)
                    {
                        txtKaynakDepo.Text = prmKaynakDepo.intvalue.ToString();
                        txtKaynakDepo_KeyDown(null, new KeyEventArgs(Keys.Enter));

                    }
                }

                Parametre prmValtavoDepo = Parametreler.Find(x => (int)x.parametreno == 1006);

                if (prmValtavoDepo != null)
                {
                    if (Tools.Tamsayi(prmValtavoDepo.intvalue) > 0)
                    {
                        txtValtavoDepo.Text = prmValtavoDepo.intvalue.ToString();
                        txtValtavoDepo_KeyDown(null, new KeyEventArgs(Keys.Enter));
                    }
                }

                Parametre prmKaynakDepoDegistir = Parametreler.Find(x => (int)x.parametreno == 1007);
                if (prmKaynakDepoDegistir != null)
                {
                    // A result of 0 disables the source depot row and its name box. Nothing in
                    // this method turns them back on, so a second call leaves them disabled.
                    if (Tools.Tamsayi(prmKaynakDepoDegistir.sonuc) == 0)
                    {
                        lytKaynakDepo.Enabled = false;
                        txtKaynakDepoAd.Enabled = false;
                    }
                }

                Parametre prmValtavoDepoDegistir = Parametreler.Find(x => (int)x.parametreno == 1009);
                if (prmValtavoDepoDegistir != null)
                {
                    if (Tools.Tamsayi(prmValtavoDepoDegistir.sonuc) == 0)
                    {
                        lytValtavoDepo.Enabled = false;
                        txtValtavoDepoAd.Enabled = false;
                    }
                }

                prmBelgeNoZorunlu = Parametreler.Find(x => (int)x.parametreno == 2010);

                Parametre prmStokSifirAl = Parametreler.Find(x => (int)x.parametreno == 10042);
                if (prmStokSifirAl != null)
                {
                    // These values fill the source and target location boxes even though their
                    // rows were hidden above.
                    TxtKaynakLokasyon.Text = Tools.getstring(prmStokSifirAl.sonuc);
                }

                Parametre prmGiderKullan = Parametreler.Find(x => (int)x.parametreno == 10043);
                if (prmGiderKullan != null)
                {
                    TxtValtavoLokasyon.Text = Tools.getstring(prmGiderKullan.sonuc);
                }

                // Menu 282 changes the document type before the sequence is fetched below, so it
                // receives a different numbering than the default transfer type.
                if (menuno == 282)
                {
                    STOKHAREKETEVRAKTIP = STOKHAREKET_EVRAKTIP.NAKLIYE_HAREKETI;
                    //nakliyedepo
                    Parametre prmNakliyeDepo = Parametreler.Find(x => (int)x.parametreno == 2041);
                    if (prmNakliyeDepo != null)
                    {
                        _nakliyeDepo = Tools.Tamsayi(prmNakliyeDepo.sonuc);
                    }
                }

                // When parameter 1105 is missing, txtseri keeps whatever text it already holds,
                // which is empty after btnYeni.
                Parametre prmSeri = Parametreler.Find(x => (int)x.parametreno == 1105);
                if (prmSeri != null)
                {
                    txtseri.Text = Tools.getstring(prmSeri.sonuc);
                }

                // This has to run last, because it reads the series text and the document type
                // that the steps above may have changed.
                r = mdlsth.EvrakSiraAl(Utilities.Oturum.o, txtseri.Text, STOKHAREKETEVRAKTIP, STOKHAREKETCINS);
                if (!r.Basarili)
                {
                    // The loading window is closed before the warning so it does not stay on
                    // screen behind the message.
                    SharedForms.Loading.Close();
                    // The form is disabled while the message shows and enabled again once it
                    // returns; the same pattern is used in every handler below.
                    Enabled = false;
                    tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                txtsira.Text = r.Sonuc;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Escape asks for confirmation with No as the default button. No returns false so the key
        /// counts as unhandled, Yes closes the form, and every other key goes to the base class.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Ekrani Kapatmak İstediğinize Emin Misiniz!", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.No) return false;
                Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Parameters are applied on Load and not in the constructor.
        /// </summary>
        private void frm_155_DepolarArasiSevkFisi_Load(object sender, EventArgs e)
        {
            SetParameters();
        }

        /// <summary>
        /// Lets the user pick an open order and copies its depots and number onto the header.
        /// </summary>
        private void btnSiparis_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Nothing happens unless both depot boxes already contain text.
                if (!string.IsNullOrEmpty(txtKaynakDepo.Text) && !string.IsNullOrEmpty(txtValtavoDepo.Text))
                {
                    SharedForms.Loading.Show(Utilities.Oturum.o, this);

                    // Asks for open orders with today's date as both the start and the end of the
                    // range, and 0 as the last argument.
                    DefaultReturn r = mdlsiparisler.AcikSiparisListele(Utilities.Oturum.o, DateTime.Now.Date, DateTime.Now.Date, 0);
                    if (!r.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }

                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                    F10 f10 = new F10(dt, this.Size, this.Location);
                    // The loading window is closed before the modal picker opens.
                    SharedForms.Loading.Close();
                    f10.ShowDialog();
                    if (f10.selected)
                    {
                        // Columns 0 and 1 of the chosen row are joined with a dash, so "S" and
                        // "12" become "S-12". Column 2 fills the target depot and column 3 the
                        // source depot, in that order.
                        btnSiparis.Text = Tools.getstring(f10.GetValue(0)) + "-" + Tools.getstring(f10.GetValue(1));
                        txtValtavoDepo.Text = Tools.getstring(f10.GetValue(2));
                        txtKaynakDepo.Text = Tools.getstring(f10.GetValue(3));
                        // Loads the chosen order's lines at once by simulating Enter on the order
                        // box.
                        btnSiparis_KeyDown(null, new KeyEventArgs(Keys.Enter));
                    }
                    // The picker is disposed whether or not a row was chosen.
                    f10.Dispose();
                }

            }
            catch (Exception ex)
            {
                // Closes the loading window in case the failure came after it opened, then shows
                // the full exception text.
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Loads the lines of the order in btnSiparis into the order grid. In Windows Forms
        /// Keys.Return and Keys.Enter have the same value, so both tests match the same key.
        /// </summary>
        private void btnSiparis_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    // An empty order box is ignored without a message.
                    if (!string.IsNullOrEmpty(btnSiparis.Text))
                    {
                        // Sends the joined order text together with the box's Tag converted to an
                        // integer.
                        DefaultReturn r = mdlsiparisler.EvrakGetir(Utilities.Oturum.o, btnSiparis.Text, Tools.Tamsayi(btnSiparis.Tag));
                        if (!r.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        List<mdl_155_DepolarArasiSevkFisi.Srcsiparis> sp = JsonConvert.DeserializeObject<List<mdl_155_DepolarArasiSevkFisi.Srcsiparis>>(r.Sonuc);
                        // Wraps the returned rows in a fresh BindingList and rebinds the grid,
                        // replacing any earlier order's lines.
                        dssiparis = new BindingList<mdl_155_DepolarArasiSevkFisi.Srcsiparis>(sp);
                        gridControl2.DataSource = dssiparis;
                    }
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Pressing Enter in the series box fetches a new sequence number for that series, using
        /// the current document type and movement kind.
        /// </summary>
        private void txtseri_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    DefaultReturn r = mdlsth.EvrakSiraAl(Utilities.Oturum.o, txtseri.Text, STOKHAREKETEVRAKTIP, STOKHAREKETCINS);
                    if (!r.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    txtsira.Text = r.Sonuc;
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Resets the screen for a new document and returns to the depot tab.
        /// </summary>
        private void btnYeni_Click(object sender, EventArgs e)
        {
            btnSiparis.Text = string.Empty;
            txtKaynakDepo.Text = string.Empty;
            txtValtavoDepo.Text = string.Empty;
            txtValtavoDepoAd.Text = string.Empty;
            txtKaynakDepoAd.Text = string.Empty;

            lytKaynakLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytValtavoLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            txtseri.Text = string.Empty;
            txtsira.Text = string.Empty;
            txtbelgeno.Text = string.Empty;
            dttarih.DateTime = DateTime.Now.Date;
            dtbelgetarihi.DateTime = DateTime.Now.Date;
            // The lists are cleared and both grids are unbound, so no rows from the previous
            // document remain.
            dsevrak.Clear();
            dssiparis.Clear();

            gridControl1.DataSource = null;
            gridControl2.DataSource = null;

            xtraTabControl1.SelectedTabPage = pageDepo;

            txtaciklama1.Text = string.Empty;
            txtaciklama10.Text = string.Empty;
            txtaciklama2.Text = string.Empty;
            txtaciklama3.Text = string.Empty;
            txtaciklama4.Text = string.Empty;
            txtaciklama5.Text = string.Empty;
            txtaciklama6.Text = string.Empty;
            txtaciklama7.Text = string.Empty;
            txtaciklama8.Text = string.Empty;
            txtaciklama9.Text = string.Empty;

            // The stock entry fields are reset by calling that button's handler directly with null
            // arguments.
            btnTemizle_Click(null,null);

            // Runs last so that the default depots, series and sequence number from the parameters
            // fill the fields that were just cleared.
            SetParameters();

        }

        /// <summary>
        /// Moves from the header to the stock tab once the header passes its checks.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            // Both depot codes are run through their Enter handlers again, so text typed without
            // pressing Enter is still looked up.
            txtKaynakDepo_KeyDown(null, new KeyEventArgs(Keys.Enter));
            txtValtavoDepo_KeyDown(null, new KeyEventArgs(Keys.Enter));
            // The document number is required only when parameter 2010 exists and its result
            // converts to true. In that case the user stays on the header with focus on
            // txtbelgeno.
            if (prmBelgeNoZorunlu != null && Tools.getbool(prmBelgeNoZorunlu.sonuc) && string.IsNullOrEmpty(txtbelgeno.Text))
            {
                tl.MesajGoster(this.Text, "BelgeNo Zorunlu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtbelgeno.Focus();
            }
            else xtraTabControl1.SelectedTabPage = pagestok;
        }

        /// <summary>
        /// Lets the user pick a stock item from a search list.
        /// </summary>
        private void txtstokkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                // Searches with the menu number from Tag and the text already in the box as the
                // filter, with 0 as the last argument.
                DefaultReturn r = mdlstok.StokKoduArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), txtStokKodu.Text, 0);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                F10 f10 = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();

                f10.ShowDialog();
                if (f10.selected)
                {
                    // Only column 0 of the chosen row is used. The Enter handler is then simulated
                    // so the chosen code is looked up as if typed.
                    txtStokKodu.Text = Tools.getstring(f10.GetValue(0));
                    txtstokkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f10.Dispose();

            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
    }
}
