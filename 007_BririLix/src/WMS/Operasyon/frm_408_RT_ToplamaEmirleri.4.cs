/*
 * Handles the add step of a picking screen and its helper buttons. The add button validates the
 * typed and scanned inputs (quantity, pick area, location, barcode, source pallet, dump label) and
 * runs server checks. It then checks the entered quantity against the remaining amounts in the
 * in-memory pick list `dstoplama` and against the stock held at the location. On success it builds
 * an `Evrak` for the server and an `SrcEvrak` row for the `dsevrak` grid, and updates the matching
 * pick line. It then persists the pick with `mdl.Ekle`, clears the inputs and moves on to the next
 * stock. The other handlers let the user add with Enter, skip a stock, clear the inputs, open the
 * product dialog for a new basket, and validate the basket field when it loses focus.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using WelmeVia.MIKRO.Ortak;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json;
using DalleDex.WMS.Kartlar;

namespace BririLix.WMS.Operasyon
{
    public partial class frm_408_RT_ToplamaEmirleri : XtraForm
    {
        /// <summary>
        /// Runs every check before anything is saved; each rejection shows a message, moves focus
        /// where relevant and returns without changing the lists. Checks that call the server run
        /// after the local field checks, and the quantity and location limits run last. Any
        /// exception is caught at the end and shown in full.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            try
            {
                // Rejects fractional quantities: an entered 2.5 can never equal its integer
                // conversion, so it stops here. Later limit checks also compare against the
                // integer form.
                if (Tools.getdeci(clcMiktar.Value) != Tools.Tamsayi(clcMiktar.Value))
                {
                    // Closes any loading overlay first. The form is disabled while the message box
                    // is up and re-enabled afterwards; every rejection below repeats this pattern.
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Tamsayi Giriniz..!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    clcMiktar.Focus();
                    return;
                }
                if (TxtToplamaAlani.EditValue == null)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Toplama  Barkodu Okutunuz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    TxtToplamaAlani.Focus();
                    return;
                }
                if (TxtLokasyon.EditValue == null)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Lokasyon Okutunuz Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    TxtLokasyon.Focus();
                    return;
                }

                if (clcMiktar.Value <= 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Miktar Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    clcMiktar.Focus();
                    return;
                }
                if (TxtBarkod.EditValue == null)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Barkod Okutunuz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    TxtBarkod.Focus();
                    return;
                }

                // A source pallet whose text contains "TPL" is refused here, before any server
                // call.
                if (TxtKaynakPalet.Text.Contains("TPL") && TxtKaynakPalet.Text != "")
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Toplama Etiketi Okutamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    TxtBarkod.Focus();
                    return;
                }

               




                // The dump label is checked on the server only when one was entered. Whether one
                // is required is decided further down, once the barcode type is known.
                if (!string.IsNullOrEmpty(txtDumpEtiket.Text))
                {
                    DefaultReturn dumpKontrol = mdl.DumpEtiketKontrol(txtDumpEtiket.Text, Tools.Tamsayi(txtTakipNo.Text), TxtKaynakPalet.Text, TxtBarkod.Text, txtStok.Text);
                    if (!dumpKontrol.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, dumpKontrol.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                }
                

                // Server-side check of this tracking number, location, source pallet, barcode and
                // stock combination. Its failure text is shown as returned.
                DefaultReturn sonuc = mdl390.ToplamaKontrol(Tools.Tamsayi(txtTakipNo.Text), TxtLokasyon.Text, TxtKaynakPalet.Text, TxtBarkod.Text, txtStok.Text);
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }

                // Looks up the scanned barcode. The JSON result is deserialized into a
                // `BARKOD_TANIMLARI` record whose stock code, connection type and unit pointer
                // drive the rest of the method.
                DefaultReturn barkodOku = mdlbarkod.ReadData2(Oturum.o, TxtBarkod.Text);
                if (!barkodOku.Basarili)
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, barkodOku.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                BARKOD_TANIMLARI birimodel = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(barkodOku.Sonuc);

                // Only a barcode for the current stock with a connection type other than 101 sets
                // `txtbirim.Tag` here. Its unit pointer must match the unit expected in
                // `lblToplanacak.Tag`, otherwise the barcode field is cleared.
                if (txtStok.Text == birimodel.bar_stokkodu)
                {
                    if (birimodel.bar_baglantitipi != 101)
                    {
                        txtbirim.Tag = birimodel.bar_birimpntr;
                        if (Tools.Tamsayi(txtbirim.Tag) != Tools.Tamsayi(lblToplanacak.Tag))
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, "Hatalı Barkod Okutunuz", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Enabled = true;
                            TxtBarkod.Text = "";
                            TxtBarkod.Focus();
                            return;
                        }
                    }
                }

                // The loading overlay is shown from here on, so rejections after this point close
                // it before showing their message.
                Loading.Show(Oturum.o, this);
                decimal Miktar = clcMiktar.Value;
               

                mdl_408_RT_ToplamaEmirleri.SrcEvrak srevrak = new mdl_408_RT_ToplamaEmirleri.SrcEvrak();
                mdl_408_RT_ToplamaEmirleri.Evrak evrak = new mdl_408_RT_ToplamaEmirleri.Evrak();

                srevrak.stokadi = txtStokAdi.Text;
                srevrak.stokkodu = txtStok.Text;
                srevrak.lokasyon = TxtLokasyon.Text.ToString();
                srevrak.Toplamalokasyonu = Tools.getstring(TxtToplamaAlani.Text);

                // Without a dump label, the add is refused unless the scanned unit pointer is 4 or
                // the barcode's connection type is 101.
                if (txtDumpEtiket.EditValue == null || Tools.getstring(txtDumpEtiket.EditValue) == "")
                {
                    if (Tools.Tamsayi(txtbirim.Tag) != 4)
                    {
                        if (birimodel.bar_baglantitipi != 101)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, "DUMP Barkod Okutunuz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Enabled = true;
                            txtDumpEtiket.Focus();
                            return;
                        }
                    }
                }

                bool sirada = false;
                // Connection type 101 is handled as a pallet barcode: the else branch below passes
                // the barcode to the location query and later stores it as `PaletBarkodu`. Other
                // types are checked against the scanned unit.
                if (birimodel.bar_baglantitipi != 101)
                {
                    // Sums `kalan` over pick lines with this stock and the scanned unit and
                    // requires it to cover the entered quantity. For example, lines with 3 and 2
                    // remaining allow up to 5; entering 6 is refused.
                    if ((dstoplama.Where(x => x.stokkodu == txtStok.Text && x.ToplamaBirimPointer == Tools.Tamsayi(txtbirim.Tag))).Select(x => x.kalan).Sum() >= Tools.Tamsayi(clcMiktar.Value))
                        sirada = true;

                    if (!sirada)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, "Kalan Miktarını Aşamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        TxtBarkod.Focus();
                        return;
                    }

                    // Stock at the location is queried with source "HAVUZ" for today's date and
                    // the depot in `lbldepo`. It is then passed through `StokBirimHesapla` with
                    // unit 1 and the unit held in `lblbirim.Tag`.
                    decimal lokasyonMiktar = mdlstok.StokBirimHesapla(Oturum.o, txtStok.Text, 1, mdllokasyon.DepodakiMiktar(Oturum.o, TxtLokasyon.Text, txtStok.Text, "", 0, "", 0, 0, Tools.Tamsayi(lbldepo.Text), System.DateTime.Now.Date, "HAVUZ", ""), Tools.Tamsayi(lblbirim.Tag));

                    Miktar = clcMiktar.Value;
                    // When the scanned unit is not 1, the quantity is recomputed through
                    // `StokBirimHesapla` with that unit and unit 1. The recomputed value is what
                    // gets stored in the grid row, compared with the location stock and sent to
                    // the server.
                    if (Tools.Tamsayi(txtbirim.Tag) != 1)
                        Miktar = mdlstok.StokBirimHesapla(Oturum.o, txtStok.Text, Tools.Tamsayi(txtbirim.Tag), Miktar, 1);

                    srevrak.miktar = Miktar;

                    if (Miktar > lokasyonMiktar)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, "Lokasyon Miktarını aşamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        TxtBarkod.Focus();
                        return;
                    }
                }
                else
                {
                    // For pallet barcodes the remaining amount is summed over lines with unit
                    // pointer 4, not over the scanned unit.
                    if ((dstoplama.Where(x => x.stokkodu == txtStok.Text && x.ToplamaBirimPointer == 4)).Select(x => x.kalan).Sum() >= Tools.Tamsayi(clcMiktar.Value))
                        sirada = true;

                    if (!sirada)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, "Kalan Miktarını Aşamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        TxtBarkod.Focus();
                        return;
                    }

                    // Location "SVK" is refused for pallet barcodes.
                    if (TxtLokasyon.Text == "SVK")
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, "SVK 'Giden Paleti Tekrar Okutulamaz !", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        TxtBarkod.Focus();
                        return;
                    }
                    // Same location-stock query as the other branch, except it passes the scanned
                    // pallet barcode where that branch passes "HAVUZ".
                    decimal lokasyonMiktar = mdlstok.StokBirimHesapla(Oturum.o, txtStok.Text, 1, mdllokasyon.DepodakiMiktar(Oturum.o, TxtLokasyon.Text, txtStok.Text, "", 0, "", 0, 0, Tools.Tamsayi(lbldepo.Text), System.DateTime.Now.Date, TxtBarkod.Text, ""), Tools.Tamsayi(lblbirim.Tag));

                    Miktar = clcMiktar.Value;
                    if (Tools.Tamsayi(txtbirim.Tag) != 1)
                        Miktar = mdlstok.StokBirimHesapla(Oturum.o, txtStok.Text, Tools.Tamsayi(txtbirim.Tag), Miktar, 1);

                    srevrak.miktar = Miktar;
                    if (Miktar > lokasyonMiktar)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, "Lokasyon Miktarını aşamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        TxtBarkod.Focus();
                        return;
                    }
                }

                // Pallet barcodes send an empty stock code and barcode, and use `TxtBarkod` as
                // `PaletBarkodu` and `TxtKaynakPalet` as the source. Other barcodes send the stock
                // code and barcode with source "HAVUZ", and the grid row shows the dump label as
                // its pallet. `ToplamaNo` comes from `txtStok.Tag` and the vehicle planning detail
                // id from `TxtToplamaAlani.Tag`.
                if (birimodel.bar_baglantitipi == 101)
                {
                    srevrak.PaletBarkodu = TxtBarkod.Text;
                    evrak.Seri = TxtSeri.Text;
                    evrak.Depo = Tools.Tamsayi(lbldepo.Text);
                    evrak.Takipno = Tools.Tamsayi(txtTakipNo.Text);
                    evrak.Lokasyon = TxtLokasyon.Text.ToString();
                    evrak.Miktar = Miktar;
                    evrak.Sepet = TxtToplamaAlani.Text.ToString();
                    evrak.PaletBarkodu = TxtBarkod.Text.ToString();
                    evrak.Stokkodu = "";
                    evrak.Barkod = "";
                    evrak.KaynakPalet = Tools.getstring(TxtKaynakPalet.Text);
                    evrak.DumpEtiket = Tools.getstring(txtDumpEtiket.Text);
                    evrak.BirimNo = Tools.Tamsayi(txtbirim.Tag);
                    evrak.ToplamaNo = Tools.Tamsayi(txtStok.Tag);
                    evrak.MikroVehiclePlanningDetailId= Tools.Tamsayi(TxtToplamaAlani.Tag);
                }
                else
                {
                    evrak.Seri = TxtSeri.Text;
                    evrak.Depo = Tools.Tamsayi(lbldepo.Text);
                    evrak.Takipno = Tools.Tamsayi(txtTakipNo.Text);
                    evrak.Lokasyon = TxtLokasyon.Text.ToString();
                    evrak.Miktar = Miktar;
                    evrak.Sepet = TxtToplamaAlani.Text.ToString();
                    evrak.Barkod = Tools.getstring(TxtBarkod.Text);
                    evrak.Stokkodu = Tools.getstring(txtStok.Text);
                    evrak.PaletBarkodu = "";
                    evrak.KaynakPalet = "HAVUZ";
                    evrak.DumpEtiket = Tools.getstring(txtDumpEtiket.Text);
                    evrak.BirimNo = Tools.Tamsayi(txtbirim.Tag);
                    srevrak.PaletBarkodu = Tools.getstring(txtDumpEtiket.Text);
                    evrak.ToplamaNo = Tools.Tamsayi(txtStok.Tag);
                    evrak.MikroVehiclePlanningDetailId = Tools.Tamsayi(TxtToplamaAlani.Tag);
                }


                // The row is appended and the grid rebound before `SepetKontrol` runs.
                dsevrak.Add(srevrak);
                gridControlEvrak.DataSource = dsevrak;

                // Validates the basket against the full `Evrak` before the pick lines are
                // modified.
                sonuc = mdl.SepetKontrol(evrak);
                if (!sonuc.Basarili)
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }


                // Only the line whose `ToplamaNo` equals `txtStok.Tag` and whose stock and unit
                // match is changed (unit 4 for pallet barcodes). Its remaining amount is copied
                // into `evrak.KalanMiktar`.
                foreach (mdl_408_RT_ToplamaEmirleri.SrcToplama yeni in dstoplama.OrderBy(x => x.ToplamaNo))
                {

                    if (birimodel.bar_baglantitipi == 101)
                    {
                        if (yeni.stokkodu == txtStok.Text && yeni.ToplamaNo == Tools.Tamsayi(txtStok.Tag) && yeni.ToplamaBirimPointer == 4)
                        {
                            // On overshoot the excess is recorded and the line is closed. With
                            // `kalan` 3 and `Miktar` 5: `sipmiktar` and `okunan` become 2 and
                            // `kalan` becomes 0. The line's order guid is also attached to the
                            // `Evrak`.
                            if (Miktar > yeni.kalan)
                            {
                                yeni.sipmiktar = Miktar - yeni.kalan;
                                yeni.okunan = yeni.sipmiktar;
                                yeni.kalan = 0;
                                evrak.KalanMiktar = yeni.kalan;
                                evrak.SiparisGuid = Tools.getguid(yeni.sipguid);
                            }
                            else
                            {
                                // Otherwise the read amount grows and the remainder shrinks. With
                                // `okunan` 1, `kalan` 5 and `Miktar` 3, this gives `okunan` 4 and
                                // `kalan` 2.
                                yeni.okunan = yeni.okunan + Miktar;
                                yeni.kalan = yeni.kalan - Miktar;
                                evrak.KalanMiktar = yeni.kalan;
                            }
                        }
                    }
                    else
                    {
                        if (yeni.stokkodu == txtStok.Text && yeni.ToplamaNo == Tools.Tamsayi(txtStok.Tag) && yeni.ToplamaBirimPointer == Tools.Tamsayi(txtbirim.Tag))
                        {
                            // Same overshoot rule as the pallet branch, but matched on the scanned
                            // unit instead of unit 4.
                            if (Miktar > yeni.kalan)
                            {
                                yeni.sipmiktar = Miktar - yeni.kalan;
                                yeni.okunan = yeni.sipmiktar;
                                yeni.kalan = 0;
                                evrak.KalanMiktar = yeni.kalan;
                                evrak.SiparisGuid = Tools.getguid(yeni.sipguid);
                            }
                            else
                            {
                                yeni.okunan = yeni.okunan + Miktar;
                                yeni.kalan = yeni.kalan - Miktar;
                                evrak.KalanMiktar = yeni.kalan;
                            }
                        }
                    }
                }

                // Persists the pick. This is the only call here that saves it, and it runs after
                // the in-memory pick line has already been changed.
                sonuc = mdl.Ekle(evrak);
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                // The scanned barcode becomes the source pallet, and the pallet field's Enter-key
                // handling is run with it before the inputs are cleared.
                TxtKaynakPalet.Text = TxtBarkod.Text;
                TxtKaynakPalet_KeyDown(null, new KeyEventArgs(Keys.Enter));
                SharedForms.Loading.Close();
                // The stock code is captured before the reset, so `siradakistokkodu` receives the
                // stock that was just picked.
                string Stok = txtStok.Text;
                btnTemizle_Click(null, null);
                siradakistokkodu(Stok);

                // Both grids are refreshed because their bound lists were changed in place above.
                gridControlToplama.RefreshDataSource();
                gridControlEvrak.RefreshDataSource();


            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack included, as an error message.
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Enter in the quantity box runs the same add logic as the button, with null sender and
        /// arguments.
        /// </summary>
        private void clcMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnEkle_Click(null, null);
            }
        }

        /// <summary>
        /// Marks every line of the current stock that still has a remaining amount as skipped, then
        /// asks `siradakistok` to choose the next stock. Lines that are already complete are left
        /// unchanged.
        /// </summary>
        private void btnAtla_Click(object sender, EventArgs e)
        {
            foreach (mdl_408_RT_ToplamaEmirleri.SrcToplama yeni in dstoplama.OrderBy(x => x.ToplamaNo))
            {
                if (yeni.kalan > 0 && yeni.stokkodu == txtStok.Text)
                {
                    yeni.atlandi = true;
                }
            }
            siradakistok();
        }

        /// <summary>
        /// Resets the per-scan inputs, hides the dump and source pallet layout items, and puts the
        /// cursor back in the barcode box. The stock, tracking number and pick area fields are left
        /// as they are.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            TxtKaynakPalet.Text = string.Empty;
            txtDumpEtiket.Text = string.Empty;
            txtbirim.Text = string.Empty;
            // Resetting the unit pointer to 0 means a unit from the previous scan cannot satisfy
            // the next scan's unit checks.
            txtbirim.Tag = 0;
            TxtLokasyon.Text = string.Empty;
            TxtBarkod.Text = string.Empty;

            lblKalanHavuz.Text = string.Empty;
            clcMiktar.Value = 0;
            lytDump.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytKaynakPalet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            TxtBarkod.Select();
        }

        /// <summary>
        /// Loads the products for the current stock and depot, deserializes the JSON into a
        /// `DataTable` and passes it to an `F10` dialog sized and placed like this form.
        /// </summary>
        private void btnYeniSepet_Click(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);
                DefaultReturn sonuc = mdl.Urunler(txtStok.Text, Tools.Tamsayi(lbldepo.Text));
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }

                DataTable tablo = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                F10 yenisepet = new F10(tablo, this.Size, this.Location);
                // The overlay is closed before the modal dialog opens, since `ShowDialog` blocks
                // until the dialog is dismissed.
                SharedForms.Loading.Close();
                yenisepet.ShowDialog();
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
        /// When the basket field loses focus, the current entries are validated on the server. Then
        /// the pick area is confirmed to be a pick point.
        /// </summary>
        private void TxtSepet_Leave(object sender, EventArgs e)
        {
            try
            {
                mdl_408_RT_ToplamaEmirleri.Evrak evrak = new mdl_408_RT_ToplamaEmirleri.Evrak
                {
                    Seri = TxtSeri.Text,
                    Carikod = txtAciklama.Tag.ToString(),
                    Depo = Tools.Tamsayi(lbldepo.Text),
                    Takipno = Tools.Tamsayi(txtTakipNo.Text),
                    Lokasyon = TxtLokasyon.Text.ToString(),
                    Miktar = Tools.getdeci(clcMiktar.Value),
                    Sepet = TxtToplamaAlani.Text.ToString(),
                    Stokkodu = txtStok.Text.ToString(),
                    Barkod = TxtBarkod.Text.ToString(),
                };

                DefaultReturn sonuc = mdl.SepetKontrol(evrak);
                if (!sonuc.Basarili)
                {
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }

                // An empty pick area skips the location lookup. The add button still refuses an
                // empty pick area later.
                if (!string.IsNullOrEmpty(TxtToplamaAlani.Text))
                {
                    sonuc = mdllokasyon.ReadData(Oturum.o, TxtToplamaAlani.Text, Tools.Tamsayi(lbldepo.Text));
                    if (!sonuc.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }

                    List<REEL_LOKASYON> lokasyon = JsonConvert.DeserializeObject<List<REEL_LOKASYON>>(sonuc.Sonuc);
                    // Only the first location record decides the outcome, because the loop either
                    // breaks or returns on it. A pick point replaces the field text with its
                    // location code and moves focus on; any other location is refused. An empty
                    // result list leaves the field unchanged with no message.
                    foreach (REEL_LOKASYON yeni in lokasyon)
                    {
                        if (yeni.ls_toplamaNoktasi == true)
                        {
                            TxtToplamaAlani.Text = yeni.ls_lokasyon;
                            TxtLokasyon.Focus();
                            break;
                        }
                        else
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, "TOPLAMA Barkodu Okutunuz", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Enabled = true;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors such as a failed JSON deserialization land here and are shown with full
                // detail.
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        
    }
}
