/*
 * Handles the add step of a picking entry. It first checks the entered quantity, picking area,
 * location, barcode and source pallet, then runs server-side checks through the model objects,
 * whose results arrive as JSON in islem.Sonuc. The barcode definition's bar_baglantitipi then
 * picks one of three paths: 1 expands a package into its component rows, 101 treats the barcode as
 * a pallet, and any other value is an ordinary barcode. Each path checks the remaining quantity in
 * dstoplama and the stock at the location, adds rows to dsevrak for gridControlEvrak, saves
 * through mdl.Ekle and lowers kalan in dstoplama. Control Tags (txtbirim, lblToplanacak, txtStok,
 * TxtToplamaAlani) carry unit pointers and ids between steps, and the form is cleared and moved to
 * the next stock code at the end.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.WMS.Operasyon
{
    public partial class frm_390_ToplamaEmirleri : DevExpress.XtraEditors.XtraForm
    {
        private void btnEkle_Click(object sender, EventArgs e)
        {
            try
            {
                // Rejects a fractional quantity by dividing the decimal value by its integer form:
                // 3 / 3 gives 1 and passes, while 2.5 gives a ratio other than 1 whether its
                // integer form is 2 or 3.
                if (TeldaRia.Tools.getdeci(clcMiktar.Value) / TeldaRia.Tools.Tamsayi(clcMiktar.Value) != 1)
                {
                    // Each rejection closes the loading screen, disables the form while the
                    // warning is shown, enables it again and puts focus on the field to correct
                    // before returning.
                    BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, "Tamsayi Giriniz..!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true;
                    clcMiktar.Focus(); return;
                }
                if (TxtToplamaAlani.EditValue == null)
                {
                    BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, "Toplama  Barkodu Okutunuz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true;
                    TxtToplamaAlani.Focus(); return;
                }
                if (TxtLokasyon.EditValue == null)
                {
                    BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, "Lokasyon Okutunuz Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true;
                    TxtLokasyon.Focus(); return;
                }
                if (clcMiktar.Value <= 0)
                {
                    BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, "Miktar Giriniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true;
                    clcMiktar.Focus(); return;
                }
                if (TxtBarkod.EditValue == null)
                {
                    BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, "Barkod Okutunuz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true;
                    TxtBarkod.Focus(); return;
                }
                // A source pallet text that contains "TPL" is refused, and the message says a
                // picking label cannot be scanned here.
                if (TxtKaynakPalet.Text.Contains("TPL") && TxtKaynakPalet.Text != "")
                {
                    BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, "Toplama Etiketi Okutamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning); base.Enabled = true;
                    TxtBarkod.Focus(); return;
                }

                // Reads the stock record for the current stock code. If the read fails, its Sonuc
                // text is shown as the message; on success Sonuc is the JSON of the record.
                TeldaRia.DefaultReturn islem = mdlstok.ReelReadData(TeldaRia.Utilities.Oturum.o, txtStok.Text);
                if (!islem.Basarili) { BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, islem.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true; return; }

                DalleDex.StokYonetimi.Kartlar.REEL_STOKLAR stok = Newtonsoft.Json.JsonConvert.DeserializeObject<DalleDex.StokYonetimi.Kartlar.REEL_STOKLAR>(islem.Sonuc);
                // For stock picked by pallet, the scanned barcode becomes the source pallet. This
                // has to happen before DumpEtiketKontrol and ToplamaKontrol, because both are
                // passed TxtKaynakPalet.Text.
                if (stok.PaletliToplama) { TxtKaynakPalet.Text = TxtBarkod.Text; }

                // The dump label is checked only when one was entered. An empty label is refused
                // further down unless the unit pointer is 4.
                if (!string.IsNullOrEmpty(txtDumpEtiket.Text))
                {
                    islem = mdl.DumpEtiketKontrol(txtDumpEtiket.Text, TeldaRia.Tools.Tamsayi(txtTakipNo.Text), TxtKaynakPalet.Text, TxtBarkod.Text, txtStok.Text);
                    if (!islem.Basarili) { BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, islem.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true; return; }
                }

                // Server-side picking check with the tracking number, location, source pallet,
                // barcode and stock code. A failure stops the add with the returned message.
                islem = mdl.ToplamaKontrol(TeldaRia.Tools.Tamsayi(txtTakipNo.Text), TxtLokasyon.Text.ToString(), TxtKaynakPalet.Text, TxtBarkod.Text.ToString(), txtStok.Text);
                if (!islem.Basarili) { BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, islem.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true; return; }

                // Reads the barcode definition. Its bar_baglantitipi value chooses the package
                // (1), pallet (101) or ordinary path below.
                islem = mdlbarkod.ReadData2(TeldaRia.Utilities.Oturum.o, TxtBarkod.Text.ToString());
                if (!islem.Basarili) { base.Enabled = false; tl.MesajGoster(this.Text, islem.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true; return; }

                WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI barkod = Newtonsoft.Json.JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI>(islem.Sonuc);

                // When the barcode belongs to the current stock and is not a pallet barcode, its
                // unit pointer is stored in txtbirim.Tag and must equal the expected unit in
                // lblToplanacak.Tag. Example: barcode unit 2 against expected unit 1 clears the
                // barcode and stops. Otherwise txtbirim.Tag keeps its earlier value.
                if (txtStok.Text == barkod.bar_stokkodu && barkod.bar_baglantitipi != 101)
                {
                    txtbirim.Tag = barkod.bar_birimpntr;
                    if (TeldaRia.Tools.Tamsayi(txtbirim.Tag) != TeldaRia.Tools.Tamsayi(lblToplanacak.Tag))
                    {
                        BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, "Hatalı Barkod Okutunuz", MessageBoxButtons.OK, MessageBoxIcon.Warning); base.Enabled = true;
                        TxtBarkod.Text = ""; TxtBarkod.Focus(); return;
                    }
                }

                // The loading screen opens only after the input checks. Every later rejection
                // closes it again.
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                // miktar starts as the entered quantity. Each branch below replaces it with the
                // amount actually saved and deducted.
                decimal miktar = clcMiktar.Value;
                // evraks is the row shown in the document grid through dsevrak. evrak is the
                // record sent to SepetKontrol and Ekle.
                ZallaNix.WMS.Operasyon.mdl_390_ToplamaEmirleri.SrcEvrak evraks = new ZallaNix.WMS.Operasyon.mdl_390_ToplamaEmirleri.SrcEvrak();
                ZallaNix.WMS.Operasyon.mdl_390_ToplamaEmirleri.Evrak evrak = new ZallaNix.WMS.Operasyon.mdl_390_ToplamaEmirleri.Evrak();
                evraks.stokadi = txtStokAdi.Text;
                evraks.stokkodu = txtStok.Text;
                evraks.lokasyon = TxtLokasyon.Text.ToString();
                evraks.Toplamalokasyonu = TeldaRia.Tools.getstring(TxtToplamaAlani.Text);
                // A dump label is required unless the unit pointer in txtbirim.Tag is 4.
                if ((txtDumpEtiket.EditValue == null || TeldaRia.Tools.getstring(txtDumpEtiket.EditValue) == "") && (TeldaRia.Tools.Tamsayi(txtbirim.Tag) != 4))
                {
                    BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, "DUMP Barkod Okutunuz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true;
                    txtDumpEtiket.Focus(); return;
                }
                // katsayi stays 0 unless a package barcode in unit 2 or 3 sets it. At 0, every
                // component quantity computed from it is 0.
                decimal katsayi = 0;

                if (barkod.bar_baglantitipi == 1)
                {
                    islem = mdlstok.ReadData(TeldaRia.Utilities.Oturum.o, barkod.bar_stokkodu);
                    if (!islem.Basarili) { BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, islem.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true; return; }
                    WelmeVia.MIKRO.Ortak.STOKLAR stokDetayVeri = Newtonsoft.Json.JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.STOKLAR>(islem.Sonuc);
                    if (barkod.bar_birimpntr == 3)
                    {
                        // The unit-3 factor is used with its sign flipped: a stored factor of -12
                        // gives 12, and a stored 12 gives -12.
                        katsayi = -(stokDetayVeri.sto_birim3_katsayi);
                    }
                    else if (barkod.bar_birimpntr == 2)
                    {
                        katsayi = 1;
                    }
                    // Package detail rows list each component's stock code (pak_stokkod) and its
                    // quantity per package (pak_miktar).
                    islem = mdlstok.PaketDetay(TeldaRia.Utilities.Oturum.o, barkod.bar_stokkodu);
                    if (!islem.Basarili) { BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, islem.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true; return; }
                    System.Data.DataTable dtPaketDetay = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(islem.Sonuc);
                    if (dtPaketDetay.Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow pakets in dtPaketDetay.Rows)
                        {
                            // For each component, the remaining quantity summed over all dstoplama
                            // rows of that stock must cover pak_miktar × entered quantity ×
                            // katsayi. Example: 2 per package, 3 packages and katsayi 1 need at
                            // least 6 remaining.
                            if (dstoplama.Where(x => x.stokkodu == TeldaRia.Tools.getstring(pakets["pak_stokkod"])).Select(x => x.kalan).Sum() < (TeldaRia.Tools.getdeci(pakets["pak_miktar"]) * clcMiktar.Value) * katsayi)
                            {
                                BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, "Kalan Miktarını Aşamazsınız!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true;
                                TxtBarkod.Focus(); return;
                            }
                            // Location stock is read from the "HAVUZ" pool in this depot for
                            // today's date, then converted from unit 1 into the unit in
                            // lblbirim.Tag. The component's quantity must not exceed it.
                            decimal lokasyonMiktari = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.getstring(pakets["pak_stokkod"]), 1, mdllokasyon.DepodakiMiktar(TeldaRia.Utilities.Oturum.o, TxtLokasyon.Text, TeldaRia.Tools.getstring(pakets["pak_stokkod"]), "", 0, "", 0, 0, TeldaRia.Tools.Tamsayi(lbldepo.Text), DateTime.Now.Date, "HAVUZ", ""), TeldaRia.Tools.Tamsayi(lblbirim.Tag));
                            // miktar and evraks.miktar are overwritten on each iteration, so after
                            // the loop they hold the last component's quantity.
                            miktar = TeldaRia.Tools.getdeci(pakets["pak_miktar"]) * clcMiktar.Value * katsayi;
                            evraks.miktar = miktar;
                            if (miktar > (lokasyonMiktari))
                            {
                                BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, "Lokasyon Miktarını aşamazsınız!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true;
                                TxtBarkod.Focus(); return;
                            }
                        }
                    }
                }
                else if (barkod.bar_baglantitipi != 101)
                {
                    // Ordinary barcode: the remaining amount is summed only over rows of this
                    // stock whose picking unit matches the scanned unit. It is compared with the
                    // integer quantity in that unit, without conversion.
                    if (dstoplama.Where(x => x.stokkodu == txtStok.Text && x.ToplamaBirimPointer == TeldaRia.Tools.Tamsayi(txtbirim.Tag)).Select(x => x.kalan).Sum() < TeldaRia.Tools.Tamsayi(clcMiktar.Value))
                    {
                        BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, "Kalan Miktarını Aşamazsınız!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true;
                        TxtBarkod.Focus(); return;
                    }
                    // Location stock comes from the "HAVUZ" pool, converted from unit 1 into the
                    // unit in lblbirim.Tag.
                    decimal lokasyonMiktari = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, txtStok.Text, 1, mdllokasyon.DepodakiMiktar(TeldaRia.Utilities.Oturum.o, TxtLokasyon.Text, txtStok.Text, "", 0, "", 0, 0, TeldaRia.Tools.Tamsayi(lbldepo.Text), DateTime.Now.Date, "HAVUZ", ""), TeldaRia.Tools.Tamsayi(lblbirim.Tag));
                    miktar = clcMiktar.Value;
                    // A quantity scanned in a unit other than 1 is converted into unit 1 before it
                    // is compared and saved. Example: 2 entered in unit 2 becomes
                    // StokBirimHesapla(stock, 2, 2, 1).
                    if (TeldaRia.Tools.Tamsayi(txtbirim.Tag) != 1)
                    {
                        miktar = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, txtStok.Text, TeldaRia.Tools.Tamsayi(txtbirim.Tag), miktar, 1);
                    }
                    evraks.miktar = miktar;
                    if (miktar > (lokasyonMiktari))
                    {
                        BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, "Lokasyon Miktarını aşamazsınız!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true;
                        TxtBarkod.Focus(); return;
                    }
                }
                else
                {
                    // Pallet barcode: the remaining amount over every row of the stock, whatever
                    // its unit, must cover the entered quantity converted from the scanned unit
                    // into unit 1.
                    if (dstoplama.Where(x => x.stokkodu == txtStok.Text).Select(x => x.kalan).Sum() < mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, txtStok.Text, TeldaRia.Tools.Tamsayi(txtbirim.Tag), TeldaRia.Tools.Tamsayi(clcMiktar.Value), 1))
                    {
                        BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, "Kalan Miktarını Aşamazsınız!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true;
                        TxtBarkod.Focus(); return;
                    }
                    // A pallet cannot be picked again from the SVK location.
                    if (TxtLokasyon.Text == "SVK")
                    {
                        BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, "SVK 'Giden Paleti Tekrar Okutulamaz !", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true;
                        TxtBarkod.Focus(); return;
                    }
                    // Unlike the other paths, the stock is counted on the scanned pallet itself,
                    // because TxtBarkod.Text is passed where the others pass "HAVUZ".
                    decimal lokasyonMiktari = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, txtStok.Text, 1, mdllokasyon.DepodakiMiktar(TeldaRia.Utilities.Oturum.o, TxtLokasyon.Text, txtStok.Text, "", 0, "", 0, 0, TeldaRia.Tools.Tamsayi(lbldepo.Text), DateTime.Now.Date, TxtBarkod.Text, ""), TeldaRia.Tools.Tamsayi(lblbirim.Tag));
                    miktar = clcMiktar.Value;
                    if (TeldaRia.Tools.Tamsayi(txtbirim.Tag) != 1)
                    {
                        miktar = mdlstok.StokBirimHesapla(TeldaRia.Utilities.Oturum.o, txtStok.Text, TeldaRia.Tools.Tamsayi(txtbirim.Tag), miktar, 1);
                    }
                    evraks.miktar = miktar;
                    if (miktar > (lokasyonMiktari))
                    {
                        BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, "Lokasyon Miktarını aşamazsınız!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true;
                        TxtBarkod.Focus(); return;
                    }
                }

                // Pallet record: the barcode goes into PaletBarkodu and Barkod is left empty. The
                // source pallet comes from TxtKaynakPalet, and the grid row also shows the pallet
                // barcode.
                if (barkod.bar_baglantitipi == 101)
                {
                    evraks.PaletBarkodu = TxtBarkod.Text;
                    evrak.Seri = TxtSeri.Text;
                    evrak.Depo = TeldaRia.Tools.Tamsayi(lbldepo.Text);
                    evrak.Takipno = TeldaRia.Tools.Tamsayi(txtTakipNo.Text);
                    evrak.Lokasyon = TxtLokasyon.Text.ToString();
                    evrak.Miktar = miktar;
                    evrak.Sepet = TxtToplamaAlani.Text.ToString();
                    evrak.PaletBarkodu = TxtBarkod.Text.ToString();
                    evrak.Stokkodu = txtStok.Text.ToString();
                    evrak.Barkod = "";
                    evrak.KaynakPalet = TeldaRia.Tools.getstring(TxtKaynakPalet.Text);
                    evrak.DumpEtiket = TeldaRia.Tools.getstring(txtDumpEtiket.Text);
                    evrak.BirimNo = TeldaRia.Tools.Tamsayi(txtbirim.Tag);
                    // ToplamaNo comes from txtStok.Tag and the vehicle planning detail id from
                    // TxtToplamaAlani.Tag. Both are set when the picking row is selected.
                    evrak.ToplamaNo = TeldaRia.Tools.Tamsayi(txtStok.Tag);
                    evrak.MikroVehiclePlanningDetailId = TeldaRia.Tools.Tamsayi(TxtToplamaAlani.Tag);
                    dsevrak.Add(evraks);
                    gridControlEvrak.DataSource = dsevrak;

                    // The basket check runs on the record before anything is saved. dsevrak has
                    // already received the grid row at this point.
                    islem = mdl.SepetKontrol(evrak);
                    if (!islem.Basarili) { BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, islem.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true; return; }
                }
                else if (barkod.bar_baglantitipi == 1)
                {
                    // Package barcode: one grid row is added per component, with the quantity
                    // pak_miktar × entered quantity × katsayi and the dump label shown as the
                    // pallet. No basket check runs on this path.
                    islem = mdlstok.PaketDetay(TeldaRia.Utilities.Oturum.o, barkod.bar_stokkodu);
                    if (!islem.Basarili) { BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, islem.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true; return; }
                    System.Data.DataTable dtPaketDetay = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(islem.Sonuc);
                    if (dtPaketDetay.Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow item in dtPaketDetay.Rows)
                        {
                            ZallaNix.WMS.Operasyon.mdl_390_ToplamaEmirleri.SrcEvrak evraksiparis = new ZallaNix.WMS.Operasyon.mdl_390_ToplamaEmirleri.SrcEvrak();
                            ZallaNix.WMS.Operasyon.mdl_390_ToplamaEmirleri.Evrak evrakSip = new ZallaNix.WMS.Operasyon.mdl_390_ToplamaEmirleri.Evrak();
                            evraksiparis.stokadi = TeldaRia.Tools.getstring(item["StokAdı"]);
                            evraksiparis.stokkodu = TeldaRia.Tools.getstring(item["pak_stokkod"]);
                            evraksiparis.lokasyon = TxtLokasyon.Text.ToString();
                            evraksiparis.Toplamalokasyonu = TeldaRia.Tools.getstring(TxtToplamaAlani.Text);
                            evrakSip.Seri = TxtSeri.Text;
                            evrakSip.Depo = TeldaRia.Tools.Tamsayi(lbldepo.Text);
                            evrakSip.Takipno = TeldaRia.Tools.Tamsayi(txtTakipNo.Text);
                            evrakSip.Lokasyon = TxtLokasyon.Text.ToString();
                            evrakSip.Miktar = (TeldaRia.Tools.getdeci(item["pak_miktar"]) * clcMiktar.Value) * katsayi;
                            evraksiparis.miktar = evrakSip.Miktar;
                            evrakSip.Sepet = TxtToplamaAlani.Text.ToString();
                            evrakSip.Barkod = TeldaRia.Tools.getstring(TxtBarkod.Text);
                            evrakSip.Stokkodu = TeldaRia.Tools.getstring(item["pak_stokkod"]);
                            evrakSip.PaletBarkodu = "";
                            evrakSip.KaynakPalet = "HAVUZ";
                            evrakSip.DumpEtiket = TeldaRia.Tools.getstring(txtDumpEtiket.Text);
                            evrakSip.BirimNo = 1;
                            evraksiparis.PaletBarkodu = TeldaRia.Tools.getstring(txtDumpEtiket.Text);
                            evrakSip.ToplamaNo = TeldaRia.Tools.Tamsayi(txtStok.Tag);
                            evrakSip.MikroVehiclePlanningDetailId = TeldaRia.Tools.Tamsayi(TxtToplamaAlani.Tag);
                            dsevrak.Add(evraksiparis);
                            gridControlEvrak.DataSource = dsevrak;
                        }
                    }
                }
                else
                {
                    // Ordinary record: the source pallet is always "HAVUZ", the barcode and
                    // scanned unit are carried, and the grid row shows the dump label.
                    evrak.Seri = TxtSeri.Text;
                    evrak.Depo = TeldaRia.Tools.Tamsayi(lbldepo.Text);
                    evrak.Takipno = TeldaRia.Tools.Tamsayi(txtTakipNo.Text);
                    evrak.Lokasyon = TxtLokasyon.Text.ToString();
                    evrak.Miktar = miktar;
                    evrak.Sepet = TxtToplamaAlani.Text.ToString();
                    evrak.Barkod = TeldaRia.Tools.getstring(TxtBarkod.Text);
                    evrak.Stokkodu = TeldaRia.Tools.getstring(txtStok.Text);
                    evrak.PaletBarkodu = "";
                    evrak.KaynakPalet = "HAVUZ";
                    evrak.DumpEtiket = TeldaRia.Tools.getstring(txtDumpEtiket.Text);
                    evrak.BirimNo = TeldaRia.Tools.Tamsayi(txtbirim.Tag);
                    evraks.PaletBarkodu = TeldaRia.Tools.getstring(txtDumpEtiket.Text);
                    evrak.ToplamaNo = TeldaRia.Tools.Tamsayi(txtStok.Tag);
                    evrak.MikroVehiclePlanningDetailId = TeldaRia.Tools.Tamsayi(TxtToplamaAlani.Tag);
                    dsevrak.Add(evraks);
                    gridControlEvrak.DataSource = dsevrak;

                    islem = mdl.SepetKontrol(evrak);
                    if (!islem.Basarili) { BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, islem.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true; return; }
                }
                // Package components are saved one by one. The detail is read again, and each
                // component becomes its own record with PaketKodu set to the package's stock code
                // and unit 1, sent through Ekle at once.
                if (barkod.bar_baglantitipi == 1)
                {
                    islem = mdlstok.PaketDetay(TeldaRia.Utilities.Oturum.o, barkod.bar_stokkodu);
                    if (!islem.Basarili) { BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, islem.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true; return; }
                    System.Data.DataTable dtPaketDetay = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(islem.Sonuc);
                    if (dtPaketDetay.Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow item in dtPaketDetay.Rows)
                        {
                            {
                                ZallaNix.WMS.Operasyon.mdl_390_ToplamaEmirleri.Evrak paketEvrak = new ZallaNix.WMS.Operasyon.mdl_390_ToplamaEmirleri.Evrak();
                                paketEvrak.Seri = TxtSeri.Text;
                                paketEvrak.Depo = TeldaRia.Tools.Tamsayi(lbldepo.Text);
                                paketEvrak.Takipno = TeldaRia.Tools.Tamsayi(txtTakipNo.Text);
                                paketEvrak.Lokasyon = TxtLokasyon.Text.ToString();
                                paketEvrak.Miktar = (TeldaRia.Tools.getdeci(item["pak_miktar"]) * clcMiktar.Value) * katsayi;
                                paketEvrak.Sepet = TxtToplamaAlani.Text.ToString();
                                paketEvrak.Barkod = TeldaRia.Tools.getstring(TxtBarkod.Text);
                                paketEvrak.Stokkodu = TeldaRia.Tools.getstring(item["pak_stokkod"]);
                                paketEvrak.PaketKodu = TeldaRia.Tools.getstring(barkod.bar_stokkodu);
                                paketEvrak.PaletBarkodu = "";
                                paketEvrak.KaynakPalet = "HAVUZ";
                                paketEvrak.DumpEtiket = TeldaRia.Tools.getstring(txtDumpEtiket.Text);
                                paketEvrak.BirimNo = 1;
                                // The picking number is taken from the first row of that component
                                // that still has a remaining amount and matches the expected unit.
                                // If no row matches, First throws and the catch below shows the
                                // error.
                                paketEvrak.ToplamaNo = dstoplama.Where(x => x.stokkodu == TeldaRia.Tools.getstring(item["pak_stokkod"]) && x.kalan > 0 && x.ToplamaBirimPointer == TeldaRia.Tools.Tamsayi(lblToplanacak.Tag)).First().ToplamaNo;
                                paketEvrak.MikroVehiclePlanningDetailId = TeldaRia.Tools.Tamsayi(TxtToplamaAlani.Tag);
                                islem = mdl.Ekle(paketEvrak);
                                if (!islem.Basarili) { BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, islem.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true; return; }
                                // Applies the saved quantity to the local rows with this component
                                // and picking number. If it exceeds kalan, the excess goes into
                                // sipmiktar and okunan and kalan becomes 0. Example: kalan 5 and
                                // quantity 8 give 3, 3 and 0; kalan 5 and quantity 3 leave kalan
                                // 2.
                                foreach (ZallaNix.WMS.Operasyon.mdl_390_ToplamaEmirleri.SrcToplama dst in dstoplama.Where(x => x.stokkodu == paketEvrak.Stokkodu && x.ToplamaNo == paketEvrak.ToplamaNo))
                                {
                                    if (paketEvrak.Miktar > dst.kalan)
                                    {
                                        dst.sipmiktar = paketEvrak.Miktar - dst.kalan;
                                        dst.okunan = dst.sipmiktar;
                                        dst.kalan = 0;
                                        evrak.KalanMiktar = dst.kalan;
                                        evrak.SiparisGuid = TeldaRia.Tools.getguid(dst.sipguid);
                                    }
                                    else { dst.okunan = dst.okunan + paketEvrak.Miktar; dst.kalan = dst.kalan - paketEvrak.Miktar; evrak.KalanMiktar = dst.kalan; }
                                }
                            }
                        }
                    }
                }
                // Non-package barcodes deduct here, going through the picking rows in ToplamaNo
                // order. The full miktar is applied to each matching row rather than split between
                // them. Package barcodes were deducted above, so their branch is empty.
                foreach (ZallaNix.WMS.Operasyon.mdl_390_ToplamaEmirleri.SrcToplama dst in dstoplama.OrderBy(x => x.ToplamaNo))
                {
                    if (barkod.bar_baglantitipi == 101)
                    {
                        // Pallets match on stock code and the picking number in txtStok.Tag only.
                        // The ordinary path further down also requires the expected unit.
                        if (dst.stokkodu == txtStok.Text && dst.ToplamaNo == TeldaRia.Tools.Tamsayi(txtStok.Tag))
                        {
                            // KalanMiktar and, on overshoot, SiparisGuid are written into evrak
                            // here. This loop must therefore run before Ekle(evrak) further down
                            // so both values are sent.
                            if (miktar > dst.kalan)
                            {
                                dst.sipmiktar = miktar - dst.kalan;
                                dst.okunan = dst.sipmiktar;
                                dst.kalan = 0;
                                evrak.KalanMiktar = dst.kalan;
                                evrak.SiparisGuid = TeldaRia.Tools.getguid(dst.sipguid);
                            }
                            else { dst.okunan = dst.okunan + miktar; dst.kalan = dst.kalan - miktar; evrak.KalanMiktar = dst.kalan; }
                        }
                    }
                    else if (barkod.bar_baglantitipi == 1)
                    {
                    }
                    else
                    {
                        if (dst.stokkodu == txtStok.Text && dst.ToplamaNo == TeldaRia.Tools.Tamsayi(txtStok.Tag) && dst.ToplamaBirimPointer == TeldaRia.Tools.Tamsayi(lblToplanacak.Tag))
                        {
                            if (miktar > dst.kalan)
                            {
                                dst.sipmiktar = miktar - dst.kalan;
                                dst.okunan = dst.sipmiktar;
                                dst.kalan = 0;
                                evrak.KalanMiktar = dst.kalan;
                                evrak.SiparisGuid = TeldaRia.Tools.getguid(dst.sipguid);
                            }
                            else { dst.okunan = dst.okunan + miktar; dst.kalan = dst.kalan - miktar; evrak.KalanMiktar = dst.kalan; }
                        }
                    }
                }
                // Package components were already saved inside the loop, so this path only clears
                // the form and refreshes the grids.
                if (barkod.bar_baglantitipi == 1)
                {
                    BririLix.SharedForms.Loading.Close();
                    // The stock code is read before btnTemizle_Click runs, so siradakistokkodu
                    // receives the code that was just picked whatever the clearing does to
                    // txtStok.
                    string stokkodu = txtStok.Text;
                    gridControlEvrak.DataSource = dsevrak;
                    btnTemizle_Click(null, null);
                    siradakistokkodu(stokkodu);
                    gridControlToplama.RefreshDataSource();
                    gridControlEvrak.RefreshDataSource();
                }
                else
                {
                    // Pallet and ordinary records are saved only after the local deduction has
                    // filled KalanMiktar and SiparisGuid.
                    islem = mdl.Ekle(evrak);
                    if (!islem.Basarili) { BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, islem.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); base.Enabled = true; return; }
                    BririLix.SharedForms.Loading.Close();
                    string stokkodu = txtStok.Text;
                    btnTemizle_Click(null, null);
                    siradakistokkodu(stokkodu);
                    gridControlToplama.RefreshDataSource();
                    gridControlEvrak.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from First or from JSON deserialization, closes the
                // loading screen and shows the full exception text as an error.
                BririLix.SharedForms.Loading.Close(); base.Enabled = false; tl.MesajGoster(this.Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); base.Enabled = true;
            }
        }
    }
}
