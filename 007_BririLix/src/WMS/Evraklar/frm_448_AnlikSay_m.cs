/*
 * Runs a stock-count screen with three tab pages. The user first picks a count request, which
 * fills the depot number, description and depot name and decides whether the location row is
 * shown. Starting or continuing the count then swaps the first page for the stock-entry and
 * document pages. On the stock page, a scanned or typed code is resolved through barcode, pallet,
 * package or stock reads, which set the unit list and the visible detail rows; each entry then
 * goes through the model's SayimKontrol and Ekle and is appended to the shared data list bound to
 * gridControl1. The location, stock and stock-name lookups open an F10 picker and replay their
 * field's Return handler, so picked and typed input follow one path. The request number is read
 * back from btnSayımTalepleri.Text by the later server calls, so a request must be chosen before
 * the other pages are used.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.ORTAK;
using ZallaNix.WMS.Evraklar;
using JalmeRia;
using DalleDex.WMS.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.WMS.Evraklar
{
    public partial class frm_448_AnlikSayım : DevExpress.XtraEditors.XtraForm
    {
        Sistem.Tools tl = new Sistem.Tools();
        Params p = new Params();
        private DEPOLAR_MDL mdldepo;
        private MDL_LOKASYON mdllokasyon;
        private STOKLAR_MDL mdlstok;
        private PARTILOT_MDL mdlpartilot;
        private BARKOD_TANIMLARI_MDL mdlbarkod;
        private STOK_PAKET_TANIMLARI_MDL mdlpaket;
        private mdl_448_Sayim mdl;
        private ARAMA search;
        /// <summary>
        /// Rows already added in this session, bound to gridControl1. It stays null until the first
        /// successful add; PaketEkle and btnEkle_Click each create it on demand. The pallet
        /// duplicate check and the row-count label read it, and btnEkle_Click passes it to
        /// mdl.Ekle.
        /// </summary>
        List<mdl_448_Sayim.EvrakList> data;
        Params.Parametre prm;
        /// <summary>
        /// Its sonuc is used in btnEkle_Click as the largest allowed number of characters in the
        /// quantity's text form.
        /// </summary>
        Params.Parametre prmSayimKarakterSayisi;
        /// <summary>
        /// Set from the chosen depot's depo_lokasyontakibi in btnSayımTalepleri_ButtonClick. After
        /// a clear or a quick add, it decides whether focus goes to TxtLokasyon (true) or TxtStok
        /// (false).
        /// </summary>
        bool LokasyonTakibi = false;
        /// <summary>
        /// Both reads pass the form's Tag converted to an integer and the session user id. Tag is
        /// read at call time, and Load calls this, so Tag has to be set before the form loads.
        /// </summary>
        public void SetParameters()
        {
            prm = p.ParametreOku(Oturum.o, Tools.Tamsayi(Tag), Oturum.o.session.userid, 0, enumarations.ParametreNo.T10012);
            prmSayimKarakterSayisi = p.ParametreOku(Oturum.o, Tools.Tamsayi(Tag), Oturum.o.session.userid, 0, enumarations.ParametreNo.T10013);
        }

        /// <summary>
        /// Builds the form's controls and then creates one instance of each model object. mdl is
        /// the only one given the session; the other models receive Oturum.o on each call instead.
        /// </summary>
        public frm_448_AnlikSayım()
        {
            InitializeComponent();
            search = new ARAMA();
            mdl = new mdl_448_Sayim(Oturum.o, Oturum.o.session);
            mdllokasyon = new MDL_LOKASYON();
            mdldepo = new DEPOLAR_MDL();
            mdlstok = new STOKLAR_MDL();
            mdlpartilot = new PARTILOT_MDL();
            mdlbarkod = new BARKOD_TANIMLARI_MDL();
            mdlpaket = new STOK_PAKET_TANIMLARI_MDL();
        }

        /// <summary>
        /// Only the entry page is visible at first. The stock and document pages stay hidden until
        /// btnSayimaDevamEt_Click succeeds, and the location row stays hidden until a depot with
        /// location tracking is chosen.
        /// </summary>
        private void frm_448_AnlikSayım_Load(object sender, EventArgs e)
        {
            List<mdl_448_Sayim.EvrakList> x = new List<mdl_448_Sayim.EvrakList>();
            lytLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//lokasyon takibi yokise gozukmesin
            pageEvrak.PageVisible = false;
            pagestok.PageVisible = false;
            SetParameters();
        }

        /// <summary>
        /// Escape asks for confirmation, with No as the default button. Answering No returns false,
        /// so the key is left unhandled and the form stays open. Yes closes the form and reports
        /// the key as handled. All other keys go to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Ekrani Kapatmak İstediğinize Emin Misiniz!", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.No)
                {
                    return false;
                }
                else
                {
                    Close();
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Searches the locations of the depot in txtDepoNo. A non-numeric depot text is passed
        /// through Tools.Tamsayi like every other numeric field on this form.
        /// </summary>
        private void TxtLokasyon_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);
                /*LOKASYON_ARAMA*/
                DefaultReturn sonuc = mdllokasyon.LokasyonArama(Oturum.o, Tools.Tamsayi(Tag), Tools.Tamsayi(txtDepoNo.Text));
                if (sonuc.Basarili)
                {
                    DataTable searchData = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                    F10 f10 = new F10(searchData, Size, Location);
                    // The loading overlay is closed before the picker opens, so it is not left up
                    // while the modal dialog waits for the user.
                    Loading.Close();
                    f10.ShowDialog();
                    if (f10.selected == true)
                    {
                        // The first column of the picked row is the location code. Replaying the
                        // Return handler with a null sender validates it exactly as a typed code
                        // would be, including the move to TxtStok.
                        TxtLokasyon.Text = Tools.getstring(f10.GetValue(0));
                        TxtLokasyon_KeyDown(null, new KeyEventArgs(Keys.Return));
                    }
                    // The picker is disposed whether or not a row was picked. Its selection has
                    // already been copied into the text box by then.
                    f10.Dispose();
                }
                else
                {
                    Loading.Close();
                    Enabled = false;
                    // The form is disabled while the message call runs and re-enabled afterwards.
                    // The same three steps follow every failed server result and every caught
                    // exception in this form.
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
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

        /// <summary>
        /// Acts only on Return with a non-empty text. The text is checked against the chosen depot;
        /// on success the stored location value replaces the typed text and focus moves to the
        /// stock field.
        /// </summary>
        private void TxtLokasyon_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(TxtLokasyon.Text))
                    {
                        /*LOKASYON_KONTROL_ET*/
                        DefaultReturn sonuc = mdllokasyon.ReadData(Oturum.o, TxtLokasyon.Text, Tools.Tamsayi(txtDepoNo.Text));
                        if (!sonuc.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                        }
                        else
                        {
                            List<REEL_LOKASYON> xx = JsonConvert.DeserializeObject<List<REEL_LOKASYON>>(sonuc.Sonuc);
                            // The loop with break takes only the first returned location. If the
                            // list is empty, the typed text stays as it was and focus still moves
                            // to TxtStok.
                            foreach (var item in xx)
                            {
                                TxtLokasyon.Text = item.ls_lokasyon;
                                break;
                            }
                            TxtStok.Focus();
                        }
                    }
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

        /// <summary>
        /// Searches stock codes using the current stock text as a filter, together with the form's
        /// Tag and the chosen request number. The first column of the picked row becomes the stock
        /// code, which then runs through the full Return handler.
        /// </summary>
        private void TxtStok_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);
                /*STOK_KODU_ARAMA*/
                DefaultReturn sonuc = mdl.StokKoduArama(Oturum.o, Tools.Tamsayi(Tag), TxtStok.Text.ToString(), Tools.Tamsayi(btnSayımTalepleri.Text));
                if (sonuc.Basarili)
                {
                    DataTable searchData = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                    F10 f10 = new F10(searchData, Size, Location);
                    Loading.Close();
                    f10.ShowDialog();
                    if (f10.selected == true)
                    {
                        TxtStok.Text = Tools.getstring(f10.GetValue(0));
                        TxtStok_KeyDown(null, new KeyEventArgs(Keys.Return));
                    }
                    f10.Dispose();
                }
                else
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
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

        /// <summary>
        /// Adds one count row for each package-definition row returned for the code. For each row
        /// it writes pak_stokkod into TxtStok, reads that stock to rebuild the unit list, takes
        /// pak_miktar as the quantity, and sends the entry straight to mdl.Ekle before appending
        /// the result to data.
        /// </summary>
        private void PaketEkle(string Paket)
        {
            /*PAKET_TANIMLARI_READ*/
            DefaultReturn sonuc = mdlpaket.ReadData(Oturum.o, Paket);
            if (!sonuc.Basarili)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
            }
            else
            {
                // A definition with several rows produces several Ekle calls and several grid rows
                // from a single scan.
                List<ReelClassLibrary.MIKRO.Tables.STOK_PAKET_TANIMLARI> xxx = JsonConvert.DeserializeObject<List<ReelClassLibrary.MIKRO.Tables.STOK_PAKET_TANIMLARI>>(sonuc.Sonuc);
                foreach (var item in xxx)
                {
                    TxtStok.Text = item.pak_stokkod;
                    /*STOKLAR_READ*/
                    sonuc = mdlstok.ReadData(Oturum.o, TxtStok.Text);
                    if (!sonuc.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        // A failed stock read stops the loop. Rows added before it remain in data
                        // and in the grid.
                        break;
                    }
                    STOKLAR haha = JsonConvert.DeserializeObject<STOKLAR>(sonuc.Sonuc);
                    cmBirim.Properties.Items.Clear();
                    // Units 2 to 4 are added only while each name differs from its placeholder
                    // text. Because the checks are nested, a placeholder at one level also drops
                    // every later level. Example: if the names are Adet, Koli, "3. Birim" and
                    // Palet, the list holds only Adet and Koli, so index 0 is unit 1 and index 1
                    // is unit 2.
                    cmBirim.Properties.Items.Add(haha.sto_birim1_ad);
                    if (haha.sto_birim2_ad != "2. Birim")
                    {
                        cmBirim.Properties.Items.Add(haha.sto_birim2_ad);
                        if (haha.sto_birim3_ad != "3. Birim")
                        {
                            cmBirim.Properties.Items.Add(haha.sto_birim3_ad);
                            if (haha.sto_birim4_ad != "4. Birim")
                            {
                                cmBirim.Properties.Items.Add(haha.sto_birim4_ad);
                            }
                        }
                    }
                    cmBirim.SelectedIndex = 0;
                    clcMiktar.Value = item.pak_miktar;
                    // The overlay is shown once per package row. It is closed after that row is
                    // appended, or on an Ekle failure.
                    Loading.Show(Oturum.o, this);
                    mdl_448_Sayim.Evrak SayimKapsul = new mdl_448_Sayim.Evrak()
                    {
                        Stokkodu = TxtStok.Text,
                        Parti = TxtParti.Text,
                        Lot = Tools.Tamsayi(TxtLot.Value),
                        SayimTarihi = DateTime.Now.Date,
                        Depono = Tools.Tamsayi(txtDepoNo.Text),
                        Lokasyon = Tools.getstring(TxtLokasyon.Text),
                        Miktar = Tools.getdeci(clcMiktar.Value),
                        BirimPoint = Tools.Tamsayi(cmBirim.SelectedIndex),
                        Barkod = lblbarkod.Text,
                        EvrakSeri = string.Empty
                    };
                    /*MODEL_SAYIM_EKLE*/
                    sonuc = mdl.Ekle(SayimKapsul, data);
                    if (!sonuc.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        // An Ekle failure ends the whole method, so the remaining package rows are
                        // not sent. The caller still clears the form afterwards.
                        return;
                    }
                    else
                    {
                        // The grid row keeps the record number that Ekle returns in Sonuc,
                        // converted to an integer. btnSatirSil_Click later deletes the server
                        // record by this number.
                        mdl_448_Sayim.EvrakList TransferEvrakın = new mdl_448_Sayim.EvrakList()
                        {
                            Stokkodu = SayimKapsul.Stokkodu,
                            Lokasyon = SayimKapsul.Lokasyon,
                            Barkod = SayimKapsul.Barkod,
                            BirimPoint = SayimKapsul.BirimPoint,
                            Depono = SayimKapsul.Depono,
                            EvrakNo = Tools.Tamsayi(sonuc.Sonuc),
                            Lot = SayimKapsul.Lot,
                            Miktar = SayimKapsul.Miktar,
                            Parti = SayimKapsul.Parti,
                            SayimTarihi = SayimKapsul.SayimTarihi
                        };
                        if (data == null) { data = new List<mdl_448_Sayim.EvrakList>(); }
                        data.Add(TransferEvrakın);
                        // The same list is bound again and refreshed after each add, because a
                        // plain List raises no change notifications the grid could react to.
                        gridControl1.DataSource = data;
                        gridControl1.RefreshDataSource();
                        lblsatirsayisi.Text = data.Count.ToString();
                        Loading.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Return first tries the text as a barcode through ReadData2. If it is a barcode, the
        /// stock it points to must pass StokKontrol for the chosen request, and bar_baglantitipi
        /// then selects the package path, the pallet path or the single-item path. If it is not a
        /// barcode, the text is treated as a stock code.
        /// </summary>
        private void TxtStok_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(TxtStok.Text))
                    {
                        DefaultReturn sonuc = mdlbarkod.ReadData2(Oturum.o, TxtStok.Text);
                        if (sonuc.Basarili)
                        {
                            BARKOD_TANIMLARI barkodMetni = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(sonuc.Sonuc);
                            sonuc = mdl.StokKontrol(Tools.Tamsayi(btnSayımTalepleri.Text), barkodMetni.bar_stokkodu);
                            if (!sonuc.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                Enabled = true;
                            }
                            else
                            {
                                // This path hides the parti, lot, serial and expiry rows, adds
                                // every package row through PaketEkle, and then clears the form
                                // for the next scan.
                                if (barkodMetni.bar_baglantitipi == 1)//paket kısmı
                                {
                                    lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytSonKullanim.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    PaketEkle(barkodMetni.bar_stokkodu);
                                    btnTemizle_Click(null, null);
                                    return;
                                }
                                else if (barkodMetni.bar_baglantitipi == 101)//palet detay
                                {
                                    lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytSonKullanim.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    sonuc = mdlstok.PaletBarkoduReadData(Oturum.o, TxtStok.Text);
                                    if (!sonuc.Basarili)
                                    {
                                        Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        Enabled = true;
                                        return;
                                    }
                                    // When data is null, nothing has been added yet, so the
                                    // duplicate check is skipped. Otherwise, a pallet whose
                                    // barcode already appears as PaletBarkodu on a counted row is
                                    // refused before any detail is read.
                                    if (data != null)
                                    {
                                        if (data.Any(x => x.PaletBarkodu == TxtStok.Text))
                                        {
                                            Loading.Close();
                                            Enabled = false;
                                            tl.MesajGoster(Text, "Palet Barkodu Daha Önce Okutulmuş", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            Enabled = true;
                                            return;
                                        }
                                    }
                                    // Reset here and set again inside the loop, so only pallets
                                    // with more than one detail row are marked as mixed.
                                    chcMixPalet.Checked = false;
                                    sonuc = mdlstok.PaletDetay(Oturum.o, TxtStok.Text, 0);
                                    if (!sonuc.Basarili) // paletin detayları çekiliyor
                                    {
                                        Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        Enabled = true;
                                        return;
                                    }
                                    DataTable PaletDetay = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                                    if (PaletDetay.Rows.Count > 0)
                                    {
                                        // The first row's location is used for every row of the
                                        // pallet. The scanned barcode is saved first because
                                        // TxtStok.Text is overwritten with each row's stock code
                                        // inside the loop.
                                        string XLokasyon = Tools.getstring(PaletDetay.Rows[0]["Lokasyon"]);
                                        string Barkodu = TxtStok.Text;
                                        // Shows the number of detail rows the pallet has, counting
                                        // any that are skipped for zero quantity.
                                        lblPaletDetay.Text = PaletDetay.Rows.Count.ToString();
                                        foreach (DataRow item in PaletDetay.Rows)
                                        {
                                            if (PaletDetay.Rows.Count > 1)
                                            {
                                                chcMixPalet.Checked = true;
                                            }
                                            TxtStok.Text = Tools.getstring(item["Stokkodu"]);
                                            TxtStokAdi.Text = Tools.getstring(item["StokAdı"]);
                                            TxtParti.Text = Tools.getstring(item["PartiKodu"]);
                                            TxtLot.Text = Tools.getstring(item["Lot"]);
                                            clcMiktar.Value = Tools.getdeci(item["Miktar"]);
                                            // A row with zero or negative quantity is skipped
                                            // after its stock, name, parti, lot and quantity have
                                            // already been written; the next row overwrites them.
                                            // Example: with rows of quantity 5, 0 and 3, only the
                                            // first and third are added.
                                            if (Tools.getdeci(item["Miktar"]) <= 0)
                                            {
                                                continue;
                                            }
                                            lblbarkod.Text = Tools.getstring(item["Barkodu"]);
                                            txtSeriNo.Text = Tools.getstring(item["SeriNo"]);
                                            dtsonKullanimTarihi.DateTime = Tools.getdate(item["SonKullanimTarihi"]);
                                            lblOrjinalMiktar.Text = Tools.getstring(item["MiktarOrjinal"]);
                                            lblOrjinalBirim.Text = Tools.getstring(item["BirimOrjinal"]);
                                            lblPaletbarkodu.Text = Barkodu;
                                            TxtLokasyon.Text = XLokasyon;
                                            // The pallet's values are locked so the row is added
                                            // exactly as it was read. This matters most when the
                                            // user has to confirm the quantity field by hand.
                                            clcMiktar.ReadOnly = true;
                                            cmBirim.ReadOnly = true;
                                            dtsonKullanimTarihi.ReadOnly = true;
                                            TxtParti.ReadOnly = true;
                                            TxtLot.ReadOnly = true;
                                            txtSeriNo.ReadOnly = true;
                                            TxtStokAdi.ReadOnly = true;
                                            TxtStok.ReadOnly = true;
                                            /*STOKLAR_READ*/
                                            sonuc = mdlstok.ReadData(Oturum.o, TxtStok.Text);
                                            if (!sonuc.Basarili)
                                            {
                                                Loading.Close();
                                                Enabled = false;
                                                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                Enabled = true;
                                                // A failed stock read stops the pallet loop. Rows of
                                                // this pallet already added stay in the grid.
                                                break;
                                            }
                                            STOKLAR haha = JsonConvert.DeserializeObject<STOKLAR>(sonuc.Sonuc);
                                            // The selection is cleared before the items are
                                            // rebuilt from the current row's stock, because each
                                            // row of a mixed pallet can have a different stock and
                                            // unit list.
                                            cmBirim.SelectedIndex = -1;
                                            cmBirim.Properties.Items.Clear();
                                            cmBirim.Properties.Items.Add(haha.sto_birim1_ad);
                                            if (haha.sto_birim2_ad != "2. Birim")
                                            {
                                                cmBirim.Properties.Items.Add(haha.sto_birim2_ad);
                                                if (haha.sto_birim3_ad != "3. Birim")
                                                {
                                                    cmBirim.Properties.Items.Add(haha.sto_birim3_ad);
                                                    if (haha.sto_birim4_ad != "4. Birim")
                                                    {
                                                        cmBirim.Properties.Items.Add(haha.sto_birim4_ad);
                                                    }
                                                }
                                            }
                                            cmBirim.SelectedIndex = 0;
                                            // BirimNo values 1 to 4 select indexes 0 to 3. Any
                                            // other value keeps the index 0 set just before.
                                            switch (Tools.Tamsayi(item["BirimNo"]))
                                            {
                                                case 1:
                                                    cmBirim.SelectedIndex = 0;
                                                    break;
                                                case 2:
                                                    cmBirim.SelectedIndex = 1;
                                                    break;
                                                case 3:
                                                    cmBirim.SelectedIndex = 2;
                                                    break;
                                                case 4:
                                                    cmBirim.SelectedIndex = 3;
                                                    break;
                                            }
                                            // Rows are added automatically in quick mode, or for
                                            // any pallet with more than one row. A single-row
                                            // pallet outside quick mode waits on the quantity
                                            // field, where Return adds it. Each add ends by
                                            // clearing the form, and the next iteration then
                                            // refills every field, including the pallet barcode
                                            // label. Example: a three-row pallet with all
                                            // quantities above zero gives three grid rows, each
                                            // marked as mixed.
                                            if (chcEkle.Checked == true || PaletDetay.Rows.Count > 1)
                                            {
                                                btnEkle_Click(null, null);
                                                TxtStok.Focus();
                                            }
                                            else
                                            {
                                                clcMiktar.Focus();
                                            }
                                        }
                                    }
                                    // The pallet path ends here, so none of the single-item logic
                                    // below runs for it.
                                    return;
                                }
                                else
                                {
                                    // The scanned text is kept in lblbarkod, and btnEkle_Click
                                    // stores it as the entry's barcode. The stock is read by the
                                    // code the barcode points to, not by the scanned text.
                                    lblbarkod.Text = TxtStok.Text;
                                    /*STOKLAR_READ*/
                                    sonuc = mdlstok.ReadData(Oturum.o, barkodMetni.bar_stokkodu);
                                    if (!sonuc.Basarili)
                                    {
                                        Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        Enabled = true;
                                        return;
                                    }
                                    STOKLAR haha = JsonConvert.DeserializeObject<STOKLAR>(sonuc.Sonuc);
                                    // All detail rows are hidden first. The stock's own flags and
                                    // the barcode type then reopen only the rows that this item
                                    // needs.
                                    lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytSonKullanim.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                                    if (haha.sto_renkDetayli == true || haha.sto_bedenli_takip == true)
                                    {
                                        lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                        lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                        // The color and size pointers from the barcode are kept in
                                        // the editors' Tag. btnEkle_Click converts them to
                                        // integers for renkpointer and bedenpointer, while the
                                        // text shown comes from the StokRenk and StokBeden
                                        // lookups.
                                        txtRenk.Tag = barkodMetni.bar_renkpntr;
                                        txtBeden.Tag = barkodMetni.bar_bedenpntr;
                                        txtRenk.Text = mdlstok.StokRenk(Oturum.o, haha.sto_renk_kodu, barkodMetni.bar_renkpntr);
                                        txtBeden.Text = mdlstok.StokBeden(Oturum.o, haha.sto_beden_kodu, barkodMetni.bar_bedenpntr);
                                    }
                                    else
                                    {
                                        lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                        lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    }
                                    cmBirim.Properties.Items.Clear();
                                    cmBirim.Properties.Items.Add(haha.sto_birim1_ad);
                                    if (haha.sto_birim2_ad != "2. Birim")
                                    {
                                        cmBirim.Properties.Items.Add(haha.sto_birim2_ad);
                                        if (haha.sto_birim3_ad != "3. Birim")
                                        {
                                            cmBirim.Properties.Items.Add(haha.sto_birim3_ad);
                                            if (haha.sto_birim4_ad != "4. Birim")
                                            {
                                                cmBirim.Properties.Items.Add(haha.sto_birim4_ad);
                                            }
                                        }
                                    }

                                    // The barcode's unit pointer selects the unit, mapping 1 to 4
                                    // onto indexes 0 to 3. Any other value sets no index here, and
                                    // unlike the other paths there is no preceding assignment of
                                    // index 0.
                                    switch (barkodMetni.bar_birimpntr)
                                    {
                                        case 1:
                                            cmBirim.SelectedIndex = 0;
                                            break;
                                        case 2:
                                            cmBirim.SelectedIndex = 1;
                                            break;
                                        case 3:
                                            cmBirim.SelectedIndex = 2;
                                            break;
                                        case 4:
                                            cmBirim.SelectedIndex = 3;
                                            break;
                                    }

                                    // Only the Stok and ParatiLot types fill fields here. The
                                    // other listed types, and any unlisted value, leave the form
                                    // as the earlier steps set it.
                                    switch ((Bar_BaglantiTipi)barkodMetni.bar_baglantitipi)
                                    {
                                        case Bar_BaglantiTipi.Stok:
                                            {
                                                TxtStok.Text = haha.sto_kod;
                                                TxtStokAdi.Text = haha.sto_isim;

                                                // Quick-read mode assumes one unit per scan. The
                                                // automatic add further down uses this quantity.
                                                if (chcEkle.Checked)//Hızlı Okuma Modu
                                                {
                                                    clcMiktar.Value = 1;
                                                }

                                                // Detail tracking 1 or 2 opens the parti and lot
                                                // rows for the user to fill. Tracking 3 opens the
                                                // serial row and focuses it, so the add happens from
                                                // txtSeriNo_KeyDown after the serial is checked.
                                                if (haha.sto_detay_takip == 1 || haha.sto_detay_takip == 2)
                                                {
                                                    lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                                    lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                                }
                                                else if (haha.sto_detay_takip == 3)
                                                {
                                                    lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                                    txtSeriNo.Focus();
                                                }
                                                else
                                                {
                                                    lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                                    lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                                    lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                                    lytSonKullanim.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                                }
                                                break;
                                            }
                                        case Bar_BaglantiTipi.Urun:
                                            break;
                                        case Bar_BaglantiTipi.Renk:
                                            break;
                                        case Bar_BaglantiTipi.Paket:
                                            break;
                                        // For this type, the parti and lot come from the barcode
                                        // itself. The quantity is set to what the depot holds for
                                        // that stock, parti and lot, but only when the barcode
                                        // carries a non-empty parti code; otherwise the quantity
                                        // field is left as it was.
                                        case Bar_BaglantiTipi.ParatiLot:
                                            {
                                                TxtStok.Text = barkodMetni.bar_stokkodu;
                                                TxtStokAdi.Text = haha.sto_isim;
                                                lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                                lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                                lytSonKullanim.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                                TxtParti.Text = barkodMetni.bar_partikodu;
                                                TxtLot.Text = barkodMetni.bar_lotno.ToString();
                                                decimal miktaar = mdlpartilot.DepodakiPartiliMiktar(Oturum.o, TxtStok.Text, TxtParti.Text, Tools.Tamsayi(TxtLot.Text), Tools.Tamsayi(txtDepoNo.Text));
                                                if (TxtParti.Text.Length > 0)
                                                {
                                                    clcMiktar.Value = Tools.getdeci(miktaar);
                                                }
                                                break;
                                            }
                                        case Bar_BaglantiTipi.ParatiSeriNo:
                                            break;
                                        case Bar_BaglantiTipi.PartiHS:
                                            break;
                                        case Bar_BaglantiTipi.PaletBarkodu:
                                            break;
                                        case Bar_BaglantiTipi.Depo:
                                            break;
                                        default:
                                            break;
                                    }

                                    // An automatic add, or the move to the quantity field, happens
                                    // only for stocks without detail tracking. Tracked stocks wait
                                    // for the parti, lot or serial to be entered first.
                                    if ((haha.sto_detay_takip == 0))//Stok Detay Takip Yok ise
                                    {
                                        if (chcEkle.Checked == true)//Hızlı Okuma Modu Açık
                                        {
                                            btnEkle_Click(null, null);
                                            // After a quick add, the next scan starts at the
                                            // location field when the depot tracks locations, and
                                            // at the stock field otherwise.
                                            if (LokasyonTakibi)
                                            {
                                                TxtLokasyon.Focus();
                                            }
                                            else
                                            {
                                                TxtStok.Focus();
                                            }
                                        }
                                        else//Stok Detaylı Kaydet
                                        {
                                            clcMiktar.Focus();
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Reached when the text is not a known barcode. The text is then read
                            // directly as a stock code, and a failed read ends the handler.
                            sonuc = mdlstok.ReadData(Oturum.o, TxtStok.Text);
                            if (!sonuc.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                Enabled = true;
                                return;
                            }
                            STOKLAR haha = JsonConvert.DeserializeObject<STOKLAR>(sonuc.Sonuc);

                            lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lytSonKullanim.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            // The name is filled before the request check, so it stays visible
                            // even when the stock is refused for this request.
                            TxtStokAdi.Text = haha.sto_isim;
                            /*MODEL_SAYIM_STOK_KONTROL_EKLE*/
                            sonuc = mdl.StokKontrol(Tools.Tamsayi(btnSayımTalepleri.Text), TxtStok.Text);
                            if (!sonuc.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                Enabled = true;
                            }
                            else
                            {
                                if (haha.sto_renkDetayli == true || haha.sto_bedenli_takip == true)
                                {
                                    lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                }
                                else
                                {
                                    lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                }

                                // The visibility rules are the same as on the barcode path: 1 or 2
                                // shows parti and lot, 3 shows the serial row and moves focus
                                // there.
                                if (haha.sto_detay_takip == 1 || haha.sto_detay_takip == 2)
                                {
                                    lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                }
                                else if (haha.sto_detay_takip == 3)
                                {
                                    lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    txtSeriNo.Focus();
                                }
                                else
                                {
                                    lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytSonKullanim.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                }

                                cmBirim.Properties.Items.Clear();
                                cmBirim.Properties.Items.Add(haha.sto_birim1_ad);
                                if (haha.sto_birim2_ad != "2. Birim")
                                {
                                    cmBirim.Properties.Items.Add(haha.sto_birim2_ad);
                                    if (haha.sto_birim3_ad != "3. Birim")
                                    {
                                        cmBirim.Properties.Items.Add(haha.sto_birim3_ad);
                                        if (haha.sto_birim4_ad != "4. Birim")
                                        {
                                            cmBirim.Properties.Items.Add(haha.sto_birim4_ad);
                                        }
                                    }
                                }
                                cmBirim.SelectedIndex = 0;

                                // With no detail tracking and quick mode on, the stock is added at
                                // once with quantity 1 and focus returns to the stock field.
                                // Otherwise the user is taken to the quantity field.
                                if (haha.sto_detay_takip == 0)//Stok Detay Takip Yok ise
                                {
                                    lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytSonKullanim.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    if (chcEkle.Checked == true)//Hızlı Okuma Aktifse
                                    {
                                        clcMiktar.Value = 1;
                                        btnEkle_Click(null, null);
                                        TxtStok.Focus();
                                    }
                                    else//Normal Kaydet
                                    {
                                        clcMiktar.Focus();
                                    }
                                }
                            }
                        }
                    }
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

        /// <summary>
        /// Searches stocks by name using the request number. The picker's second column gives the
        /// name and its first column gives the code, which then runs through the full stock Return
        /// handler.
        /// </summary>
        private void TxtStokAdi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);
                /*STOK_ISMI_ARAMA*/
                DefaultReturn sonuc = mdlstok.StokIsmiArama(Oturum.o, Tools.Tamsayi(Tag), TxtStokAdi.Text.ToString(), Tools.Tamsayi(btnSayımTalepleri.Text));
                if (sonuc.Basarili)
                {
                    DataTable searchData = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                    F10 f10 = new F10(searchData, Size, Location);
                    Loading.Close();
                    f10.ShowDialog();
                    if (f10.selected == true)
                    {
                        TxtStokAdi.Text = Tools.getstring(f10.GetValue(1));
                        TxtStok.Text = Tools.getstring(f10.GetValue(0));
                        TxtStok_KeyDown(null, new KeyEventArgs(Keys.Return));
                    }
                    f10.Dispose();
                }
                else
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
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

        /// <summary>
        /// Searches partis of the current stock using the typed parti text. The picked row fills
        /// parti from its first column and lot from its second; nothing is added until the user
        /// triggers the add.
        /// </summary>
        private void TxtParti_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);
                DefaultReturn sonuc = mdlpartilot.PartiKoduArama(Oturum.o, Tools.Tamsayi(Tag), TxtStok.Text, TxtParti.Text);
                if (sonuc.Basarili)
                {
                    DataTable searchData = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                    F10 f10 = new F10(searchData, Size, Location);
                    Loading.Close();
                    f10.ShowDialog();
                    if (f10.selected == true)
                    {
                        TxtParti.Text = Tools.getstring(f10.GetValue(0));
                        TxtLot.Text = Tools.getstring(f10.GetValue(1));
                    }
                    f10.Dispose();
                }
                else
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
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

        private void TxtParti_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The checks run in a fixed order, and each stops the add with a message and focus on the
        /// field to fix: the count has started on the server, a stock code exists, a unit is
        /// chosen, the quantity is above zero, and the quantity's text is not longer than the
        /// parameter allows. Only then are the server check and the insert done.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            try
            {
                /*SAYIM_BASLANGIC_KONTROL_EKLE*/
                DefaultReturn sonuc = mdl.SayimBaslangicKontrol(Tools.Tamsayi(btnSayımTalepleri.Text));
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                if (TxtStok.EditValue == null)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "StokKodu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    TxtStok.Focus();
                    return;
                }
                if (cmBirim.EditValue == null)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Birim Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    cmBirim.Focus();
                    return;
                }
                if (clcMiktar.Value <= 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Miktar Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    clcMiktar.Focus();
                    return;
                }
                // The length check counts the characters of the quantity's text form. Example:
                // 12.5 gives "12.5", which is 4 characters; with a parameter value of 3 it is
                // refused, while 125 (3 characters) passes. A decimal keeps its trailing zeros, so
                // 12.50 counts as 5.
                if (Tools.Tamsayi(clcMiktar.Value.ToString().Length) > Tools.Tamsayi(prmSayimKarakterSayisi.sonuc))
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Miktar Kontrol Ediniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    clcMiktar.Focus();
                    return;
                }
                Loading.Show(Oturum.o, this);
                // BirimPoint is the selected index plus one. Example: picking the second unit in
                // the combo gives index 1 and BirimPoint 2. The pallet barcode is stored in upper
                // case and trimmed, which is the form the pallet duplicate check compares against.
                mdl_448_Sayim.Evrak SayimKapsul = new mdl_448_Sayim.Evrak()
                {
                    Stokkodu = TxtStok.Text,
                    Parti = TxtParti.Text,
                    Lot = Tools.Tamsayi(TxtLot.Value),
                    renk = txtRenk.Text,
                    beden = txtBeden.Text,
                    renkpointer = Tools.Tamsayi(txtRenk.Tag),
                    bedenpointer = Tools.Tamsayi(txtBeden.Tag),
                    SeriNo = Tools.getstring(txtSeriNo.Text),
                    Depono = Tools.Tamsayi(txtDepoNo.Text),
                    Lokasyon = Tools.getstring(TxtLokasyon.Text),
                    Miktar = Tools.getdeci(clcMiktar.Value),
                    BirimPoint = Tools.Tamsayi(cmBirim.SelectedIndex) + 1,
                    Barkod = lblbarkod.Text,
                    TalepId = Tools.Tamsayi(btnSayımTalepleri.Text),
                    SonKullanim = Tools.getdate(dtsonKullanimTarihi.DateTime.Date),
                    PaletBarkodu = lblPaletbarkodu.Text.ToString().ToUpper().Trim(),
                    MixPalet = Tools.getbool(chcMixPalet.Checked),
                    SayimTarihi = DateTime.Now.Date,
                };
                // The list is created before the server calls because Ekle receives it along with
                // the new entry.
                if (data == null) data = new List<mdl_448_Sayim.EvrakList>();
                /*MODEL_SAYIM_ECONTROL*/
                sonuc = mdl.SayimKontrol(SayimKapsul);
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                /*MODEL_SAYIM_EKLE*/
                sonuc = mdl.Ekle(SayimKapsul, data);
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                mdl_448_Sayim.EvrakList TransferEvrakın = new mdl_448_Sayim.EvrakList()
                {
                    Stokkodu = SayimKapsul.Stokkodu,
                    Lokasyon = SayimKapsul.Lokasyon,
                    Barkod = SayimKapsul.Barkod,
                    BirimPoint = SayimKapsul.BirimPoint,
                    Depono = SayimKapsul.Depono,
                    EvrakNo = Tools.Tamsayi(sonuc.Sonuc),
                    Lot = SayimKapsul.Lot,
                    Miktar = SayimKapsul.Miktar,
                    Parti = SayimKapsul.Parti,
                    SayimTarihi = SayimKapsul.SayimTarihi,
                    Renk = SayimKapsul.renk,
                    Beden = SayimKapsul.beden,
                    SeriNo = SayimKapsul.SeriNo,
                    SonKullanim = SayimKapsul.SonKullanim,
                    PaletBarkodu = SayimKapsul.PaletBarkodu.ToUpper().Trim()
                };
                // The new row carries the record number from Ekle, and all other values come from
                // the entry that was sent. The form is cleared only after the row is in the list.
                data.Add(TransferEvrakın);
                gridControl1.DataSource = data;
                gridControl1.RefreshDataSource();
                lblsatirsayisi.Text = data.Count.ToString();
                Loading.Close();
                btnTemizle_Click(null, null);
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Resets the entry fields for the next scan and moves focus to the location or stock
        /// field, depending on LokasyonTakibi. The expiry date goes back to today, so an entry
        /// whose expiry row is hidden is sent with today's date. The color and size Tags become
        /// empty strings, which btnEkle_Click converts with Tools.Tamsayi.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            lblPaletbarkodu.Text = string.Empty;
            TxtLokasyon.Text = string.Empty;
            TxtStok.Text = string.Empty;
            TxtStokAdi.Text = string.Empty;
            TxtParti.Text = string.Empty;
            txtSeriNo.Text = string.Empty;
            TxtLot.Text = string.Empty;
            clcMiktar.Text = string.Empty;
            cmBirim.Properties.Items.Clear();
            cmBirim.SelectedText = string.Empty;
            lblbarkod.Text = string.Empty;
            TxtStok.ReadOnly = false;
            if (LokasyonTakibi) TxtLokasyon.Focus();
            else TxtStok.Focus();
            txtRenk.Text = string.Empty;
            txtBeden.Text = string.Empty;
            txtRenk.Tag = string.Empty;
            txtBeden.Tag = string.Empty;
            dtsonKullanimTarihi.DateTime = DateTime.Now.Date;
            chcMixPalet.Checked = false;
        }

        /// <summary>
        /// Deletes the focused grid row's record on the server. A negative row handle means no data
        /// row is focused, so the method returns before any server call. The count must still be in
        /// its started state, checked by SayimBaslangicKontrol, before anything is deleted.
        /// </summary>
        private void btnSatirSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.FocusedRowHandle < 0) { return; }
                /*SAYIM_BASLANGIC_KONTROL_EKLE*/
                DefaultReturn sonuc = mdl.SayimBaslangicKontrol(Tools.Tamsayi(btnSayımTalepleri.Text));
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                mdl_448_Sayim.EvrakList SilinecekEvraklar = gridView1.GetFocusedRow() as mdl_448_Sayim.EvrakList;
                Loading.Show(Oturum.o, this);
                /*MODEL_SAYIM_SIL*/
                sonuc = mdl.Sil(SilinecekEvraklar.EvrakNo);
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                else
                {
                    // The grid row is removed only when it has a non-zero record number. The count
                    // label is then refreshed from data.Count, and the form is cleared.
                    if (Tools.Tamsayi(SilinecekEvraklar.EvrakNo) != 0)
                    {
                        gridView1.DeleteRow(gridView1.FocusedRowHandle);
                    }
                }
                gridControl1.RefreshDataSource();
                lblsatirsayisi.Text = data.Count.ToString();
                Loading.Close();
                btnTemizle_Click(null, null);
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Return in the quantity field runs the same add as the Ekle button, including every
        /// validation step.
        /// </summary>
        private void clcMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnEkle_Click(null, null);
            }
        }

        /// <summary>
        /// Lists the count requests in the picker. Column 0 gives the request number, column 1 the
        /// depot number, column 2 the description, and column 3 decides whether the start button is
        /// enabled. The depot is then read to fill its name and the location-tracking setting.
        /// </summary>
        private void btnSayımTalepleri_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);
                /*SAYIM_TALEPLERİ_LISTESI*/
                DefaultReturn sonuc = mdl.TalepListesi();
                if (sonuc.Basarili)
                {
                    DataTable searchData = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                    F10 f10 = new F10(searchData, Size, Location);
                    Loading.Close();
                    f10.ShowDialog();
                    if (f10.selected == true)
                    {
                        btnSayımTalepleri.Text = Tools.getstring(f10.GetValue(0));
                        txtDepoNo.Text = Tools.getstring(f10.GetValue(1));
                        txtAciklama.Text = Tools.getstring(f10.GetValue(2));
                        txtAciklama.Text = Tools.getstring(f10.GetValue(2));
                        btnSayımBaslat.Enabled = Tools.getbool(f10.GetValue(3));

                        /*DEPO_KONTROL*/
                        DefaultReturn depoSonuc = mdldepo.ReadDataReel(Oturum.o, Tools.Tamsayi(txtDepoNo.Text));
                        if (!depoSonuc.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, depoSonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            return;
                        }
                        else
                        {
                            List<REEL_DEPOLAR> d1 = JsonConvert.DeserializeObject<List<REEL_DEPOLAR>>(depoSonuc.Sonuc);
                            // If several depot records come back, each overwrites the name and the
                            // tracking flag, so the last one decides.
                            foreach (REEL_DEPOLAR item in d1)
                            {
                                txtDepoAdi.Text = item.depo_adi;
                                // Location tracking shows the location row and makes cleared and
                                // quick-added entries return focus to TxtLokasyon.
                                if (item.depo_lokasyontakibi == true)
                                {
                                    lytLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    LokasyonTakibi = true;
                                }
                                else
                                {
                                    lytLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    LokasyonTakibi = false;
                                }
                            }
                        }
                    }
                    f10.Dispose();
                }
                else
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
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

        /// <summary>
        /// Asks the server to start the count for the chosen request. On success it takes the same
        /// path as continuing, which checks the started state again before opening the stock and
        /// document pages.
        /// </summary>
        private void btnSayımBaslat_Click(object sender, EventArgs e)
        {
            /*SAYIM_BASLANGIC_EKLE*/
            DefaultReturn sonuc = mdl.SayimBaslangic(Tools.Tamsayi(btnSayımTalepleri.Text));
            if (!sonuc.Basarili)
            {

                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
            }
            else
            {
                btnSayimaDevamEt_Click(null, null);
            }
        }

        /// <summary>
        /// The server must report the count as started before the entry pages open. The stock page
        /// is made the selected page, the stock and document pages are shown, and the request page
        /// is hidden, so the request cannot be changed in the middle of a count.
        /// </summary>
        private void btnSayimaDevamEt_Click(object sender, EventArgs e)
        {
            /*SAYIM_BASLANGIC_KONTROL_EKLE*/
            DefaultReturn sonuc = mdl.SayimBaslangicKontrol(Tools.Tamsayi(btnSayımTalepleri.Text));
            if (!sonuc.Basarili)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
            }
            else
            {
                xtraTabControl1.SelectedTabPage = pagestok;
                pageEvrak.PageVisible = true;
                pagestok.PageVisible = true;
                pagegiris.PageVisible = false;
            }
        }

        /// <summary>
        /// Return sends the serial to SeriNoKontrol for the current stock. On failure focus stays
        /// on the serial field. On success the quantity is set to 1, the entry is added through the
        /// normal add path, and focus goes back to the stock field.
        /// </summary>
        private void txtSeriNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    /*SERINO_KONTROL_EKLE*/
                    DefaultReturn sonuc = mdl.SeriNoKontrol(TxtStok.Text, txtSeriNo.Text);
                    if (!sonuc.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        txtSeriNo.Focus();
                    }
                    else
                    {
                        clcMiktar.EditValue = 1;
                        btnEkle_Click(null, null);
                        TxtStok.Focus();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
