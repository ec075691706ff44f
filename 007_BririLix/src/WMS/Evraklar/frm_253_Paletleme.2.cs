/*
 * These handlers belong to the frm_253_Paletleme form and react to the Return key by turning typed
 * or scanned text into barcode, stock, reel stock, kutu and sipariş records, then filling the
 * entry controls from them. Each lookup returns a DefaultReturn whose Sonuc holds JSON on success
 * and a message on failure, and the JSON is read with Newtonsoft. The records drive which layout
 * items are shown, which cmbBirim entries exist and which one is selected, and where focus goes.
 * txtStokKodu_KeyDown and clcMiktar_KeyDown both end in btnEkle_Click, so the fields must be
 * filled before that call.
 */
using Utilities = TeldaRia.Utilities;
using WelmeVia.MIKRO.Ortak;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using ZallaNix.WMS.Evraklar;
using DalleDex.StokYonetimi.Kartlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using static JalmeRia.Params;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Repository;

namespace BririLix.WMS.Evraklar
{
    public partial class frm_253_Paletleme : DevExpress.XtraEditors.XtraForm
    {
        #region DESIGNER AREA

        /// <summary>
        /// On Return this reads txtStokKodu.Text, not the name box. It tries that text as a barcode
        /// through mdlbarkod and mdlstok with the Utilities.Oturum.o session. If the barcode is not
        /// found, it treats the text directly as a stock code, and any exception is shown as an
        /// error message.
        /// </summary>
        private void txtStokAdı_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(txtStokKodu.Text))
                    {
                        // Basarili decides the path: success takes the barcode branch, and failure
                        // falls through to the direct stock lookup in the else branch.
                        DefaultReturn vDefReturn = mdlbarkod.ReadData2(Utilities.Oturum.o, txtStokKodu.Text);

                        if (vDefReturn.Basarili)
                        {
                            BARKOD_TANIMLARI vBAR = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(vDefReturn.Sonuc);

                            // The stock is looked up by the barcode's bar_stokkodu, not by the
                            // typed text. On failure, Sonuc is shown as the warning text and the
                            // handler stops before cmbBirim or any field is touched.
                            vDefReturn = mdlstok.ReadData(Utilities.Oturum.o, vBAR.bar_stokkodu);
                            if (!vDefReturn.Basarili)
                            {
                                Loading.Close();
                                // The form is disabled while the message box is up and re-enabled
                                // after it returns. Every error exit in this file uses the same
                                // Close, disable, show, enable sequence.
                                Enabled = false;
                                tl.MesajGoster(Text, vDefReturn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }

                            STOKLAR vSTK = JsonConvert.DeserializeObject<STOKLAR>(vDefReturn.Sonuc);

                            // The list is rebuilt from scratch, and each birim name is checked
                            // only when the one before it was added. For example, if birim2 is
                            // "KOLI", birim3 is the literal "3. Birim" and birim4 is "PAKET", the
                            // list holds birim1 and KOLI, and PAKET is skipped.
                            cmbBirim.Properties.Items.Clear();
                            cmbBirim.Properties.Items.Add(vSTK.sto_birim1_ad);
                            if (vSTK.sto_birim2_ad != "2. Birim")
                            {
                                cmbBirim.Properties.Items.Add(vSTK.sto_birim2_ad);
                                if (vSTK.sto_birim3_ad != "3. Birim")
                                {
                                    cmbBirim.Properties.Items.Add(vSTK.sto_birim3_ad);
                                    if (vSTK.sto_birim4_ad != "4. Birim")
                                    {
                                        cmbBirim.Properties.Items.Add(vSTK.sto_birim4_ad);
                                    }
                                }
                            }
                            // Index 0 gives the box a value right away; the barcode's own pointer
                            // replaces it at the end of this branch.
                            cmbBirim.SelectedIndex = 0;
                            
                            // The barcode's bar_baglantitipi, cast to the enum, picks which fields
                            // it fills. Miktar, Depo, Serino and SKT leave the controls as they
                            // are in this handler.
                            switch ((enumarations.Bar_BaglantiTipi)vBAR.bar_baglantitipi)
                            {
                                case enumarations.Bar_BaglantiTipi.Stok:
                                    txtStokKodu.Text = vSTK.sto_kod;
                                    TxtStokAdi.Text = vSTK.sto_isim;
                                    // Parti and Lot are shown only for Lotlu or SeriLot_Numarali
                                    // tracking; every other sto_detay_takip value hides them.
                                    if (vSTK.sto_detay_takip == (int)enumarations.STOK_DETAY_TAKIP.Lotlu || vSTK.sto_detay_takip == (int)enumarations.STOK_DETAY_TAKIP.SeriLot_Numarali)
                                    {
                                        lytParti.Visibility = LayoutVisibility.Always;
                                        lytLot.Visibility = LayoutVisibility.Always;
                                    }
                                    else
                                    {
                                        lytParti.Visibility = LayoutVisibility.Never;
                                        lytLot.Visibility = LayoutVisibility.Never;
                                    }
                                    break;
                                case enumarations.Bar_BaglantiTipi.Miktar:
                                    break;
                                case enumarations.Bar_BaglantiTipi.Depo:
                                    break;
                                // Parti_Lot and Lot share one branch. Here the typed text is
                                // replaced by the barcode's stock code, Parti and Lot are shown
                                // whatever sto_detay_takip says, and both are filled from the
                                // barcode, with bar_lotno turned into text.
                                case enumarations.Bar_BaglantiTipi.Parti_Lot:
                                case enumarations.Bar_BaglantiTipi.Lot:
                                    //Stok kodu
                                    //Parti kodu
                                    //Lot no

                                    txtStokKodu.Text = vBAR.bar_stokkodu;
                                    TxtStokAdi.Text = vSTK.sto_isim;
                                    lytParti.Visibility = LayoutVisibility.Always;
                                    lytLot.Visibility = LayoutVisibility.Always;
                                    TxtParti.Text = vBAR.bar_partikodu;
                                    txtLot.Text = vBAR.bar_lotno.ToString();
                                    break;
                                case enumarations.Bar_BaglantiTipi.Serino:
                                    break;
                                case enumarations.Bar_BaglantiTipi.SKT:
                                    break;
                            }

                            // bar_birimpntr counts from 1 into the list built above. A pointer of
                            // 2 selects index 1, the second name added, so the list must have at
                            // least that many entries.
                            cmbBirim.SelectedIndex = vBAR.bar_birimpntr-1;
                        }
                        else
                        {
                            // This is the non-barcode path: the text is taken as a stock code as
                            // it stands, and the result is shown the same way as above.
                            vDefReturn = mdlstok.ReadData(Utilities.Oturum.o, txtStokKodu.Text);
                            if (!vDefReturn.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, vDefReturn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            STOKLAR vSTK = JsonConvert.DeserializeObject<STOKLAR>(vDefReturn.Sonuc);

                            TxtStokAdi.Text = vSTK.sto_isim;
                            cmbBirim.Properties.Items.Clear();
                            cmbBirim.Properties.Items.Add(vSTK.sto_birim1_ad);
                            if (vSTK.sto_birim2_ad != "2. Birim")
                            {
                                cmbBirim.Properties.Items.Add(vSTK.sto_birim2_ad);
                                if (vSTK.sto_birim3_ad != "3. Birim")
                                {
                                    cmbBirim.Properties.Items.Add(vSTK.sto_birim3_ad);
                                    if (vSTK.sto_birim4_ad != "4. Birim")
                                    {
                                        cmbBirim.Properties.Items.Add(vSTK.sto_birim4_ad);
                                    }
                                }
                            }
                            cmbBirim.SelectedIndex = 0;
                            // Only Yok hides Parti and Lot and moves focus to clcMiktar. Any other
                            // tracking value leaves their visibility as an earlier scan set it.
                            if (vSTK.sto_detay_takip == (int)enumarations.STOK_DETAY_TAKIP.Yok)
                            {
                                lytParti.Visibility = LayoutVisibility.Never;
                                lytLot.Visibility = LayoutVisibility.Never;
                                clcMiktar.Focus();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The full ex.ToString(), with its stack trace, is shown as the error text.
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Return in the quantity box calls btnEkle_Click with null sender and args, the same call
        /// the automatic add in txtStokKodu_KeyDown makes.
        /// </summary>
        private void clcMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnEkle_Click(null, null);
            }
        }
        /// <summary>
        /// This is the main scan handler, built on the mdl wrappers. It resolves barcode, then
        /// stock, then reel stock, and uses them to set the visibility of the SKT, Renk/Beden,
        /// Parti/Lot and serino items. It then fills the birim list and labels, applies the
        /// barcode's link type, and finally either adds the line or focuses the quantity. Text that
        /// is not a barcode goes through a separate chain of stock, kutu and sipariş lookups.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(txtStokKodu.Text))
                    {
                        DefaultReturn vDefReturn = mdl.BarkodReadData(txtStokKodu.Text);

                        if (vDefReturn.Basarili)
                        {

                            // Tag keeps the raw scanned text, because the switch below may
                            // overwrite Text with the stock's own code.
                            txtStokKodu.Tag = txtStokKodu.Text;

                            BARKOD_TANIMLARI vBAR = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(vDefReturn.Sonuc);

                            vDefReturn = mdl.StokReadData(vBAR.bar_stokkodu);
                            if (!vDefReturn.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, vDefReturn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            STOKLAR vSTK = JsonConvert.DeserializeObject<STOKLAR>(vDefReturn.Sonuc);

                            // A second record, REEL_STOKLAR, is loaded for the same stock code.
                            // Its SKT flag and detay_takip value also decide the layout below.
                            vDefReturn = mdl.StokReelReadData(vBAR.bar_stokkodu);
                            if (!vDefReturn.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, vDefReturn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            REEL_STOKLAR vRSTK = JsonConvert.DeserializeObject<REEL_STOKLAR>(vDefReturn.Sonuc);

                            // When the parameter prmBirimDegistiremez is true, cmbBirim is
                            // disabled. Nothing in this method turns it back on, so it stays off
                            // for later scans.
                            if (Tools.getbool(prmBirimDegistiremez.sonuc))
                            {
                                cmbBirim.Enabled = false;
                            }

                            // The expiry item follows reel_sto_SKT_fl. The Select here only holds
                            // focus until a later Select or Focus call in this handler moves it.
                            if (vRSTK.reel_sto_SKT_fl)
                            {
                                lytSonKullanim.Visibility = LayoutVisibility.Always;
                                dtsonKullanimTarihi.Select();
                            }
                            else
                            {
                                lytSonKullanim.Visibility = LayoutVisibility.Never;
                            }

                            if (vSTK.sto_renkDetayli || vSTK.sto_bedenli_takip)
                            {
                                lytRenk.Visibility = LayoutVisibility.Always;
                                lytBeden.Visibility = LayoutVisibility.Always;

                                // The Tags keep the barcode's renk and beden pointers, while Text
                                // shows the names that mdlstok resolves from the stock's code plus
                                // that pointer.
                                txtRenk.Tag = vBAR.bar_renkpntr;
                                txtBeden.Tag = vBAR.bar_bedenpntr;

                                txtRenk.Text = mdlstok.StokRenk(Utilities.Oturum.o, vSTK.sto_renk_kodu, vBAR.bar_renkpntr);
                                txtBeden.Text = mdlstok.StokBeden(Utilities.Oturum.o, vSTK.sto_beden_kodu, vBAR.bar_bedenpntr);

                                TxtParti.Select();


                            }
                            else
                            {
                                lytRenk.Visibility = LayoutVisibility.Never;
                                lytBeden.Visibility = LayoutVisibility.Never;
                            }

                            // Parti and Lot are shown if either the stock card or the reel record
                            // is Lotlu or SeriLot_Numarali, so either source alone is enough to
                            // show them.
                            if (vSTK.sto_detay_takip == (int)enumarations.STOK_DETAY_TAKIP.Lotlu || vSTK.sto_detay_takip == (int)enumarations.STOK_DETAY_TAKIP.SeriLot_Numarali || vRSTK.reel_sto_detay_takip == (int)enumarations.STOK_DETAY_TAKIP.Lotlu || vRSTK.reel_sto_detay_takip == (int)enumarations.STOK_DETAY_TAKIP.SeriLot_Numarali)
                            {
                                TxtParti.Select();
                                lytParti.Visibility = LayoutVisibility.Always;
                                lytLot.Visibility = LayoutVisibility.Always;
                            }
                            else
                            {
                                lytParti.Visibility = LayoutVisibility.Never;
                                lytLot.Visibility = LayoutVisibility.Never;
                            }
                            // The serino item depends only on the stock card's sto_detay_takip;
                            // the reel record is not consulted for it.
                            if (vSTK.sto_detay_takip == (int)enumarations.STOK_DETAY_TAKIP.SeriNumarali)
                            {
                                lytserino.Visibility = LayoutVisibility.Always;
                            }
                            else
                            {
                                lytserino.Visibility = LayoutVisibility.Never;
                            }

                            cmbBirim.Properties.Items.Clear();
                            cmbBirim.Properties.Items.Add(vSTK.sto_birim1_ad);
                            if (vSTK.sto_birim2_ad != "2. Birim")
                            {
                                cmbBirim.Properties.Items.Add(vSTK.sto_birim2_ad);
                                if (vSTK.sto_birim3_ad != "3. Birim")
                                {
                                    cmbBirim.Properties.Items.Add(vSTK.sto_birim3_ad);
                                    if (vSTK.sto_birim4_ad != "4. Birim")
                                    {
                                        cmbBirim.Properties.Items.Add(vSTK.sto_birim4_ad);
                                    }
                                }
                            }
                            cmbBirim.SelectedIndex = 0;


                            // These labels show all four birim names, including placeholder ones.
                            // cmbBirim, by contrast, stops at the first placeholder.
                            lblbirim1.Text = vSTK.sto_birim1_ad;
                            lblbirim2.Text = vSTK.sto_birim2_ad;
                            lblbirim3.Text = vSTK.sto_birim3_ad;
                            lblbirim4.Text = vSTK.sto_birim4_ad;

                            // Math.Abs drops the sign, so a katsayi of -12 and one of 12 both show
                            // as "12".
                            lblbirim1Katsayi.Text = Math.Abs(vSTK.sto_birim1_katsayi).ToString();
                            lblbirim2Katsayi.Text = Math.Abs(vSTK.sto_birim2_katsayi).ToString();
                            lblbirim3Katsayi.Text = Math.Abs(vSTK.sto_birim3_katsayi).ToString();
                            lblbirim4Katsayi.Text = Math.Abs(vSTK.sto_birim4_katsayi).ToString();

                            // For Stok, the text is reset to sto_kod and the same Parti/Lot rule
                            // as above is applied again. Miktar, Parti_Lot and Lot set the code
                            // from the barcode and focus the quantity box. The remaining types
                            // change nothing.
                            switch ((enumarations.Bar_BaglantiTipi)vBAR.bar_baglantitipi)
                            {
                                case enumarations.Bar_BaglantiTipi.Stok:
                                    txtStokKodu.Text = vSTK.sto_kod;
                                    TxtStokAdi.Text = vSTK.sto_isim;
                                    if (vSTK.sto_detay_takip == (int)enumarations.STOK_DETAY_TAKIP.Lotlu || vSTK.sto_detay_takip == (int)enumarations.STOK_DETAY_TAKIP.SeriLot_Numarali || vRSTK.reel_sto_detay_takip == (int)enumarations.STOK_DETAY_TAKIP.Lotlu || vRSTK.reel_sto_detay_takip == (int)enumarations.STOK_DETAY_TAKIP.SeriLot_Numarali)
                                    {
                                        lytParti.Visibility = LayoutVisibility.Always;
                                        lytLot.Visibility = LayoutVisibility.Always;
                                    }
                                    else
                                    {
                                        lytParti.Visibility = LayoutVisibility.Never;
                                        lytLot.Visibility = LayoutVisibility.Never;
                                    }
                                    break;
                                case enumarations.Bar_BaglantiTipi.Miktar:
                                    //Stok Kodu
                                    //Miktarı
                                    txtStokKodu.Text = vBAR.bar_stokkodu;
                                    TxtStokAdi.Text = vSTK.sto_isim;
                                    clcMiktar.Focus();
                                    break;
                                case enumarations.Bar_BaglantiTipi.Depo:
                                    break;
                                case enumarations.Bar_BaglantiTipi.Parti_Lot:
                                case enumarations.Bar_BaglantiTipi.Lot:
                                    //Stok kodu
                                    //Parti kodu
                                    //Lot no

                                    txtStokKodu.Text = vBAR.bar_stokkodu;
                                    TxtStokAdi.Text = vSTK.sto_isim;

                                    // The Parti and Lot texts are filled even if the rule above
                                    // has hidden those layout items.
                                    TxtParti.Text = vBAR.bar_partikodu;
                                    txtLot.Text = vBAR.bar_lotno.ToString();
                                    clcMiktar.Focus();
                                    break;
                                case enumarations.Bar_BaglantiTipi.Serino:
                                    break;
                                case enumarations.Bar_BaglantiTipi.SKT:
                                    break;
                            }

                            // As in the other handler, the 1-based pointer replaces the index 0
                            // set earlier.
                            cmbBirim.SelectedIndex = vBAR.bar_birimpntr - 1;

                            // With chcEkle checked, the line is added at once without waiting for
                            // a quantity; otherwise focus ends in clcMiktar. Since this is the
                            // last focus change in the branch, it decides where the cursor ends
                            // up.
                            if (chcEkle.Checked)
                            {
                                btnEkle_Click(null, null);
                            }
                            else
                            {
                                clcMiktar.Select();
                            }
                        }
                        else
                        {
                            // When the parameter prmBarkodZorunlu is true, non-barcode input is
                            // rejected with the fixed warning text before any stock lookup runs.
                            if (Tools.getbool(prmBarkodZorunlu.sonuc))
                            {
                                Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, "Barkod Okutma Zorunlu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            // The text is tried first as a stock code. If that fails, it is tried
                            // as a kutu, and a kutu found this way leads through its sipariş to a
                            // stock code.
                            vDefReturn = mdl.StokReadData(txtStokKodu.Text);
                            if (!vDefReturn.Basarili)
                            {
                                vDefReturn = mdl.KutuReadData(txtStokKodu.Text);
                                if (!vDefReturn.Basarili)
                                {
                                    Loading.Close();
                                    Enabled = false;
                                    tl.MesajGoster(Text, vDefReturn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Enabled = true;
                                    return;
                                }
                                // If the kutu JSON deserializes to null, the sipariş step is
                                // skipped.
                                REEL_KUTULAR rk = JsonConvert.DeserializeObject<REEL_KUTULAR>(vDefReturn.Sonuc);
                                if (rk != null)
                                {
                                    // The order is looked up by the kutu's sipguid, and a failure
                                    // there stops the handler with the service message.
                                    vDefReturn = mdl.SiparisReadData(rk.sipguid);
                                    if (!vDefReturn.Basarili)
                                    {
                                        Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(Text, vDefReturn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        return;
                                    }

                                    SIPARISLER sip = JsonConvert.DeserializeObject<SIPARISLER>(vDefReturn.Sonuc);

                                    // This stock lookup by sip_stok_kod becomes the vDefReturn
                                    // that is deserialized after the chain ends.
                                    vDefReturn = mdl.StokReadData(sip.sip_stok_kod);

                                    // Tag keeps the kutu text, Text becomes the order's stock
                                    // code, and the quantity is preset to 1.
                                    txtStokKodu.Tag = txtStokKodu.Text;
                                    txtStokKodu.Text = sip.sip_stok_kod;
                                    clcMiktar.Select();
                                    clcMiktar.Value = 1;
                                }

                            }

                            //stok bulundu
                            STOKLAR _stk = JsonConvert.DeserializeObject<STOKLAR>(vDefReturn.Sonuc);
                            // A null stock record stops the handler with the "Geçersiz Stok"
                            // warning before any field is changed.
                            if (_stk == null)
                            {
                                Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, "Geçersiz Stok", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            TxtStokAdi.Text = _stk.sto_isim;
                            cmbBirim.Properties.Items.Clear();
                            cmbBirim.Properties.Items.Add(_stk.sto_birim1_ad);
                            if (_stk.sto_birim2_ad != "2. Birim")
                            {
                                cmbBirim.Properties.Items.Add(_stk.sto_birim2_ad);
                                if (_stk.sto_birim3_ad != "3. Birim")
                                {
                                    cmbBirim.Properties.Items.Add(_stk.sto_birim3_ad);
                                    if (_stk.sto_birim4_ad != "4. Birim")
                                    {
                                        cmbBirim.Properties.Items.Add(_stk.sto_birim4_ad);
                                    }
                                }
                            }
                            cmbBirim.SelectedIndex = 0;

                            lblbirim1.Text = _stk.sto_birim1_ad;
                            lblbirim2.Text = _stk.sto_birim2_ad;
                            lblbirim3.Text = _stk.sto_birim3_ad;
                            lblbirim4.Text = _stk.sto_birim4_ad;

                            lblbirim1Katsayi.Text = Math.Abs(_stk.sto_birim1_katsayi).ToString();
                            lblbirim2Katsayi.Text = Math.Abs(_stk.sto_birim2_katsayi).ToString();
                            lblbirim3Katsayi.Text = Math.Abs(_stk.sto_birim3_katsayi).ToString();
                            lblbirim4Katsayi.Text = Math.Abs(_stk.sto_birim4_katsayi).ToString();

                            // In this path, Renk/Beden and serino visibility are updated only when
                            // sto_detay_takip is not Yok; for Yok, they keep whatever the previous
                            // scan set. The reel record is not read here, so Parti and Lot follow
                            // the stock card alone.
                            if (_stk.sto_detay_takip == (int)enumarations.STOK_DETAY_TAKIP.Yok)
                            {
                                lytParti.Visibility = LayoutVisibility.Never;
                                lytLot.Visibility = LayoutVisibility.Never;
                                clcMiktar.Focus();
                            }
                            else
                            {
                                if (_stk.sto_renkDetayli || _stk.sto_bedenli_takip)
                                {
                                    lytRenk.Visibility = LayoutVisibility.Always;
                                    lytBeden.Visibility = LayoutVisibility.Always;
                                }
                                else
                                {
                                    lytRenk.Visibility = LayoutVisibility.Never;
                                    lytBeden.Visibility = LayoutVisibility.Never;
                                }

                                if (_stk.sto_detay_takip == (int)enumarations.STOK_DETAY_TAKIP.Lotlu || _stk.sto_detay_takip == (int)enumarations.STOK_DETAY_TAKIP.SeriLot_Numarali)
                                {
                                    lytParti.Visibility = LayoutVisibility.Always;
                                    lytLot.Visibility = LayoutVisibility.Always;
                                }
                                else
                                {
                                    lytParti.Visibility = LayoutVisibility.Never;
                                    lytLot.Visibility = LayoutVisibility.Never;
                                }
                                if (_stk.sto_detay_takip == (int)enumarations.STOK_DETAY_TAKIP.SeriNumarali)
                                {
                                    lytserino.Visibility = LayoutVisibility.Always;
                                }
                                else
                                {
                                    lytserino.Visibility = LayoutVisibility.Never;
                                }
                            }

                            // This uses the same choice as the barcode path: add immediately when
                            // chcEkle is checked, otherwise leave focus in the quantity box.
                            if (chcEkle.Checked)
                            {
                                btnEkle_Click(null, null);
                            }
                            else
                            {
                                clcMiktar.Select();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the lookups or the field updates ends here and is shown with
                // its full text.
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        #endregion
    }
}
