/*
 * Builds and saves an outbound delivery document. Lines are entered one at a time from the stock
 * fields, checked against the loaded order rows in dssiparis, priced from a matching order, and
 * sent to mdl.Ekle. The returned line is appended to dsevrak, and the matched order's read and
 * remaining quantities are updated. dsevrak backs gridControl1 and dssiparis is shown in
 * gridControl2, so both grids are refreshed after any change to the lists. Saving sends the
 * header, all lines, the orders and ten description fields to mdl.Kaydet, then offers to print.
 * Deleting a line gives its quantity back to its order.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using ZallaNix.WMS.Evraklar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using static ZallaNix.WMS.Evraklar.mdl_157_Cikisİrsaliyesi;

namespace BririLix.WMS.Evraklar
{
    public partial class frm_157_Cikisİrsaliyesi : XtraForm
    {
        /// <summary>
        /// Adds one line. It runs the field checks and, if enabled, an order check. It then builds
        /// the header and line, prices the line from an order, and calls mdl.Ekle. Only after a
        /// successful call does it change dsevrak and dssiparis, so a failed call leaves both lists
        /// and grids as they were.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            try
            {
                // Each guard follows the same pattern: close the loading overlay, disable the form
                // while the message is shown, re-enable it, focus the field at fault, and return
                // without adding anything.
                if (txtStokKodu.EditValue == null)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "StokKodu Seçiniz!", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    Enabled = true;
                    txtStokKodu.Focus();
                    return;
                }
                
                if (cmbBirim.EditValue == null)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Birim Seçiniz!", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    Enabled = true;
                    cmbBirim.Focus();
                    return;
                }

                if (clcMiktar.Value <= 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Miktar Giriniz!", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    Enabled = true;
                    clcMiktar.Focus();
                    return;
                }

                // Limits the number of characters in the quantity's text form, counting the
                // decimal separator and digits. For example, 1234.5 becomes "1234.5", six
                // characters, so a limit of 5 rejects it. The check uses a non-strict
                // greater-than, so a value exactly at the limit passes.
                if (clcMiktar.Value.ToString().Length > Tools.Tamsayi(prmSayimKarakterSayisi.sonuc))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Miktar Kontrol Ediniz!", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    Enabled = true;
                    clcMiktar.Focus();
                    return;
                }

                // The order check runs only when this parameter reads as 0. Every attempt requires
                // a single order row whose kalan covers the whole entered quantity. Attempts go in
                // this order: the full stock, party, lot, colour and size match; then stock code
                // alone; then, if a colour is set, stock, party, lot and colour, falling back to
                // stock, party and lot; otherwise, if a size is set, the same two steps with size.
                if (Tools.Tamsayi(prmsip.sonuc) == 0)
                {
                    // The order's stock code is trimmed of trailing spaces before it is compared
                    // with the typed code. txtRenk.Tag and txtBeden.Tag hold the colour and size
                    // pointers, and btnTemizle_Click resets both to 0.
                    var siparis = dssiparis.Where(sx => sx.stokkodu.TrimEnd(' ') == txtStokKodu.Text && sx.parti == TxtParti.Text && sx.lotno == Tools.Tamsayi(txtLot.Text) && sx.renkpointer == Tools.Tamsayi(txtRenk.Tag) && sx.bedenpointer == Tools.Tamsayi(txtBeden.Tag) && sx.kalan >= clcMiktar.Value).FirstOrDefault();
                    
                    if (siparis == null)
                    {
                        siparis = dssiparis.Where(sx => sx.stokkodu.TrimEnd(' ') == txtStokKodu.Text && sx.kalan >= clcMiktar.Value).FirstOrDefault();

                        if (siparis == null)
                        {
                            if (Tools.Tamsayi(txtRenk.Tag) > 0)
                            {
                                siparis = dssiparis.Where(sx => sx.stokkodu.TrimEnd(' ') == txtStokKodu.Text && sx.parti == TxtParti.Text && sx.lotno == Tools.Tamsayi(txtLot.Text) && sx.renkpointer == Tools.Tamsayi(txtRenk.Tag) && sx.kalan >= clcMiktar.Value).FirstOrDefault();

                                if (siparis == null)
                                {
                                    siparis = dssiparis.Where(sx => sx.stokkodu.TrimEnd(' ') == txtStokKodu.Text && sx.parti == TxtParti.Text && sx.lotno == Tools.Tamsayi(txtLot.Text) && sx.kalan >= clcMiktar.Value).FirstOrDefault();
                                }
                            }
                            else if (Tools.Tamsayi(txtBeden.Tag) > 0)
                            {
                                siparis = dssiparis.Where(sx => sx.stokkodu.TrimEnd(' ') == txtStokKodu.Text && sx.parti == TxtParti.Text && sx.lotno == Tools.Tamsayi(txtLot.Text) && sx.bedenpointer == Tools.Tamsayi(txtBeden.Tag) && sx.kalan >= clcMiktar.Value).FirstOrDefault();

                                if (siparis == null)
                                {
                                    siparis = dssiparis.Where(sx => sx.stokkodu.TrimEnd(' ') == txtStokKodu.Text && sx.parti == TxtParti.Text && sx.lotno == Tools.Tamsayi(txtLot.Text) && sx.kalan >= clcMiktar.Value).FirstOrDefault();
                                }
                            }
                        }
                        // If every attempt finds nothing, the line is refused and the quantity
                        // field gets focus.
                        if (siparis == null)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, "Sipariş Miktarından Farklı Giriş Yapamazsınız!", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                            Enabled = true;
                            clcMiktar.Focus();
                            return;
                        }
                    }
                }
                
                // The overlay is shown only after all checks pass. Because of that, the Close
                // calls in the guards above do not depend on it being open.
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // The header is built from the same fields, in the same way, as in
                // btnKaydet_Click. Dovizgrubu and Tur take the combo's selected index, not its
                // text.
                var eklenecekEvrak = new Evrak
                {
                    Belgeno = TxtBelgeNo.Text,
                    Carikodu = CariKodu.Text,
                    Depono = Tools.Tamsayi(Depo.Text),
                    Dovizgrubu = Tools.Tamsayi(GrupKodu.SelectedIndex),
                    Seri = TxtEvrakSeri.Text,
                    Sira = Tools.Tamsayi(TxtEvrakSira.Text),
                    Tur = Tools.Tamsayi(Tür.SelectedIndex),
                    Tarih = dtTarih.DateTime.Date,
                    TeslimTarihi = dtBelgeTarihi.DateTime.Date,
                    AdresNo = Tools.Tamsayi(SevkAdresno.Text)
                };

                // birimpoint is the unit combo index plus one, so the first unit is 1.
                // PaletBarkodu is taken from txtStokKodu.Tag, not from its text.
                var eklenecekStok = new StokBase
                {
                    stokkodu = txtStokKodu.Text,
                    stokismi = TxtStokAdi.Text,
                    parti = TxtParti.Text,
                    lotno = Tools.Tamsayi(txtLot.Text),
                    miktar = Tools.getdeci(clcMiktar.Value),
                    birim = Tools.getstring(cmbBirim.SelectedItem),
                    birimpoint = Tools.Tamsayi(cmbBirim.SelectedIndex) + 1,
                    renk = txtRenk.Text,
                    beden = txtBeden.Text,
                    renkpointer = Tools.Tamsayi(txtRenk.Tag),
                    bedenpointer = Tools.Tamsayi(txtBeden.Tag),
                    SonKullanimTarihi = dtsonKullanimTarihi.DateTime.Date,
                    PaletBarkodu = Tools.getstring(txtStokKodu.Tag)
                };

                // Finds the order that supplies price and discounts. It first looks for stock,
                // party and lot with some quantity still open, then falls back to stock code
                // alone. Unlike the check above, the stock codes here are compared untrimmed.
                var siparis0 = dssiparis.Where(sx =>
                    sx.stokkodu == Tools.getstring(eklenecekStok.stokkodu) &&
                    sx.parti == Tools.getstring(eklenecekStok.parti) &&
                    sx.lotno == Tools.Tamsayi(eklenecekStok.lotno) && sx.kalan > 0).FirstOrDefault();

                if (siparis0 == null) siparis0 = dssiparis.Where(sx => sx.stokkodu == Tools.getstring(eklenecekStok.stokkodu) && sx.kalan > 0).FirstOrDefault();
                // The multiplier is fixed at 1, so tutar is unit price times quantity. For
                // example, a price of 12.5 and a quantity of 4 give 50.
                decimal tutar = 1;

                // If no order matched, price, discounts, tutar, vergi and sipguid keep the
                // defaults of a new StokBase.
                if (siparis0 != null)
                {
                    eklenecekStok.birimfiyat = Tools.getdeci(siparis0.birimfiyat);
                    eklenecekStok.isk1yuzde = Tools.getdeci(siparis0.isk1yuzde);
                    eklenecekStok.isk2yuzde = Tools.getdeci(siparis0.isk2yuzde);
                    eklenecekStok.isk3yuzde = Tools.getdeci(siparis0.isk3yuzde);
                    eklenecekStok.isk4yuzde = Tools.getdeci(siparis0.isk4yuzde);
                    eklenecekStok.isk5yuzde = Tools.getdeci(siparis0.isk5yuzde);
                    eklenecekStok.isk6yuzde = Tools.getdeci(siparis0.isk6yuzde);
                    eklenecekStok.sipguid = siparis0.sipguid;
                    eklenecekStok.tutar = eklenecekStok.birimfiyat * Tools.getdeci(clcMiktar.Value) * tutar;
                    // The amount is passed through Tools.YuzdeDus once for each discount
                    // percentage, with isk1yuzde innermost and isk6yuzde outermost. The result
                    // then goes to Tools.YuzdeBul together with vergiyuzde, which is not set in
                    // this method.
                    eklenecekStok.vergi = Tools.YuzdeBul(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(Tools.YuzdeDus(eklenecekStok.tutar, eklenecekStok.isk1yuzde), eklenecekStok.isk2yuzde), eklenecekStok.isk3yuzde), eklenecekStok.isk4yuzde), eklenecekStok.isk5yuzde), eklenecekStok.isk6yuzde), eklenecekStok.vergiyuzde);
                }

                // Both lists are passed as ToList copies. On success Sonuc holds the saved line as
                // JSON; on failure it holds the message to show.
                DefaultReturn ekle = mdl.Ekle(eklenecekEvrak, eklenecekStok, dsevrak.ToList(), dssiparis.ToList());
                if (!ekle.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, ekle.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                var stok = JsonConvert.DeserializeObject<SrcEvrak>(ekle.Sonuc);
                // The returned line is matched to its order by sipguid, ignoring case. For
                // example, an order of 10 with 4 read, plus a line of 3, gives okunan 7 and kalan
                // 3. A null sipguid on either side throws, and the catch below reports it.
                var eslesenSiparis = dssiparis.Where(sx => sx.sipguid.ToLower() == stok.sipguid.ToLower()).FirstOrDefault();
                if (eslesenSiparis != null)
                {
                    var katsayi = 1;
                    eslesenSiparis.okunan = Tools.getdeci(eslesenSiparis.okunan) + (Tools.getdeci(stok.miktar) * katsayi);
                    eslesenSiparis.kalan = Tools.getdeci(eslesenSiparis.miktar) - Tools.getdeci(eslesenSiparis.okunan);
                }

                // The line is added to the list and the grid is re-bound. gridControl2 is
                // refreshed so the new kalan is shown.
                dsevrak.Add(stok);
                gridControl1.DataSource = dsevrak;
                gridControl1.RefreshDataSource();
                gridControl2.RefreshDataSource();

                // Clears the entry fields so the next stock can be entered straight away.
                btnTemizle_Click(null, null);
                txtStokKodu.Focus();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // Any exception closes the overlay and shows the full exception text as an error.
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Resets the line-entry fields and hides the optional layout items: colour, size, party,
        /// lot, serial and expiry. The Tags are set to 0 so that the colour and size checks in
        /// btnEkle_Click treat them as not chosen. The optional items stay hidden until other code
        /// shows them again.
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
            dtsonKullanimTarihi.Text = null;
            txtSerino.Text = string.Empty;

            txtBeden.Tag = 0;
            txtRenk.Tag = 0;
            lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytserino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytSonKullanim.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Saves the whole document. There are no field checks on this side, so mdl.Kaydet receives
        /// the header, every line in dsevrak, the orders and the ten description texts, and its
        /// result decides what happens next. On success Sonuc is the saved Evrak as JSON, and its
        /// Seri and Sira are shown to the user.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                var eklenecekEvrak = new Evrak
                {
                    Belgeno = TxtBelgeNo.Text,
                    Carikodu = CariKodu.Text,
                    Depono = Tools.Tamsayi(Depo.Text),
                    Dovizgrubu = Tools.Tamsayi(GrupKodu.SelectedIndex),
                    Seri = TxtEvrakSeri.Text,
                    Sira = Tools.Tamsayi(TxtEvrakSira.Text),
                    Tur = Tools.Tamsayi(Tür.SelectedIndex),
                    Tarih = dtTarih.DateTime.Date,
                    TeslimTarihi = dtBelgeTarihi.DateTime.Date,
                    AdresNo = Tools.Tamsayi(SevkAdresno.Text)
                };

                var eklenecekAciklama = new EvrakAciklamalari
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
                    aciklama10 = txtaciklama10.Text,
                };

                DefaultReturn kaydet = mdl.Kaydet(eklenecekEvrak, dsevrak.ToList(), dssiparis.ToList(), eklenecekAciklama);
                if (!kaydet.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, kaydet.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                var evrak = JsonConvert.DeserializeObject<Evrak>(kaydet.Sonuc);
                tl.MesajGoster("Bilgi", evrak.Seri + "-" + evrak.Sira + " nolu irsaliye oluşturulmuştur!", MessageBoxButtons.OK, MessageBoxIcon.Question);
                // Printing needs two calls in order: the print profile for _menuNo, then the
                // document data from mdl.Yazdir as a DataSet. If either call fails, a warning is
                // shown and the method returns before Yeni_Click, so the saved entries stay on the
                // form.
                if (XtraMessageBox.Show("Çeki Listesi Yazdirilsin mi ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    kaydet = _mdlprint.PrintProfile(_menuNo, string.Empty);
                    if (!kaydet.Basarili)
                    {
                        tl.ShowWarningMessage(this, Text, kaydet.Sonuc);
                        return;
                    }

                    var printoptions = JsonConvert.DeserializeObject<PrintProfile>(kaydet.Sonuc);

                    kaydet = mdl.Yazdir(evrak.Seri, evrak.Sira);
                    if (!kaydet.Basarili)
                    {
                        tl.ShowWarningMessage(this, Text, kaydet.Sonuc);
                        return;
                    }

                    var printdata = JsonConvert.DeserializeObject<DataSet>(kaydet.Sonuc);
                    var printfunctions = new Sistem.PrintOptions.PrintFunctions();
                    // The overlay is closed before FormYazdir, which receives the form as its
                    // owner and a value of 1.
                    SharedForms.Loading.Close();
                    kaydet = printfunctions.FormYazdir(Utilities.Oturum.o,
                                                                  printoptions,
                                                                  printdata,
                                                                  this,
                                                                  1);
                }
                // Yeni_Click runs after a save whether or not printing was chosen, preparing the
                // form for a new document.
                Yeni_Click(null, null);
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Deletes the focused line. A negative row handle, meaning no data row is focused, does
        /// nothing. The line is found in dsevrak by the grid's id column.
        /// </summary>
        private void btnSatirSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.FocusedRowHandle < 0)
                {
                    return;

                }
                string satirid = Tools.getstring(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["id"]));
                SrcEvrak satir = dsevrak.Where(sr => sr.id == satirid).FirstOrDefault();
                if (satir != null)
                {
                    // Reverses what btnEkle_Click added to the line's order, comparing sipguid in
                    // upper case. For example, an order of 10 with 7 read, minus a line of 3,
                    // gives okunan 4 and kalan 6. kalan is never left below 0.
                    var siparis = dssiparis.Where(sx => sx.sipguid.ToUpper() == satir.sipguid.ToUpper()).FirstOrDefault();
                    if (siparis != null)
                    {
                        siparis.okunan = Tools.getdeci(siparis.okunan) - Tools.getdeci(satir.miktar);
                        siparis.kalan = siparis.miktar - Tools.getdeci(siparis.okunan);
                        if (siparis.kalan < 0)
                        {
                            siparis.kalan = 0;
                        }
                    }
                    // The line is removed even when no order matches its sipguid. The grids are
                    // then refreshed from the changed lists.
                    dsevrak.Remove(satir);
                }

                gridControl1.RefreshDataSource();
                gridControl2.RefreshDataSource();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Searches accounts using the form's Tag and the current account code text. The resulting
        /// DataTable is shown in an F10 dialog placed at the form's size and location. If the
        /// dialog reports a selection, the value from GetValue(0) goes into CariKodu, and
        /// CariKodu_KeyDown is called with Enter, as if the key had been pressed. The dialog is
        /// disposed whether or not anything was chosen.
        /// </summary>
        private void CariKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn farkaraActionReturn = mdl.CariKodArama(Tools.Tamsayi(Tag), CariKodu.Text);
                if (!farkaraActionReturn.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, farkaraActionReturn.Sonuc, MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                var dt = JsonConvert.DeserializeObject<DataTable>(farkaraActionReturn.Sonuc);

                var f10 = new UserControl.F10(dt, Size, Location);
                SharedForms.Loading.Close();
                f10.ShowDialog();

                if (f10.selected)
                {
                    CariKodu.Text = Tools.getstring(f10.GetValue(0));
                    CariKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Enabled = true;
            }
        }
    }
}
