/*
 * Runs the acceptance screen for a transfer between warehouses. The user picks a depot and a
 * document on the first tab, which loads the document's order lines into dssiparis. On the stock
 * tab the user scans or enters items; each accepted item goes through mdl.Ekle, becomes a line in
 * dsevrak, and raises the okunan count and lowers the kalan count of its order line. Deleting a
 * line undoes that count. Saving through mdl.Kaydet is refused while any order line still has
 * kalan above zero, and after a successful save btnYeni_Click resets the form for the next
 * document.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Newtonsoft.Json;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.Sistem.Ortak;
using WelmeVia.MIKRO.Ortak;
using BririLix.SharedForms;
using BririLix.Sistem;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.ORTAK;
using ZallaNix.Sistem.Operasyonlar;
using ZallaNix.WMS.Evraklar;
using DalleDex.WMS.Kartlar;
using static JalmeRia.Params;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static TeldaRia.enumarations;
using static ZallaNix.WMS.Evraklar.mdl_283_DepolarArasiNakliye;
using Tools = TeldaRia.Tools;

namespace BririLix.WMS.Evraklar
{
    public partial class frm_283_DepolarArasiNakliyeKabul : DevExpress.XtraEditors.XtraForm
    {
        #region Değişkenler
        /// <summary>
        /// These model objects do the reads, searches and lookups the handlers call. The
        /// constructor creates each of them once, and every handler reuses them against the current
        /// session.
        /// </summary>
        DEPOLAR_MDL mdldepo;
        MDL_LOKASYON mdllokasyon;
        STOKLAR_MDL mdlstok;
        PROJELER_MDL mdlproje;
        PARTILOT_MDL mdlpartilot;
        BARKOD_TANIMLARI_MDL mdlbarkod;
        DEPOLAR_ARASI_SIPARIS_MDL mdlsiparisler;
        STOK_HAREKETLERI_MDL mdlsth;
        /// <summary>
        /// The screen's own model. It checks the depot, lists and loads documents, builds a line in
        /// Ekle and writes the finished document in Kaydet.
        /// </summary>
        mdl_283_DepolarArasiNakliye mdl;
        /// <summary>
        /// Reads the menu parameters in the Load handler, keyed by the module id held in this.Tag.
        /// </summary>
        public mdlparametreler _mdlparametreler;
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        BAGLANTI connect;
        ARAMA search;
        /// <summary>
        /// Holds the depot number from parameter 2041 in the Load handler and stays 0 when that
        /// parameter is missing or unreadable. Only the palette-barcode path uses it, passing it to
        /// PaletDetay.
        /// </summary>
        int _nakliyeDepo = 0;

        /// <summary>
        /// Holds the order lines of the selected document, shown in gridControl2. BtnEkle_Click
        /// raises each line's okunan and lowers its kalan, btnSatirSil_Click reverses that, and
        /// btnKaydet_Click refuses to save while any kalan is above zero.
        /// </summary>
        BindingList<Srcsiparis> dssiparis = new BindingList<Srcsiparis>();
        /// <summary>
        /// Holds the lines accepted so far, shown in gridControl1. Each line's sipguid links it
        /// back to the order line whose counts it changed.
        /// </summary>
        BindingList<SrcEvrak> dsevrak = new BindingList<SrcEvrak>();
        /// <summary>
        /// These two values never change on this screen and are passed to mdl.Kaydet as the stock
        /// movement kind and the document type.
        /// </summary>
        ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_CINS STOKHAREKETCINS = ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_CINS.STOKHAREKETCINS_TRANSFER;
        ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_EVRAKTIP STOKHAREKETEVRAKTIP = ReelClassLibrary.ORTAK.ENUM.STOKHAREKET_EVRAKTIP.SIPARIS;
        #endregion
        #region SistemMetodları
        /// <summary>
        /// Creates every model with the current session from Utilities.Oturum.o, so the form needs
        /// an active session before it is constructed.
        /// </summary>
        public frm_283_DepolarArasiNakliyeKabul()
        {
            InitializeComponent();
            mdl = new mdl_283_DepolarArasiNakliye(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdllokasyon = new MDL_LOKASYON();
            mdldepo = new DEPOLAR_MDL();
            mdlstok = new STOKLAR_MDL();
            mdlproje = new PROJELER_MDL();
            mdlpartilot = new PARTILOT_MDL();
            mdlbarkod = new BARKOD_TANIMLARI_MDL();
            mdlsiparisler = new DEPOLAR_ARASI_SIPARIS_MDL();
            mdlsth = new STOK_HAREKETLERI_MDL();
            _mdlparametreler = new mdlparametreler(Utilities.Oturum.o, Utilities.Oturum.o.session);
            // Built from the session's connection string and its ERP database name.
            connect = new BAGLANTI()
            {
                ConnectionString = Utilities.Oturum.o.connectionstring,
                DataBase = Utilities.Oturum.o.session.erp.erpdbname
            };
            search = new ARAMA();

        }
        /// <summary>
        /// Catches Escape before the focused editor does and asks for confirmation before the form
        /// closes; every other key goes to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Ekrani Kapatmak İstediğinize Emin Misiniz!", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No)
                {
                    // Returning false means the key was not handled here, so the form stays open.
                    return false;
                }
                else
                {
                    // Returning true marks Escape as handled once the form has been closed.
                    this.Close();
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Applies the module's menu parameters: whether the project row shows and which depot the
        /// palette lookup uses. If the parameters cannot be read, a warning is shown and the
        /// defaults stay, with the project row visible and _nakliyeDepo at 0.
        /// </summary>
        private void frm_283_DepolarArasiNakliyeKabul_Load(object sender, EventArgs e)
        {
            try
            {
                // The serial-number row starts hidden. The stock-code handler shows it only for an
                // item whose detail tracking is Serili.
                lytserino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // The module id comes from the form's Tag, so the caller must set Tag before the
                // form loads.
                int modulId = Tools.Tamsayi(this.Tag);
                DefaultReturn def = _mdlparametreler.MenuParametreleri(modulId);
                if (!def.Basarili)
                {
                    tl.ShowWarningMessage(this, this.Text, "Parametre Bilgileri Okunamadı!");
                    return;
                }
                // The parameter result arrives as a JSON list, and each entry is found by its
                // parametreno.
                List<Parametre> lstparams = JsonConvert.DeserializeObject<List<Parametre>>(def.Sonuc);
                // The project row is hidden only when parameter 10031 exists and converts to 0. If
                // the parameter is absent, the row stays visible.
                Parametre par_proje = lstparams.Find(x => (int)x.parametreno == 10031);
                if (par_proje != null)
                {
                    if (Tools.Tamsayi(par_proje.sonuc) == 0)
                    {
                        lytproje.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }

                // Stores this parameter's converted result for PaletDetay in the palette-barcode
                // path.
                Parametre nakliye = lstparams.Find(x => (int)x.parametreno == 2041);
                if (nakliye != null)
                {
                    _nakliyeDepo = Tools.Tamsayi(nakliye.sonuc);
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Starts a new acceptance. It empties both lists, unbinds both grids, clears the ten
        /// explanation fields and returns to the depot tab. The depot and document editors keep
        /// their text.
        /// </summary>
        private void btnYeni_Click(object sender, EventArgs e)
        {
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
            // Clears the stock entry fields as well, which also re-reads the depot typed in
            // txtDepo.
            btnTemizle_Click(null, null);
        }

        /// <summary>
        /// Moves on to the stock entry tab; btnEvrak_ButtonClick calls this too once a document has
        /// been chosen.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            xtraTabControl1.SelectedTabPage = pagestok;
        }
        /// <summary>
        /// Opens a pick list of stock items filtered by the text typed in the code field. A chosen
        /// item is loaded as if the user had pressed Enter.
        /// </summary>
        private void txtstokkodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                // Searches by the module id and the typed text, with 0 as the last argument.
                DefaultReturn def = mdlstok.StokKoduArama(Utilities.Oturum.o, Tools.Tamsayi(this.Tag), txtStokKodu.Text, 0);
                if (!def.Basarili)
                {
                    Loading.Close();

                    Enabled = false;
                    tl.MesajGoster(this.Text, def.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dttstok = new DataTable();
                dttstok = JsonConvert.DeserializeObject<DataTable>(def.Sonuc);
                // The pick form gets this form's size and location so it opens over it.
                F10 f10 = new F10(dttstok, Size, Location);
                Loading.Close();

                // The dialog sets f10.selected only when a row is chosen; closing it without a
                // choice leaves the fields as they were.
                f10.ShowDialog();
                if (f10.selected)
                {
                    txtStokKodu.Text = Tools.getstring(f10.GetValue(0));
                    // Passes a synthetic Enter so the full barcode and stock lookup runs on the
                    // chosen code.
                    txtstokkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f10.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();

                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Resolves the code field on Enter. It first tries the text as a barcode and branches on
        /// the barcode's link type. If no barcode is found, it reads the text as a plain stock
        /// code. Both paths fill the unit list and show or hide the lot, colour, size and serial
        /// rows to match how the item is tracked.
        /// </summary>
        private void txtstokkodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Starts as an empty object. Link types that do not read a stock record keep
                    // this empty one for the visibility and unit steps after the switch.
                    STOKLAR stok = new STOKLAR();
                    if (!string.IsNullOrEmpty(txtStokKodu.Text))
                    {
                        // The barcode lookup comes first. A failed lookup is not an error here; it
                        // sends control to the plain stock-code branch further down.
                        DefaultReturn def = mdlbarkod.ReadData2(Utilities.Oturum.o, txtStokKodu.Text);
                        if (def.Basarili)
                        {
                            BARKOD_TANIMLARI barkod = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(def.Sonuc);
                            // The barcode's link type decides what gets filled. BT_STOK reads the
                            // linked stock, colour and size barcodes copy lot data from the
                            // barcode itself, and a palette barcode adds every palette row as a
                            // line and leaves the method.
                            switch (barkod.bar_baglantitipi)
                            {
                                case (int)Bar_BaglantiTipi.BT_STOK:
                                    def = mdlstok.ReadData(Utilities.Oturum.o, barkod.bar_stokkodu);
                                    if (!def.Basarili)
                                    {
                                        Loading.Close();

                                        Enabled = false;
                                        tl.MesajGoster(this.Text, def.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        return;
                                    }
                                    stok = JsonConvert.DeserializeObject<STOKLAR>(def.Sonuc);
                                    txtStokKodu.Text = stok.sto_kod;
                                    TxtStokAdi.Text = stok.sto_isim;
                                    // Lot and batch rows show only for items tracked by batch, or
                                    // by batch, lot and serial; any other tracking hides them.
                                    if (stok.sto_detay_takip == (int)STDetayTakip.Partili || stok.sto_detay_takip == (int)STDetayTakip.PartiLotSeri)
                                    {
                                        lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                        lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    }
                                    else
                                    {
                                        lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                        lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                                    }
                                    break;
                                // Box and palette codes change no fields here; control goes on to
                                // the common steps after the switch with the empty stock object.
                                case (int)Bar_BaglantiTipi.BT_KUTUKODU:
                                    break;
                                case (int)Bar_BaglantiTipi.BT_PALETKODU:
                                    break;
                                // Colour and size barcodes carry their own stock code, batch and
                                // lot, so those are copied straight from the barcode and focus
                                // moves to the quantity field.
                                case (int)Bar_BaglantiTipi.BT_BEDEN:
                                case (int)Bar_BaglantiTipi.BT_RENK:
                                    txtStokKodu.Text = barkod.bar_stokkodu;
                                    TxtStokAdi.Text = stok.sto_isim;
                                    TxtParti.Text = barkod.bar_partikodu;
                                    txtLot.Text = barkod.bar_lotno.ToString();
                                    clcMiktar.Focus();
                                    break;
                                // A palette barcode must first resolve as a palette and then
                                // return its detail rows for the depot in _nakliyeDepo. Either
                                // failure shows the message and stops.
                                case (int)Bar_BaglantiTipi.BT_PALETBARKODU:
                                    {
                                        def = mdlstok.PaletBarkoduReadData(Utilities.Oturum.o, txtStokKodu.Text);
                                        if (!def.Basarili)
                                        {
                                            Loading.Close();

                                            Enabled = false;
                                            tl.MesajGoster(this.Text, def.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            Enabled = true;
                                            return;
                                        }
                                        def = mdlstok.PaletDetay(Utilities.Oturum.o, txtStokKodu.Text, _nakliyeDepo);
                                        if (!def.Basarili)
                                        {
                                            Loading.Close();

                                            Enabled = false;
                                            tl.MesajGoster(this.Text, def.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            Enabled = true;
                                            return;
                                        }
                                        // Each detail row becomes one accepted line. For example,
                                        // a palette with three rows runs the fill-and-add steps
                                        // three times.
                                        DataTable dtpalet = JsonConvert.DeserializeObject<DataTable>(def.Sonuc);
                                        if (dtpalet.Rows.Count > 0)
                                        {
                                            // Keeps the scanned palette barcode, because the loop
                                            // overwrites the code field with each row's stock
                                            // code.
                                            string palbarkod = txtStokKodu.Text;
                                            foreach (DataRow row in dtpalet.Rows)
                                            {
                                                txtStokKodu.Text = Tools.getstring(row["Stokkodu"]);
                                                TxtStokAdi.Text = Tools.getstring(row["StokAdı"]);
                                                TxtParti.Text = Tools.getstring(row["PartiKodu"]);
                                                txtLot.Text = Tools.getstring(row["Lot"]);
                                                clcMiktar.Value = Tools.getdeci(row["Miktar"]);
                                                txtSerino.Text = Tools.getstring(row["SeriNo"]);
                                                // The palette barcode is kept in the code field's
                                                // Tag. BtnEkle_Click matches it against the order
                                                // line's paletbarkodu and stores it on the new line.
                                                txtStokKodu.Tag = palbarkod;

                                                def = mdlstok.ReadData(Utilities.Oturum.o, txtStokKodu.Text);
                                                if (!def.Basarili)
                                                {
                                                    Loading.Close();

                                                    Enabled = false;
                                                    tl.MesajGoster(this.Text, def.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    Enabled = true;
                                                    return;
                                                }
                                                STOKLAR st = JsonConvert.DeserializeObject<STOKLAR>(def.Sonuc);
                                                // Resets the selection before the items are cleared,
                                                // so the old index does not point into the new list.
                                                cmbBirim.SelectedIndex = -1;
                                                cmbBirim.Properties.Items.Clear();
                                                cmbBirim.Properties.Items.Add(st.sto_birim1_ad);
                                                // Units are added in order and the chain stops at
                                                // the first name that still equals its literal
                                                // label. So if unit 2 is named but unit 3 reads "3.
                                                // Birim", the list holds two entries and unit 4 is
                                                // never checked.
                                                if (st.sto_birim2_ad != "2. Birim")
                                                {
                                                    cmbBirim.Properties.Items.Add(st.sto_birim2_ad);
                                                    if (st.sto_birim3_ad != "3. Birim")
                                                    {
                                                        cmbBirim.Properties.Items.Add(st.sto_birim3_ad);
                                                        if (st.sto_birim4_ad != "4. Birim")
                                                        {
                                                            cmbBirim.Properties.Items.Add(st.sto_birim4_ad);
                                                        }
                                                    }
                                                }
                                                // Maps the row's unit number to a list position:
                                                // BirimNo 3 selects index 2. A number with no entry,
                                                // or one past the length of the list, leaves the
                                                // selection as it is.
                                                switch (Tools.Tamsayi(row["BirimNo"]))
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
                                                // Adds the row through the normal add path, with all
                                                // of its checks. BtnEkle_Click clears the stock
                                                // fields when it finishes, and the next row then
                                                // fills them again.
                                                BtnEkle_Click(null, null);
                                                txtStokKodu.Focus();
                                            }

                                        }
                                        //PALET BARKODU OKUT
                                        return;
                                    }
                                case (int)Bar_BaglantiTipi.BT_KASAKODU:
                                    break;
                                default:
                                    break;
                            }
                            // For items tracked by colour or size, both rows are shown and the
                            // barcode's colour and size pointers go into the editors' Tags.
                            // BtnEkle_Click reads them from there as renkpointer and bedenpointer.
                            if (stok.sto_renkDetayli || stok.sto_bedenli_takip)
                            {
                                lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                txtRenk.Tag = barkod.bar_renkpntr;
                                txtBeden.Tag = barkod.bar_bedenpntr;
                                // The pointer is cast to int and turned into display text together
                                // with the stock's colour or size code.
                                txtRenk.Text = mdlstok.StokRenk(Utilities.Oturum.o, stok.sto_renk_kodu, (int)barkod.bar_renkpntr);
                                txtBeden.Text = mdlstok.StokBeden(Utilities.Oturum.o, stok.sto_beden_kodu, (int)barkod.bar_bedenpntr);
                            }
                            else
                            {
                                lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                            // The lot and batch visibility is applied again here, so every link
                            // type that reaches this point ends with rows that fit the item.
                            if (stok.sto_detay_takip == (int)STDetayTakip.Partili || stok.sto_detay_takip == (int)STDetayTakip.PartiLotSeri)
                            {
                                lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            }
                            else
                            {
                                lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                            // The serial row is shown only for serial tracking. The combined
                            // batch, lot and serial mode does not show it here.
                            if (stok.sto_detay_takip == (int)STDetayTakip.Serili)
                            {
                                lytserino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            }
                            else
                            {
                                lytserino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                            // Rebuilds the unit list for the item and selects the first unit, so a
                            // unit is always chosen after a successful lookup.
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
                        }
                        else
                        {
                            // No barcode matched, so the text must be a stock code; if it is not
                            // one, the message is shown and nothing changes.
                            def = mdlstok.ReadData(Utilities.Oturum.o, txtStokKodu.Text);
                            if (!def.Basarili)
                            {
                                Loading.Close();

                                Enabled = false;
                                tl.MesajGoster(this.Text, def.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            stok = JsonConvert.DeserializeObject<STOKLAR>(def.Sonuc);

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
                            // An item with Normal tracking needs no lot, colour or size input, so
                            // only the lot rows are hidden and focus goes to the quantity field.
                            if (stok.sto_detay_takip == (int)STDetayTakip.Normal)
                            {
                                lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                clcMiktar.Focus();
                            }
                            else
                            {
                                // Any other tracking mode shows or hides the colour, size and lot
                                // rows from the stock flags. This path sets no Tags, so the
                                // pointers left from an earlier barcode remain.
                                if (stok.sto_renkDetayli || stok.sto_bedenli_takip)
                                {
                                    lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                }
                                else
                                {
                                    lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                }
                                if (stok.sto_detay_takip == (int)STDetayTakip.Partili || stok.sto_detay_takip == (int)STDetayTakip.PartiLotSeri)
                                {
                                    lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                }
                                else
                                {
                                    lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                                }
                            }
                        }

                        // Focus ends on the quantity field, where pressing Enter adds the line.
                        clcMiktar.Focus();
                    }
                }

            }
            catch (Exception ex)
            {
                Loading.Close();

                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Opens a pick list of stock items filtered by the text in the name field. The chosen
        /// row's code is then run through the same Enter path as the code field.
        /// </summary>
        private void txtstokadi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn def = mdlstok.StokIsmiArama(Utilities.Oturum.o, Tools.Tamsayi(this.Tag), TxtStokAdi.Text, 0);
                if (!def.Basarili)
                {
                    Loading.Close();

                    Enabled = false;
                    tl.MesajGoster(this.Text, def.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dttstok = new DataTable();
                dttstok = JsonConvert.DeserializeObject<DataTable>(def.Sonuc);
                F10 f10 = new F10(dttstok, Size, Location);
                Loading.Close();

                f10.ShowDialog();
                if (f10.selected)
                {
                    // The pick list's column 1 holds the name and column 0 the code.
                    TxtStokAdi.Text = Tools.getstring(f10.GetValue(1));
                    txtStokKodu.Text = Tools.getstring(f10.GetValue(0));
                    txtstokkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f10.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();

                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Registered on the name field, but it resolves the text of the code field. It follows the
        /// same barcode-first order as txtstokkodu_KeyDown with fewer branches: no palette
        /// handling, and no serial or colour visibility changes.
        /// </summary>
        private void txtstokadi_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    STOKLAR stok = new STOKLAR();
                    if (!string.IsNullOrEmpty(txtStokKodu.Text))
                    {
                        DefaultReturn def = mdlbarkod.ReadData2(Utilities.Oturum.o, txtStokKodu.Text);
                        if (def.Basarili)
                        {
                            BARKOD_TANIMLARI barkod = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(def.Sonuc);


                            def = mdlstok.ReadData(Utilities.Oturum.o, barkod.bar_stokkodu);
                            if (!def.Basarili)
                            {
                                Loading.Close();

                                Enabled = false;
                                tl.MesajGoster(this.Text, def.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            stok = JsonConvert.DeserializeObject<STOKLAR>(def.Sonuc);
                            // Here the unit list is built before the switch, right after the
                            // linked stock has been read, and the first unit is selected.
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
                            // Only BT_STOK and the colour and size types change fields; every
                            // other link type leaves them as they are.
                            switch (barkod.bar_baglantitipi)
                            {
                                case (int)Bar_BaglantiTipi.BT_STOK:
                                    txtStokKodu.Text = stok.sto_kod;
                                    TxtStokAdi.Text = stok.sto_isim;

                                    if (stok.sto_detay_takip == (int)STDetayTakip.Partili || stok.sto_detay_takip == (int)STDetayTakip.PartiLotSeri)
                                    {
                                        lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                        lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    }
                                    else
                                    {
                                        lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                        lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    }
                                    break;
                                case (int)Bar_BaglantiTipi.BT_KUTUKODU:
                                    break;
                                case (int)Bar_BaglantiTipi.BT_PALETKODU:
                                    break;
                                case (int)Bar_BaglantiTipi.BT_BEDEN:
                                case (int)Bar_BaglantiTipi.BT_RENK:
                                    txtStokKodu.Text = barkod.bar_stokkodu;
                                    TxtStokAdi.Text = stok.sto_isim;
                                    // Lot rows are shown for colour and size barcodes whatever the
                                    // item's tracking mode, because the barcode supplies batch and
                                    // lot values.
                                    lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    TxtParti.Text = barkod.bar_partikodu;
                                    txtLot.Text = barkod.bar_lotno.ToString();
                                    // Asks how much of this batch and lot is held in the depot
                                    // typed in txtDepo.
                                    decimal mik = mdlpartilot.DepodakiPartiliMiktar(Utilities.Oturum.o, txtStokKodu.Text, TxtParti.Text, Tools.Tamsayi(txtLot.Text), Tools.Tamsayi(txtDepo.Text));
                                    // The quantity is filled from the depot amount only when a
                                    // batch code is present. An empty batch leaves the quantity
                                    // the user entered.
                                    if (TxtParti.Text.Length>0)
                                    {
                                        clcMiktar.Value = Tools.getdeci(mik);
                                    }
                              
                                    break;
                                case (int)Bar_BaglantiTipi.BT_PALETBARKODU:
                                    break;
                                case (int)Bar_BaglantiTipi.BT_KASAKODU:
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // No barcode matched, so the text is read as a plain stock code, as in
                            // txtstokkodu_KeyDown.
                            def = mdlstok.ReadData(Utilities.Oturum.o, txtStokKodu.Text);
                            if (!def.Basarili)
                            {
                                Loading.Close();

                                Enabled = false;
                                tl.MesajGoster(this.Text, def.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            stok = JsonConvert.DeserializeObject<STOKLAR>(def.Sonuc);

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
                            // Only Normal tracking hides the lot rows here; other modes keep the
                            // visibility they already had.
                            if (stok.sto_detay_takip == (int)STDetayTakip.Normal)
                            {
                                lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                clcMiktar.Focus();
                            }
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                Loading.Close();

                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }

        }

        /// <summary>
        /// Lists the batches of the current stock code, filtered by the batch text already typed,
        /// and copies the chosen batch and lot into the fields.
        /// </summary>
        private void txtparti_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn def = mdlpartilot.PartiKoduArama(Utilities.Oturum.o, Tools.Tamsayi(this.Tag), txtStokKodu.Text, TxtParti.Text);
                if (!def.Basarili)
                {
                    Loading.Close();

                    Enabled = false;
                    tl.MesajGoster(this.Text, def.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dttstok = new DataTable();
                dttstok = JsonConvert.DeserializeObject<DataTable>(def.Sonuc);
                F10 f10 = new F10(dttstok, Size, Location);
                Loading.Close();

                f10.ShowDialog();
                if (f10.selected)
                {
                    // Column 0 of the pick list is the batch code and column 1 the lot number.
                    TxtParti.Text = Tools.getstring(f10.GetValue(0));
                    txtLot.Text = Tools.getstring(f10.GetValue(1));
                }
                f10.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();

                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }


        /// <summary>
        /// Clears the stock entry fields after each added line and for a new document. The Tags of
        /// the code, colour and size editors and the serial text are not reset here, so they carry
        /// into the next line unless a lookup replaces them.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = string.Empty;
            TxtStokAdi.Text = string.Empty;
            TxtParti.Text = string.Empty;
            txtLot.Text = string.Empty;
            clcMiktar.Value = 0;
            cmbBirim.Text = string.Empty;
            txtRenk.Text = string.Empty;
            txtBeden.Text = string.Empty;
            txtStokKodu.Text = string.Empty;
            lytserino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            txtStokKodu.Focus();
            // Reads the depot typed in txtDepo; a failure shows the returned message. Because both
            // btnYeni_Click and BtnEkle_Click call this method, the message can appear after those
            // actions as well.
            DefaultReturn def = mdldepo.ReadDataReel(Utilities.Oturum.o, Tools.Tamsayi(txtDepo.Text));
            if (!def.Basarili)
            {
                Loading.Close();

                Enabled = false;
                tl.MesajGoster(this.Text, def.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            List<REEL_DEPOLAR> lst = JsonConvert.DeserializeObject<List<REEL_DEPOLAR>>(def.Sonuc);
        }


        /// <summary>
        /// Checks and adds one line. The entry must match an order line with enough kalan left;
        /// then mdl.Ekle builds the line, the order line's counts change and the fields are
        /// cleared. The palette loop and Enter in the quantity field also call this method.
        /// </summary>
        private void BtnEkle_Click(object sender, EventArgs e)
        {
            try
            {
                // A null EditValue means no code has been entered.
                if (txtStokKodu.EditValue == null)
                {
                    Loading.Close();

                    Enabled = false;
                    tl.MesajGoster(this.Text, "StokKodu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtStokKodu.Focus();
                    return;
                }
                if (cmbBirim.EditValue == null)
                {
                    Loading.Close();

                    Enabled = false;
                    tl.MesajGoster(this.Text, "Birim Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    cmbBirim.Focus();
                    return;
                }
                // Zero and negative quantities are refused, so a line always adds a positive
                // amount to okunan.
                if (clcMiktar.Value <= 0)
                {
                    Loading.Close();

                    Enabled = false;
                    tl.MesajGoster(this.Text, "Miktar Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    clcMiktar.Focus();
                    return;
                }
                // The first check is strict: code ignoring trailing spaces, batch, lot, both
                // colour and size pointers and the palette barcode must all match, and kalan must
                // cover the quantity. For example, an order line with kalan 5 accepts 5 but not 6.
                Srcsiparis kontrol = dssiparis.Where(sx => sx.stokkodu.TrimEnd(' ') == txtStokKodu.Text.TrimEnd(' ')
                && sx.parti == TxtParti.Text &&
                sx.lotno == Tools.Tamsayi(txtLot.Text) && sx.renkpointer == Tools.Tamsayi(txtRenk.Tag) &&
                sx.bedenpointer == Tools.Tamsayi(txtBeden.Tag) && sx.paletbarkodu == Tools.getstring(txtStokKodu.Tag) && sx.kalan >= clcMiktar.Value).FirstOrDefault();
                // When the strict check fails, a looser match is tried that ignores the palette
                // barcode: on the colour pointer if it is above 0, otherwise on the size pointer
                // if that is above 0. If neither pointer is set, no second try is made.
                if (kontrol == null)
                {
                    if (Tools.Tamsayi(txtRenk.Tag) > 0)
                    {
                        kontrol = dssiparis.Where(sx => sx.stokkodu.TrimEnd(' ') == txtStokKodu.Text.TrimEnd(' ') &&
                            sx.parti == TxtParti.Text && sx.lotno == Tools.Tamsayi(txtLot.Text) && sx.renkpointer == Tools.Tamsayi(txtRenk.Tag) &&
                            sx.kalan >= clcMiktar.Value).FirstOrDefault();
                    }
                    else if (Tools.Tamsayi(txtBeden.Tag) > 0)
                    {
                        kontrol = dssiparis.Where(sx => sx.stokkodu.TrimEnd(' ') == txtStokKodu.Text.TrimEnd(' ') &&
                            sx.parti == TxtParti.Text && sx.lotno == Tools.Tamsayi(txtLot.Text) && sx.bedenpointer == Tools.Tamsayi(txtBeden.Tag) &&
                            sx.kalan >= clcMiktar.Value).FirstOrDefault();
                    }
                    // No order line can take this quantity, so the entry is refused and focus
                    // returns to the quantity field.
                    if (kontrol == null)
                    {
                        Loading.Close();

                        Enabled = false;
                        tl.MesajGoster(this.Text, "Evrak Miktarından Farklı Giriş Yapamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        clcMiktar.Focus();
                        return;
                    }
                }
                Loading.Show(Utilities.Oturum.o, this);

                // Only the depot number taken from the depot field is passed for the document
                // header.
                Evrak evrak = new Evrak()
                {
                    ValtavoDepo = Tools.Tamsayi(txtDepo.Text)
                };
                // Gathers every entry field into one line for mdl.Ekle. birimpoint is the selected
                // list position plus one, so the third unit gives 3.
                var stokbase = new StokBase()
                {
                    stokkodu = txtStokKodu.Text,
                    stokismi = TxtStokAdi.Text,
                    renk = txtRenk.Text,
                    beden = txtBeden.Text,
                    renkpointer = Tools.Tamsayi(txtRenk.Tag),
                    bedenpointer = Tools.Tamsayi(txtBeden.Tag),
                    parti = TxtParti.Text,
                    lotno = Tools.Tamsayi(txtLot.Text),
                    miktar = Tools.getdeci(clcMiktar.Value),
                    birim = Tools.getstring(cmbBirim.SelectedText),
                    birimpoint = Tools.Tamsayi(cmbBirim.SelectedIndex) + 1,
                    ProjeKodu = txtProjeKodu.Text,
                    Serino = txtSerino.Text,
                    PaletBarkodu = Tools.getstring(txtStokKodu.Tag)
                };
                // Prices come from the first order line with the same code, batch and lot that
                // still has kalan above 0. This match ignores colour, size and palette, and with
                // no match the line has no price or discounts.
                Srcsiparis siparis = dssiparis.Where(sx => sx.stokkodu == Tools.getstring(stokbase.stokkodu) && sx.parti == Tools.getstring(stokbase.parti) &&
                sx.lotno == Tools.Tamsayi(stokbase.lotno) && sx.kalan > 0).FirstOrDefault();
                // A multiplier of 1 applied to the amount.
                decimal kod = 1;
                if (siparis != null)
                {
                    stokbase.birimfiyat = Tools.getdeci(siparis.birimfiyat);
                    stokbase.isk1yuzde = Tools.getdeci(siparis.isk1yuzde);
                    stokbase.isk2yuzde = Tools.getdeci(siparis.isk2yuzde);
                    stokbase.isk3yuzde = Tools.getdeci(siparis.isk3yuzde);
                    stokbase.isk4yuzde = Tools.getdeci(siparis.isk4yuzde);
                    stokbase.isk5yuzde = Tools.getdeci(siparis.isk5yuzde);
                    stokbase.isk6yuzde = Tools.getdeci(siparis.isk6yuzde);
                    stokbase.sipguid = siparis.sipguid;
                    // The amount is unit price times quantity times kod: a price of 5 and a
                    // quantity of 4 give 20. The same value is also stored in vergiyuzde.
                    stokbase.vergiyuzde = stokbase.tutar = (stokbase.birimfiyat * Tools.getdeci(clcMiktar.Value)) * kod;
                    // The amount goes through YuzdeDus once for each discount, isk1 to isk6 in
                    // that order, and the result goes to YuzdeBul together with vergiyuzde to give
                    // the tax.
                    stokbase.vergi = Tools.YuzdeBul(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(stokbase.tutar, stokbase.isk1yuzde), stokbase.isk2yuzde), stokbase.isk3yuzde), stokbase.isk4yuzde), stokbase.isk5yuzde), stokbase.isk6yuzde), stokbase.vergiyuzde);

                }

                // The model gets the new line along with the current lines and order lines, and it
                // returns the finished line as JSON.
                DefaultReturn def = mdl.Ekle(evrak, stokbase, dsevrak.ToList(), dssiparis.ToList());
                if (!def.Basarili)
                {
                    Loading.Close();

                    Enabled = false;
                    tl.MesajGoster(this.Text, def.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                SrcEvrak evr = JsonConvert.DeserializeObject<SrcEvrak>(def.Sonuc);
                // The returned line's sipguid picks the order line to update, compared without
                // regard to case; that may differ from the line used for pricing above.
                siparis = dssiparis.Where(sx => sx.sipguid.ToLower() == evr.sipguid.ToLower()).FirstOrDefault();
                if (siparis != null)
                {
                    decimal mik = 1;
                    // Example: an order line with miktar 10 and okunan 4 takes a line of 3, giving
                    // okunan 7 and kalan 3.
                    siparis.okunan = Tools.getdeci(siparis.okunan) + (Tools.getdeci(evr.miktar) * mik);
                    siparis.kalan = Tools.getdeci(siparis.miktar) - Tools.getdeci(siparis.okunan);
                }
                // The grid is bound again after each add so that gridControl1 shows dsevrak even
                // after btnYeni_Click has set its DataSource to null.
                dsevrak.Add(evr);
                gridControl1.DataSource = dsevrak;
                gridControl1.RefreshDataSource();
                gridControl2.RefreshDataSource();
                // Clears the fields for the next scan; this also re-reads the depot.
                btnTemizle_Click(null, null);
                Loading.Close();

            }
            catch (Exception ex)
            {
                Loading.Close();

                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }


        /// <summary>
        /// Removes the focused line and gives its quantity back to the order line it was counted
        /// against.
        /// </summary>
        private void btnSatirSil_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means there is no data row focused, so nothing is removed.
                if (gridView1.FocusedRowHandle < 0)
                {
                    return; //boş
                }
                // The line is found by the value in its "id" column, so the grid must keep a
                // column with that name.
                string satirid = Tools.getstring(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["id"]));
                SrcEvrak satir = dsevrak.FirstOrDefault(sr => sr.id == satirid);

                if (satir != null)
                {
                    // The order line is found by sipguid, compared without regard to case.
                    Srcsiparis sps = dssiparis.Where(sx => sx.sipguid.ToUpper() == satir.sipguid.ToUpper()).FirstOrDefault();
                    if (sps != null)
                    {
                        // Example: okunan 7 less a line of 3 gives okunan 4, and against miktar 10
                        // that leaves kalan 6.
                        sps.okunan = Tools.getdeci(sps.okunan) - Tools.getdeci(satir.miktar);
                        sps.kalan = sps.miktar - Tools.getdeci(sps.okunan);
                        // kalan is floored at 0 so it never goes below zero.
                        if (sps.kalan < 0)
                        {
                            sps.kalan = 0;
                        }
                    }
                    // The line is removed even when no order line matches its sipguid.
                    dsevrak.Remove(satir);
                }
                gridControl1.RefreshDataSource();
                gridControl2.RefreshDataSource();
                Loading.Close();

            }
            catch (Exception ex)
            {
                Loading.Close();

                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Saves the accepted document. It is allowed only when every order line is fully covered;
        /// then the lines, order lines and the ten explanations go to mdl.Kaydet, and on success
        /// the form resets.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // One order line with kalan above 0 blocks the save. If no document is loaded,
                // dssiparis is empty and this check passes.
                Srcsiparis sp = dssiparis.Where(x => x.kalan > 0).FirstOrDefault();
                if (sp != null)
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Nakliye Kabul Eksik Ürün Mevcut Yapamazsınız Kontrol Edeniz.!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                Loading.Show(Utilities.Oturum.o, this);

                Evrak evrak = new Evrak()
                {
                    ValtavoDepo = Tools.Tamsayi(txtDepo.Text)
                };
                // Collects the ten explanation fields from the last tab, in order.
                EvrakAciklamalari evraklar = new EvrakAciklamalari()
                {
                    aciklama1 = txtaciklama1.Text,
                    aciklama2 = txtaciklama2.Text,
                    aciklama3 = txtaciklama3.Text,
                    aciklama4 = txtaciklama4.Text,
                    aciklama5 = txtaciklama5.Text,
                    aciklama6 = txtaciklama6.Text,
                    aciklama7 = txtaciklama7.Text,
                    aciklama8 = txtaciklama8.Text,
                    aciklama9 = txtaciklama9.Text,
                    aciklama10 = txtaciklama10.Text
                };
                // Passes the fixed document type and movement kind from the fields.
                DefaultReturn def = mdl.Kaydet(evrak, dsevrak.ToList(), dssiparis.ToList(), evraklar, STOKHAREKETEVRAKTIP, STOKHAREKETCINS);
                if (!def.Basarili)
                {
                    Loading.Close();

                    Enabled = false;
                    tl.MesajGoster(this.Text, def.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                Evrak rs = JsonConvert.DeserializeObject<Evrak>(def.Sonuc);
                tl.MesajGoster(evrak.EvrakNo + "-" + evrak.EvrakSira + " nolu Depo Sevk Oluşturulmuştur!", "Kayıt Tamamlanmıştır.", MessageBoxButtons.OK, MessageBoxIcon.Question);
                // Clears everything for the next document once the save has succeeded.
                btnYeni_Click(null, null);

                Loading.Close();

            }
            catch (Exception ex)
            {
                Loading.Close();

                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Pressing Enter in the quantity field adds the line, so a scan followed by a quantity
        /// needs no mouse click.
        /// </summary>
        private void clcMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BtnEkle_Click(null, null);
            }
        }

        /// <summary>
        /// Lists every project with empty filters and puts the chosen project's code, from column
        /// 0, into the project field.
        /// </summary>
        private void txtProjeKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn def = mdlproje.ProjeKoduArama(Utilities.Oturum.o, Tools.Tamsayi(this.Tag), "", "");
                if (!def.Basarili)
                {
                    Loading.Close();

                    Enabled = false;
                    tl.MesajGoster(this.Text, def.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable aradegerler = new DataTable();
                aradegerler = JsonConvert.DeserializeObject<DataTable>(def.Sonuc);
                F10 f10 = new F10(aradegerler, Size, Location);
                Loading.Close();

                f10.ShowDialog();
                if (f10.selected)
                {
                    txtProjeKodu.Text = Tools.getstring(f10.GetValue(0));
                }
                f10.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();

                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Lists the depots for this module and puts the chosen depot's number, from column 0, into
        /// the field, then checks it through the Enter path.
        /// </summary>
        private void txtDepo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn def = mdldepo.DepoArama(Utilities.Oturum.o, Tools.Tamsayi(this.Tag));
                if (!def.Basarili)
                {
                    Loading.Close();

                    Enabled = false;
                    tl.MesajGoster(this.Text, def.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable aradegerler = new DataTable();
                aradegerler = JsonConvert.DeserializeObject<DataTable>(def.Sonuc);
                F10 f10 = new F10(aradegerler, Size, Location);
                Loading.Close();

                f10.ShowDialog();
                if (f10.selected)
                {
                    txtDepo.Text = Tools.getstring(f10.GetValue(0));
                    txtDepo_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f10.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();

                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// On Enter, checks that a non-empty depot number exists through the model. Only a failure
        /// shows a message; the result is not stored.
        /// </summary>
        private void txtDepo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (!string.IsNullOrEmpty(txtDepo.Text))
                    {
                        // The depot text is converted with Tools.Tamsayi, so the field has to hold
                        // the depot number.
                        DefaultReturn def = mdl.DepoReadData(Tools.Tamsayi(txtDepo.Text));
                        if (!def.Basarili)
                        {
                            Loading.Close();

                            Enabled = false;
                            tl.MesajGoster(this.Text, def.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Loading.Close();

                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Lists the documents for this module and the depot typed in txtDepo. Choosing one loads
        /// its order lines and moves to the stock tab.
        /// </summary>
        private void btnEvrak_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn def = mdl.EvrakAra(Utilities.Oturum.o, Tools.Tamsayi(this.Tag), Tools.Tamsayi(txtDepo.Text));
                if (!def.Basarili)
                {
                    Loading.Close();

                    Enabled = false;
                    tl.MesajGoster(this.Text, def.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dt = new DataTable();
                dt = JsonConvert.DeserializeObject<DataTable>(def.Sonuc);
                F10 f10 = new F10(dt, Size, Location);
                Loading.Close();

                f10.ShowDialog();
                if (f10.selected)
                {
                    // Column 0 of the chosen row is taken as the document key and converted with
                    // ToString.
                    btnEvrak.Text = f10.GetValue(0).ToString();
                    btnEvrak_KeyDown(null, new KeyEventArgs(Keys.Enter));
                    // The tab changes even if loading the detail fails, because the detail handler
                    // reports errors without returning a result here.
                    btnDevam_Click(null, null);
                }
                f10.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();

                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// On Enter, loads the order lines of the document key in btnEvrak for the current depot
        /// and binds them to gridControl2.
        /// </summary>
        private void btnEvrak_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Enter)
            {
                if (!string.IsNullOrEmpty(btnEvrak.Text))
                {
                    // The detail read uses both the document key and the depot number, so the
                    // depot has to be set first.
                    DefaultReturn def = mdl.EvrakDetay(btnEvrak.Text, Tools.Tamsayi(txtDepo.Text));
                    if (!def.Basarili)
                    {
                        Loading.Close();

                        Enabled = false;
                        tl.MesajGoster(this.Text, def.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    List<Srcsiparis> lst = JsonConvert.DeserializeObject<List<Srcsiparis>>(def.Sonuc);

                    // Replaces the list object rather than emptying it, so gridControl2 is bound
                    // again just below. Lines already in dsevrak are kept.
                    dssiparis = new BindingList<Srcsiparis>(lst);


                    gridControl2.DataSource = dssiparis;
                }
            }
        }
        #endregion
    }
}
