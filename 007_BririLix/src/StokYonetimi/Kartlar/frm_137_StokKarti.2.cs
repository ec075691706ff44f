/*
 * Runs the stock card form's user actions: clearing the editors for a new card, loading one stock
 * by code into every editor, opening search lists whose choice feeds back into that loader,
 * showing change logs, and bulk saving stocks and barcodes from tab-separated clipboard text. Each
 * lookup calls a data model (mdlstok, mdlpaket or mdl), checks Basarili on the returned
 * DefaultReturn, and on success deserializes the JSON in Sonuc into a STOKLAR, a list or a
 * DataTable. Failures close the shared loading indicator and show Sonuc or the exception through
 * tl.MesajGoster while the form is disabled. Search pickers reuse txtStokKodu_KeyDown and
 * txtPaketKodu_KeyDown by passing a null sender and a synthetic Return key, so those handlers read
 * only e.KeyCode and the text boxes.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.STOKLAR;
using WelmeVia.MIKRO.Ortak;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.StokYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Windows.Forms;

namespace BririLix.StokYonetimi.Kartlar
{
    public partial class frm_137_StokKarti : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Functions

        /// <summary>
        /// Resets the card for a new entry. Only the editors listed here are cleared. Others, such
        /// as the name boxes beside the lookups other than TxtAnaGrupAdi and the unit list, keep
        /// their values. Of the two grids, only the barcode list is emptied, through
        /// Barkodlar.Temizle.
        /// </summary>
        private void barStokYeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtStokKodu.Text = string.Empty;
            txtStokAdi.Text = string.Empty;
            txtYabanciIsmi.Text = string.Empty;
            txtKısaİsmi.Text = string.Empty;
            // The currency and tax selectors are reset by passing 0 to their Set method, the same
            // method the loader uses with the stored values.
            UCDovizCinsi.Set(0);
            UCVergiPerakende.Set(0);
            UCVergiToptan.Set(0);
            // The main group editor also has its tool tip cleared, which none of the other lookup
            // editors do here.
            txtAnaGrup.SetToolTipText(string.Empty);
            txtAnaGrup.SetText(string.Empty);
            TxtAnaGrupAdi.SetText(string.Empty);
            txtAltGrup.SetText(string.Empty);
            txtAnaSaglayıcı.SetText(string.Empty);
            txtMarka.SetText(string.Empty);
            txtModel.SetText(string.Empty);
            txtKategori.SetText(string.Empty);
            txtYerKod.Text = string.Empty;
            txtPaketKodu.Text = string.Empty;
            txtPaketAdı.Text = string.Empty;
            chcPasif.Checked = false;
            chkWebGonderilcek.Checked = false;
            chkBlokaj.Checked = false;
            chcKasaTarti.Checked = false;
            clcSiparisStokMiktar.EditValue = 0;
            clcPuan.EditValue = 0;
            Barkodlar.Temizle();
        }

        /// <summary>
        /// Unit add, edit and delete are handed off entirely to the Birimler control. This form
        /// does no refresh of its own after these calls.
        /// </summary>
        private void btnBirimEkle_Click(object sender, EventArgs e)
        {
            Birimler.BirimEkle();
        }

        private void btnBirimDuzenle_Click(object sender, EventArgs e)
        {
            Birimler.BirimDuzenle();
        }

        private void btnBirimSil_Click(object sender, EventArgs e)
        {
            Birimler.BirimSil();
        }

        /// <summary>
        /// The new barcode is tied to the stock code currently typed. The barcode list is then
        /// reloaded for that same code so the added row appears.
        /// </summary>
        private void btnBarkodEkle_Click(object sender, EventArgs e)
        {
            Barkodlar.BarkodEkle(txtStokKodu.Text);
            Barkodlar.Listele(txtStokKodu.Text);
        }

        private void btnBarkodDuzenle_Click(object sender, EventArgs e)
        {
            Barkodlar.BarkodDuzenle();
        }

        private void btnBarkodSil_Click(object sender, EventArgs e)
        {
            Barkodlar.BarkodSil();
        }

        /// <summary>
        /// Each lookup Selected handler follows this pattern. The picked Kod is written into the
        /// lookup editor and its Aciklama into the matching name box beside it.
        /// </summary>
        private void txtAnaGrup_Selected(object sender, EventArgs e)
        {
            txtAnaGrup.SetText(txtAnaGrup.Kod);
            TxtAnaGrupAdi.SetText(txtAnaGrup.Aciklama);
        }

        private void txtAltGrup_Selected(object sender, EventArgs e)
        {
            txtAltGrup.SetText(txtAltGrup.Kod);
            TxtAltGrupAdi.SetText(txtAltGrup.Aciklama);
        }

        private void txtAnaSaglayıcı_Selected(object sender, EventArgs e)
        {
            txtAnaSaglayıcı.SetText(txtAnaSaglayıcı.Kod);
            TxtAnaSaglayıcıAdi.SetText(txtAnaSaglayıcı.Aciklama);
        }

        private void txtMarka_Selected(object sender, EventArgs e)
        {
            txtMarka.SetText(txtMarka.Kod);
            TxtMarkaAdi.SetText(txtMarka.Aciklama);
        }

        private void txtModel_Selected(object sender, EventArgs e)
        {
            txtModel.SetText(txtModel.Kod);
            TxtModelAdi.SetText(txtModel.Aciklama);
        }

        private void txtKategori_Selected(object sender, EventArgs e)
        {
            txtKategori.SetText(txtKategori.Kod);
            TxtKategoriAdi.SetText(txtKategori.Aciklama);
        }

        /// <summary>
        /// Loads a stock card when Return is pressed in the code box. Any other key does nothing.
        /// An empty code skips the load but still moves focus to the name box. The search handlers
        /// also call this method directly with a synthetic Return key after a pick.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(txtStokKodu.Text))
                    {
                        // ReadData is called with the session object and the typed code. On
                        // success, Sonuc carries one stock serialized as JSON.
                        DefaultReturn dr = mdlstok.ReadData(Utilities.Oturum.o, txtStokKodu.Text);
                        if (!dr.Basarili)
                        {
                            // Most failure branches in this file use this sequence. The loading
                            // indicator is closed, and the form is disabled only while the message
                            // box is open, then re-enabled. Returning here leaves every editor as
                            // it was before the key press.
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            return;
                        }
                        STOKLAR ev = JsonConvert.DeserializeObject<STOKLAR>(dr.Sonuc);

                        txtStokAdi.Text = ev.sto_isim;
                        txtYabanciIsmi.Text = ev.sto_yabanci_isim;
                        txtKısaİsmi.Text = ev.sto_kisa_ismi;
                        // Numeric and flag fields pass through the Tools converters (getdeci,
                        // Tamsayi, getbool, getbyte, getstring) before reaching the editors.
                        clcDesi.Value = Tools.getdeci(ev.sto_birim1_agirlik);
                        clcKasaMiktarı.Value = Tools.Tamsayi(ev.sto_kanban_kasa_miktari);
                        txtAnaGrup.SetText(ev.sto_anagrup_kod);
                        // Each lookup gets both its displayed text and its Kod property set from
                        // the stored code. The name boxes beside them, such as TxtAnaGrupAdi, are
                        // not filled by this load.
                        txtAnaGrup.Kod = ev.sto_anagrup_kod;
                        txtAltGrup.SetText(ev.sto_altgrup_kod);
                        txtAltGrup.Kod = ev.sto_altgrup_kod;
                        txtAnaSaglayıcı.SetText(ev.sto_sat_cari_kod);
                        txtAnaSaglayıcı.Kod = ev.sto_sat_cari_kod;
                        txtMarka.SetText(ev.sto_marka_kodu);
                        txtMarka.Kod = ev.sto_marka_kodu;
                        txtModel.SetText(ev.sto_model_kodu);
                        txtModel.Kod = ev.sto_model_kodu;
                        txtKategori.SetText(ev.sto_kategori_kodu);
                        txtKategori.Kod = ev.sto_kategori_kodu;
                        UCVergiToptan.Set(ev.sto_toptan_vergi);
                        UCVergiPerakende.Set(ev.sto_perakende_vergi);
                        UCDovizCinsi.Set(ev.sto_doviz_cinsi);
                        txtYerKod.Text = ev.sto_yer_kod;
                        txtPaketKodu.Text = ev.sto_paket_kodu;
                        // The package name is filled by running the package loader with a
                        // synthetic Return. That handler catches and reports its own errors, so a
                        // failed package read does not stop the rest of this stock load.
                        txtPaketKodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                        chcPasif.Checked = Tools.getbool(ev.sto_pasif_fl);
                        chkWebGonderilcek.Checked = Tools.getbool(ev.sto_webe_gonderilecek_fl);
                        clcSiparisStokMiktar.Value = Tools.Tamsayi(ev.sto_sip_stok_belirleme_gun);
                        // The stored detail-tracking value is used directly as the combo's item
                        // index. The colour and size tracking combos get theirs through
                        // Tools.getbyte.
                        cmbDetayTakip.SelectedIndex = ev.sto_detay_takip;
                        cmbTakipRenk.SelectedIndex = Tools.getbyte(ev.sto_renkDetayli);
                        btnBedenKodu.Text = ev.sto_beden_kodu = ev.sto_beden_kodu;
                        btnRenkKodu.Text = ev.sto_renk_kodu;
                        cmbTakipBeden.SelectedIndex = Tools.getbyte(ev.sto_bedenli_takip);
                        clcRafOmrü.EditValue = Tools.Tamsayi(ev.sto_RafOmru);
                        chkSTKTakibi.Checked = Tools.getbool(ev.sto_SKT_fl);
                        chcKasaTarti.Checked = Tools.getbool(ev.sto_kasa_tarti_fl);
                        lookupCikisUlkesi.EditValue = Tools.getstring(ev.sto_mensei);
                        clcMinSeviye.EditValue = Tools.getdeci(ev.sto_min_stok);
                        clcPuan.EditValue = Tools.getdeci(ev.sto_puan);
                        // The barcode and unit grids are reloaded last, both for the code in the
                        // box, so they match the card just filled.
                        Barkodlar.Listele(txtStokKodu.Text);
                        Birimler.Listele(txtStokKodu.Text);
                    }
                    // Focus moves to the name box for any Return, even when nothing was loaded.
                    txtStokAdi.Focus();
                }
            }
            catch (Exception x)
            {
                // Unexpected exceptions are reported with x.ToString(), which includes the
                // exception type and stack trace. Fields assigned before the throw keep their new
                // values.
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Stock code search. The form's Tag converted to an integer and the partial code are sent
        /// to StokKoduArama. The resulting table is shown in an F10 picker given this form's size
        /// and location. If the user picks a row, the value from column 0 becomes the stock code
        /// and the card is loaded through the Return handler.
        /// </summary>
        private void txtStokKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn drq = mdlstok.StokKoduArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), txtStokKodu.Text);
                if (!drq.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, drq.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                System.Data.DataTable dt = JsonConvert.DeserializeObject<System.Data.DataTable>(drq.Sonuc);
                F10 f = new F10(dt, Size, Location);
                // The loading indicator is closed before the modal picker opens, since ShowDialog
                // blocks until the user closes it.
                SharedForms.Loading.Close();
                f.ShowDialog();
                if (f.selected)
                {
                    txtStokKodu.Text = Tools.getstring(f.GetValue(0));
                    txtStokKodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                f.Dispose();
            }
            catch (Exception x)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Name search uses the same flow, but queries StokIsmiArama with the name box text. The
        /// picked column 0 value is written to the code box, not the name box, and the card is
        /// loaded from there.
        /// </summary>
        private void txtStokAdi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn drq = mdlstok.StokIsmiArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), txtStokAdi.Text);
                if (!drq.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, drq.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                System.Data.DataTable dt = JsonConvert.DeserializeObject<System.Data.DataTable>(drq.Sonuc);
                F10 f = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                f.ShowDialog();
                if (f.selected)
                {
                    txtStokKodu.Text = Tools.getstring(f.GetValue(0));
                    txtStokKodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                f.Dispose();
            }
            catch (Exception x)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Package code search. A picked value goes into the package code box, and the package
        /// loader then fills the package name.
        /// </summary>
        private void txtPaketKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn drq = mdlpaket.PaketKoduArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), txtPaketKodu.Text);
                if (!drq.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, drq.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                System.Data.DataTable dt = JsonConvert.DeserializeObject<System.Data.DataTable>(drq.Sonuc);
                F10 f = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                f.ShowDialog();
                if (f.selected)
                {
                    txtPaketKodu.Text = Tools.getstring(f.GetValue(0));
                    txtPaketKodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                f.Dispose();
            }
            catch (Exception x)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Issues the same PaketKoduArama call with txtPaketKodu.Text as the package code button.
        /// Both buttons therefore show the same list and write the pick into the code box.
        /// </summary>
        private void txtPaketAdı_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn drq = mdlpaket.PaketKoduArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), txtPaketKodu.Text);
                if (!drq.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, drq.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                System.Data.DataTable dt = JsonConvert.DeserializeObject<System.Data.DataTable>(drq.Sonuc);
                F10 f = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                f.ShowDialog();
                if (f.selected)
                {
                    txtPaketKodu.Text = Tools.getstring(f.GetValue(0));
                    txtPaketKodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                f.Dispose();
            }
            catch (Exception x)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Fills the package name from the package code on Return. An empty code, or a successful
        /// read that returns an empty list, leaves txtPaketAdı unchanged.
        /// </summary>
        private void txtPaketKodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(txtPaketKodu.Text))
                    {
                        DefaultReturn dr = mdlpaket.ReadData(Utilities.Oturum.o, txtPaketKodu.Text);
                        if (!dr.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            return;
                        }
                        // Sonuc is deserialized as a list of package definitions. Only the first
                        // entry's pak_ismi is used, and the break stops after it; for example, a
                        // list of three packages shows the first one's name.
                        foreach (STOK_PAKET_TANIMLARI ev in JsonConvert.DeserializeObject<System.Collections.Generic.List<STOK_PAKET_TANIMLARI>>(dr.Sonuc))
                        {
                            txtPaketAdı.Text = Tools.getstring(ev.pak_ismi);
                            break;
                        }
                    }
                }
            }
            catch (Exception x)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void btnMensei_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Bulk creates stocks from clipboard rows. Each non-empty line is split on tabs, and
        /// columns A to K (indexes 0 to 10) are mapped as listed in the message shown first. For
        /// each line, a stock is saved with mdl.Kaydet, then column A is saved as its master
        /// barcode for unit 1.
        /// </summary>
        private void btnStokImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            tl.MesajGoster(Text, "A:Barkod" + Environment.NewLine
                + "B:Stok Kodu" + Environment.NewLine
                + "C:Stok Adı" + Environment.NewLine
                + "D:Web'e Gönderilcek" + Environment.NewLine
                + "E: Bildirilecek Stok" + Environment.NewLine
                + "F:Desi" + Environment.NewLine
                + "G:Bölüncek" + Environment.NewLine
                + "H:Mensei " + Environment.NewLine
                + "I:Min Stok Seviyesi" + Environment.NewLine
                + "J:Stok Kisa İsmi" + Environment.NewLine
                + "K:Ana Saglayıcı Kod", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The MemoEdit is never placed on the form. It only turns the clipboard text into the
            // Lines array.
            MemoEdit memoEdit1 = new MemoEdit();
            memoEdit1.Text = Clipboard.GetText();
            foreach (string line in memoEdit1.Lines)
            {
                // Only truly empty lines are skipped. A whitespace-only line splits into one
                // element, so reading linelst[1] throws and the catch shows "Hatalı Veri." for
                // that line.
                if (string.IsNullOrEmpty(line))
                {
                    continue;
                }
                // A line needs at least 11 tab-separated fields. With 10 fields, linelst[10]
                // throws after the earlier assignments but before Kaydet, so nothing is saved for
                // that line and the loop moves on.
                string[] linelst = line.Split('\t');
                try
                {
                    mdl_137_stokkarti.Evrak frm = new mdl_137_stokkarti.Evrak();
                    frm.Kod = Tools.getstring(linelst[1].Trim());
                    frm.Isim = Tools.getstring(linelst[2].Trim());
                    frm.WebeGonderilcek = Tools.getbool(linelst[3]);
                    frm.SiparisStokMiktar = Tools.Tamsayi(linelst[4]);
                    frm.Desi = Tools.getdeci(linelst[5]);
                    frm.KasaMiktari = Tools.Tamsayi(linelst[6]);
                    frm.Mensei = Tools.getstring(linelst[7]);
                    frm.MinStokSeviyesi = Tools.Tamsayi(linelst[8]);
                    frm.KisaIsim = linelst[9].ToString();
                    frm.AnaSaglayıcı = linelst[10].ToString();
                    // Import is set to true and exactly one unit, number 1 named "ADET", is
                    // attached to every imported stock.
                    frm.Import = true;
                    frm.dataBirimler = new System.Collections.Generic.List<STOK_BIRIMLERI_DETAYLI>();
                    frm.dataBirimler.Add(new STOK_BIRIMLERI_DETAYLI
                    {
                        birimno = 1,
                        birimadi = "ADET"
                    });
                    // A rejected save returns from the whole import. Lines already processed stay
                    // saved, later lines are not attempted, and the completion message is not
                    // shown.
                    DefaultReturn dr = mdl.Kaydet(frm);
                    if (!dr.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        return;
                    }

                    // The barcode from column A is bound to the stock code from column B as the
                    // master barcode of unit 1, with an empty batch code and zero lot, link type
                    // and barcode type.
                    mdl_137_stokkarti.BarkodEvrak f = new mdl_137_stokkarti.BarkodEvrak();
                    f.Barkodu = Tools.getstring(linelst[0].Trim());
                    f.PartiKodu = string.Empty;
                    f.Lot = 0;
                    f.Stok = Tools.getstring(linelst[1].Trim());
                    f.BaglantiTipi = 0;
                    f.BarkodTipi = 0;
                    f.Master = true;
                    f.Birim = 1;
                    DefaultReturn dr2 = mdl.BarkodKaydet(f, false);
                    if (!dr2.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, dr2.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        return;
                    }
                }
                catch (Exception)
                {
                    // Any exception in a line, including one thrown by BarkodKaydet after its
                    // stock was already saved, shows "Hatalı Veri." and continues with the next
                    // line.
                    tl.MesajGoster(Text, "Hatalı Veri.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }
            }
            tl.MesajGoster(Text, "Aktarım Tamamlanmıştır.", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Bulk updates existing stocks from clipboard rows with columns A stock code, B barcode, C
        /// name and D short name, so each line needs at least 4 tab-separated fields. Each line
        /// calls mdl.Update with only Kod, Isim and KisaIsim set, then saves the barcode for unit
        /// 1.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            tl.MesajGoster(Text, "A:Stokkodu" + Environment.NewLine
               + "B:Barkod" + Environment.NewLine
               + "C:Stok Adı" + Environment.NewLine
               + "D:Stok Kisa İsmi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            MemoEdit memoEdit1 = new MemoEdit();
            memoEdit1.Text = Clipboard.GetText();
            foreach (string line in memoEdit1.Lines)
            {
                if (string.IsNullOrEmpty(line))
                {
                    continue;
                }
                string[] linelst = line.Split('\t');
                try
                {
                    mdl_137_stokkarti.Evrak frm = new mdl_137_stokkarti.Evrak();
                    frm.Kod = Tools.getstring(linelst[0].Trim());
                    frm.Isim = Tools.getstring(linelst[2].Trim());
                    frm.KisaIsim = linelst[3].ToString();
                    // Update is used instead of Kaydet, and the Evrak here carries only code, name
                    // and short name. Import and unit data are left unset.
                    DefaultReturn dr = mdl.Update(frm);
                    if (!dr.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        return;
                    }
                    mdl_137_stokkarti.BarkodEvrak f = new mdl_137_stokkarti.BarkodEvrak();
                    f.Barkodu = Tools.getstring(linelst[1].Trim());
                    f.PartiKodu = string.Empty;
                    f.Lot = 0;
                    f.Stok = Tools.getstring(linelst[0].Trim());
                    f.BaglantiTipi = 0;
                    f.BarkodTipi = 0;
                    // Unlike the creating import, barcodes added by this import are saved with
                    // Master set to false.
                    f.Master = false;
                    f.Birim = 1;
                    DefaultReturn dr2 = mdl.BarkodKaydet(f, false);
                    if (!dr2.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, dr2.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        return;
                    }
                }
                catch (Exception)
                {
                    tl.MesajGoster(Text, "Hatalı Veri.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }
            }
            tl.MesajGoster(Text, "Aktarım Tamamlanmıştır.", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows the change log for the stock code in the box. The StokLog result is deserialized
        /// as a table and displayed read-only in an F10 picker, and any selection in it is ignored.
        /// </summary>
        private void btnLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn drq = mdl.StokLog(txtStokKodu.Text);
                if (!drq.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, drq.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                System.Data.DataTable dt = JsonConvert.DeserializeObject<System.Data.DataTable>(drq.Sonuc);
                F10 f = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                f.ShowDialog();
            }
            catch (Exception x)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Same flow as the stock log, but for the stock's barcode changes via BarkodLog.
        /// </summary>
        private void btnBarkodLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn drq = mdl.BarkodLog(txtStokKodu.Text);
                if (!drq.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, drq.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                System.Data.DataTable dt = JsonConvert.DeserializeObject<System.Data.DataTable>(drq.Sonuc);
                F10 f = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                f.ShowDialog();
            }
            catch (Exception x)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// The designer's components container is released only on an explicit dispose, and only
        /// when it exists. Base disposal runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
