/*
 * Fills the item entry fields of frm_155_DepolarArasiSevkFisi from what the user types or picks.
 * Pressing Enter in txtStokKodu first reads the text as a barcode. If the barcode read fails, the
 * text is read as a stock code instead. Either way the handler sets the stock name, rebuilds the
 * cmbBirim unit list and shows or hides the parti/lot, colour/size and serial layout items. A
 * pallet barcode is expanded into one added line per pallet row through BtnEkle_Click. The two
 * ButtonClick handlers open an F10 picker over a search result and copy the chosen columns back
 * into the fields. Every failing service call and every exception goes through the same pattern:
 * close Loading, disable the form while tl.MesajGoster shows the message, then re-enable it.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using ZallaNix.WMS.Evraklar;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BririLix.WMS.Evraklar
{
    public partial class frm_155_DepolarArasiSevkFisi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Does nothing unless the key is Enter and txtStokKodu holds text. A successful
        /// mdlbarkod.ReadData2 result is deserialized as BARKOD_TANIMLARI and branched on
        /// bar_baglantitipi. A failed read falls to the else branch, which reads the same text as a
        /// stock code through mdlstok.ReadData. A failing service read mid-way returns with the
        /// fields only partly filled. txtstokadi_ButtonClick also calls this handler directly, with
        /// a null sender and a synthetic Enter.
        /// </summary>
        void txtstokkodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // STOK starts as an empty STOKLAR. Only the Stok case and the else branch
                    // replace it with a record read from mdlstok, yet the shared steps after the
                    // switch read its flags and unit names whichever case ran.
                    STOKLAR STOK = new STOKLAR();

                    if (!string.IsNullOrEmpty(txtStokKodu.Text))
                    {
                        DefaultReturn Ret = mdlbarkod.ReadData2(Utilities.Oturum.o, txtStokKodu.Text);
                        if (Ret.Basarili)
                        {
                            BARKOD_TANIMLARI BARKOD = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(Ret.Sonuc);
                            // bar_baglantitipi is cast straight to Bar_BaglantiTipi. A value with
                            // no matching case falls through the switch to the shared layout
                            // steps.
                            switch ((Bar_BaglantiTipi)BARKOD.bar_baglantitipi)
                            {
                                case Bar_BaglantiTipi.Stok:
                                    // The stock is read by the barcode's bar_stokkodu rather than
                                    // by the typed text. That is why txtStokKodu is then
                                    // overwritten with the record's sto_kod.
                                    Ret = mdlstok.ReadData(Utilities.Oturum.o, BARKOD.bar_stokkodu);
                                    if (!Ret.Basarili)
                                    {
                                        Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(Text, Ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); ;
                                        Enabled = true;
                                        return;
                                    }
                                    STOK = JsonConvert.DeserializeObject<STOKLAR>(Ret.Sonuc);

                                    txtStokKodu.Text = STOK.sto_kod;
                                    TxtStokAdi.Text = STOK.sto_isim;
                                    // Parti and lot are shown or hidden as a pair, for
                                    // PartiTakipli or LotTakipli. The same test runs again after
                                    // the switch, so in this case the visibility is set twice with
                                    // the same result.
                                    if (STOK.sto_detay_takip == (byte)STOK_DETAY_TAKIP.PartiTakipli || STOK.sto_detay_takip == (byte)STOK_DETAY_TAKIP.LotTakipli)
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
                                // These two link types change nothing inside the switch and go
                                // straight to the shared layout and unit steps below.
                                case Bar_BaglantiTipi.AliskantarihliStok:
                                    break;
                                case Bar_BaglantiTipi.SatiskantarihliStok:
                                    break;
                                // Both partili link types copy the stock code, parti code and lot
                                // straight from the barcode row and move focus to clcMiktar.
                                // bar_lotno is converted to text with ToString. No stock record is
                                // read in this case.
                                case Bar_BaglantiTipi.PartiliStok:
                                case Bar_BaglantiTipi.PartiliPalet:

                                    #region PartiliStok
                                    txtStokKodu.Text = BARKOD.bar_stokkodu;
                                    TxtStokAdi.Text = STOK.sto_isim;
                                    TxtParti.Text = BARKOD.bar_partikodu;
                                    txtLot.Text = BARKOD.bar_lotno.ToString();
                                    clcMiktar.Focus();
                                    #endregion
                                    break;
                                // The typed text is treated as a pallet barcode.
                                // PaletBarkoduReadData only has to succeed, because its Ret is
                                // overwritten at once. PaletDetay then returns the pallet's rows,
                                // using the depot number parsed from txtKaynakDepo by
                                // Tools.Tamsayi.
                                case Bar_BaglantiTipi.Palet:
                                    Ret = mdlstok.PaletBarkoduReadData(Utilities.Oturum.o, txtStokKodu.Text);
                                    if (!Ret.Basarili)
                                    {
                                        Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(Text, Ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        return;
                                    }
                                    Ret = mdlstok.PaletDetay(Utilities.Oturum.o, txtStokKodu.Text, Tools.Tamsayi(txtKaynakDepo.Text));
                                    if (!Ret.Basarili)
                                    {
                                        Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(Text, Ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        return;
                                    }
                                    // Each PaletDetay row brings the stock code, name, parti, lot,
                                    // quantity, unit number, serial and DepodakiMiktar. All of
                                    // these are used below to fill the fields for one added line.
                                    List<mdl_155_DepolarArasiSevkFisi.PaletDetay> Paletler = JsonConvert.DeserializeObject<List<mdl_155_DepolarArasiSevkFisi.PaletDetay>>(Ret.Sonuc);
                                    // The shortage check runs only when prmEksiKontrol is 0. The
                                    // pallet is refused if any row has a non-empty SeriNo and
                                    // DepodakiMiktar at or below zero. The message then lists the
                                    // SeriNo of every row at or below zero. Example: row A has
                                    // SeriNo "S1" and DepodakiMiktar 0, row B has "S2" and 5; the
                                    // pallet is refused and only S1 is listed.
                                    if (prmEksiKontrol == 0)
                                    {
                                        if (Paletler.Any(x => x.DepodakiMiktar <= 0 && x.SeriNo != string.Empty))
                                        {
                                            StringBuilder Eksikler = new StringBuilder();
                                            Eksikler.AppendLine("[Bu Palet Ait Depodaki Eksik  Serinolari ]");
                                            foreach (mdl_155_DepolarArasiSevkFisi.PaletDetay Eksik in Paletler.Where(x => x.DepodakiMiktar <= 0))
                                            {
                                                Eksikler.AppendLine("Seri Numarası: " + Eksik.SeriNo);
                                            }
                                            Loading.Close();
                                            Enabled = false;
                                            tl.MesajGoster(Text, "Paletdeki Depo  Miktarı Yetersiz. " + Eksikler.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            Enabled = true;
                                            return;
                                        }
                                    }
                                    // Answering No loads nothing. The pallet number moves into
                                    // txtStokKodu.Tag, the box is cleared with focus kept on it,
                                    // TamPalet is set to false, and the handler returns.
                                    if (MessageBox.Show(txtStokKodu.Text + " Nolu Paletin Tümünü Mü ?  Sevk Etmek İstiyorsunuz .", "", MessageBoxButtons.YesNo) == DialogResult.No)
                                    {
                                        txtStokKodu.Focus();
                                        txtStokKodu.Tag = txtStokKodu.Text;
                                        txtStokKodu.Text = string.Empty;
                                        TamPalet = false;
                                        return;
                                    }
                                    // On Yes, each pallet row is written into the entry fields and
                                    // added as its own line, one row per pass. An empty row list
                                    // adds nothing but still returns at the end of the case.
                                    if (Paletler.Count > 0)
                                    {
                                        // The two locations and the pallet number are captured
                                        // before the loop and written back on every pass. This way
                                        // each added line carries the locations shown when the
                                        // pallet was read, and the pallet number in
                                        // txtStokKodu.Tag, even though the other fields change per
                                        // row.
                                        string KaynakLokasyon = TxtKaynakLokasyon.Text;
                                        string ValtavoLokasyon = TxtValtavoLokasyon.Text;
                                        string PaletNo = txtStokKodu.Text;
                                        foreach (mdl_155_DepolarArasiSevkFisi.PaletDetay Detay in Paletler)
                                        {
                                            txtStokKodu.Text = Tools.getstring(Detay.Stokkodu);
                                            TxtStokAdi.Text = Tools.getstring(Detay.StokAdı);
                                            TxtParti.Text = Tools.getstring(Detay.PartiKodu);
                                            txtLot.Text = Tools.getstring(Detay.Lot);
                                            clcMiktar.Value = Tools.getdeci(Detay.Miktar);
                                            txtSerino.Text = Tools.getstring(Detay.SeriNo);
                                            txtStokKodu.Tag = PaletNo;
                                            TxtKaynakLokasyon.Text = KaynakLokasyon;
                                            TxtValtavoLokasyon.Text = ValtavoLokasyon;

                                            // Each row's stock is re-read only to rebuild the unit
                                            // list. A failure here returns at once, and lines
                                            // added on earlier passes stay added.
                                            Ret = mdlstok.ReadData(Utilities.Oturum.o, txtStokKodu.Text);
                                            if (!Ret.Basarili)
                                            {
                                                Loading.Close();
                                                Enabled = false;
                                                tl.MesajGoster(Text, Ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                Enabled = true;
                                                return;
                                            }
                                            STOKLAR PaletStok = JsonConvert.DeserializeObject<STOKLAR>(Ret.Sonuc);

                                            // The selection is reset to -1 before the items are
                                            // cleared. A BirimNo outside 1 to 4 then leaves no
                                            // unit selected rather than the previous row's unit.
                                            cmbBirim.SelectedIndex = -1;
                                            cmbBirim.Properties.Items.Clear();
                                            cmbBirim.Properties.Items.Add(PaletStok.sto_birim1_ad);
                                            // The unit chain stops at the first name equal to its
                                            // placeholder text. Units 3 and 4 are checked only
                                            // when unit 2 was added. Example: birim2 "KOLI" and
                                            // birim3 "3. Birim" give the two items birim1 and
                                            // KOLI.
                                            if (PaletStok.sto_birim2_ad != "2. Birim")
                                            {
                                                cmbBirim.Properties.Items.Add(PaletStok.sto_birim2_ad);

                                                if (PaletStok.sto_birim3_ad != "3. Birim")
                                                {
                                                    cmbBirim.Properties.Items.Add(PaletStok.sto_birim3_ad);

                                                    if (PaletStok.sto_birim4_ad != "4. Birim")
                                                    {
                                                        cmbBirim.Properties.Items.Add(PaletStok.sto_birim4_ad);
                                                    }
                                                }
                                            }
                                            // BirimNo 1 to 4 maps to item index 0 to 3. Example:
                                            // BirimNo 2 selects the second unit name added above.
                                            switch (Tools.Tamsayi(Detay.BirimNo))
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
                                            }
                                            // BtnEkle_Click gets null sender and args. It works
                                            // only from the field values set on this pass.
                                            BtnEkle_Click(null, null);
                                            txtStokKodu.Focus();
                                        }
                                    }
                                    // Returning here skips the shared layout and unit steps after
                                    // the switch. The fields keep the values of the last pallet
                                    // row.
                                    return;
                                case Bar_BaglantiTipi.SeriliPalet:
                                    break;
                            }
                            // The shared steps run for every case that leaves the switch with
                            // break. Colour and size are shown together when STOK has
                            // sto_renkDetayli or sto_bedenli_takip. The barcode's bar_renkpntr and
                            // bar_bedenpntr are kept in the text boxes' Tags. Together with STOK's
                            // colour and size codes, they are passed to StokRenk and StokBeden to
                            // get the display text.
                            if (STOK.sto_renkDetayli || STOK.sto_bedenli_takip)
                            {
                                lytRenk.Visibility = LayoutVisibility.Always;
                                lytBeden.Visibility = LayoutVisibility.Always;

                                txtRenk.Tag = BARKOD.bar_renkpntr;
                                txtBeden.Tag = BARKOD.bar_bedenpntr;
                                txtRenk.Text = mdlstok.StokRenk(Utilities.Oturum.o, STOK.sto_renk_kodu, (int)BARKOD.bar_renkpntr);
                                txtBeden.Text = mdlstok.StokBeden(Utilities.Oturum.o, STOK.sto_beden_kodu, (int)BARKOD.bar_bedenpntr);
                            }
                            else
                            {
                                lytRenk.Visibility = LayoutVisibility.Never;
                                lytBeden.Visibility = LayoutVisibility.Never;
                            }
                            if (STOK.sto_detay_takip == (byte)STOK_DETAY_TAKIP.PartiTakipli || STOK.sto_detay_takip == (byte)STOK_DETAY_TAKIP.LotTakipli)
                            {
                                lytParti.Visibility = LayoutVisibility.Always;
                                lytLot.Visibility = LayoutVisibility.Always;
                            }
                            else
                            {
                                lytParti.Visibility = LayoutVisibility.Never;
                                lytLot.Visibility = LayoutVisibility.Never;
                            }
                            // The serial layout item is shown only for SeriTakipli. Here the value
                            // is compared as an int; the parti/lot tests above cast to byte.
                            if (STOK.sto_detay_takip == ((int)STOK_DETAY_TAKIP.SeriTakipli))
                            {
                                lytserino.Visibility = LayoutVisibility.Always;
                            }
                            else
                            {
                                lytserino.Visibility = LayoutVisibility.Never;

                            }

                            // The unit list is rebuilt from STOK with the same placeholder chain,
                            // and the first unit is preselected. This replaces any list set
                            // earlier in the handler.
                            cmbBirim.Properties.Items.Clear();
                            cmbBirim.Properties.Items.Add(STOK.sto_birim1_ad);
                            if (STOK.sto_birim2_ad != "2. Birim")
                            {
                                cmbBirim.Properties.Items.Add(STOK.sto_birim2_ad);

                                if (STOK.sto_birim3_ad != "3. Birim")
                                {
                                    cmbBirim.Properties.Items.Add(STOK.sto_birim3_ad);

                                    if (STOK.sto_birim4_ad != "4. Birim")
                                    {
                                        cmbBirim.Properties.Items.Add(STOK.sto_birim4_ad);

                                    }
                                }
                            }
                            cmbBirim.SelectedIndex = 0;
                        }
                        else
                        {
                            // The text did not read as a barcode, so it is used directly as a
                            // stock code. txtStokKodu keeps what was typed, and only the name is
                            // filled in.
                            Ret = mdlstok.ReadData(Utilities.Oturum.o, txtStokKodu.Text);
                            if (!Ret.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, Ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            STOK = JsonConvert.DeserializeObject<STOKLAR>(Ret.Sonuc);
                            TxtStokAdi.Text = STOK.sto_isim;

                            cmbBirim.Properties.Items.Clear();
                            cmbBirim.Properties.Items.Add(STOK.sto_birim1_ad);
                            if (STOK.sto_birim2_ad != "2. Birim")
                            {
                                cmbBirim.Properties.Items.Add(STOK.sto_birim2_ad);

                                if (STOK.sto_birim3_ad != "3. Birim")
                                {
                                    cmbBirim.Properties.Items.Add(STOK.sto_birim3_ad);

                                    if (STOK.sto_birim4_ad != "4. Birim")
                                    {
                                        cmbBirim.Properties.Items.Add(STOK.sto_birim4_ad);

                                    }
                                }
                            }
                            cmbBirim.SelectedIndex = 0;

                            // For colour or size tracking the two boxes are enabled and focus
                            // moves to txtRenk. The stock's colour and size codes go into the
                            // layout items' Tags here, not into the text boxes' Tags as on the
                            // barcode path.
                            if (STOK.sto_renkDetayli || STOK.sto_bedenli_takip)
                            {
                                lytRenk.Visibility = LayoutVisibility.Always;
                                lytBeden.Visibility = LayoutVisibility.Always;

                                txtRenk.Enabled = true;
                                txtBeden.Enabled = true;
                                lytRenk.Tag = STOK.sto_renk_kodu;
                                lytBeden.Tag = STOK.sto_beden_kodu;

                                txtRenk.Focus();
                            }

                            // DetaySizTakip hides parti and lot. Focus moves to clcMiktar only
                            // when there is no colour or size, so txtRenk keeps focus otherwise.
                            // Other tracking types re-check colour/size and parti/lot. The serial
                            // layout item is left as it was on this path.
                            if (STOK.sto_detay_takip == (byte)STOK_DETAY_TAKIP.DetaySizTakip)
                            {
                                lytParti.Visibility = LayoutVisibility.Never;
                                lytLot.Visibility = LayoutVisibility.Never;
                                if(!STOK.sto_renkDetayli && !STOK.sto_bedenli_takip)
                                    clcMiktar.Focus();
                            }
                            else
                            {
                                if (STOK.sto_renkDetayli || STOK.sto_bedenli_takip)
                                {
                                    lytRenk.Visibility = LayoutVisibility.Always;
                                    lytBeden.Visibility = LayoutVisibility.Always;
                                }
                                else
                                {
                                    lytRenk.Visibility = LayoutVisibility.Never;
                                    lytBeden.Visibility = LayoutVisibility.Never;
                                }

                                if (STOK.sto_detay_takip == (byte)STOK_DETAY_TAKIP.PartiTakipli || STOK.sto_detay_takip == (byte)STOK_DETAY_TAKIP.LotTakipli)
                                {
                                    lytParti.Visibility = LayoutVisibility.Always;
                                    lytLot.Visibility = LayoutVisibility.Always;
                                }
                                else
                                {
                                    lytParti.Visibility = LayoutVisibility.Never;
                                    lytLot.Visibility = LayoutVisibility.Never;
                                }
                            }
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception shows its full text with an Error icon. As with the warnings, the
                // form is disabled only while the message is up.
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Searches stocks by the name typed in TxtStokAdi and shows the result in an F10 picker.
        /// The form's own Tag, parsed by Tools.Tamsayi, and a last argument of 0 are passed to
        /// StokIsmiArama unchanged. A failed search shows Ret.Sonuc and ends.
        /// </summary>
        private void txtstokadi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DefaultReturn Ret;
                Ret = mdlstok.StokIsmiArama(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(Tag), TxtStokAdi.Text, 0);
                if (!Ret.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, Ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable DT = JsonConvert.DeserializeObject<DataTable>(Ret.Sonuc);
                // The picker gets the result table and this form's Size and Location. Loading is
                // closed before ShowDialog, so the overlay is gone while the modal picker is open.
                UserControl.F10 frm701 = new UserControl.F10(DT, Size, Location);
                Loading.Close();
                frm701.ShowDialog();
                if (frm701.selected)
                {
                    // Column 1 of the chosen row is taken as the name and column 0 as the code.
                    // The synthetic Enter then runs the full txtstokkodu_KeyDown lookup. The
                    // picked code therefore goes through the barcode read first, and the name it
                    // sets may replace this one.
                    TxtStokAdi.Text = Tools.getstring(frm701.GetValue(1));
                    txtStokKodu.Text = Tools.getstring(frm701.GetValue(0));
                    txtstokkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }

                // The picker is disposed after it closes, whether or not a row was chosen.
                frm701.Dispose();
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
        /// Handles Enter in the name box, but it reads txtStokKodu, not TxtStokAdi. On the barcode
        /// path the stock is loaded by bar_stokkodu and the unit list is built before the switch,
        /// so the list is ready for every link type. Only the Stok and partili cases change fields.
        /// Parti and lot visibility is set on layoutControlItem24 and layoutControlItem25 here.
        /// Colour, size and serial fields are not touched in this handler.
        /// </summary>
        void txtstokadi_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (!string.IsNullOrEmpty(txtStokKodu.Text))
                    {
                        DefaultReturn Ret = mdlbarkod.ReadData2(Utilities.Oturum.o, txtStokKodu.Text);
                        if (Ret.Basarili)
                        {
                            BARKOD_TANIMLARI BARKOD = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(Ret.Sonuc);

                            Ret = mdlstok.ReadData(Utilities.Oturum.o, BARKOD.bar_stokkodu);
                            if (!Ret.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, Ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            STOKLAR STOK = JsonConvert.DeserializeObject<STOKLAR>(Ret.Sonuc);

                            cmbBirim.Properties.Items.Clear();
                            cmbBirim.Properties.Items.Add(STOK.sto_birim1_ad);
                            if (STOK.sto_birim2_ad != "2. Birim")
                            {
                                cmbBirim.Properties.Items.Add(STOK.sto_birim2_ad);

                                if (STOK.sto_birim3_ad != "3. Birim")
                                {
                                    cmbBirim.Properties.Items.Add(STOK.sto_birim3_ad);

                                    if (STOK.sto_birim4_ad != "4. Birim")
                                    {
                                        cmbBirim.Properties.Items.Add(STOK.sto_birim4_ad);

                                    }
                                }
                            }
                            cmbBirim.SelectedIndex = 0;

                            // Unlike txtstokkodu_KeyDown, the Palet case does nothing here. No
                            // pallet rows are read or added from this handler.
                            switch ((Bar_BaglantiTipi)BARKOD.bar_baglantitipi)
                            {
                                case Bar_BaglantiTipi.Stok:
                                    txtStokKodu.Text = STOK.sto_kod;
                                    TxtStokAdi.Text = STOK.sto_isim;
                                    if (STOK.sto_detay_takip == (byte)STOK_DETAY_TAKIP.PartiTakipli || STOK.sto_detay_takip == (byte)STOK_DETAY_TAKIP.LotTakipli)
                                    {
                                        layoutControlItem24.Visibility = LayoutVisibility.Always;
                                        layoutControlItem25.Visibility = LayoutVisibility.Always;
                                    }
                                    else
                                    {
                                        layoutControlItem24.Visibility = LayoutVisibility.Never;
                                        layoutControlItem25.Visibility = LayoutVisibility.Never;
                                    }
                                    break;
                                case Bar_BaglantiTipi.AliskantarihliStok:
                                    break;
                                case Bar_BaglantiTipi.SatiskantarihliStok:
                                    break;
                                case Bar_BaglantiTipi.PartiliStok:
                                case Bar_BaglantiTipi.PartiliPalet:

                                    txtStokKodu.Text = BARKOD.bar_stokkodu;
                                    TxtStokAdi.Text = STOK.sto_isim;
                                    layoutControlItem24.Visibility = LayoutVisibility.Always;
                                    layoutControlItem25.Visibility = LayoutVisibility.Always;
                                    TxtParti.Text = BARKOD.bar_partikodu;
                                    txtLot.Text = BARKOD.bar_lotno.ToString();

                                    // The partili cases also read how much of this stock, parti
                                    // and lot sits in the source depot. Lot and depot are parsed
                                    // to integers with Tools.Tamsayi. The amount is written to
                                    // clcMiktar only when the barcode gave a parti code. Example:
                                    // parti "P1", lot 3 and source depot 2 put the quantity
                                    // returned for P1/3 in depot 2 into clcMiktar. With an empty
                                    // parti the query still runs, but the amount is left
                                    // unchanged.
                                    decimal Miktar = mdlpartilot.DepodakiPartiliMiktar(Utilities.Oturum.o, txtStokKodu.Text, TxtParti.Text, Tools.Tamsayi(txtLot.Text), Tools.Tamsayi(txtKaynakDepo.Text));

                                    if (TxtParti.Text.Length > 0)
                                        clcMiktar.Value = Tools.getdeci(Miktar);


                                    break;
                                case Bar_BaglantiTipi.Palet:
                                    break;
                                case Bar_BaglantiTipi.SeriliPalet:
                                    break;
                            }
                        }
                        else
                        {
                            // This path matches the stock-code path of txtstokkodu_KeyDown, with
                            // one difference: only DetaySizTakip changes the layout. It hides
                            // parti/lot and moves focus to clcMiktar. Other tracking types leave
                            // visibility as it was.
                            Ret = mdlstok.ReadData(Utilities.Oturum.o, txtStokKodu.Text);
                            if (!Ret.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, Ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            STOKLAR STOK = JsonConvert.DeserializeObject<STOKLAR>(Ret.Sonuc);
                            TxtStokAdi.Text = STOK.sto_isim;

                            cmbBirim.Properties.Items.Clear();
                            cmbBirim.Properties.Items.Add(STOK.sto_birim1_ad);
                            if (STOK.sto_birim2_ad != "2. Birim")
                            {
                                cmbBirim.Properties.Items.Add(STOK.sto_birim2_ad);

                                if (STOK.sto_birim3_ad != "3. Birim")
                                {
                                    cmbBirim.Properties.Items.Add(STOK.sto_birim3_ad);

                                    if (STOK.sto_birim4_ad != "4. Birim")
                                    {
                                        cmbBirim.Properties.Items.Add(STOK.sto_birim4_ad);

                                    }
                                }
                            }
                            cmbBirim.SelectedIndex = 0;
                            if (STOK.sto_detay_takip == (byte)STOK_DETAY_TAKIP.DetaySizTakip)
                            {
                                layoutControlItem24.Visibility = LayoutVisibility.Never;
                                layoutControlItem25.Visibility = LayoutVisibility.Never;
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
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }




        /// <summary>
        /// Searches parti codes for the current stock code and the typed parti text, passing the
        /// form's Tag through Tools.Tamsayi. Column 0 of the chosen row becomes the parti and
        /// column 1 the lot. No lookup follows, so the quantity and the other fields stay as they
        /// are. Loading closes before the modal picker opens, and the picker is disposed
        /// afterwards.
        /// </summary>
        private void txtparti_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DefaultReturn Ret;
                Ret = mdlpartilot.PartiKoduArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), txtStokKodu.Text, TxtParti.Text);
                if (!Ret.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, Ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable DT = JsonConvert.DeserializeObject<DataTable>(Ret.Sonuc);
                UserControl.F10 frm703 = new UserControl.F10(DT, Size, Location);
                Loading.Close();
                frm703.ShowDialog();
                if (frm703.selected)
                {
                    TxtParti.Text = Tools.getstring(frm703.GetValue(0));
                    txtLot.Text = Tools.getstring(frm703.GetValue(1));

                }
                frm703.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
    }
}
