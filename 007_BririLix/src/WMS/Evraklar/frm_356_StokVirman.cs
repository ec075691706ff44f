/*
 * Builds a stock movement document on a three-tab form: header data (series, sequence, dates,
 * warehouse), then line entry, then a grid of added lines that is saved as one document. Line
 * entry starts at the stock code box. Enter resolves a barcode, a plain stock code or a pallet
 * barcode, and the matching optional fields are shown. btnEkle_Click sends each line to the
 * mdl_356_StokVirman model and keeps the result in dsevrak, which is bound to the grid. Colour,
 * size and pallet data travel between handlers on control Tags, and order lines in dssiparis have
 * their read and remaining quantities adjusted as rows are added or removed. btnKaydet_Click saves
 * everything and then calls Yeni_Click to start a fresh document.
 */
using DevExpress.Export.Xl;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using ReelClassLibrary;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.Sistem.Ortak;
using WelmeVia.MIKRO.Ortak;
using BririLix.Sistem;
using ZallaNix.MIKRO.MDL;
using ZallaNix.ORTAK;
using ZallaNix.WMS.Evraklar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.WMS.Evraklar.mdl_356_StokVirman;
using StokHareketTipi = ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_CINS;
namespace BririLix.WMS.Evraklar
{
    public partial class frm_356_StokVirman : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Helper used by every handler to show warning and error message boxes.
        /// </summary>
        Tools tl = new Tools();
        ZallaNix.MIKRO.MDL.DEPOLAR_MDL mdldepo;
        ZallaNix.MIKRO.MDL.MDL_LOKASYON mdllokasyon;
        STOKLAR_MDL mdlstok;
        PARTILOT_MDL mdlpartilot;
        BARKOD_TANIMLARI_MDL mdlbarkod;
        SIPARISLER_MDL mdlsiparisler;
        ITHALAT_DOSYALARI_MDL mdlithalat;
        STOK_HAREKETLERI_MDL mdlsth;
        CARI_HESAPLAR_MDL mdlcari;
        DOVIZLER_MDL mdldoviz;
        /// <summary>
        /// Declared here, but btnEkle_Click builds its own local StokBase under the same name.
        /// </summary>
        ZallaNix.WMS.Evraklar.mdl_356_StokVirman.StokBase stokbase;
        ZallaNix.WMS.Evraklar.mdl_356_StokVirman.Evrak bccbase;
        ZallaNix.WMS.Evraklar.mdl_356_StokVirman mdl;
        JalmeRia.Params p = new JalmeRia.Params();
        BAGLANTI connect;
        ARAMA search;
        /// <summary>
        /// Order lines that added rows are matched against; btnEkle_Click and btnSatirSil_Click
        /// change their okunan and kalan values, and btnKaydet_Click passes them to the model.
        /// </summary>
        BindingList<Srcsiparis> dssiparis = new BindingList<Srcsiparis>();
        /// <summary>
        /// Rows added to the document; they are bound to gridControl1, checked for repeated pallet
        /// barcodes, passed to Ekle and Kaydet, and emptied by Yeni_Click.
        /// </summary>
        BindingList<SrcEvrak> dsevrak = new BindingList<SrcEvrak>();
        List<DOVIZLER> dvl = new List<DOVIZLER>();
        /// <summary>
        /// This movement kind and the document type below are passed to every EvrakSiraAl call, so
        /// the next sequence number is looked up for that type and kind.
        /// </summary>
        STOKHAREKET_CINS STOKHAREKETCINS = STOKHAREKET_CINS.SARF_CIKIS;
        SIPARISCINS SIPARISCINS = SIPARISCINS.SATIS;
        STOKHAREKET_EVRAKTIP STOKHAREKETEVRAKTIP = STOKHAREKET_EVRAKTIP.STOKVIRMAN;
        /// <summary>
        /// Builds the connection and search objects and every model from the shared session before
        /// any handler can run.
        /// </summary>
        public frm_356_StokVirman()
        {
            InitializeComponent();
            // The connection string and ERP database name both come from the static session
            // object, so the form needs a logged-in session before it is created.
            connect = new BAGLANTI() { ConnectionString = TeldaRia.Utilities.Oturum.o.connectionstring, DataBase = TeldaRia.Utilities.Oturum.o.session.erp.erpdbname };
            search = new ARAMA();
            mdl = new ZallaNix.WMS.Evraklar.mdl_356_StokVirman(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdllokasyon = new ZallaNix.MIKRO.MDL.MDL_LOKASYON();
            mdldepo = new ZallaNix.MIKRO.MDL.DEPOLAR_MDL();
            mdlstok = new STOKLAR_MDL();
            mdlpartilot = new PARTILOT_MDL();
            mdlbarkod = new BARKOD_TANIMLARI_MDL();
            mdlsiparisler = new SIPARISLER_MDL();
            mdlithalat = new ITHALAT_DOSYALARI_MDL();
            mdlsth = new STOK_HAREKETLERI_MDL();
            mdlcari = new CARI_HESAPLAR_MDL();
            mdldoviz = new DOVIZLER_MDL();
            dvl = new List<DOVIZLER>();
        }
        /// <summary>
        /// Fills the document series and the default warehouse from the menu parameters of the
        /// entry whose id is the form's Tag. Load and Yeni_Click both call it before they ask for a
        /// sequence number.
        /// </summary>
        public void SetParameters()
        {
            // The form's Tag is converted to an integer and used as the menu id; the same Tag
            // value is also passed to every search call in this form.
            int id = TeldaRia.Tools.Tamsayi(Tag);
            TeldaRia.DefaultReturn res = mdl.MenuParametreleri(id);
            if (!res.Basarili)
            {
                // If the parameters cannot be read, the series and warehouse boxes keep whatever
                // text they had, which after Yeni_Click is empty.
                tl.ShowWarningMessage(this, "" + this.Text + "", "Parametre Bilgileri Okunamadı!");
                return;
            }
            // The result is a JSON list of parameters. Each one is looked up by number, and a
            // missing parameter leaves its box unchanged.
            var d = JsonConvert.DeserializeObject<List<JalmeRia.Params.Parametre>>(res.Sonuc);
            // Parameter 1105 holds the text used as the document series.
            JalmeRia.Params.Parametre seri = d.Find(x => (int)x.parametreno == 1105);
            if (seri != null)
            {
                TxtEvrakSeri.Text = TeldaRia.Tools.getstring(seri.sonuc);
            }
            // Parameter 10009 holds a warehouse number. Its name is then fetched, and DepoAdi is
            // filled only when that lookup succeeds.
            JalmeRia.Params.Parametre depo = d.Find(x => (int)x.parametreno == 10009);
            if (depo != null)
            {
                Depo.Text = TeldaRia.Tools.getstring(depo.sonuc);
                res = mdl.DepoAdi(TeldaRia.Tools.Tamsayi(Depo.Text));
                if (res.Basarili)
                {
                    DepoAdi.Text = res.Sonuc;
                }
            }
        }
        /// <summary>
        /// Sets both dates to today, hides the optional line fields, fills the type and product
        /// status combos, then loads the parameters and fetches the first sequence number.
        /// </summary>
        private void frm_356_StokVirman_Load(object sender, EventArgs e)
        {
            try
            {
                dtTarih.DateTime = DateTime.Now.Date;
                dtBelgeTarihi.DateTime = DateTime.Now.Date;
                // These layout items start hidden; txtStokKodu_KeyDown shows them for each stock
                // according to its tracking flags, and btnTemizle_Click hides them again.
                lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lytUrunDurumu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lytserino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lytSonKullanim.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                UrunDurumu.Properties.Items.AddEnum<TeldaRia.enumarations.UrunDurumu>();
                // Tipi takes its items from the GIRISCIKIS enum. btnEkle_Click stores its selected
                // index as the row's Tip, so index 0 here is the type of the first row.
                Tipi.Properties.Items.AddEnum<GIRISCIKIS>();
                Tipi.SelectedIndex = 0;
                UrunDurumu.SelectedIndex = 0;
                // Must run before EvrakSiraAl, because the series it writes into TxtEvrakSeri is
                // the series whose next sequence number is fetched.
                SetParameters();
                TeldaRia.DefaultReturn ress = mdl.EvrakSiraAl(TxtEvrakSeri.Text, STOKHAREKETEVRAKTIP, STOKHAREKETCINS);
                if (!ress.Basarili)
                {
                    // The loading indicator is closed and the form is disabled while the message
                    // box is shown, then enabled again. Every error path in this form follows the
                    // same pattern.
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, ress.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The model returns the next sequence number for this series, document type and
                // movement kind as a string.
                TxtEvrakSira.Text = (string)ress.Sonuc;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Only switches to the line entry tab; the header is not checked here and is read again on
        /// each add and on save.
        /// </summary>
        private void Devam_Click(object sender, EventArgs e)
        {
            xtraTabControl1.SelectedTabPage = pagestokgiris;
        }
        /// <summary>
        /// Enter in the series box fetches the next sequence number for the newly typed series.
        /// </summary>
        private void TxtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    TeldaRia.DefaultReturn ress = mdl.EvrakSiraAl(TxtEvrakSeri.Text, STOKHAREKETEVRAKTIP, STOKHAREKETCINS);
                    if (!ress.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(this.Text, ress.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    TxtEvrakSira.Text = (string)ress.Sonuc;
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
        /// Resets the header to a new empty document: header boxes, both data lists, today's dates
        /// and the first tab. SetParameters then fills the series and warehouse again, and a new
        /// sequence number is fetched.
        /// </summary>
        private void Yeni_Click(object sender, EventArgs e)
        {
            TxtBelgeNo.Text = string.Empty;
            TxtEvrakSeri.Text = string.Empty;
            TxtEvrakSira.Text = string.Empty;
            dtTarih.DateTime = DateTime.Now.Date;
            dtBelgeTarihi.DateTime = DateTime.Now.Date;
            Depo.Text = string.Empty;
            DepoAdi.Text = string.Empty;
            // Both lists are emptied: the grid then shows no rows and no order lines are left to
            // match.
            dsevrak.Clear();
            dssiparis.Clear();
            xtraTabControl1.SelectedTabPage = pagebilgi;
            // The series was just cleared, so if parameter 1105 is missing, EvrakSiraAl is called
            // with an empty series.
            SetParameters();
            TeldaRia.DefaultReturn ress = mdl.EvrakSiraAl(TxtEvrakSeri.Text, STOKHAREKETEVRAKTIP, STOKHAREKETCINS);
            if (!ress.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ress.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            TxtEvrakSira.Text = (string)ress.Sonuc;
        }
        /// <summary>
        /// Opens a pick list of stocks matching the typed code. A chosen code is written back and
        /// resolved through the same Enter path as a scanned code.
        /// </summary>
        private void txtStokKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // The last argument is 0 both here and in the name search.
                TeldaRia.DefaultReturn res = mdl.StokKoduArama(TeldaRia.Tools.Tamsayi(Tag), txtStokKodu.Text, 0);
                if (!res.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable res1 = JsonConvert.DeserializeObject<DataTable>(res.Sonuc);
                // The result DataTable is shown in a modal picker sized and placed like this form;
                // GetValue(0) reads the first column of the chosen row.
                BririLix.UserControl.F10 frm = new BririLix.UserControl.F10(res1, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtStokKodu.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                    // Called with a null sender and a synthetic Enter key, so the lookup runs
                    // exactly as if the user had pressed Enter.
                    txtStokKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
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
        /// Resolves the text in the stock code box. It is first tried as a barcode, and what
        /// happens next depends on the barcode's link type. If it is not a barcode, it is read as a
        /// plain stock code. The handler fills name, units and pointers and shows only the fields
        /// the stock tracks.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(txtStokKodu.Text))
                    {
                        TeldaRia.DefaultReturn ress;
                        // Starts as an empty STOKLAR. For the SERI, PARTI, PALETSIZ and unknown
                        // link types no stock is read, so the shared block after the switch works
                        // on this empty object.
                        STOKLAR stok = new STOKLAR();
                        // A successful barcode read takes the first branch. A failure is not
                        // reported and falls to the plain stock code lookup in the else branch.
                        ress = mdl.BarkodReadData2(txtStokKodu.Text);
                        if (ress.Basarili)
                        {
                            BARKOD_TANIMLARI bar = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(ress.Sonuc);
                            switch ((TeldaRia.enumarations.Bar_BaglantiTipi)bar.bar_baglantitipi)
                            {
                                // The barcode points at a plain stock: the text is replaced with
                                // the real stock code, and parti and lot are shown only for detail
                                // tracking values 1 and 2.
                                case TeldaRia.enumarations.Bar_BaglantiTipi.STOK:
                                    ress = mdl.StokReadData(bar.bar_stokkodu);
                                    if (!ress.Basarili)
                                    {
                                        SharedForms.Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(this.Text, ress.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        return;
                                    }
                                    stok = JsonConvert.DeserializeObject<STOKLAR>(ress.Sonuc);
                                    txtStokKodu.Text = stok.sto_kod;
                                    TxtStokAdi.Text = stok.sto_isim;
                                    if (stok.sto_detay_takip == 1 || stok.sto_detay_takip == 2)
                                    {
                                        lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                        lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    }
                                    else
                                    {
                                        lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                        lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    }
                                    txtSatirAciklama.Select();
                                    break;
                                case TeldaRia.enumarations.Bar_BaglantiTipi.SERI:
                                    break;
                                case TeldaRia.enumarations.Bar_BaglantiTipi.PARTI:
                                    break;
                                // Barcodes for stock with size share this branch. The barcode
                                // itself supplies the stock code, parti code and lot number, and
                                // focus jumps to the quantity.
                                case TeldaRia.enumarations.Bar_BaglantiTipi.STOK_BEDEN:
                                case TeldaRia.enumarations.Bar_BaglantiTipi.STOKPNT_BEDEN:
                                    ress = mdl.StokReadData(bar.bar_stokkodu);
                                    if (!ress.Basarili)
                                    {
                                        SharedForms.Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(this.Text, ress.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        return;
                                    }
                                    stok = JsonConvert.DeserializeObject<STOKLAR>(ress.Sonuc);
                                    txtStokKodu.Text = bar.bar_stokkodu;
                                    TxtStokAdi.Text = stok.sto_isim;
                                    TxtParti.Text = bar.bar_partikodu;
                                    txtLot.Text = bar.bar_lotno.ToString();
                                    clcMiktar.Focus();
                                    break;
                                // A pallet barcode adds one document row per stock line on the
                                // pallet, in warehouse Depo.Text, and never reaches the shared
                                // block below.
                                case TeldaRia.enumarations.Bar_BaglantiTipi.PALET:
                                    ress = mdlstok.PaletBarkoduReadData(TeldaRia.Utilities.Oturum.o, txtStokKodu.Text);
                                    if (!ress.Basarili)
                                    {
                                        SharedForms.Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(this.Text, ress.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        return;
                                    }
                                    if (dsevrak != null)
                                    {
                                        // The same pallet barcode cannot be added twice to one
                                        // document. Earlier rows keep it in paletbarkodu, copied
                                        // from txtStokKodu.Tag.
                                        if (dsevrak.Any(x => x.paletbarkodu == txtStokKodu.Text))
                                        {
                                            SharedForms.Loading.Close();
                                            Enabled = false;
                                            tl.MesajGoster(this.Text, "Palet Barkodu Daha Önce Okutulmuş", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            Enabled = true;
                                            return;
                                        }
                                    }
                                    ress = mdlstok.PaletDetay(TeldaRia.Utilities.Oturum.o, txtStokKodu.Text, TeldaRia.Tools.Tamsayi(Depo.Text));
                                    if (!ress.Basarili)
                                    {
                                        SharedForms.Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(this.Text, ress.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        return;
                                    }
                                    List<ZallaNix.WMS.Evraklar.mdl_155_DepolarArasiSevkFisi.PaletDetay> tdata = JsonConvert.DeserializeObject<List<ZallaNix.WMS.Evraklar.mdl_155_DepolarArasiSevkFisi.PaletDetay>>(ress.Sonuc);
                                    if (tdata.Count > 0)
                                    {
                                        // Kept before the loop, because each detail overwrites
                                        // txtStokKodu.Text with its own stock code.
                                        string paletbarkodu = txtStokKodu.Text;
                                        foreach (var detay in tdata)
                                        {
                                            txtStokKodu.Text = TeldaRia.Tools.getstring(detay.Stokkodu);
                                            TxtStokAdi.Text = TeldaRia.Tools.getstring(detay.StokAdı);
                                            TxtParti.Text = TeldaRia.Tools.getstring(detay.PartiKodu);
                                            txtLot.Text = TeldaRia.Tools.getstring(detay.Lot);
                                            clcMiktar.Value = TeldaRia.Tools.getdeci(detay.Miktar);
                                            txtSerino.Text = TeldaRia.Tools.getstring(detay.SeriNo);
                                            // Set again on every pass: btnEkle_Click clears this
                                            // Tag through btnTemizle_Click after each row, and
                                            // StokBase.PaletBarkodu is read from it.
                                            txtStokKodu.Tag = paletbarkodu;
                                            dtsonKullanimTarihi.DateTime = TeldaRia.Tools.getdate(detay.SonKullanimTarihi);
                                            // The stock card is read for each detail line so that
                                            // the unit list matches that line's stock.
                                            ress = mdlstok.ReadData(TeldaRia.Utilities.Oturum.o, txtStokKodu.Text);
                                            if (!ress.Basarili)
                                            {
                                                SharedForms.Loading.Close();
                                                Enabled = false;
                                                tl.MesajGoster(this.Text, ress.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                Enabled = true;
                                                return;
                                            }
                                            STOKLAR stp = JsonConvert.DeserializeObject<STOKLAR>(ress.Sonuc);
                                            // The selection is cleared before the items are
                                            // rebuilt, so a BirimNo outside 1 to 4 leaves no unit
                                            // selected for this detail.
                                            cmbBirim.SelectedIndex = -1;
                                            cmbBirim.Properties.Items.Clear();
                                            cmbBirim.Properties.Items.Add(stp.sto_birim1_ad);
                                            // Units 2 to 4 are added only while their name differs
                                            // from its placeholder, and the chain stops at the
                                            // first placeholder. Example: unit 2 "Koli" and unit 3
                                            // "3. Birim" give two items, and unit 4 is never
                                            // checked.
                                            if (stp.sto_birim2_ad != "2. Birim")
                                            {
                                                cmbBirim.Properties.Items.Add(stp.sto_birim2_ad);
                                                if (stp.sto_birim3_ad != "3. Birim")
                                                {
                                                    cmbBirim.Properties.Items.Add(stp.sto_birim3_ad);
                                                    if (stp.sto_birim4_ad != "4. Birim")
                                                    {
                                                        cmbBirim.Properties.Items.Add(stp.sto_birim4_ad);
                                                    }
                                                }
                                            }
                                            // BirimNo is 1-based and the combo index is 0-based,
                                            // so unit 3 selects index 2.
                                            switch (TeldaRia.Tools.Tamsayi(detay.BirimNo))
                                            {
                                                case 1:
                                                    cmbBirim.SelectedIndex = 0;
                                                    break;
                                                case 2:
                                                    cmbBirim.SelectedIndex = 1;
                                                    break;
                                                case 3:
                                                    cmbBirim.SelectedIndex = 2;
                                                    break;
                                                case 4:
                                                    cmbBirim.SelectedIndex = 3;
                                                    break;
                                                default:
                                                    break;
                                            }
                                            // Each detail goes through the normal add path and its
                                            // checks. If a detail is rejected, only its warning is
                                            // shown and the loop goes on with the next detail.
                                            btnEkle_Click(null, null);
                                            txtStokKodu.Focus();
                                        }
                                    }
                                    // Return, not break, because every pallet line has already
                                    // been added and the shared field setup below must not run.
                                    return;
                                case TeldaRia.enumarations.Bar_BaglantiTipi.PALETSIZ:
                                    break;
                                default:
                                    break;
                            }
                            // Shared setup for the barcode branches that fall out of the switch.
                            // Colour and size pointers come from the barcode and are stored on the
                            // Tags, which btnEkle_Click reads as renkpointer and bedenpointer.
                            if (stok.sto_renkDetayli || stok.sto_bedenli_takip)
                            {
                                lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                txtRenk.Tag = bar.bar_renkpntr;
                                txtBeden.Tag = bar.bar_bedenpntr;
                                txtRenk.Text = mdlstok.StokRenk(TeldaRia.Utilities.Oturum.o, stok.sto_renk_kodu, (int)bar.bar_renkpntr);
                                txtBeden.Text = mdlstok.StokBeden(TeldaRia.Utilities.Oturum.o, stok.sto_beden_kodu, (int)bar.bar_bedenpntr);
                            }
                            // Parti and lot are shown for detail tracking values 1 and 2, a serial
                            // number for value 3, and the expiry date whenever sto_SKT_fl is set.
                            if (stok.sto_detay_takip == 1 || stok.sto_detay_takip == 2)
                            {
                                lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            }
                            if (stok.sto_SKT_fl)
                            {
                                lytSonKullanim.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            }
                            if (stok.sto_detay_takip == 3)
                            {
                                lytserino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            }
                            // Same unit list rule as in the pallet branch: units stop at the first
                            // unit whose name is still its placeholder.
                            cmbBirim.Properties.Items.Clear();
                            cmbBirim.Properties.Items.Add(stok.sto_birim1_ad);
                            if (stok.sto_birim2_ad != "2. Birim")
                            {
                                cmbBirim.Properties.Items.Add(stok.sto_birim2_ad);
                                if (stok.sto_birim3_ad != "3. Birim")
                                {
                                    cmbBirim.Properties.Items.Add(stok.sto_birim3_ad);
                                    if (stok.sto_birim4_ad != "4. Birim")
                                    {
                                        cmbBirim.Properties.Items.Add(stok.sto_birim4_ad);
                                    }
                                }
                            }
                            // The barcode's unit pointer is 1-based; for example bar_birimpntr 2
                            // selects index 1, the second unit.
                            cmbBirim.SelectedIndex = bar.bar_birimpntr - 1;
                        }
                        else
                        {
                            // Plain stock code path: the stock is read by the typed code, and the
                            // first unit is preselected.
                            ress = mdl.StokReadData(txtStokKodu.Text);
                            if (!ress.Basarili)
                            {
                                SharedForms.Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(this.Text, ress.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            stok = JsonConvert.DeserializeObject<STOKLAR>(ress.Sonuc);
                            TxtStokAdi.Text = stok.sto_isim;
                            cmbBirim.Properties.Items.Clear();
                            cmbBirim.Properties.Items.Add(stok.sto_birim1_ad);
                            if (stok.sto_birim2_ad != "2. Birim")
                            {
                                cmbBirim.Properties.Items.Add(stok.sto_birim2_ad);
                                if (stok.sto_birim3_ad != "3. Birim")
                                {
                                    cmbBirim.Properties.Items.Add(stok.sto_birim3_ad);
                                    if (stok.sto_birim4_ad != "4. Birim")
                                    {
                                        cmbBirim.Properties.Items.Add(stok.sto_birim4_ad);
                                    }
                                }
                            }
                            cmbBirim.SelectedIndex = 0;
                            if (stok.sto_renkDetayli || stok.sto_bedenli_takip)
                            {
                                lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                // The stock's colour and size codes are stored on the layout
                                // items. txtRenk_ButtonClick and txtBeden_ButtonClick later read
                                // them to turn a chosen colour or size into its pointer.
                                lytRenk.Tag = stok.sto_renk_kodu;
                                lytBeden.Tag = stok.sto_beden_kodu;
                                txtRenk.Focus();
                            }
                            // Focus goes to the colour box for colour or size stock. Otherwise it
                            // goes to the quantity, but only when there is no parti, lot or serial
                            // to fill first.
                            if (stok.sto_detay_takip == 0)
                            {
                                lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                if (!stok.sto_renkDetayli && !stok.sto_bedenli_takip)
                                {
                                    clcMiktar.Focus();
                                }
                            }
                            else
                            {
                                if (stok.sto_detay_takip == 1 || stok.sto_detay_takip == 2)
                                {
                                    lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                }
                                if (stok.sto_SKT_fl)
                                {
                                    lytSonKullanim.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                }
                                if (stok.sto_detay_takip == 3)
                                {
                                    lytserino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exx)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, exx.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Searches stocks by name. On a pick, both name and code are filled and the code is
        /// resolved through the Enter path.
        /// </summary>
        private void TxtStokAdi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn ress = mdl.StokIsmiArama(TeldaRia.Tools.Tamsayi(Tag), TxtStokAdi.Text, 0);
                if (!ress.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, ress.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable res = JsonConvert.DeserializeObject<DataTable>(ress.Sonuc);
                BririLix.UserControl.F10 frm = new BririLix.UserControl.F10(res, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    TxtStokAdi.Text = TeldaRia.Tools.getstring(frm.GetValue(1));
                    txtStokKodu.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                    txtStokKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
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
        /// Lists parti and lot pairs for the current stock code and copies the chosen pair into the
        /// two boxes. Column 0 is the parti code and column 1 the lot.
        /// </summary>
        private void TxtParti_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn ress = mdl.PartiKoduArama(TeldaRia.Tools.Tamsayi(Tag), txtStokKodu.Text, TxtParti.Text);
                if (!ress.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, ress.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable res = JsonConvert.DeserializeObject<DataTable>(ress.Sonuc);
                BririLix.UserControl.F10 frm = new BririLix.UserControl.F10(res, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    TxtParti.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                    txtLot.Text = TeldaRia.Tools.getstring(frm.GetValue(1));
                }
                frm.Dispose();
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
        /// Checks the line, builds the header and line objects from the form and fills price and
        /// discount data from a matching order line. It sends the line to the model, adds the
        /// returned row to the grid and clears the line fields. Enter in the quantity box and the
        /// pallet loop also call it.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order: stock code, then unit, then a quantity above zero. The
                // first failure focuses that field and returns before the loading indicator is
                // shown.
                if (txtStokKodu.EditValue == null)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, "StokKodu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtStokKodu.Focus();
                    return;
                }
                if (cmbBirim.EditValue == null)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Birim Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    cmbBirim.Focus();
                    return;
                }
                if (clcMiktar.Value <= 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Miktar Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    clcMiktar.Focus();
                    return;
                }
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // The header is rebuilt from the first tab on every add, so header edits made
                // after earlier rows are sent with the new row.
                Evrak evrak = new Evrak
                {
                    Belgeno = TxtBelgeNo.Text,
                    Depono = (int)TeldaRia.Tools.Tamsayi(Depo.Text),
                    Seri = TxtEvrakSeri.Text,
                    Sira = (int)TeldaRia.Tools.Tamsayi(TxtEvrakSira.Text),
                    Tarih = dtTarih.DateTime.Date,
                    TeslimTarihi = dtBelgeTarihi.DateTime.Date,
                };
                // The row is built from the current field values. Hidden fields still pass their
                // values: empty texts, the 0 colour and size Tags that btnTemizle_Click leaves,
                // and the expiry date box's date.
                StokBase stokbase = new StokBase
                {
                    stokkodu = txtStokKodu.Text,
                    stokismi = TxtStokAdi.Text,
                    renk = txtRenk.Text,
                    beden = txtBeden.Text,
                    renkpointer = TeldaRia.Tools.Tamsayi(txtRenk.Tag),
                    bedenpointer = TeldaRia.Tools.Tamsayi(txtBeden.Tag),
                    parti = TxtParti.Text,
                    lotno = TeldaRia.Tools.Tamsayi(txtLot.Text),
                    miktar = TeldaRia.Tools.getdeci(clcMiktar.Value),
                    birim = TeldaRia.Tools.getstring(cmbBirim.SelectedItem),
                    aciklama = TeldaRia.Tools.getstring(txtSatirAciklama.Text),
                    birimpoint = (int)TeldaRia.Tools.Tamsayi(cmbBirim.SelectedIndex) + 1,
                    UrunDurumu = (int)TeldaRia.Tools.Tamsayi(UrunDurumu.SelectedIndex),
                    SonKullanimTarihi = (DateTime) dtsonKullanimTarihi.DateTime.Date,
                    PaletBarkodu = TeldaRia.Tools.getstring(txtStokKodu.Tag),
                    ValtavoLokasyon = TeldaRia.Tools.getstring(TxtValtavoLokasyon.Text),
                    KaynakLokasyon = TeldaRia.Tools.getstring(TxtKaynakLokasyon.Text),
                    Tip = TeldaRia.Tools.Tamsayi(Tipi.SelectedIndex)
                };
                // The first try needs an exact order match on stock, parti, lot, size and colour
                // pointers, with quantity still remaining.
                Srcsiparis sip = dssiparis.Where(sx => sx.stokkodu == TeldaRia.Tools.getstring(stokbase.stokkodu) && sx.parti == TeldaRia.Tools.getstring(stokbase.parti) && sx.lotno == TeldaRia.Tools.Tamsayi(stokbase.lotno) && sx.bedenpointer == stokbase.bedenpointer && sx.renkpointer == stokbase.renkpointer && sx.kalan > 0).FirstOrDefault();
                if (sip == null)
                {
                    // If nothing matched, the search is relaxed. With a colour pointer set, the
                    // size is ignored; otherwise, with a size pointer set, the colour is ignored.
                    // With neither set, no second search runs.
                    if (TeldaRia.Tools.Tamsayi(txtRenk.Tag) > 0)
                    {
                        sip = dssiparis.Where(sx => sx.stokkodu == TeldaRia.Tools.getstring(stokbase.stokkodu) && sx.parti == TeldaRia.Tools.getstring(stokbase.parti) && sx.lotno == TeldaRia.Tools.Tamsayi(stokbase.lotno) && sx.renkpointer == stokbase.renkpointer && sx.kalan > 0).FirstOrDefault();
                    }
                    else
                    if (TeldaRia.Tools.Tamsayi(txtBeden.Tag) > 0)
                    {
                        sip = dssiparis.Where(sx => sx.stokkodu == TeldaRia.Tools.getstring(stokbase.stokkodu) && sx.parti == TeldaRia.Tools.getstring(stokbase.parti) && sx.lotno == TeldaRia.Tools.Tamsayi(stokbase.lotno) && sx.bedenpointer == stokbase.bedenpointer && sx.kalan > 0).FirstOrDefault();
                    }
                }
                decimal my = 1;
                // A matched order line passes its unit price, its six discount percentages and its
                // guid to the row, and the guid links the saved row back to that order.
                if (sip != null)
                {
                    stokbase.birimfiyat = TeldaRia.Tools.getdeci(sip.birimfiyat);
                    stokbase.isk1yuzde = TeldaRia.Tools.getdeci(sip.isk1yuzde);
                    stokbase.isk2yuzde = TeldaRia.Tools.getdeci(sip.isk2yuzde);
                    stokbase.isk3yuzde = TeldaRia.Tools.getdeci(sip.isk3yuzde);
                    stokbase.isk4yuzde = TeldaRia.Tools.getdeci(sip.isk4yuzde);
                    stokbase.isk5yuzde = TeldaRia.Tools.getdeci(sip.isk5yuzde);
                    stokbase.isk6yuzde = TeldaRia.Tools.getdeci(sip.isk6yuzde);
                    stokbase.sipguid = sip.sipguid;
                    stokbase.tutar = stokbase.vergiyuzde = stokbase.birimfiyat * TeldaRia.Tools.getdeci(clcMiktar.Value) * my;
                    stokbase.vergi = TeldaRia.Tools.YuzdeBul(TeldaRia.Tools.YuzdeDus(TeldaRia.Tools.YuzdeDus(TeldaRia.Tools.YuzdeDus(TeldaRia.Tools.YuzdeDus(TeldaRia.Tools.YuzdeDus(TeldaRia.Tools.YuzdeDus(stokbase.tutar, stokbase.isk1yuzde), stokbase.isk2yuzde), stokbase.isk3yuzde), stokbase.isk4yuzde), stokbase.isk5yuzde), stokbase.isk6yuzde), stokbase.vergiyuzde);
                }
                // The current rows are passed along with the new one. A failed result carries the
                // message that is shown.
                var res1 = mdl.Ekle(evrak, stokbase, dsevrak.ToList());
                if (!res1.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, res1.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The model returns the added row as JSON, and this object is what the grid shows.
                SrcEvrak add = JsonConvert.DeserializeObject<SrcEvrak>((string)res1.Sonuc);
                // The order line is found again by the returned guid, compared without case, plus
                // colour and size. Example: quantity 10, read 3, row of 4 gives read 7 and
                // remaining 3.
                sip = dssiparis.FirstOrDefault(sx => sx.sipguid.ToLower() == add.sipguid.ToLower() && sx.renk == add.renk && sx.beden == add.beden);
                if (sip != null)
                {
                    decimal yeni = 1;
                    sip.okunan = TeldaRia.Tools.getdeci(sip.okunan) + TeldaRia.Tools.getdeci(add.miktar) * yeni;
                    sip.kalan = TeldaRia.Tools.getdeci(sip.miktar) - TeldaRia.Tools.getdeci(sip.okunan);
                }
                dsevrak.Add(add);
                // The binding list is set as the grid's source each time, then the grid is
                // refreshed to show the new row.
                gridControl1.DataSource = dsevrak;
                gridControl1.RefreshDataSource();
                btnTemizle_Click(null, null);
                // After the first row, the type combo moves to index 1, so later rows use the
                // second GIRISCIKIS item unless the user changes it.
                Tipi.SelectedIndex = 1;
                SharedForms.Loading.Close();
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
        /// Empties the line entry fields and hides every optional layout item. The header, both
        /// location boxes, the type and the product status are left as they are.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = string.Empty;
            // Clearing this Tag means a manually entered row carries an empty pallet barcode.
            txtStokKodu.Tag = string.Empty;
            txtSatirAciklama.Text = string.Empty;
            TxtStokAdi.Text = string.Empty;
            TxtParti.Text = string.Empty;
            txtLot.Text = string.Empty;
            clcMiktar.Value = 0;
            cmbBirim.Text = string.Empty;
            cmbBirim.SelectedText = string.Empty;
            txtRenk.Text = string.Empty;
            txtBeden.Text = string.Empty;
            dtsonKullanimTarihi.Text = null;
            txtSerino.Text = string.Empty;
            // Tags go back to 0 rather than null, so Tamsayi gives 0 for the colour and size
            // pointers and the relaxed order match in btnEkle_Click is skipped.
            txtBeden.Tag = 0;
            txtRenk.Tag = 0;
            lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytUrunDurumu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytserino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytSonKullanim.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        /// <summary>
        /// Builds the header from the first tab and sends it, all added rows, the order lines and
        /// an empty notes object to the model to save. On success it shows the saved series and
        /// sequence and resets the form through Yeni_Click.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                Evrak evrak = new Evrak
                {
                    Belgeno = TxtBelgeNo.Text,
                    Depono = (int)TeldaRia.Tools.Tamsayi(Depo.Text),
                    Seri = TxtEvrakSeri.Text,
                    Sira = (int)TeldaRia.Tools.Tamsayi(TxtEvrakSira.Text),
                    Tarih = dtTarih.DateTime.Date,
                    TeslimTarihi = dtBelgeTarihi.DateTime.Date,
                };
                var aciklamalar = new EvrakAciklamalari();
                var result = mdl.Kaydet(evrak, dsevrak.ToList(),dssiparis.ToList() ,aciklamalar);
                if (!result.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The model returns the saved header as JSON, and its Seri and Sira form the
                // number shown to the user.
                var ev = JsonConvert.DeserializeObject<Evrak>((string)result.Sonuc);
                tl.MesajGoster("Bilgi", ev.Seri + "-" + ev.Sira + " nolu irsaliye oluşturulmuştur!", MessageBoxButtons.OK, MessageBoxIcon.Question);
                // Called before the loading indicator is closed, so the reset, including the new
                // sequence lookup, runs behind it.
                Yeni_Click(null, null);
                SharedForms.Loading.Close();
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
        /// Removes the focused grid row and gives its quantity back to its order line.
        /// </summary>
        private void btnSatirSil_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example when the grid is
                // empty, so nothing happens.
                if (gridView1.FocusedRowHandle < 0)
                    return;
                // Rows are found through the grid's "id" column, so the bound rows must expose an
                // id property with that name.
                string satirid = TeldaRia.Tools.getstring(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["id"]));
                SrcEvrak satir = dsevrak.FirstOrDefault(sr => sr.id == satirid);
                if (satir != null)
                {
                    // The order line is matched on guid alone, compared without case; colour and
                    // size are not compared here.
                    Srcsiparis sip = dssiparis.FirstOrDefault(sx => sx.sipguid.ToUpper() == satir.sipguid.ToUpper());
                    if (sip != null)
                    {
                        // Reverses the add. Example: quantity 10, read 7, removing a row of 4
                        // gives read 3 and remaining 7. Remaining is never allowed below 0.
                        sip.okunan = TeldaRia.Tools.getdeci(sip.okunan) - TeldaRia.Tools.getdeci(satir.miktar);
                        sip.kalan = sip.miktar - TeldaRia.Tools.getdeci(sip.okunan);
                        if (sip.kalan < 0)
                        {
                            sip.kalan = 0;
                        }
                    }
                    dsevrak.Remove(satir);
                }
                gridControl1.RefreshDataSource();
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "Satir Silindi.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        private void Tasarla_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Enter in the quantity box adds the line straight away.
        /// </summary>
        private void clcMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnEkle_Click(null, null);
            }
        }
        private void txtLot_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Lists warehouses, copies the chosen number and name, then runs Depo_KeyDown so the
        /// location fields match the new warehouse.
        /// </summary>
        private void Depo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn ress = mdldepo.DepoArama(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag));
                if (!ress.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, ress.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable res = JsonConvert.DeserializeObject<DataTable>(ress.Sonuc);
                BririLix.UserControl.F10 frm = new BririLix.UserControl.F10(res, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    Depo.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                    DepoAdi.Text = TeldaRia.Tools.getstring(frm.GetValue(1));
                    Depo_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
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
        /// On Enter, reads the warehouse record and shows both location boxes only when location
        /// tracking is on. An empty result hides the source location box and warns.
        /// </summary>
        private void Depo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    TeldaRia.DefaultReturn ress = mdldepo.ReadDataReel(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Depo.Text));
                    if (!ress.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(this.Text, ress.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    var Depolar = JsonConvert.DeserializeObject<List<DalleDex.WMS.Kartlar.REEL_DEPOLAR>>(ress.Sonuc);
                    if (Depolar.Count() == 0)
                    {
                        lytKaynakLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(this.Text, "REEL Depo Tanımı Gerçersiz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    // Visibility is set on each pass, so when more than one record comes back, the
                    // last record decides.
                    foreach (var item in Depolar)
                    {
                        if (item.depo_lokasyontakibi == true)
                        {
                            lytKaynakLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lytValtavoLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            // Once a source location has been entered, focus moves straight to the
                            // second location box.
                            if (TxtKaynakLokasyon.Text.Length > 0)
                            {
                                TxtValtavoLokasyon.Select();
                            }
                        }
                        else
                        {
                            lytKaynakLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lytValtavoLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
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
        /// Same pick list as the number box, but through the document model. It does not run
        /// Depo_KeyDown, so the location fields keep their current visibility.
        /// </summary>
        private void DepoAdi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn ress = mdl.DepoArama(TeldaRia.Tools.Tamsayi(Tag));
                if (!ress.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, ress.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable res = JsonConvert.DeserializeObject<DataTable>(ress.Sonuc);
                BririLix.UserControl.F10 frm = new BririLix.UserControl.F10(res, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    Depo.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                    DepoAdi.Text = TeldaRia.Tools.getstring(frm.GetValue(1));
                }
                frm.Dispose();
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
        /// Enter in the line note moves focus to the quantity, so the keyboard flow continues into
        /// Enter-to-add.
        /// </summary>
        private void txtSatirAciklama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
            {
                clcMiktar.Select();
            }
        }
        /// <summary>
        /// Lists colours for the current stock. The chosen colour is turned into a pointer by
        /// StokRenkNo, using the colour code that the plain stock code path stored on lytRenk.Tag.
        /// </summary>
        private void txtRenk_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn x = mdl.RenkKoduArama(TeldaRia.Tools.Tamsayi(Tag), txtStokKodu.Text, txtRenk.Text);
                if (!x.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, x.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable res = JsonConvert.DeserializeObject<DataTable>(x.Sonuc);
                BririLix.UserControl.F10 frm = new BririLix.UserControl.F10(res, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtRenk.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                    // The pointer is kept on txtRenk.Tag, where btnEkle_Click reads it as
                    // renkpointer and as the trigger for the colour-only order match.
                    txtRenk.Tag = mdlstok.StokRenkNo(TeldaRia.Utilities.Oturum.o, lytRenk.Tag.ToString(), TeldaRia.Tools.getstring(frm.GetValue(0)));
                }
                frm.Dispose();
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
        /// Same as the colour search, for sizes. The pointer comes from the size code on
        /// lytBeden.Tag and ends up on txtBeden.Tag as bedenpointer.
        /// </summary>
        private void txtBeden_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn x = mdl.BedenKoduArama(TeldaRia.Tools.Tamsayi(Tag), txtStokKodu.Text,txtBeden.Text);
                if (!x.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, x.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable res = JsonConvert.DeserializeObject<DataTable>(x.Sonuc);
                BririLix.UserControl.F10 frm = new BririLix.UserControl.F10(res, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    txtBeden.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                    txtBeden.Tag = mdlstok.StokBedenNo(TeldaRia.Utilities.Oturum.o, lytBeden.Tag.ToString(), TeldaRia.Tools.getstring(frm.GetValue(0)));
                }
                frm.Dispose();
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
        /// Lists the locations of the selected warehouse and checks the chosen one through the
        /// Enter handler.
        /// </summary>
        private void TxtKaynakLokasyon_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn ress = mdllokasyon.LokasyonArama(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), TeldaRia.Tools.Tamsayi(Depo.Text));
                if (!ress.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, ress.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable res = JsonConvert.DeserializeObject<DataTable>(ress.Sonuc);
                BririLix.UserControl.F10 frm = new BririLix.UserControl.F10(res, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    TxtKaynakLokasyon.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                    TxtKaynakLokasyon_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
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
        /// On Enter, looks up the typed location in the selected warehouse. It replaces the text
        /// with the location from the first record and moves focus to the second location box. With
        /// an empty result the text is left as typed.
        /// </summary>
        private void TxtKaynakLokasyon_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(TxtKaynakLokasyon.Text))
                    {
                        TeldaRia.DefaultReturn ress = mdllokasyon.ReadData(TeldaRia.Utilities.Oturum.o, TxtKaynakLokasyon.Text, TeldaRia.Tools.Tamsayi(Depo.Text));
                        if (!ress.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(this.Text, ress.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        var lok = JsonConvert.DeserializeObject<List<DalleDex.WMS.Kartlar.REEL_LOKASYON>>(ress.Sonuc);
                        // Only the first record is used; the break leaves the loop after one pass.
                        foreach (var item in lok)
                        {
                            TxtKaynakLokasyon.Text = item.ls_lokasyon;
                            break;
                        };
                        TxtValtavoLokasyon.Focus();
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
        /// Same location pick list as the source box, for the second location box.
        /// </summary>
        private void TxtValtavoLokasyon_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn ress = mdllokasyon.LokasyonArama(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), TeldaRia.Tools.Tamsayi(Depo.Text));
                if (!ress.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, ress.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable res = JsonConvert.DeserializeObject<DataTable>(ress.Sonuc);
                BririLix.UserControl.F10 frm = new BririLix.UserControl.F10(res, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {
                    TxtValtavoLokasyon.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                    TxtValtavoLokasyon_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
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
        /// Same check as the source location: the text is replaced with the first matching record.
        /// Focus does not move, because this is the last location field.
        /// </summary>
        private void TxtValtavoLokasyon_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(TxtValtavoLokasyon.Text))
                    {
                        TeldaRia.DefaultReturn ress = mdllokasyon.ReadData(TeldaRia.Utilities.Oturum.o, TxtValtavoLokasyon.Text, TeldaRia.Tools.Tamsayi(Depo.Text));
                        if (!ress.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(this.Text, ress.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        var lok = JsonConvert.DeserializeObject<List<DalleDex.WMS.Kartlar.REEL_LOKASYON>>(ress.Sonuc);
                        foreach (var item in lok)
                        {
                            TxtValtavoLokasyon.Text = item.ls_lokasyon;
                            break;
                        };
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
    }
}
