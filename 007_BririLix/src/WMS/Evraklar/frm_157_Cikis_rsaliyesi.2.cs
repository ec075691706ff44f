/*
 * Handles entry of the stock code on the dispatch form. When Enter is pressed, the typed text is
 * first looked up as a barcode. The barcode's link type then decides how the entry fields are
 * filled: from a stock record, from the batch and lot held in the barcode, or, for a pallet
 * barcode, by loading every pallet line into the fields and adding each one through btnEkle_Click.
 * If the text is not found as a barcode, it is read directly as a stock code. Two lookup buttons
 * open an F10 dialog over a DataTable from a search call and write the chosen row back into the
 * fields. Each failure path closes the shared loading indicator, disables the form while the
 * message is shown, and then enables it again.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BririLix.Sistem;
using System.Data;
using TeldaRia;
using ZallaNix.MIKRO.MDL;
using ZallaNix.WMS.Evraklar;
using static ZallaNix.WMS.Evraklar.mdl_157_Cikisİrsaliyesi;
using BririLix.SharedForms;
using BririLix.UserControl;
using WelmeVia.MIKRO.Ortak;
using static TeldaRia.enumarations;

namespace BririLix.WMS.Evraklar
{
    public partial class frm_157_Cikisİrsaliyesi : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Acts only on the Return key with non-empty text; any other key, or empty text, does
        /// nothing. TxtStokAdi_ButtonClick also calls this directly with a null sender, so the body
        /// must not depend on sender.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (string.IsNullOrEmpty(txtStokKodu.Text) == false)
                    {
                        // Starts as an empty record. Cases that break out of the switch without
                        // loading a stock, such as the supplier-code types, leave this fresh
                        // instance for the shared colour, size, tracking and unit setup after the
                        // switch to read.
                        STOKLAR stok = new STOKLAR();

                        // When the result is not Basarili, for any reason, the outer else branch
                        // treats the same text as a plain stock code. On success, Sonuc holds the
                        // BARKOD_TANIMLARI as JSON.
                        DefaultReturn dr = mdl.BarkodReadData2(txtStokKodu.Text);
                        if (dr.Basarili)
                        {
                            BARKOD_TANIMLARI barkod = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(dr.Sonuc);

                            // Cases that break continue into the common setup below the switch.
                            // The pallet case returns before reaching it, and the failure branches
                            // return early.
                            switch ((Bar_BaglantiTipi)barkod.bar_baglantitipi)
                            {
                                // Loads the stock by the barcode's stock code and replaces the
                                // scanned barcode in the text box with the real stock code. Detail
                                // tracking 1 or 2 shows batch and lot and moves focus to the batch
                                // field.
                                case Bar_BaglantiTipi.YokSayilsin:
                                    dr = mdl.StokReadData(barkod.bar_stokkodu);
                                    if (!dr.Basarili)
                                    {
                                        SharedForms.Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        return;
                                    }
                                    stok = JsonConvert.DeserializeObject<STOKLAR>(dr.Sonuc);
                                    txtStokKodu.Text = stok.sto_kod;
                                    TxtStokAdi.Text = stok.sto_isim;

                                    if (stok.sto_detay_takip == 1 || stok.sto_detay_takip == 2)
                                    {
                                        lytParti.Visibility = LayoutVisibility.Always;
                                        lytLot.Visibility = LayoutVisibility.Always;
                                        TxtParti.Focus();
                                    }
                                    else
                                    {
                                        lytParti.Visibility = LayoutVisibility.Never;
                                        lytLot.Visibility = LayoutVisibility.Never;
                                    }
                                    break;
                                // The supplier-code link types load nothing here, so the typed
                                // text stays as it is and the common setup runs on the empty
                                // STOKLAR created above.
                                case Bar_BaglantiTipi.TedarikciPB_Kodu:
                                    break;
                                case Bar_BaglantiTipi.TedarikciKodu:
                                    break;
                                // StokPartiLotKodu and Ozel share this body. Batch and lot come
                                // from the barcode itself rather than from the user, so focus goes
                                // straight to the quantity.
                                case Bar_BaglantiTipi.StokPartiLotKodu:
                                case Bar_BaglantiTipi.Ozel:

                                    dr = mdl.StokReadData(barkod.bar_stokkodu);
                                    if (!dr.Basarili)
                                    {
                                        SharedForms.Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        return;
                                    }
                                    stok = JsonConvert.DeserializeObject<STOKLAR>(dr.Sonuc);
                                    // Unlike the YokSayilsin case, the code shown here is taken
                                    // from the barcode, not from the loaded stock record.
                                    txtStokKodu.Text = barkod.bar_stokkodu;
                                    TxtStokAdi.Text = stok.sto_isim;
                                    TxtParti.Text = barkod.bar_partikodu;
                                    txtLot.Text = barkod.bar_lotno.ToString();
                                    clcMiktar.Focus();
                                    break;
                                // For a pallet barcode the checks run in this order: the pallet
                                // must exist, it must not already be in dsevrak, its detail must
                                // load for the warehouse number in Depo, and then stock levels are
                                // checked. The first check that fails stops everything.
                                case Bar_BaglantiTipi.DepodakiPalet:

                                    dr = mdlstok.PaletBarkoduReadData(Utilities.Oturum.o, txtStokKodu.Text);
                                    if (!dr.Basarili)
                                    {
                                        SharedForms.Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        return;
                                    }
                                    // A null dsevrak skips the duplicate check. Otherwise, any row
                                    // that already carries this paletbarkodu rejects a second scan
                                    // of the same pallet.
                                    if (dsevrak != null)
                                    {
                                        if (dsevrak.Any(x => x.paletbarkodu == txtStokKodu.Text))
                                        {
                                            SharedForms.Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, "Palet Barkodu Daha Önce Okutulmuş", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            return;
                                        }
                                    }
                                    // Depo.Text is converted with Tamsayi, and the result is
                                    // passed as the warehouse to read the pallet lines for.
                                    dr = mdlstok.PaletDetay(Utilities.Oturum.o, txtStokKodu.Text, TeldaRia.Tools.Tamsayi(Depo.Text));
                                    if (!dr.Basarili)
                                    {
                                        SharedForms.Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;
                                        return;
                                    }
                                    List<ZallaNix.WMS.Evraklar.mdl_155_DepolarArasiSevkFisi.PaletDetay> pl = JsonConvert.DeserializeObject<List<ZallaNix.WMS.Evraklar.mdl_155_DepolarArasiSevkFisi.PaletDetay>>(dr.Sonuc);
                                    // The check runs only when prmEksiKontrolü is 0, and then any
                                    // line with DepodakiMiktar of zero or less blocks the whole
                                    // pallet. For example, with lines at 5 and 0, the 0 line is
                                    // named in the message and no line is added.
                                    if (prmEksiKontrolü == 0)
                                    {
                                        if (pl.Any(x => x.DepodakiMiktar <= 0))
                                        {
                                          
                                            StringBuilder stb = new StringBuilder();
                                            stb.AppendLine("[Bu Palet Ait Depodaki  Miktar Eksik]");
                                            foreach (var item in pl.Where(x => x.DepodakiMiktar <= 0))
                                            {
                                                stb.AppendLine("Stok: " + item.StokAdı );
                                            }
                                            SharedForms.Loading.Close();
                                            this.Enabled = false;
                                            tl.MesajGoster(this.Text, "Paletdeki Depo  Miktarı Yetersiz. "+ stb.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            return;
                                        }
                                    }
                                    // An empty list adds nothing, but the case still returns
                                    // below, so no common setup is applied.
                                    if (pl.Count > 0)
                                    {

                                        // Saved before the loop because txtStokKodu.Text is
                                        // overwritten with each line's stock code; Tag keeps the
                                        // pallet barcode for every added line.
                                        string barkod2 = txtStokKodu.Text;
                                        // Each line is written into the form fields and then added
                                        // through btnEkle_Click, as if it had been typed by hand.
                                        // If a later line fails its stock read, the method returns
                                        // with the earlier lines already added.
                                        foreach (var item in pl)
                                        {
                                            txtStokKodu.Text = item.Stokkodu.getstring();
                                            TxtStokAdi.Text = item.StokAdı.getstring();
                                            TxtParti.Text = item.PartiKodu.getstring();
                                            txtLot.Text = item.Lot.getstring();
                                            clcMiktar.Value = item.Miktar.getdeci();
                                            txtSerino.Text = item.SeriNo.getstring();
                                            txtStokKodu.Tag = barkod2;

                                            dtsonKullanimTarihi.DateTime = item.SonKullanimTarihi.getdate();
                                            // Reads a fresh stock record for each line, so the
                                            // unit list below matches that line's item and not the
                                            // previous one.
                                            dr = mdlstok.ReadData(Utilities.Oturum.o, txtStokKodu.Text);
                                            if (!dr.Basarili)
                                            {
                                                SharedForms.Loading.Close();
                                                this.Enabled = false;
                                                tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                this.Enabled = true;
                                                return;
                                            }
                                            STOKLAR st = JsonConvert.DeserializeObject<STOKLAR>(dr.Sonuc);

                                            // Clears the selection and the old items before
                                            // rebuilding the list, so no unit from the previous
                                            // item remains.
                                            cmbBirim.SelectedIndex = -1;
                                            cmbBirim.Properties.Items.Clear();
                                            cmbBirim.Properties.Items.Add(st.sto_birim1_ad);
                                            // Units are added in order, and adding stops at the
                                            // first name equal to its "N. Birim" text. Indexes 0
                                            // to 3 therefore line up with unit numbers 1 to 4. For
                                            // example, if unit 2 equals "2. Birim", only unit 1 is
                                            // listed.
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
                                            // BirimNo 1 to 4 selects index 0 to 3. Any other value
                                            // leaves the list with no selection, because
                                            // SelectedIndex was reset to -1 above.
                                            switch (TeldaRia.Tools.Tamsayi(item.BirimNo))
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
                                            // Called with null arguments, so the add relies only
                                            // on the field values just set. Focus returns to the
                                            // code box after each line.
                                            btnEkle_Click(null, null);
                                            txtStokKodu.Focus();

                                        }
                                    }

                                    // Returns so the common setup below, which uses the barcode's
                                    // colour, size and unit pointers, is not applied to pallet
                                    // lines.
                                    return;
                                case Bar_BaglantiTipi.LisansKodu:
                                    break;
                                default:
                                    break;
                            }


                            // Colour or size tracking shows both fields. The barcode's colour and
                            // size pointers are kept in Tag and used to resolve the displayed
                            // names.
                            if (stok.sto_renkDetayli || stok.sto_bedenli_takip)
                            {
                                lytRenk.Visibility = LayoutVisibility.Always;
                                lytBeden.Visibility = LayoutVisibility.Always;
                                txtRenk.Tag = barkod.bar_renkpntr;
                                txtBeden.Tag = barkod.bar_bedenpntr;
                                txtRenk.Text = mdlstok.StokRenk(Utilities.Oturum.o, stok.sto_renk_kodu, (int)barkod.bar_renkpntr);
                                txtBeden.Text = mdlstok.StokBeden(Utilities.Oturum.o, stok.sto_beden_kodu, (int)barkod.bar_bedenpntr);
                            }
                            // This block only shows layout items and never hides them, so items
                            // made visible for an earlier entry stay visible.
                            if (stok.sto_detay_takip == 1 || stok.sto_detay_takip == 2)
                            {
                                lytParti.Visibility = LayoutVisibility.Always;
                                lytLot.Visibility = LayoutVisibility.Always;
                            }
                            if (stok.sto_SKT_fl)
                            {
                                lytSonKullanim.Visibility = LayoutVisibility.Always;
                            }
                            // Detail tracking 3 shows the serial number field.
                            if (stok.sto_detay_takip == 3)
                            {
                                lytserino.Visibility = LayoutVisibility.Always;
                            }


                            // Same ordered unit list as in the pallet loop: adding stops at the
                            // first unit whose name equals its "N. Birim" text.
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

                            cmbBirim.SelectedIndex = barkod.bar_birimpntr - 1; //birim index 0 yazılmak istendiğin birimin hizalı birimkodu 
                        }
                        else
                        {
                            // The text had no barcode match, so it is read as a stock code. The
                            // code is left as typed, and the first unit is selected by default.
                            dr = mdl.StokReadData(txtStokKodu.Text);
                            if (!dr.Basarili)
                            {
                                SharedForms.Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Enabled = true;
                                return;
                            }
                            stok = JsonConvert.DeserializeObject<STOKLAR>(dr.Sonuc);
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

                            // Tracking 0 hides batch and lot and focuses the quantity. Tracking 1
                            // or 2 shows them and focuses the batch field. Any other value, such
                            // as 3, leaves visibility and focus unchanged.
                            if (stok.sto_detay_takip == 0)
                            {
                                lytParti.Visibility = LayoutVisibility.Never;
                                lytLot.Visibility = LayoutVisibility.Never;
                                clcMiktar.Focus();
                            }
                            else
                            {
                                if (stok.sto_detay_takip == 1 || stok.sto_detay_takip == 2)
                                {
                                    lytParti.Visibility = LayoutVisibility.Always;
                                    lytLot.Visibility = LayoutVisibility.Always;
                                    TxtParti.Focus();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exx)
            {
                // Any exception, including one thrown by JSON deserialization, shows the full
                // exception text with an Error icon instead of a Warning.
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, exx.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Searches stock by the name typed in TxtStokAdi, passing the form's own Tag converted
        /// with Tamsayi. The loading indicator is shown here and closed on every path.
        /// </summary>
        private void TxtStokAdi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dr = mdlstok.StokIsmiArama(Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), TxtStokAdi.Text, 0);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 frm = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();

                frm.ShowDialog();
                // Column 0 of the chosen row becomes the code and column 1 the name. The Enter
                // handler is then replayed so units, tracking and focus are set as if the code had
                // been typed.
                if (frm.selected)
                {
                    TxtStokAdi.Text = frm.GetValue(1).getstring();
                    txtStokKodu.Text = frm.GetValue(0).getstring();
                    txtStokKodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                // Disposed whether or not a row was chosen, because ShowDialog does not dispose
                // the form on close.
                frm.Dispose();
            }
            catch (Exception exx)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, exx.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }


        /// <summary>
        /// Searches batches for the current stock code, starting from the typed batch text.
        /// Choosing a row fills the batch from column 0 and the lot from column 1, then moves focus
        /// to the quantity.
        /// </summary>
        private void TxtParti_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dr = mdlpartilot.PartiKoduArama(Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), txtStokKodu.Text, TxtParti.Text);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 frm = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();

                frm.ShowDialog();
                if (frm.selected)
                {
                    TxtParti.Text = frm.GetValue(0).getstring();
                    txtLot.Text = frm.GetValue(1).getstring();
                    clcMiktar.Focus();
                }
                frm.Dispose();
            }
            catch (Exception exx)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, exx.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
    }
}
